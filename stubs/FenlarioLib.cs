// Stand-in for the native video core library and the conference camera behind it. It keeps the
// camera's state (colour properties, whiteboard mode and enhancements, virtual camera, IZ, face
// boxes, presets) and paints a generated panoramic frame through a render widget, so that zoom,
// pan, tilt, presets and the camera settings change what is shown. The camera is absent when the
// setting FENDATRA_CAMERA is "absent". As a camera holds its PTZ presets in its own memory, this
// one keeps them in a file of its own (FendaTraCamera/presets.txt in the temporary folder).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal static unsafe partial class FenlarioLib
{
	private static readonly Dictionary<IntPtr, object> s_Objects = new Dictionary<IntPtr, object>();

	private static T* New<T>(object state) where T : unmanaged
	{
		IntPtr p = Marshal.AllocHGlobal(sizeof(T));
		lock (s_Objects) { s_Objects[p] = state; }
		return (T*)p;
	}

	internal static S State<S>(void* p) where S : class
	{
		lock (s_Objects) { object o; return s_Objects.TryGetValue((IntPtr)p, out o) ? o as S : null; }
	}

	private static void Free(void* p)
	{
		lock (s_Objects) { if (!s_Objects.Remove((IntPtr)p)) return; }
		Marshal.FreeHGlobal((IntPtr)p);
	}

	internal class Camera
	{
		public bool Present = Environment.GetEnvironmentVariable("FENDATRA_CAMERA") != "absent";
		// brightness, contrast, saturation, sharpness, white balance: min, max, default
		public readonly int[,] Ranges = { { -64, 64, 0 }, { 0, 100, 50 }, { 0, 100, 64 }, { 0, 7, 3 }, { 2800, 6500, 4600 } };
		public readonly int[] Values = { 0, 50, 64, 3, 4600 };
		public readonly bool[] Auto = { false, false, false, false, true };
		public bool WhiteBoard, DeepZoom, ContrastEnhancement, WhiteBoardEnhancement, VirtualCamera, HideVirtualCamera;
		public bool IZ, FaceBoxes, ActiveSpeaker, Busy, ManualBoard;
		public RectangleF Board = new RectangleF(0.56f, 0.12f, 0.3f, 0.42f);
		public string FirmwareVersion = Environment.GetEnvironmentVariable("FENDATRA_CAMERA_FIRMWARE") ?? "1.0.0";
		public VideoRenderWidget View;
		public readonly Dictionary<int, float[]> Presets = new Dictionary<int, float[]>();
		private static readonly string PresetFile = Path.Combine(Path.GetTempPath(), "FendaTraCamera", "presets.txt");
		public void Changed() { if (View != null) View.Invalidate(); }

		/// <summary>
		/// The presets the camera held when it was last used: a line each, "preset zoom x y".
		/// </summary>
		public Camera()
		{
			if (!File.Exists(PresetFile)) return;
			foreach (string line in File.ReadAllLines(PresetFile))
			{
				float[] v = Array.ConvertAll(line.Split(' '), f => float.Parse(f, CultureInfo.InvariantCulture));
				Presets[(int)v[0]] = new[] { v[1], v[2], v[3] };
			}
		}

		public void SavePresets()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(PresetFile));
			File.WriteAllLines(PresetFile, Presets.Select(p => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", p.Key, p.Value[0], p.Value[1], p.Value[2])));
		}
	}

	/// <summary>
	/// The render widget: it paints the camera's frame as the view is zoomed and moved.
	/// </summary>
	internal class VideoRenderWidget : Control
	{
		public readonly Camera Cam;
		public readonly IntPtr Manager;
		public float Zoom = 1f;
		public PointF Center = new PointF(0.5f, 0.5f);
		private static Bitmap s_Scene;

		public VideoRenderWidget(Camera camera, IntPtr manager)
		{
			Cam = camera;
			Manager = manager;
			camera.View = this;
			DoubleBuffered = true;
			BackColor = Color.Black;
		}

		public void SetView(float zoom, float x, float y)
		{
			Zoom = Math.Max(1f, Math.Min(4f, zoom));
			float half = 0.5f / Zoom;
			Center = new PointF(Math.Max(half, Math.Min(1 - half, x)), Math.Max(half, Math.Min(1 - half, y)));
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Render(e.Graphics, ClientSize);
		}

		public Bitmap Frame()
		{
			Bitmap frame = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
			using (Graphics g = Graphics.FromImage(frame)) { Render(g, frame.Size); }
			return frame;
		}

		private void Render(Graphics g, Size size)
		{
			g.Clear(Color.Black);
			if (!Cam.Present)
			{
				TextRenderer.DrawText(g, "No camera", Font, new Rectangle(Point.Empty, size), Color.Gray);
				return;
			}
			Bitmap scene = Scene();
			// Below the default sharpness the room is taken at a lower resolution, so it looks softer.
			int softness = Math.Max(0, Cam.Ranges[3, 2] - Cam.Values[3]) * 4;
			if (softness > 0) scene = new Bitmap(scene, scene.Width / softness, scene.Height / softness);
			RectangleF source;
			if (Cam.WhiteBoard && Cam.DeepZoom)
				source = new RectangleF(Cam.Board.X * scene.Width, Cam.Board.Y * scene.Height, Cam.Board.Width * scene.Width, Cam.Board.Height * scene.Height);
			else if (Cam.IZ)
				source = new RectangleF(0.1f * scene.Width, 0.2f * scene.Height, 0.45f * scene.Width, 0.6f * scene.Height);
			else
				source = new RectangleF((Center.X - 0.5f / Zoom) * scene.Width, (Center.Y - 0.5f / Zoom) * scene.Height, scene.Width / Zoom, scene.Height / Zoom);
			Rectangle target = Fit(source.Size, new Rectangle(Point.Empty, size));
			g.InterpolationMode = Cam.Values[3] > Cam.Ranges[3, 2] ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBilinear;
			using (Bitmap coloured = Colours(scene, Cam.WhiteBoard && Cam.DeepZoom))
			{
				g.DrawImage(coloured, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel);
				if (Cam.WhiteBoard && !Cam.DeepZoom)
				{
					// Video + whiteboard: the board is shown beside the video, in its corner.
					Rectangle inset = new Rectangle(target.Right - target.Width / 3 - 4, target.Bottom - target.Height / 3 - 4, target.Width / 3, target.Height / 3);
					using (Bitmap board = Colours(scene, true))
					{
						g.DrawImage(board, inset, Cam.Board.X * scene.Width, Cam.Board.Y * scene.Height, Cam.Board.Width * scene.Width, Cam.Board.Height * scene.Height, GraphicsUnit.Pixel);
					}
					g.DrawRectangle(Pens.White, inset);
				}
			}
			if (Cam.FaceBoxes && Cam.IZ && !Cam.WhiteBoard)
			{
				foreach (float x in new[] { 0.2f, 0.35f, 0.48f })
				{
					RectangleF face = new RectangleF((x - 0.025f) * scene.Width, 0.36f * scene.Height, 0.05f * scene.Width, 0.16f * scene.Height);
					g.DrawRectangle(Pens.Lime, Map(face, source, target));
				}
			}
			string state = (Cam.IZ ? "IZ " : "") + (Cam.WhiteBoard ? (Cam.DeepZoom ? "Whiteboard HD " : "Whiteboard ") : "") + (Cam.VirtualCamera ? "Virtual camera " : "") + (Cam.ManualBoard ? "Manual board " : "");
			TextRenderer.DrawText(g, state, Font, new Point(6, 6), Color.Yellow);
			if (softness > 0) scene.Dispose();
		}

		/// <summary>
		/// The scene in the camera's colours. The colour matrix is applied here, each channel held to
		/// 0..255, because libgdiplus wraps a channel that a matrix takes below zero (a darkened floor
		/// turns turquoise).
		/// </summary>
		private Bitmap Colours(Bitmap scene, bool board)
		{
			float brightness = Cam.Values[0] / 255f * 2f, contrast = Cam.Values[1] / 50f, saturation = Cam.Values[2] / 64f;
			float warmth = Cam.Auto[4] ? 0 : (Cam.Values[4] - 4600) / 4000f;
			if (board)
			{
				saturation *= 0.2f;
				if (Cam.ContrastEnhancement) contrast *= 1.6f;
				if (Cam.WhiteBoardEnhancement) { contrast *= 1.4f; brightness += 0.25f; }
			}
			float lr = 0.3086f * (1 - saturation), lg = 0.6094f * (1 - saturation), lb = 0.082f * (1 - saturation);
			float offset = brightness + 0.5f * (1 - contrast);
			float[][] matrix = {
				new float[] { (lr + saturation) * contrast * (1 - warmth), lr * contrast, lr * contrast },
				new float[] { lg * contrast, (lg + saturation) * contrast, lg * contrast },
				new float[] { lb * contrast, lb * contrast, (lb + saturation) * contrast * (1 + warmth) } };
			Rectangle all = new Rectangle(Point.Empty, scene.Size);
			int[] pixels = new int[scene.Width * scene.Height];
			BitmapData data = scene.LockBits(all, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
			scene.UnlockBits(data);
			for (int i = 0; i < pixels.Length; i++)
			{
				float r = (pixels[i] >> 16 & 255) / 255f, g = (pixels[i] >> 8 & 255) / 255f, b = (pixels[i] & 255) / 255f;
				int colour = pixels[i] & unchecked((int)0xFF000000);
				for (int c = 0; c < 3; c++)
					colour |= (int)Math.Max(0, Math.Min(255, (r * matrix[0][c] + g * matrix[1][c] + b * matrix[2][c] + offset) * 255)) << (16 - 8 * c);
				pixels[i] = colour;
			}
			Bitmap coloured = new Bitmap(scene.Width, scene.Height, PixelFormat.Format32bppArgb);
			data = coloured.LockBits(all, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
			coloured.UnlockBits(data);
			return coloured;
		}

		private static Rectangle Fit(SizeF source, Rectangle area)
		{
			float scale = Math.Min(area.Width / source.Width, area.Height / source.Height);
			int w = (int)(source.Width * scale), h = (int)(source.Height * scale);
			return new Rectangle(area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
		}

		private static Rectangle Map(RectangleF r, RectangleF source, Rectangle target)
		{
			float sx = target.Width / source.Width, sy = target.Height / source.Height;
			return Rectangle.Round(new RectangleF(target.X + (r.X - source.X) * sx, target.Y + (r.Y - source.Y) * sy, r.Width * sx, r.Height * sy));
		}

		/// <summary>
		/// A meeting room seen by a panoramic camera: wall, table, three people and a whiteboard.
		/// </summary>
		private static Bitmap Scene()
		{
			if (s_Scene != null) return s_Scene;
			Bitmap scene = new Bitmap(1280, 360);
			using (Graphics g = Graphics.FromImage(scene))
			{
				using (LinearGradientBrush wall = new LinearGradientBrush(new Rectangle(0, 0, 1280, 360), Color.FromArgb(170, 150, 120), Color.FromArgb(90, 110, 140), 0f))
					g.FillRectangle(wall, 0, 0, 1280, 360);
				for (int x = 0; x < 1280; x += 80) g.DrawLine(Pens.DimGray, x, 0, x, 250);
				g.FillRectangle(Brushes.SaddleBrown, 0, 250, 1280, 110);
				g.FillRectangle(Brushes.WhiteSmoke, 717, 43, 384, 151);
				g.DrawRectangle(Pens.Gray, 717, 43, 384, 151);
				g.DrawBezier(new Pen(Color.Blue, 3), 740, 80, 800, 40, 860, 140, 930, 90);
				g.DrawLine(new Pen(Color.DarkRed, 3), 760, 160, 1060, 120);
				g.DrawEllipse(new Pen(Color.DarkGreen, 3), 960, 60, 90, 50);
				Color[] shirts = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen };
				for (int i = 0; i < 3; i++)
				{
					int x = new[] { 256, 448, 614 }[i];
					using (SolidBrush shirt = new SolidBrush(shirts[i])) g.FillEllipse(shirt, x - 40, 190, 80, 120);
					g.FillEllipse(Brushes.PeachPuff, x - 24, 135, 48, 56);
				}
				for (int x = 0; x < 1280; x += 160) g.DrawString((x / 160 + 1).ToString(), SystemFonts.DefaultFont, Brushes.White, x + 4, 330);
			}
			return s_Scene = scene;
		}
	}

	//--------------------------------------------------------------------------
	// The camera (video manager)
	//--------------------------------------------------------------------------
	internal static VideoManager* VideoManager_Create()
	{
		return New<VideoManager>(new Camera());
	}

	internal static bool VideoManager_IsDevicePresent(VideoManager* mgr)
	{
		return mgr != null && State<Camera>(mgr).Present;
	}

	internal static int VideoManager_GetPropertyRange(VideoManager* mgr, int type, int* currentVal, int* minVal, int* maxVal, int* defaultVal)
	{
		Camera cam = State<Camera>(mgr);
		if (cam == null || !cam.Present || type < 0 || type > 4) return 0;
		*currentVal = cam.Values[type];
		*minVal = cam.Ranges[type, 0];
		*maxVal = cam.Ranges[type, 1];
		*defaultVal = cam.Ranges[type, 2];
		return 1;
	}

	internal static int VideoManager_GetProperty(VideoManager* mgr, int type, int* autoEnabled, int* currentVal)
	{
		Camera cam = State<Camera>(mgr);
		if (cam == null || !cam.Present || type < 0 || type > 4) return 0;
		*autoEnabled = cam.Auto[type] ? 1 : 0;
		*currentVal = cam.Values[type];
		return 1;
	}

	internal static void VideoManager_SetProperty(VideoManager* mgr, int type, int enableAuto, int value)
	{
		Camera cam = State<Camera>(mgr);
		if (cam == null || !cam.Present || type < 0 || type > 4) return;
		cam.Auto[type] = enableAuto != 0;
		cam.Values[type] = Math.Max(cam.Ranges[type, 0], Math.Min(cam.Ranges[type, 1], value));
		cam.Changed();
	}

	internal static void VideoManager_EnableWhiteBoard(VideoManager* mgr, bool enable, bool deepZoom)
	{
		Camera cam = State<Camera>(mgr);
		cam.WhiteBoard = enable;
		cam.DeepZoom = enable && deepZoom;
		cam.Changed();
	}

	internal static bool VideoManager_IsWhiteBoardEnabled(VideoManager* mgr)
	{
		return State<Camera>(mgr).WhiteBoard;
	}

	internal static void VideoManager_SetContrastEnhancement(VideoManager* mgr, bool enable)
	{
		State<Camera>(mgr).ContrastEnhancement = enable;
		State<Camera>(mgr).Changed();
	}

	internal static void VideoManager_SetWhiteBoardEnhancement(VideoManager* mgr, bool enable)
	{
		State<Camera>(mgr).WhiteBoardEnhancement = enable;
		State<Camera>(mgr).Changed();
	}

	internal static void VideoManager_EnableVirtualCamera(VideoManager* mgr, bool enable)
	{
		State<Camera>(mgr).VirtualCamera = enable;
		State<Camera>(mgr).Changed();
	}

	internal static void VideoManager_HideVirtualCamera(VideoManager* mgr, bool hide)
	{
		State<Camera>(mgr).HideVirtualCamera = hide;
	}

	internal static void VideoManager_EnableIZ(VideoManager* mgr, bool enable)
	{
		State<Camera>(mgr).IZ = enable;
		State<Camera>(mgr).Changed();
	}

	internal static void VideoManager_EnableFaceBoxes(VideoManager* mgr, bool enable)
	{
		State<Camera>(mgr).FaceBoxes = enable;
		State<Camera>(mgr).Changed();
	}

	internal static void VideoManager_EnableActSpkr(VideoManager* mgr, bool enable)
	{
		State<Camera>(mgr).ActiveSpeaker = enable;
	}

	/// <summary>
	/// Finds the board again: the detected board replaces a manual choice.
	/// </summary>
	internal static void VideoManager_RescanWhiteBoard(VideoManager* mgr)
	{
		Camera cam = State<Camera>(mgr);
		cam.Board = new RectangleF(0.56f, 0.12f, 0.3f, 0.42f);
		cam.ManualBoard = false;
		cam.Changed();
	}

	/// <summary>
	/// Takes the part of the room the view shows now as the board.
	/// </summary>
	internal static void VideoManager_ManualWhiteBoard(VideoManager* mgr, VideoView* view)
	{
		Camera cam = State<Camera>(mgr);
		VideoRenderWidget w = State<VideoRenderWidget>(view);
		cam.Board = new RectangleF(w.Center.X - 0.5f / w.Zoom, w.Center.Y - 0.5f / w.Zoom, 1f / w.Zoom, 1f / w.Zoom);
		cam.ManualBoard = true;
		cam.Changed();
	}

	//--------------------------------------------------------------------------
	// The video view
	//--------------------------------------------------------------------------
	internal static VideoView* VideoView_Create(VideoManager* mgr)
	{
		return New<VideoView>(new VideoRenderWidget(State<Camera>(mgr), (IntPtr)mgr));
	}

	internal static VideoManager* VideoView_GetVideoManager(VideoView* view)
	{
		return (VideoManager*)State<VideoRenderWidget>(view).Manager;
	}

	internal static Control VideoView_GetVideoRenderWidget(VideoView* view)
	{
		return State<VideoRenderWidget>(view);
	}

	internal static void VideoView_ZoomInStep(VideoView* view)
	{
		VideoRenderWidget w = State<VideoRenderWidget>(view);
		w.SetView(w.Zoom + 0.25f, w.Center.X, w.Center.Y);
	}

	internal static void VideoView_ZoomOutStep(VideoView* view)
	{
		VideoRenderWidget w = State<VideoRenderWidget>(view);
		w.SetView(w.Zoom - 0.25f, w.Center.X, w.Center.Y);
	}

	internal static void VideoView_ZoomToOrginalSize(VideoView* view)
	{
		State<VideoRenderWidget>(view).SetView(1f, 0.5f, 0.5f);
	}

	internal static void VideoView_PanStep(VideoView* view, int dx, int dy)
	{
		VideoRenderWidget w = State<VideoRenderWidget>(view);
		w.SetView(w.Zoom, w.Center.X + dx * 0.05f / w.Zoom, w.Center.Y + dy * 0.05f / w.Zoom);
	}

	internal static void VideoView_GetViewState(VideoView* view, float* zoom, float* x, float* y)
	{
		VideoRenderWidget w = State<VideoRenderWidget>(view);
		*zoom = w.Zoom;
		*x = w.Center.X;
		*y = w.Center.Y;
	}

	internal static void VideoView_SetViewState(VideoView* view, float zoom, float x, float y)
	{
		State<VideoRenderWidget>(view).SetView(zoom, x, y);
	}

	/// <summary>
	/// The camera keeps each preset's view; a preset never saved is the full view.
	/// </summary>
	internal static void VideoView_SavePreset(VideoView* view, int preset)
	{
		VideoRenderWidget w = State<VideoRenderWidget>(view);
		w.Cam.Presets[preset] = new[] { w.Zoom, w.Center.X, w.Center.Y };
		w.Cam.SavePresets();
	}

	internal static void VideoView_ApplyPreset(VideoView* view, int preset)
	{
		VideoRenderWidget w = State<VideoRenderWidget>(view);
		float[] v;
		if (!w.Cam.Presets.TryGetValue(preset, out v)) v = new[] { 1f, 0.5f, 0.5f };
		w.SetView(v[0], v[1], v[2]);
	}

	internal static void VideoView_ResetPreset(VideoView* view, int preset)
	{
		Camera cam = State<VideoRenderWidget>(view).Cam;
		cam.Presets.Remove(preset);
		cam.SavePresets();
	}

	internal static Bitmap VideoView_GetFrame(VideoView* view)
	{
		return State<VideoRenderWidget>(view).Frame();
	}

	internal static void pcString_release(pcString* text)
	{
		Free(text);
	}

	internal static void pcGraphics_release(pcGraphics* graphics)
	{
		Free(graphics);
	}
}

public partial struct VideoView
{
	internal unsafe pcVideoMgr* getPCVideoMgr()
	{
		fixed (VideoView* self = &this)
		{
			return (pcVideoMgr*)FenlarioLib.VideoView_GetVideoManager(self);
		}
	}
}

internal partial struct pcVideoMgr
{
	/// <summary>
	/// The camera is busy while firmware is written to it.
	/// </summary>
	internal unsafe bool DevicesBusy()
	{
		fixed (pcVideoMgr* self = &this)
		{
			return FenlarioLib.State<FenlarioLib.Camera>(self).Busy;
		}
	}
}

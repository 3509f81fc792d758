// Stand-ins for the outside services the program talks to: the application and firmware update
// services, which read a feed folder named by the setting FENDATRA_UPDATE_FEED, and the native
// licence check, which always refuses. The feed holds application.txt and firmware.txt, each with
// a version on its first line and the name of a file in the feed on its second. A version newer
// than the running program (or the camera's firmware) is an update, unless the version does not
// parse or the file is missing; a download copies the file in steps, reporting bytes, and then
// notifies that it finished or failed.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

internal static unsafe partial class FenlarioLib
{
	private const uint NOTIFICATION_UPDATE_AVAILABLE = 1;
	private const uint NOTIFICATION_DOWNLOAD_FINISHED = 2;
	private const uint NOTIFICATION_DOWNLOAD_FAILED = 3;

	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	private delegate void Notification(uint notificationType, uint param);

	internal class Updater
	{
		public IntPtr Callback;
		public string Version, File, Installer;
		public Camera Cam;
		public volatile bool Downloading, Cancelled, Exiting;
		public long Received, Total;

		public Updater(string feedFile, Version current, IntPtr callback)
		{
			Callback = callback;
			string feed = Environment.GetEnvironmentVariable("FENDATRA_UPDATE_FEED");
			if (string.IsNullOrEmpty(feed) || !System.IO.File.Exists(Path.Combine(feed, feedFile)))
				return;
			string[] lines = System.IO.File.ReadAllLines(Path.Combine(feed, feedFile));
			System.Version version;
			if (lines.Length > 1 && System.Version.TryParse(lines[0].Trim(), out version) && version > current &&
				System.IO.File.Exists(Path.Combine(feed, lines[1].Trim())))
			{
				Version = lines[0].Trim();
				File = Path.Combine(feed, lines[1].Trim());
				Total = new FileInfo(File).Length;
			}
		}

		public void Notify(uint type)
		{
			if (Callback != IntPtr.Zero && !Exiting)
				Marshal.GetDelegateForFunctionPointer(Callback, typeof(Notification)).DynamicInvoke(type, 0u);
		}

		/// <summary>
		/// Tells of an update a moment after the service starts, as the real service does once it
		/// has asked its server.
		/// </summary>
		public void NoticeLater()
		{
			if (Version == null) return;
			new Thread(() => { Thread.Sleep(3000); Notify(NOTIFICATION_UPDATE_AVAILABLE); }) { IsBackground = true }.Start();
		}

		public void Download(string destination, Action done)
		{
			Downloading = true;
			Cancelled = false;
			Received = 0;
			new Thread(() =>
			{
				bool failed = false;
				try
				{
					Directory.CreateDirectory(Path.GetDirectoryName(destination));
					using (FileStream from = System.IO.File.OpenRead(File), to = System.IO.File.Create(destination))
					{
						byte[] buffer = new byte[Math.Max(1, Total / 20)];
						int n;
						while (!Cancelled && (n = from.Read(buffer, 0, buffer.Length)) > 0)
						{
							to.Write(buffer, 0, n);
							Received += n;
							Thread.Sleep(50);
						}
					}
				}
				catch (IOException)
				{
					failed = true;
				}
				Downloading = false;
				if (Cancelled || failed)
				{
					if (System.IO.File.Exists(destination)) System.IO.File.Delete(destination);
					if (Cam != null) Cam.Busy = false;
					if (failed) Notify(NOTIFICATION_DOWNLOAD_FAILED);
					return;
				}
				Installer = destination;
				done();
				Notify(NOTIFICATION_DOWNLOAD_FINISHED);
			}) { IsBackground = true }.Start();
		}
	}

	//--------------------------------------------------------------------------
	// Application update
	//--------------------------------------------------------------------------
	internal static pcAutoUpdate* pcAutoUpdate_create(Version currentVersion, IntPtr notificationCallback)
	{
		Updater updater = new Updater("application.txt", currentVersion, notificationCallback);
		updater.NoticeLater();
		return New<pcAutoUpdate>(updater);
	}

	internal static bool pcAutoUpdate_isApplicationUpdateAvailable(pcAutoUpdate* update)
	{
		return State<Updater>(update).Version != null;
	}

	internal static string pcAutoUpdate_availableVersion(pcAutoUpdate* update)
	{
		return State<Updater>(update).Version;
	}

	internal static void pcAutoUpdate_downloadApplicationUpdateAsync(pcAutoUpdate* update)
	{
		Updater updater = State<Updater>(update);
		if (updater.Version == null || updater.Downloading) return;
		updater.Download(Path.Combine(Path.GetTempPath(), "FendaTraUpdate", Path.GetFileName(updater.File)), () => { });
	}

	internal static void pcAutoUpdate_cancelDownloadApplicationUpdateAsync(pcAutoUpdate* update)
	{
		State<Updater>(update).Cancelled = true;
	}

	internal static bool pcAutoUpdate_isDownloadingApplicationUpdate(pcAutoUpdate* update)
	{
		return State<Updater>(update).Downloading;
	}

	internal static long pcAutoUpdate_bytesReceivedForApplicationUpdate(pcAutoUpdate* update)
	{
		return State<Updater>(update).Received;
	}

	internal static long pcAutoUpdate_totalBytesExpectedForApplicationUpdate(pcAutoUpdate* update)
	{
		return State<Updater>(update).Total;
	}

	internal static long pcAutoUpdate_applicationSizeForApplicationUpdate(pcAutoUpdate* update)
	{
		return State<Updater>(update).Total;
	}

	internal static string pcAutoUpdate_installerPath(pcAutoUpdate* update)
	{
		return State<Updater>(update).Installer;
	}

	internal static void pcAutoUpdate_shutdown(pcAutoUpdate* update)
	{
		State<Updater>(update).Cancelled = true;
		State<Updater>(update).Exiting = true;
	}

	internal static void pcAutoUpdate_release(pcAutoUpdate* update)
	{
		Free(update);
	}

	//--------------------------------------------------------------------------
	// Firmware update
	//--------------------------------------------------------------------------
	internal static pcFirmwareUpdate* pcFirmwareUpdate_create(VideoManager* mgr, IntPtr notificationCallback)
	{
		Camera cam = State<Camera>(mgr);
		Updater updater = new Updater("firmware.txt", new Version(cam.FirmwareVersion), cam.Present ? notificationCallback : IntPtr.Zero);
		updater.Cam = cam;
		updater.NoticeLater();
		return New<pcFirmwareUpdate>(updater);
	}

	internal static bool pcFirmwareUpdate_isFirmwareUpToDate(pcFirmwareUpdate* update)
	{
		Updater updater = State<Updater>(update);
		return updater.Version == null || new Version(updater.Cam.FirmwareVersion) >= new Version(updater.Version);
	}

	internal static bool pcFirmwareUpdate_exitWhenPossible(pcFirmwareUpdate* update)
	{
		return State<Updater>(update).Exiting;
	}

	/// <summary>
	/// Writes the firmware to the camera, which is busy meanwhile and then runs the new version.
	/// </summary>
	internal static void pcFirmwareUpdate_downloadFirmwareAsync(pcFirmwareUpdate* update)
	{
		Updater updater = State<Updater>(update);
		if (updater.Version == null || updater.Downloading) return;
		updater.Cam.Busy = true;
		updater.Download(Path.Combine(Path.GetTempPath(), "FendaTraCamera", Path.GetFileName(updater.File)), () =>
		{
			updater.Cam.FirmwareVersion = updater.Version;
			updater.Cam.Busy = false;
		});
	}

	internal static void pcFirmwareUpdate_release(pcFirmwareUpdate* update)
	{
		State<Updater>(update).Exiting = true;
		Free(update);
	}

	//--------------------------------------------------------------------------
	// Licence
	//--------------------------------------------------------------------------
	/// <summary>
	/// The native licence check. It refuses every file here.
	/// </summary>
	internal static bool pcLicense_validateFile(string licenseFile)
	{
		return false;
	}
}

// Stand-in for the Windows API calls that the program makes (timers, window messages,
// files, the shell and the single-instance mutex). It works on Mono: timers and posted messages
// are delivered to the window's own WndProc, and a named mutex is a listener on the loopback
// address that also carries messages posted to a window of the process that holds it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

internal partial class Module1
{
	private const uint WM_TIMER = 0x113;
	private const uint ERROR_ALREADY_EXISTS = 183;
	private static readonly MethodInfo s_WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
	private static readonly Dictionary<string, Timer> s_Timers = new Dictionary<string, Timer>();
	private static readonly Dictionary<IntPtr, TcpListener> s_Mutexes = new Dictionary<IntPtr, TcpListener>();
	private static int s_ForeignInstancePort;
	private static int s_NextHandle = 0x1000;
	[ThreadStatic] private static uint s_LastError;

	internal unsafe static ulong SetTimer(HWND__* hWnd, ulong nIDEvent, uint uElapse, void* lpTimerFunc)
	{
		if (hWnd == null)
		{
			return (ulong)++s_NextHandle;
		}
		KillTimer(hWnd, nIDEvent);
		IntPtr wnd = (IntPtr)hWnd;
		Timer timer = new Timer();
		timer.Interval = (int)Math.Max(1u, uElapse);
		timer.Tick += delegate { if (!Deliver(wnd, WM_TIMER, nIDEvent, 0)) { KillTimer((HWND__*)wnd, nIDEvent); } };
		s_Timers[TimerKey(hWnd, nIDEvent)] = timer;
		timer.Start();
		return nIDEvent;
	}

	/// <summary>
	/// KillTimer needs the same window handle and identifier that were used when the timer was
	/// created.
	/// </summary>
	internal unsafe static int KillTimer(HWND__* hWnd, ulong nIDEvent)
	{
		Timer timer;
		if (!s_Timers.TryGetValue(TimerKey(hWnd, nIDEvent), out timer))
		{
			return 0;
		}
		timer.Stop();
		timer.Dispose();
		s_Timers.Remove(TimerKey(hWnd, nIDEvent));
		return 1;
	}

	/// <summary>
	/// PostMessageA returns as soon as the message is queued, so pointers passed in its parameters
	/// must stay valid until the receiver handles them.
	/// </summary>
	internal unsafe static int PostMessageA(HWND__* hWnd, uint msg, ulong wParam, long lParam)
	{
		IntPtr wnd = (IntPtr)hWnd;
		Control control = Control.FromHandle(wnd);
		if (control != null)
		{
			control.BeginInvoke(new MethodInvoker(delegate { Deliver(wnd, msg, wParam, lParam); }));
			return 1;
		}
		if (s_ForeignInstancePort == 0)
		{
			return 0;
		}
		// The window belongs to the instance that holds the mutex: hand the message over to it.
		using (TcpClient client = new TcpClient())
		{
			client.Connect(IPAddress.Loopback, s_ForeignInstancePort);
			StreamWriter writer = new StreamWriter(client.GetStream());
			writer.WriteLine(wnd.ToInt64() + " " + msg + " " + wParam + " " + lParam);
			writer.Flush();
		}
		return 1;
	}

	/// <summary>
	/// timeGetTime counts milliseconds and wraps after about 49.7 days, like GetTickCount, so
	/// differences must be unsigned.
	/// </summary>
	internal unsafe static uint timeGetTime()
	{
		return (uint)Environment.TickCount;
	}

	/// <summary>
	/// GetFileAttributesA returns 0xFFFFFFFF when the path does not exist or cannot be read. That
	/// value also has every attribute bit set, so it must be tested first.
	/// </summary>
	internal unsafe static uint GetFileAttributesA(sbyte* lpFileName)
	{
		string path = LocalPath(lpFileName);
		if (!File.Exists(path) && !Directory.Exists(path))
		{
			return 0xFFFFFFFF;
		}
		uint attributes = (uint)File.GetAttributes(path);
		return attributes == 0 ? (uint)FileAttributes.Normal : attributes;
	}

	/// <summary>
	/// CreateDirectoryA creates one level only. When the directory already exists it fails with
	/// GetLastError 183, which is often treated as success.
	/// </summary>
	internal unsafe static int CreateDirectoryA(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
	{
		string path = LocalPath(lpPathName);
		if (Directory.Exists(path))
		{
			s_LastError = ERROR_ALREADY_EXISTS;
			return 0;
		}
		Directory.CreateDirectory(path);
		return 1;
	}

	/// <summary>
	/// ShellExecuteA reports success with a value greater than 32. Values from 0 to 32 are error
	/// codes, even though the return type is a handle.
	/// </summary>
	internal unsafe static HINSTANCE__* ShellExecuteA(HWND__* hWnd, sbyte* lpOperation, sbyte* lpFile, sbyte* lpParameters, sbyte* lpDirectory, int nShowCmd)
	{
		string target = lpFile == null ? "" : new string(lpFile);
		Console.WriteLine("ShellExecute: " + (lpOperation == null ? "open" : new string(lpOperation)) + " " + target);
		if (File.Exists("/usr/bin/xdg-open"))
		{
			Process.Start("/usr/bin/xdg-open", "\"" + target + "\"");
		}
		return (HINSTANCE__*)42;
	}

	/// <summary>
	/// CreateMutexA still returns a handle when a mutex of that name already exists; GetLastError
	/// is then 183. That value is the only signal that another holder of the same name is running,
	/// so it must be read right after the call.
	/// </summary>
	internal unsafe static void* CreateMutexA(_SECURITY_ATTRIBUTES* lpMutexAttributes, int bInitialOwner, sbyte* lpName)
	{
		string name = new string(lpName);
		string setting = Environment.GetEnvironmentVariable("FENDATRA_INSTANCE_PORT");
		int port = string.IsNullOrEmpty(setting) ? 47000 + (int)((uint)name.GetHashCode() % 1000) : int.Parse(setting);
		IntPtr handle = (IntPtr)(++s_NextHandle);
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		try
		{
			listener.Start();
		}
		catch (SocketException)
		{
			s_ForeignInstancePort = port;
			s_LastError = ERROR_ALREADY_EXISTS;
			return (void*)handle;
		}
		s_Mutexes[handle] = listener;
		s_LastError = 0;
		listener.BeginAcceptTcpClient(OnInstanceMessage, listener);
		return (void*)handle;
	}

	/// <summary>
	/// ReleaseMutex fails when the calling thread does not own the mutex. Each successful wait must
	/// be matched by one release on the same thread.
	/// </summary>
	internal unsafe static int ReleaseMutex(void* hMutex)
	{
		return s_Mutexes.ContainsKey((IntPtr)hMutex) ? 1 : 0;
	}

	/// <summary>
	/// CloseHandle must be called exactly once per real handle. It must not be used on the
	/// pseudo-handle from GetCurrentProcess or on INVALID_HANDLE_VALUE.
	/// </summary>
	internal unsafe static int CloseHandle(void* hObject)
	{
		TcpListener listener;
		if (s_Mutexes.TryGetValue((IntPtr)hObject, out listener))
		{
			s_Mutexes.Remove((IntPtr)hObject);
			listener.Stop();
		}
		return 1;
	}

	/// <summary>
	/// GetLastError must be read immediately after the failing call, because any later API call can
	/// overwrite it.
	/// </summary>
	internal static uint GetLastError()
	{
		return s_LastError;
	}

	private static void OnInstanceMessage(IAsyncResult result)
	{
		TcpListener listener = (TcpListener)result.AsyncState;
		try
		{
			using (TcpClient client = listener.EndAcceptTcpClient(result))
			{
				string[] parts = new StreamReader(client.GetStream()).ReadLine().Split(' ');
				unsafe
				{
					PostMessageA((HWND__*)long.Parse(parts[0]), uint.Parse(parts[1]), ulong.Parse(parts[2]), long.Parse(parts[3]));
				}
			}
			listener.BeginAcceptTcpClient(OnInstanceMessage, listener);
		}
		catch (ObjectDisposedException)
		{
			// The mutex was closed.
		}
	}

	private static bool Deliver(IntPtr wnd, uint msg, ulong wParam, long lParam)
	{
		Control control = Control.FromHandle(wnd);
		if (control == null || control.IsDisposed)
		{
			return false;
		}
		object[] args = { Message.Create(wnd, (int)msg, (IntPtr)(long)wParam, (IntPtr)lParam) };
		s_WndProc.Invoke(control, args);
		return true;
	}

	private unsafe static string TimerKey(HWND__* hWnd, ulong id)
	{
		return ((IntPtr)hWnd).ToInt64() + ":" + id;
	}

	private unsafe static string LocalPath(sbyte* path)
	{
		return new string(path).Replace('\\', Path.DirectorySeparatorChar);
	}
}

/*
 * Starts the program and keeps it to one running instance through a named mutex. Run creates the
 * mutex; if it already existed, the running instance's window gets a message and this process
 * cleans up and returns. Otherwise Run builds the model, view, controller and tray icon, links
 * them, shows the view and blocks in the message loop until the tray context ends. Cleanup then
 * disposes the tray and view and releases the mutex; Dispose reaches the same Cleanup.
 */
using System;
using System.Windows.Forms;


partial class ApplicationMain : IDisposable
{
    /// <summary>
    /// Posted to the running instance's window when a second launch is detected.
    /// </summary>
    private const uint WM_SECONDARY_LAUNCH_ATTEMPT = 1025;
    private const uint ERROR_ALREADY_EXISTS = 183;

    static ApplicationMain m_Instance;
    string[] m_args = null;
    AppView m_AppView;
    AppModel m_AppModel;
    AppController m_AppController;
    AppTray m_AppTray;
    /// <summary>
    /// Native mutex handle; null when none is held.
    /// </summary>
    unsafe void* m_hSingleInstanceMutex;

    /// <summary>
    /// Only the disposing path does any work.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            Cleanup();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    static public ApplicationMain get()
    {
        if (m_Instance == null)
        {
            // The instance made here has no command-line arguments.
            m_Instance = new ApplicationMain(null);
        }

        return m_Instance;
    }

    public unsafe ApplicationMain(string[] args)
    {
        /* By default, set this instance handle to NULL */
        m_hSingleInstanceMutex = null;
        m_args = args;
        // Both calls must come before any window is created, which is why they are in the
        // constructor.
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
    }

    unsafe private void SendMessageToAppInstance()
    {
        // send a message to the existing UI instance		
        HWND__* appWnd = m_AppModel.GetAppHWND();

        // PostMessageA does not wait; nothing is sent when the model has no window handle.
        if (appWnd != null)
        {
            Module1.PostMessageA(appWnd, WM_SECONDARY_LAUNCH_ATTEMPT, 0, 0);
        }
    }

    /// <summary>
    /// One instance runs at a time: a second launch hands over to the first and ends. Otherwise
    /// the model, controller, view and tray icon are made and the message loop runs.
    /// </summary>
    public unsafe int Run()
    {
        msclr.interop.marshal_context ctx = new msclr.interop.marshal_context();
        try
        {
            // The native copy of the name lives only until ctx is disposed, so CreateMutexA has to
            // run inside the try.
            m_hSingleInstanceMutex = Module1.CreateMutexA(null, 0, ctx.marshal_as_native("FendaTra.SingleInstance"));
        }
        finally
        {
            ctx.Dispose();
        }

        m_AppModel = AppModel.get();
        // ERROR_ALREADY_EXISTS means another process created the mutex first.
        if (Module1.GetLastError() == ERROR_ALREADY_EXISTS)
        {
            SendMessageToAppInstance();
            Cleanup();
            return 0;
        }

        m_AppView = AppView.get();
        m_AppController = new AppController(m_AppView, m_AppModel);
        m_AppTray = new AppTray(m_AppView, m_AppController);
        // The tray needs the controller, and the controller is given the tray afterwards, so this
        // order matters.
        m_AppController.SetAppTray(m_AppTray);
        m_AppView.Display();

        // Blocks until the tray context exits the message loop; Cleanup runs only after that.
        System.Windows.Forms.Application.Run(m_AppTray);
        Cleanup();
        return 0;
    }

    private unsafe void Cleanup()
    {
        // The tray is disposed before the view, and the mutex is released last. Each field is
        // nulled, so a second Cleanup does nothing.
        if (m_AppTray != null)
        {
            m_AppTray.Dispose();
            m_AppTray = null;
        }

        if (m_AppView != null)
        {
            m_AppView.Dispose();
            m_AppView = null;
        }

        if (m_hSingleInstanceMutex != null)
        {
            Module1.ReleaseMutex(m_hSingleInstanceMutex);
            Module1.CloseHandle(m_hSingleInstanceMutex);
            m_hSingleInstanceMutex = null;
        }
    }
}

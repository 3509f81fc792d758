using System;
using System.Windows.Forms;


partial class ApplicationMain : IDisposable
{
    private const uint WM_SECONDARY_LAUNCH_ATTEMPT = 1025;

    static ApplicationMain m_Instance;
    string[] m_args = null;
    AppView m_AppView;
    AppModel m_AppModel;
    AppController m_AppController;
    AppTray m_AppTray;
    unsafe void* m_hSingleInstanceMutex;

    /// <summary>
    /// Cleanup runs only on an explicit Dispose, not from finalization.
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
        // Cleanup is already done, so finalization is skipped.
        GC.SuppressFinalize(this);
    }

    static public ApplicationMain get()
    {
        if (m_Instance == null)
        {
            m_Instance = new ApplicationMain(null);
        }

        return m_Instance;
    }

    public unsafe ApplicationMain(string[] args)
    {
        /* By default, set this instance handle to NULL */
        m_hSingleInstanceMutex = null;
        m_args = args;
        // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
        // throws once one exists.
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
    }

    /// <summary>
    /// A second launch hands control to the running instance through a posted message instead of
    /// opening its own window.
    /// </summary>
    unsafe private void SendMessageToAppInstance()
    {
        // send a message to the existing UI instance		
        HWND__* appWnd;

        appWnd = m_AppModel.GetAppHWND();

        if (appWnd != null)
        {
            Module1.PostMessageA(appWnd, WM_SECONDARY_LAUNCH_ATTEMPT, 0, 0);
        }
    }
}

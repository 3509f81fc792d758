/*
 * Sets up the main window's video core, update services and input hooks, and routes the window's
 * messages. InitVars creates the manager, the view and its render control, builds the form around
 * that control, records the window handle and registers the native update callbacks. WndProc then
 * sends timer ticks by ID to download progress, the whiteboard auto-launch polling and the
 * one-shot delayed launch. It also repaints on WM_GET_PTZ_COMPLETE and restores the window when a
 * second launch signals. Closing the form either hides it to the tray or releases the update
 * services and exits through the controller.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class AppView : IMessageFilter
{
    private const uint WM_TIMER = 0x113;
    private const uint WM_MOUSEWHEEL = 0x20A;
    private const uint WM_SECONDARY_LAUNCH_ATTEMPT = 1025;
    private const uint FW_NOTIFICATION_UPDATE_AVAILABLE = 1;
    private const uint FW_NOTIFICATION_DOWNLOAD_FINISHED = 2;
    private const uint FW_NOTIFICATION_DOWNLOAD_FAILED = 3;
    /// <summary>
    /// This caps how many OnWBAutoLaunchTimer ticks run before auto-launch is dropped.
    /// </summary>
    private const int MAX_AUTOLAUNCH_ATTEMPTS = 50;
    /// <summary>
    /// The render control's MouseEnter and MouseLeave set and clear this flag. PreFilterMessage
    /// takes the wheel only while it is true.
    /// </summary>
    private bool m_PointerOverPicture;

    //--------------------------------------------------------------------------
    // InitVars
    //--------------------------------------------------------------------------
    unsafe void InitVars()
    {
        // Reset so a new auto-launch run gets its full MAX_AUTOLAUNCH_ATTEMPTS.
        m_AutoLaunchAttempts = 0;
        m_VideoMgr = FenlarioLib.VideoManager_Create();
        // The view is created from the manager, so the manager must exist first.
        m_mainVideoView = FenlarioLib.VideoView_Create(m_VideoMgr);
        Control viewCtrl = FenlarioLib.VideoView_GetVideoRenderWidget(m_mainVideoView);
        viewCtrl.Dock = DockStyle.Fill;

        InitializeComponent(viewCtrl);
        addContextMenu();
        // The render control fills the whole form, so it is given the form's context menu to keep
        // right-click working over the picture.
        viewCtrl.ContextMenu = this.ContextMenu;

        // The handle is made here, so the timers and the second launch can reach this window.
        SetViewWnd((uint)this.Handle.ToInt32());
        AppModel.get().SetAppHWND(m_hWnd);
        m_AppWindowCreated = true;

        // The delegate is kept in a field because the pointer from GetFunctionPointerForDelegate
        // does not keep its delegate alive. If the delegate were collected, the native callback
        // would call into freed code.
        m_onAutoUpdateNotificationDelegate = new OnAutoUpdateNotificationDelegate(OnAutoUpdateNotification);
        m_onAutoUpdateNotificationPtr = Marshal.GetFunctionPointerForDelegate(m_onAutoUpdateNotificationDelegate);
        // The assembly's version is passed to the auto-update service as the current version.
        m_AutoUpdate = FenlarioLib.pcAutoUpdate_create(typeof(AppView).Assembly.GetName().Version, m_onAutoUpdateNotificationPtr);

        m_onFirmwareUpdateNotificationDelegate = new OnFirmwareUpdateNotificationDelegate(OnFirmwareUpdateNotification);
        m_onFirmwareUpdateNotificationPtr = Marshal.GetFunctionPointerForDelegate(m_onFirmwareUpdateNotificationDelegate);
        // The firmware service is built on the video manager, so it is created after the manager.
        m_FirmwareUpdate = FenlarioLib.pcFirmwareUpdate_create(m_VideoMgr, m_onFirmwareUpdateNotificationPtr);

        // The form's wheel zooms while the form has the focus. Over the picture PreFilterMessage
        // takes the wheel first, wherever the focus is, so a notch zooms once.
        this.MouseWheel += new MouseEventHandler(OnMouseWheel);
        viewCtrl.MouseEnter += delegate { m_PointerOverPicture = true; };
        viewCtrl.MouseLeave += delegate { m_PointerOverPicture = false; };
        Application.AddMessageFilter(this);
        this.LocationChanged += new EventHandler(OnLocationChanged);
        this.Resize += new EventHandler(OnResize);
        this.FormClosing += new FormClosingEventHandler(OnFormClosing);
        // On dispose the instance is cleared and the filter removed, so PreFilterMessage no longer
        // runs for a form that is gone.
        this.Disposed += delegate { m_Instance = null; Application.RemoveMessageFilter(this); };

        if (AppModel.get().GetAutoLaunchWhiteBoard())
        {
            // Polling starts only when the auto-launch setting is on, and OnWBAutoLaunchTimer
            // stops it.
            SetupWBAutoLaunchTimer();
        }
    }

    internal unsafe pcAutoUpdate* GetAutoUpdate()
    {
        return m_AutoUpdate;
    }

    internal unsafe pcFirmwareUpdate* GetFirmwareUpdate()
    {
        return m_FirmwareUpdate;
    }

    //--------------------------------------------------------------------------
    // WndProc
    //--------------------------------------------------------------------------
    protected override void WndProc(ref Message msg)
    {
        switch ((uint)msg.Msg)
        {
            case WM_TIMER:
                // The timer ID arrives in WParam.
                ulong timerId = (ulong)msg.WParam.ToInt64();
                if (timerId == ID_APP_UPDATE_TIMER)
                {
                    UpdateAppDownloadProgress();
                }
                else if (timerId == ID_WB_AUTOLAUNCH_TIMER)
                {
                    OnWBAutoLaunchTimer();
                }
                else if (timerId == ID_WB_DELAYED_LAUNCH_TIMER)
                {
                    // This timer is killed first so the launch runs once per setup. The launch is
                    // skipped when the controls dialog is absent or the whiteboard controls
                    // already show.
                    CleanupWBDelayedLaunchTimer();
                    if (m_AppControlsDialog != null && !IsWBControlsDialogVisible())
                    {
                        m_AppControlsDialog.OnWhiteBoardLaunch();
                        m_AppControlsDialog.changeWBControlsState();
                    }
                }
                break;

            case WM_GET_PTZ_COMPLETE:
                unsafe
                {
                    // Repaints the render control.
                    FenlarioLib.VideoView_GetVideoRenderWidget(m_mainVideoView).Invalidate();
                }
                break;

            case WM_SECONDARY_LAUNCH_ATTEMPT:
                RestoreMainWindow();
                break;
        }

        // Every message, handled here or not, still reaches the base handler.
        base.WndProc(ref msg);
    }

    /// <summary>
    /// Waits until the toolbar is up and the camera is there, then launches the whiteboard
    /// through the delayed-launch timer; gives up after MAX_AUTOLAUNCH_ATTEMPTS ticks.
    /// </summary>
    void OnWBAutoLaunchTimer()
    {
        // Example: with the dialog missing, the 50th tick stops the timer. A tick on which the
        // dialog, the camera and a visible window are all present switches to the one-shot delayed
        // launch instead.
        m_AutoLaunchAttempts++;
        if (m_AppControlsDialog != null && m_AppController.IsDevicePresent() != 0 && this.Visible)
        {
            CleanupWBAutoLaunchTimer();
            SetupWBDelayedLaunchTimer();
        }
        else if (m_AutoLaunchAttempts >= MAX_AUTOLAUNCH_ATTEMPTS)
        {
            CleanupWBAutoLaunchTimer();
        }
    }

    //--------------------------------------------------------------------------
    // Window events
    //--------------------------------------------------------------------------
    /// <summary>
    /// Under Mono the wheel goes to the control with the focus, not to the one under the pointer:
    /// a notch over the picture zooms wherever the focus is, as it does on Windows.
    /// </summary>
    public bool PreFilterMessage(ref Message msg)
    {
        if ((uint)msg.Msg != WM_MOUSEWHEEL || !m_PointerOverPicture)
        {
            return false;
        }
        // The delta is the high word of WParam, cast to short to keep its sign: 0x00780000 gives
        // 120 and 0xFF880000 gives -120. Returning true drops the message, so the form's own
        // MouseWheel does not handle it again.
        OnMouseWheel(this, new MouseEventArgs(MouseButtons.None, 0, 0, 0, (short)(msg.WParam.ToInt64() >> 16)));
        return true;
    }

    void OnResize(object sender, EventArgs args)
    {
        if (this.WindowState == FormWindowState.Minimized)
        {
            // Minimizing goes to MinimizeMainWindow; any other resize is handled like a move.
            MinimizeMainWindow();
        }
        else
        {
            OnLocationChanged(sender, args);
        }
    }

    /// <summary>
    /// Closing hides the window and its panels to the tray when the user wants that; otherwise the
    /// services are released and the application ends.
    /// </summary>
    void OnFormClosing(object sender, FormClosingEventArgs args)
    {
        // Only a close by the user is turned into hiding. Closes for other reasons, such as a
        // Windows shutdown, go on to exit.
        if (args.CloseReason == CloseReason.UserClosing && AppModel.get().GetMinimizeToTray())
        {
            args.Cancel = true;
            MinimizeMainWindow();
            return;
        }

        if (m_AppControlsDialog != null)
        {
            // The PTZ timers stop and the update services are released before ExitApplication
            // saves the view and ends the message loop.
            m_AppControlsDialog.disablePTZTimers();
        }
        cleanupAutoUpdate();
        cleanupFirmwareUpdate();
        m_AppController.ExitApplication();
    }

    //--------------------------------------------------------------------------
    // Pan and tilt
    //--------------------------------------------------------------------------
    public unsafe void OnPanLeftButton()
    {
        // Each step is one unit: x is -1 for left and +1 for right, y is -1 for up and +1 for
        // down. Without a view, these methods do nothing.
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_PanStep(m_mainVideoView, -1, 0);
        }
    }

    public unsafe void OnPanRightButton()
    {
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_PanStep(m_mainVideoView, 1, 0);
        }
    }

    public unsafe void OnTiltUpButton()
    {
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_PanStep(m_mainVideoView, 0, -1);
        }
    }

    public unsafe void OnTiltDownButton()
    {
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_PanStep(m_mainVideoView, 0, 1);
        }
    }

    //--------------------------------------------------------------------------
    // Updates
    //--------------------------------------------------------------------------
    /// <summary>
    /// Asks before downloading a newer version. Only a request of the user's is answered with
    /// "up to date" when there is none.
    /// </summary>
    public unsafe bool ShowApplicationUpdateDialog(bool showUpToDate)
    {
        // Returns false when there is no service or while a download is running, so a second
        // dialog cannot start another update.
        if (m_AutoUpdate == null || IsAppUpdateInProgress())
        {
            return false;
        }

        if (!FenlarioLib.pcAutoUpdate_isApplicationUpdateAvailable(m_AutoUpdate))
        {
            if (showUpToDate)
            {
                MessageBox.Show(this, "FendaTra is up to date.", "FendaTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }

        // The flag is 1 only while the modal prompt is open.
        m_IsShowingUpdateDialog = 1;
        m_AppUpdateDialog = new AppUpdateDlg(this, FenlarioLib.pcAutoUpdate_availableVersion(m_AutoUpdate));
        DialogResult result = m_AppUpdateDialog.ShowDialog();
        m_AppUpdateDialog = null;
        m_IsShowingUpdateDialog = 0;

        if (result == DialogResult.OK)
        {
            // The result is whatever UpdateApplication reports.
            return UpdateApplication();
        }
        return false;
    }

    unsafe void LaunchInstaller()
    {
        string installer = FenlarioLib.pcAutoUpdate_installerPath(m_AutoUpdate);
        if (installer != null)
        {
            // Nothing runs when the service returns no installer path.
            Module1.ShellOpen(m_hWnd, installer);
        }
    }

    void processFirmwareUpdateNotification(uint updateNotificationType, uint dwParam)
    {
        // Notification types other than the three constants are ignored.
        if (updateNotificationType == FW_NOTIFICATION_UPDATE_AVAILABLE)
        {
            ShowFirmwareUpdateDialog(false);
        }
        else if (updateNotificationType == FW_NOTIFICATION_DOWNLOAD_FINISHED)
        {
            // The success toast is not a whiteboard notice, so it shows whenever the tray exists.
            // The failure toast is shown as a warning.
            m_AppController.ShowToastNotification("The camera's firmware has been updated.", false, false);
        }
        else if (updateNotificationType == FW_NOTIFICATION_DOWNLOAD_FAILED)
        {
            m_AppController.ShowToastNotification("The camera's firmware could not be updated.", false, true);
        }
    }
}

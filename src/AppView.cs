/*
 * Implements the main form and the hub for the application's windows. A single instance is reached
 * through get. The form owns three modeless child dialogs: settings, color controls and app
 * controls. It keeps at most one of each and forwards visibility, enable state and moves to
 * whichever are open; each OnPost callback drops a reference once its dialog closes. Wheel and
 * button input becomes zoom calls on a native video view, and update notifications from native
 * code are marshaled onto the UI thread before the update dialogs run. Win32 timers and native
 * strings held by the form are released in Cleanup when the form is disposed.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class AppView : Form
{
    /**
	** Construction 
	*/
	public	AppView()
	{
        // InitializeComponent is not called here; it needs the view control as an argument.
        InitVars();
	}

    private void DisposeView()
    {
        // Reached only from Dispose(true).
        Cleanup();
    }

    //--------------------------------------------------------------------------
    // Singleton
    //--------------------------------------------------------------------------
    public static AppView get()
    {
        // Created on the first call; every later call returns that same form.
        if (m_Instance == null)
        {
            m_Instance = new AppView();
        }

        return m_Instance;
    }

    //--------------------------------------------------------------------------
    // Accessors
    //--------------------------------------------------------------------------

    public unsafe VideoView* getVideoView()
    {
        // Raw native pointer that may be null; the zoom handlers test it before each use.
        return m_mainVideoView;
    }

    public unsafe VideoManager* getVideoMgr()
    {
        return m_VideoMgr;
    }

    public unsafe HWND__* GetViewWnd()
    {
        return m_hWnd;
    }

    public unsafe void SetViewWnd(uint hwnd)
    {
        // The handle arrives as a plain integer and is cast straight to a window pointer.
        // GetViewWnd hands it to the timer and message methods below.
        m_hWnd = (HWND__*) hwnd;
    }

    //--------------------------------------------------------------------------
    // AddListener
    //--------------------------------------------------------------------------
    public void AddListener(AppController appController)
    {
        // Only one controller is kept, and a second call replaces the first. Dialogs created later
        // receive whichever controller is set at that time.
        m_AppController = appController;
    }

    //--------------------------------------------------------------------------
    // RestoreMainWindow
    //--------------------------------------------------------------------------  
    public void RestoreMainWindow()
    {
        // The form is un-minimized first, then it and its dialogs are made visible, and only then
        // activated and raised, because activating a hidden form does not show it.
        if (this.WindowState == FormWindowState.Minimized)
            this.WindowState = FormWindowState.Normal;
        
        PauseMainWindow(false);
        ShowHideWindows(true);
        this.Activate();
        this.BringToFront();
    }

    //--------------------------------------------------------------------------
    // PauseMainWindow
    //-------------------------------------------------------------------------- 
    public void PauseMainWindow(bool pause)
    {
        /* No Pause implementation required */
    }

    //--------------------------------------------------------------------------
    // MinimizeMainWindow
    //--------------------------------------------------------------------------
    public void MinimizeMainWindow()
    {
        // Hides the form and every open child dialog; WindowState is not changed.
        ShowHideWindows(false);
    }

    //--------------------------------------------------------------------------
    // OnMouseWheel
    //--------------------------------------------------------------------------
    public unsafe void OnMouseWheel(object sender, MouseEventArgs args)
    {  
        // Without a video view the wheel is ignored.
        if (m_mainVideoView == null)
        {
            return;
        }
        
        /* Zoom in/out with step <--> mouse wheel */
        int step = SystemInformation.MouseWheelScrollLines * args.Delta / 120;
        // Multiplying by the scroll-lines setting and then dividing by it leaves the whole-notch
        // count, Delta/120 truncated, so the user's lines setting does not change the result. With
        // 3 lines and Delta 240: 3*240/120 = 6, then 6/3 = 2, a zoom in. With Delta -60: 3*-60/120
        // = -1, then -1/3 = 0, so the zero case below picks zoom out.
        step /= SystemInformation.MouseWheelScrollLines;
        // A turn of less than a notch gives a zero step; its delta still says which way to zoom.
        if (step > 0 || (step == 0 && args.Delta > 0))
        {
            // One zoom step per event, whatever the size of step; only its sign picks the
            // direction.
            FenlarioLib.VideoView_ZoomInStep(m_mainVideoView);
        }
        else
        {
            FenlarioLib.VideoView_ZoomOutStep(m_mainVideoView);
        }
    }

    //--------------------------------------------------------------------------
    // UpdatePTZ
    //--------------------------------------------------------------------------
    public unsafe void UpdatePTZ()
    {
        // PostMessageA returns at once; the message is handled later by the view window. Nothing
        // is sent while no view window has been set.
        HWND__* wnd = GetViewWnd();
        if (wnd != null)
        {
            Module1.PostMessageA(wnd, WM_GET_PTZ_COMPLETE, 0, 0);
        }
    }

    //--------------------------------------------------------------------------
    // IsAppUpdateInProgress
    //--------------------------------------------------------------------------
    public unsafe bool IsAppUpdateInProgress()
    {
        // True while the update dialog flag is set or the native updater reports a download in
        // progress. A null updater short-circuits the native query. The settings and color dialogs
        // refuse to open while this is true.
        if ((m_IsShowingUpdateDialog != 0) ||
            (m_AutoUpdate != null && FenlarioLib.pcAutoUpdate_isDownloadingApplicationUpdate(m_AutoUpdate)))
        {
            return true;
        }
        return false;
    }

    //--------------------------------------------------------------------------
    // ShowFirmwareUpdateDialog
    //--------------------------------------------------------------------------
    public unsafe bool ShowFirmwareUpdateDialog(bool checkUpdate)
    {
        // Refuses when the native firmware object asks to exit or a firmware dialog is already up.
        // ShowDialog runs a nested message loop, so a second request can arrive while the first
        // dialog is still open.
        if (FenlarioLib.pcFirmwareUpdate_exitWhenPossible(m_FirmwareUpdate) || 
            m_IsShowingFirmwareUpdateDialog != 0)
        {
            return false;
        }

        // Set before ShowDialog so that a nested request during the modal loop sees it.
        m_IsShowingFirmwareUpdateDialog = 1;
        m_FirmwareUpdateDlg = new FirmwareUpdateDlg(this, FIRMWARE_UPDATE_TIMEOUT /* seconds */);

        // Cancel clears the state and returns false. Any other result starts the asynchronous
        // firmware download and returns true, so true means the download has started, not
        // finished. The flag is cleared on both paths so that a later call can show the dialog
        // again.
        if (m_FirmwareUpdateDlg.ShowDialog() == DialogResult.Cancel)
        {
            m_IsShowingFirmwareUpdateDialog = 0;
            m_FirmwareUpdateDlg = null;
            return false;
        }
        else
        {
            DownloadFirmware();
            m_FirmwareUpdateDlg = null;
            m_IsShowingFirmwareUpdateDialog = 0;
        }

        return true;
    }

    //--------------------------------------------------------------------------
    // ShowSettingsDialog
    //--------------------------------------------------------------------------
    public bool ShowSettingsDialog()
    {
        // Refused while an application update is in progress.
        if (IsAppUpdateInProgress())
        {
            return false;
        }

        // An open settings dialog is closed and replaced, so at most one exists.
        if (m_SettingsDialog != null)
        {
            m_SettingsDialog.Close();
            m_SettingsDialog = null;
        }

        m_SettingsDialog = new AppSettingsDlg(this, m_AppController);
        // Shown modeless, then its location handler is called once with null sender and args; this
        // is the handler that OnLocationChanged forwards form moves to.
        m_SettingsDialog.Show();
        this.m_SettingsDialog.OnLocationChanged(null, null);
		
        return true;
    }

    //--------------------------------------------------------------------------
    // ShowColorControlsDialog
    //--------------------------------------------------------------------------
    public bool ShowColorControlsDialog()
    {
        // Refused while an update is in progress, and also when IsDevicePresent returns 0. The
        // existing dialog is replaced as in ShowSettingsDialog.
        if (IsAppUpdateInProgress())
        {
            return false;
        }

        if (m_AppController.IsDevicePresent() == 0)
        {
            return false;
        }

        if (m_ColorControlsDialog != null)
        {
            m_ColorControlsDialog.Close();
            m_ColorControlsDialog = null;
        }

        m_ColorControlsDialog = new AppColorControlsDlg(this, m_AppController);
        m_ColorControlsDialog.Show();
        this.m_ColorControlsDialog.OnLocationChanged(null, null);
		
        return true;
    }

    public unsafe void UpdateColorControls(int controlType) 
    {
        // Dropped when the color dialog is not open.
        if (m_ColorControlsDialog != null)
            m_ColorControlsDialog.UpdateColorControls(controlType);
    }

    // This function used to update the White Balance control value
    public unsafe void UpdateWBColorControl(int controlType)
    {
        // Sent to the app controls dialog, not the color dialog, and dropped when that dialog is
        // not open.
        if (m_AppControlsDialog != null)
            m_AppControlsDialog.UpdateWBColorControl(controlType);
    }

    //--------------------------------------------------------------------------
    // Check whether app and firmware are up to date
    //--------------------------------------------------------------------------
    public unsafe bool IsCameraUpToDate()
    {
        // Maps the controller's integer to bool: 0 gives false, any other value gives true.
        if (m_AppController.IsCameraUpToDate() == 0)
            return false;
        else
            return true;
    }

    //--------------------------------------------------------------------------
    // OnPostCloseColorSettingsDialog
    //--------------------------------------------------------------------------
    public void OnPostCloseColorSettingsDialog()
    {
        // Drops the reference once the dialog has closed. The forwarding, layout and visibility
        // methods then skip it, and the next ShowColorControlsDialog builds a new one without
        // calling Close.
        m_ColorControlsDialog = null;
    }

    //--------------------------------------------------------------------------
    // OnPostSettingsDialog
    //--------------------------------------------------------------------------
    public void OnPostSettingsDialog()
    {       
        /* Enable or disable IZ button based on model */
        bool shouldEnableIZ = AppModel.get().GetEnableSoftwarePpc();
        if (m_AppControlsDialog != null)
        {
            m_AppControlsDialog.GetIZButton().setVisible(shouldEnableIZ);
        }

        /* Disable IZ ON if model does not support */
        if (false == shouldEnableIZ)
        {
            // IZ is switched off in the model before ApplyIZ, so the dialog applies the off state.
            // With no app controls dialog open, only the model changes.
            AppModel.get().SetIZEnabled(false);
            if (m_AppControlsDialog != null)
                m_AppControlsDialog.ApplyIZ();
        }

        // Forgets the settings dialog in the same way OnPostCloseColorSettingsDialog forgets the
        // color one.
        m_SettingsDialog = null;
    }

    //--------------------------------------------------------------------------
    // SetupWBAutoLaunchTimer
    //--------------------------------------------------------------------------
    public unsafe void SetupWBAutoLaunchTimer()
    {
        // SetTimer with a null callback sends WM_TIMER carrying ID_WB_AUTOLAUNCH_TIMER to the view
        // window every 300 ms. Calling it again with the same id replaces the running timer. The
        // returned id is kept for CleanupWBAutoLaunchTimer; without a view window nothing starts.
        HWND__* hWnd = GetViewWnd();
        if (hWnd != null)
        {
            m_WBAutoLaunchTimer = Module1.SetTimer(hWnd, ID_WB_AUTOLAUNCH_TIMER, WB_AUTOLAUNCH_TIMEOUT, null);
        }
    }

    //--------------------------------------------------------------------------
    // CleanupWBAutoLaunchTimer
    //--------------------------------------------------------------------------
    public unsafe void CleanupWBAutoLaunchTimer()
    {
        // Acts only on a stored id, then zeroes it, so repeated cleanup calls do nothing.
        if (m_WBAutoLaunchTimer != 0)
        {
            HWND__* hWnd = GetViewWnd();
            Module1.KillTimer(hWnd, m_WBAutoLaunchTimer);
            m_WBAutoLaunchTimer = 0;
        }
    }

    //--------------------------------------------------------------------------
    // SetupWBDelayedLaunchTimer
    //--------------------------------------------------------------------------
    public unsafe void SetupWBDelayedLaunchTimer()
    {
        // Same pattern as the auto-launch timer, using ID_WB_DELAYED_LAUNCH_TIMER and a 300 ms
        // period.
        HWND__* hWnd = GetViewWnd();
        if (hWnd != null)
        {
            m_WBDelayedLaunchTimer = Module1.SetTimer(hWnd, ID_WB_DELAYED_LAUNCH_TIMER, WB_DELAYED_LAUNCH_TIMEOUT, null);
        }
    }

    //--------------------------------------------------------------------------
    // CleanupWBDelayedLaunchTimer
    //--------------------------------------------------------------------------
    public unsafe void CleanupWBDelayedLaunchTimer()
    {
        if (m_WBDelayedLaunchTimer != 0)
        {
            HWND__* hWnd = GetViewWnd();
            Module1.KillTimer(hWnd, m_WBDelayedLaunchTimer);
            m_WBDelayedLaunchTimer = 0;
        }
    }

    //--------------------------------------------------------------------------
    // CleanupResetZoomTimer
    //--------------------------------------------------------------------------
    public unsafe void CleanupResetZoomTimer()
    {
        // Same stop-and-zero pattern for m_resetZoomTimer; a zero id means no timer.
        if (m_resetZoomTimer != 0)
        {
            HWND__* hWnd = GetViewWnd();
            Module1.KillTimer(hWnd, m_resetZoomTimer);
            m_resetZoomTimer = 0;
        }
    }

    //--------------------------------------------------------------------------
    // changeDialogStatus
    //--------------------------------------------------------------------------  
    public void changeDialogStatus(bool enable)
    {
        // Applies to every open dialog; closed ones are skipped.
        if (m_ColorControlsDialog != null)
        {
            m_ColorControlsDialog.EnableControls(enable);
        }

        if (m_SettingsDialog != null)
        {
            m_SettingsDialog.EnableControls(enable);
        }
        if (m_AppControlsDialog != null)
        {
            m_AppControlsDialog.EnableControls(enable);
        }
    }

    //--------------------------------------------------------------------------
    // Display
    //--------------------------------------------------------------------------  
    public void Display()
    {
        // The form is shown first, then the app controls dialog. AddApplicationControls creates
        // that dialog without showing it, so this is where it first appears.
        Show();
        if (m_AppControlsDialog != null)
            m_AppControlsDialog.Show();
    }

    //--------------------------------------------------------------------------
    // AddApplicationControls
    //--------------------------------------------------------------------------
    public bool AddApplicationControls()
    {       
        // An existing app controls dialog is closed and replaced.
        if (m_AppControlsDialog != null)
        {
            /* Already there, delete them first */
            m_AppControlsDialog.Close();
            m_AppControlsDialog = null;
        }        

        // Created but not shown here; Display or ShowHideWindows shows it. The method always
        // returns true.
        m_AppControlsDialog = new AppControlsDlg(this,m_AppController);        
        
        /* Disable Config buttons and PTZ joystick if camera is not present */         
        if (m_AppController.IsDevicePresent() == 0)
        {
            m_AppControlsDialog.EnableControls(false);
        }

        return true;
    }

    //--------------------------------------------------------------------------
    // OnPostCloseAppControlsDialog
    //--------------------------------------------------------------------------
    public void OnPostCloseAppControlsDialog()
    {        
        // Once this is cleared, the visibility checks report false and the forwarding methods skip
        // the dialog.
        m_AppControlsDialog = null;
    }

    //--------------------------------------------------------------------------
    // IsAppControlsDialogVisible
    //--------------------------------------------------------------------------
    public bool IsAppControlsDialogVisible()
    {
        if ((m_AppControlsDialog != null) && (m_AppControlsDialog.Visible))
        {
            return true;
        }
        return false;
    }

    //--------------------------------------------------------------------------
    // IsWBControlsDialogVisible
    //--------------------------------------------------------------------------
    public bool IsWBControlsDialogVisible()
    {
        // The && order tests null and visibility before asking about the WB panel, so a closed
        // dialog is never called.
        if ((m_AppControlsDialog != null) && (m_AppControlsDialog.Visible) && m_AppControlsDialog.IsWBControlsDialogVisible())
        {
            return true;
        }
        return false;
    }

    //--------------------------------------------------------------------------
    // IsPTZControlsDialogVisible
    //--------------------------------------------------------------------------
    public bool IsPTZControlsDialogVisible()
    {
        // The same guarded order, here for the PTZ panel.
        if ((m_AppControlsDialog != null) && (m_AppControlsDialog.Visible) && m_AppControlsDialog.IsPTZControlsDialogVisible())
        {
            return true;
        }
        return false;
    }

    //--------------------------------------------------------------------------
    // AppControlsDialogHeight
    //--------------------------------------------------------------------------
    public int AppControlsDialogHeight()
    {
        // Has no null check: the caller must know that the app controls dialog exists, for example
        // through IsAppControlsDialogVisible. The same holds for the two height methods below.
        return m_AppControlsDialog.Height;
    }

    //--------------------------------------------------------------------------
    // WBControlsDialogHeight
    //--------------------------------------------------------------------------
    public int WBControlsDialogHeight()
    {
        return m_AppControlsDialog.WBControlsDialogHeight();
    }

    //--------------------------------------------------------------------------
    // PTZControlsDialogHeight
    //--------------------------------------------------------------------------
    public int PTZControlsDialogHeight()
    {
        return m_AppControlsDialog.PTZControlsDialogHeight();
    }

    //--------------------------------------------------------------------------
    // OnHomeButton
    //--------------------------------------------------------------------------
    public unsafe void OnHomeButton()
    {
        // While the controller reports IZ enabled, Home does nothing. OnResetZoomButton resets the
        // zoom without this check.
        if (m_AppController.IsIZEnabled())
        {
            /* IZ ON; Ignore in that case */
            return;
        }
        
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_ZoomToOrginalSize(m_mainVideoView);
        }
    }

    //--------------------------------------------------------------------------
    // OnSettings
    //--------------------------------------------------------------------------
    public void OnSettings(object sender, EventArgs args)
    {
        // The bool result is discarded; a refusal while an update runs is silent.
        ShowSettingsDialog();
    }       

    //--------------------------------------------------------------------------
    // OnColorSettings
    //--------------------------------------------------------------------------
    public void OnColorSettings(object sender, EventArgs args)
    {
        ShowColorControlsDialog();
    }

    //--------------------------------------------------------------------------
    // OnResetZoomButton
    //--------------------------------------------------------------------------
    public unsafe void OnResetZoomButton()
    {
        // Resets the zoom even while IZ is on, unlike OnHomeButton.
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_ZoomToOrginalSize(m_mainVideoView);
        }
    }

    //--------------------------------------------------------------------------
    // OnZoomInButton
    //--------------------------------------------------------------------------
    public unsafe void OnZoomInButton()
    {
        // Each button press is one native zoom step, as with a single wheel event.
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_ZoomInStep(m_mainVideoView);
        }
    }

    //--------------------------------------------------------------------------
    // OnZoomOutButton
    //--------------------------------------------------------------------------
    public unsafe void OnZoomOutButton()
    {
        if (m_mainVideoView != null)
        {
            FenlarioLib.VideoView_ZoomOutStep(m_mainVideoView);
        }
    }

    //--------------------------------------------------------------------------
    // AdjustControlPositions
    //--------------------------------------------------------------------------
    public void AdjustControlPositions()
    {
        // Sanity check
        if (m_AppControlsDialog == null)
            return;

        if (this.WindowState == FormWindowState.Maximized)
        {
            if (m_AppControlsDialog != null)
            {
                // When maximized, the dialogs stack upward from the form's bottom edge. For
                // example, with Top 0, Height 800, app controls 100, WB 50 and PTZ 60: the app
                // controls top is 700, WB is 800-150 = 650, and PTZ is 800-210 = 590. A 200-high
                // color dialog then gets 800-410 = 390.
                m_AppControlsDialog.Top = (this.Top + this.Height) - m_AppControlsDialog.Height;
                m_AppControlsDialog.SetWBControlsDialogTop((this.Top + this.Height) - (m_AppControlsDialog.Height + m_AppControlsDialog.WBControlsDialogHeight()));
                m_AppControlsDialog.SetPTZControlsDialogTop((this.Top + this.Height) - (m_AppControlsDialog.Height + m_AppControlsDialog.PTZControlsDialogHeight() + m_AppControlsDialog.WBControlsDialogHeight()));
            }
            if (m_ColorControlsDialog != null)
            {
                m_ColorControlsDialog.Top = (this.Top + this.Height) -
                    (m_AppControlsDialog.Height + m_AppControlsDialog.PTZControlsDialogHeight() + m_AppControlsDialog.WBControlsDialogHeight() + m_ColorControlsDialog.Height);
            }
            if (m_SettingsDialog != null)
            {
                m_SettingsDialog.Top = (this.Top + this.Height) -
                    (m_AppControlsDialog.Height + m_AppControlsDialog.PTZControlsDialogHeight() + m_AppControlsDialog.WBControlsDialogHeight() + m_SettingsDialog.Height);
            }
        }
        else
        {
            if (m_AppControlsDialog != null)
            {
                // Otherwise the app controls dialog hangs below the form and overlaps its last 7
                // pixels, WB follows 2 pixels into it, and PTZ comes after WB. With Top 100,
                // Height 400, app height 100 and WB 50: the app controls top is 493, WB is 591 and
                // PTZ is 641.
                m_AppControlsDialog.Top = (this.Top + this.Height) - 7;
                m_AppControlsDialog.SetWBControlsDialogTop(m_AppControlsDialog.Top + (m_AppControlsDialog.Height - 2));
                m_AppControlsDialog.SetPTZControlsDialogTop(m_AppControlsDialog.Top + m_AppControlsDialog.Height + m_AppControlsDialog.WBControlsDialogHeight() - 2);
            }

            if (m_ColorControlsDialog != null)
            {
                // Only Top is set in either branch; horizontal positions are left to the dialogs'
                // own handlers.
                m_ColorControlsDialog.Top = this.Top;
            }
            if (m_SettingsDialog != null)
            {
                m_SettingsDialog.Top = this.Top;
            }
        }

    }

    //--------------------------------------------------------------------------
    // ShowHideWindows
    //--------------------------------------------------------------------------
    public void ShowHideWindows(bool show)
    {
        // The child dialogs are set first and the form last. For app controls, its WB and PTZ
        // panels follow the same flag.
        if (m_SettingsDialog != null)
        {
            m_SettingsDialog.Visible = show;
        }

        if (m_ColorControlsDialog != null)
        {
            m_ColorControlsDialog.Visible = show;
        }

        if (m_AppControlsDialog != null)
        {
            m_AppControlsDialog.Visible = show;
            m_AppControlsDialog.MakeWBControlsDialogVisible(show);
            m_AppControlsDialog.MakePTZControlsDialogVisible(show);
        }

        this.Visible = show;
    }

    //--------------------------------------------------------------------------
    // OnLocationChanged
    //--------------------------------------------------------------------------
    public void OnLocationChanged(object sender, EventArgs args)
    {
        // Each open dialog gets the same event so that it can follow the form; closed dialogs are
        // skipped.
        if (m_AppControlsDialog != null)
        {
            m_AppControlsDialog.OnLocationChanged(sender, args);
        }

        if (m_SettingsDialog != null)
        {
            m_SettingsDialog.OnLocationChanged(sender, args);
        }

        if (m_ColorControlsDialog != null)
        {
            m_ColorControlsDialog.OnLocationChanged(sender, args);
        }
    }

    //--------------------------------------------------------------------------
    // OnAutoUpdateNotification
    //--------------------------------------------------------------------------
    unsafe public void OnAutoUpdateNotification(uint updateNotificationType, uint dwParam)
    {
        object[] args = null;
        autoUpdateNotificationDelegate update;

        // The native updater can call back on another thread. When the video widget reports
        // InvokeRequired, Invoke runs processAutoUpdateNotification on the UI thread and blocks
        // the caller until it returns, with both values boxed into args. A video view must exist,
        // since the widget is fetched from it.
        if (FenlarioLib.VideoView_GetVideoRenderWidget(m_mainVideoView).InvokeRequired)
        {
            update = new autoUpdateNotificationDelegate(processAutoUpdateNotification);
            args = new object[2];
            args[0] = updateNotificationType;
            args[1] = dwParam;
            FenlarioLib.VideoView_GetVideoRenderWidget(m_mainVideoView).Invoke(update, args);
        }
        else
        {
            processAutoUpdateNotification(updateNotificationType, dwParam);
        }
    }
    public unsafe void OnFirmwareUpdateNotification(uint updateNotificationType, uint dwParam)
    {
        object[] args = null;
        firmwareUpdateNotificationDelegate update; 
        // Same marshaling as OnAutoUpdateNotification, here for firmware notifications.
        if (FenlarioLib.VideoView_GetVideoRenderWidget(m_mainVideoView).InvokeRequired)
        {
            update = new firmwareUpdateNotificationDelegate(processFirmwareUpdateNotification);
            args = new object[2];
            args[0] = updateNotificationType;
            args[1] = dwParam; 
            FenlarioLib.VideoView_GetVideoRenderWidget(m_mainVideoView).Invoke(update, args);
        }
        else
        {
            processFirmwareUpdateNotification(updateNotificationType, dwParam);
        }
    }

    //--------------------------------------------------------------------------
    // cleanupAutoUpdate
    //--------------------------------------------------------------------------
    unsafe void cleanupAutoUpdate()
    {
        if (m_AutoUpdate != null)
        {
            // Shutdown comes before release. The pointer is nulled afterwards so that repeat
            // calls, IsAppUpdateInProgress and UpdateAppDownloadProgress all skip it.
            FenlarioLib.pcAutoUpdate_shutdown(m_AutoUpdate);
            FenlarioLib.pcAutoUpdate_release(m_AutoUpdate);
            m_AutoUpdate = null;
        }
    }

    //--------------------------------------------------------------------------
    // cleanupFirmwareUpdate
    //--------------------------------------------------------------------------
    unsafe void cleanupFirmwareUpdate()
    {
        if (m_FirmwareUpdate != null)
        {
            // Only released, with no shutdown step, then nulled so that a second call does
            // nothing.
            FenlarioLib.pcFirmwareUpdate_release(m_FirmwareUpdate);
            m_FirmwareUpdate = null;
        }
    }

    //--------------------------------------------------------------------------
    // addContextMenu
    //--------------------------------------------------------------------------
    void addContextMenu() 
    {
        // The form's right-click menu reaches the same Show methods as the tray menu, but through
        // Click handlers.
        ContextMenu context_menu = new ContextMenu();

        MenuItem item = new MenuItem("Settings");
        item.Click += new EventHandler(OnSettingsShowClick);
        context_menu.MenuItems.Add(item);

        MenuItem colorControlsItem = new MenuItem("Color Controls");
        colorControlsItem.Click += new EventHandler(OnColorControlsShowClick);
        context_menu.MenuItems.Add(colorControlsItem);

        this.ContextMenu = context_menu;
    }

    //--------------------------------------------------------------------------
    // OnPresetShowClick
    //--------------------------------------------------------------------------
    void OnPresetShowClick(object sender, EventArgs args)
    {
    }

    //--------------------------------------------------------------------------
    // OnColorControlsShowClick
    //--------------------------------------------------------------------------
    void OnColorControlsShowClick(object sender, EventArgs args)
    {
        ShowColorControlsDialog();
    }

    //--------------------------------------------------------------------------
    // OnSettingsShowClick
    //--------------------------------------------------------------------------
    void OnSettingsShowClick(object sender, EventArgs args)
    {
        ShowSettingsDialog();
    }

    //--------------------------------------------------------------------------
    // processAutoUpdateNotification
    //--------------------------------------------------------------------------
    void processAutoUpdateNotification(uint updateNotificationType, uint dwParam)
    {
        // Only three codes are acted on; any other value is ignored. Closing the progress dialog
        // ends the modal ShowDialog wait in UpdateApplication. After a finished download the
        // installer is launched; after a failure only the dialog closes.
        if (updateNotificationType == AU_APP_NOTIFICATION_UPDATE_AVAILABLE)
        {           
            ShowApplicationUpdateDialog(false);            
        }
        else if (updateNotificationType == AU_APP_NOTIFICATION_DOWNLOAD_FINISHED)
        {
            if (m_AppUpdateProgressDlg != null)
            {
                m_AppUpdateProgressDlg.Close();
            }

            LaunchInstaller();
        }
        else if (updateNotificationType == AU_APP_NOTIFICATION_DOWNLOAD_FAILED)
        {
            if (m_AppUpdateProgressDlg != null)
            {
                m_AppUpdateProgressDlg.Close();
            }
        }
    }

    //--------------------------------------------------------------------------
    // UpdateApplication
    //--------------------------------------------------------------------------
    unsafe bool UpdateApplication()
    {
        if (m_AutoUpdate != null)
        {
            // The download starts asynchronously, and a 300 ms timer with id ID_APP_UPDATE_TIMER
            // is started on the application window before the modal progress dialog opens.
            FenlarioLib.pcAutoUpdate_downloadApplicationUpdateAsync(m_AutoUpdate);
            HWND__* appWnd = AppModel.get().GetAppHWND();
            ulong progressTimer = Module1.SetTimer(appWnd, ID_APP_UPDATE_TIMER, APP_UPDATE_TIMEOUT, null);
            m_AppUpdateProgressDlg = new AppUpdateProgressDlg(this);
            // Cancel also cancels the native download. Both paths call KillTimer and drop the
            // dialog once ShowDialog returns, and the method returns true either way, even with no
            // updater.
            if (m_AppUpdateProgressDlg.ShowDialog() == DialogResult.Cancel)
            {               
                Module1.KillTimer((HWND__*)this.Handle.ToInt32(), progressTimer);
                FenlarioLib.pcAutoUpdate_cancelDownloadApplicationUpdateAsync(m_AutoUpdate);
                m_AppUpdateProgressDlg = null;
                return true;
            }
            else
            {               
                Module1.KillTimer((HWND__*)this.Handle.ToInt32(), progressTimer);
                m_AppUpdateProgressDlg = null;
            }
        }

        return true;
    }

    //--------------------------------------------------------------------------
    // UpdateAppDownloadProgress
    //--------------------------------------------------------------------------
    unsafe void UpdateAppDownloadProgress()
    {
        // Needs both the progress dialog and the updater. It passes bytes received, total bytes
        // expected and the application size, each cast to int.
        if (m_AppUpdateProgressDlg != null && m_AutoUpdate != null)
        {
            m_AppUpdateProgressDlg.UpdateProgress((int)FenlarioLib.pcAutoUpdate_bytesReceivedForApplicationUpdate(m_AutoUpdate), (int)FenlarioLib.pcAutoUpdate_totalBytesExpectedForApplicationUpdate(m_AutoUpdate), (int)FenlarioLib.pcAutoUpdate_applicationSizeForApplicationUpdate(m_AutoUpdate));
        }
    }

    //--------------------------------------------------------------------------
    // DownloadFirmware
    //--------------------------------------------------------------------------
    unsafe bool DownloadFirmware()
    {
        // Returns as soon as the asynchronous download is started; the result is always true.
        FenlarioLib.pcFirmwareUpdate_downloadFirmwareAsync(m_FirmwareUpdate);
        return true;
    }

    //--------------------------------------------------------------------------
    // Cleanup
    //--------------------------------------------------------------------------
    unsafe void Cleanup()
    {
        // Runs from Dispose(true) before base.Dispose, so the timers are stopped before the form
        // itself is disposed. Each native string and the graphics object is released once and then
        // nulled, so a second call does nothing.
        CleanupWBAutoLaunchTimer();
        CleanupWBDelayedLaunchTimer();
        CleanupResetZoomTimer();
        if (m_pod_allocater != null)
        {
            FenlarioLib.pcString_release(m_pod_allocater);
            m_pod_allocater = null;
        }

        if (m_emailAddr != null)
        {
            FenlarioLib.pcString_release(m_emailAddr);
            m_emailAddr = null;
        }

        if (m_graphics != null)
        {
            FenlarioLib.pcGraphics_release(m_graphics);
            m_graphics = null;
        }
    }

    //--------------------------------------------------------------------------
    // Dispose
    //--------------------------------------------------------------------------
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                // Inside try, so that base.Dispose still runs if cleanup throws.
                DisposeView();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            // On the finalizer path only the base class is disposed; the view's own cleanup runs
            // only on explicit disposal.
            base.Dispose(false);
        }

    }

    /// <summary>
    /// The message UpdatePTZ posts to the view window.
    /// </summary>
    private const uint WM_GET_PTZ_COMPLETE = 1028;
    /// <summary>
    /// Passed to FirmwareUpdateDlg; the call site marks it as seconds.
    /// </summary>
    private const uint FIRMWARE_UPDATE_TIMEOUT = 60;
    /// <summary>
    /// Each timer id below is paired with a period in milliseconds for SetTimer. Ids 5 and 3 run on
    /// the view window, and id 1 runs on the application window.
    /// </summary>
    private const ulong ID_WB_AUTOLAUNCH_TIMER = 5;
    private const uint WB_AUTOLAUNCH_TIMEOUT = 300;
    private const ulong ID_WB_DELAYED_LAUNCH_TIMER = 3;
    private const uint WB_DELAYED_LAUNCH_TIMEOUT = 300;
    private const ulong ID_APP_UPDATE_TIMER = 1;
    private const uint APP_UPDATE_TIMEOUT = 300;
    /// <summary>
    /// Codes matched in processAutoUpdateNotification; any other value is ignored there.
    /// </summary>
    private const uint AU_APP_NOTIFICATION_UPDATE_AVAILABLE = 1;
    private const uint AU_APP_NOTIFICATION_DOWNLOAD_FINISHED = 2;
    private const uint AU_APP_NOTIFICATION_DOWNLOAD_FAILED = 3;

     /// <summary>
     /// Holds the single instance made by get.
     /// </summary>
     static private AppView m_Instance;
        private AppController m_AppController;
        unsafe private VideoView* m_mainVideoView;
        unsafe private VideoManager* m_VideoMgr;
        unsafe private HWND__* m_hWnd;
        private int m_AutoLaunchAttempts;
        /// <summary>
        /// StdCall delegates whose signature can be handed to native code as a callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void OnAutoUpdateNotificationDelegate(uint updateNotificationType, uint dwParam);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void OnFirmwareUpdateNotificationDelegate(uint updateNotificationType, uint dwParam);
        /// <summary>
        /// Managed delegate types used by Invoke to carry notifications onto the UI thread.
        /// </summary>
        public delegate void autoUpdateNotificationDelegate(uint updateNotificationType, uint dwParam);
        public delegate void firmwareUpdateNotificationDelegate(uint updateNotificationType, uint dwParam);
        private bool m_AppWindowCreated = false;
        public uint m_WDTAppStoppedMsg = 0;
        public uint m_WDTAppStartedMsg = 0;
        public uint m_WDTDeepZoomCoordinates = 0;  //Message for deepzoom coordinates
        public uint m_CaffeCache = 0;
        public uint m_CaffeCacheFailed = 0;
        unsafe private pcFirmwareUpdate* m_FirmwareUpdate = null; 
        unsafe private pcAutoUpdate* m_AutoUpdate;
        /// <summary>
        /// This delegate must stay referenced for as long as native code may call through the
        /// pointer beside it; a collected delegate leaves that pointer dangling. The same holds for
        /// the firmware pair.
        /// </summary>
        OnAutoUpdateNotificationDelegate m_onAutoUpdateNotificationDelegate;
        IntPtr m_onAutoUpdateNotificationPtr; // native pointer to Application Update notifications callback method  
        OnFirmwareUpdateNotificationDelegate m_onFirmwareUpdateNotificationDelegate;
        IntPtr m_onFirmwareUpdateNotificationPtr; // native pointer to firmware update notifications callback method 
        unsafe private pcString* m_pod_allocater = null;
        unsafe private pcString* m_emailAddr = null;
        unsafe private pcString* m_url = null;
        private TableLayoutPanel m_layout;
        unsafe private pcGraphics* m_graphics = null;
        /// <summary>
        /// Each dialog reference is null while that dialog is closed, and the Show methods keep at
        /// most one of each kind.
        /// </summary>
        AppUpdateDlg m_AppUpdateDialog = null;
        FirmwareUpdateDlg m_FirmwareUpdateDlg = null;
        AppColorControlsDlg m_ColorControlsDialog = null;
        AppSettingsDlg m_SettingsDialog = null;
        AppControlsDlg m_AppControlsDialog = null;
        /// <summary>
        /// Win32 timer ids; 0 means no timer is running.
        /// </summary>
        ulong m_WBAutoLaunchTimer = 0;
        ulong m_WBDelayedLaunchTimer = 0;
        ulong m_resetZoomTimer = 0;
        int m_WMCloseProcessed = 0;
        AppUpdateProgressDlg m_AppUpdateProgressDlg = null;
        /// <summary>
        /// Used as flags: 1 while the matching modal dialog is up, otherwise 0.
        /// </summary>
        int m_IsShowingUpdateDialog = 0;
        int m_IsShowingFirmwareUpdateDialog = 0;
 /**
	** Properties
	*/
    override protected CreateParams CreateParams
    {
      get
      {
	    // Read when the window handle is created, so a change here affects only windows created
	    // afterwards.
	    CreateParams Params = base.CreateParams;
	    // Clears one style bit, given as a raw value, from what the base form requests.
	    Params.Style = Params.Style & ~0x02000000 ;
	    return Params;
      }
	}

    

  /**
	** Methods
	*/

    //--------------------------------------------------------------------------
    // InitializeComponent
    //--------------------------------------------------------------------------
	public 	void InitializeComponent(Control viewCtrl)
	{
        this.SuspendLayout();

        this.Controls.Add(viewCtrl);

        this.StartPosition = FormStartPosition.CenterScreen;
        this.DoubleBuffered = true;

        this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        
        this.MinimumSize = new System.Drawing.Size(440, 276);
        this.Size = this.MinimumSize;
        
        this.HelpButton = true;
        
        /* Set form attributes */
		this.WindowState = System.Windows.Forms.FormWindowState.Normal;
		this.BackColor = System.Drawing.Color.FromArgb(35,35,35);
		
        this.Text = "FendaTra";

        this.Icon = new Icon(Module1.getAppIconPath());

        this.HelpButton = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;   //Fixed border

        this.ResumeLayout(false);
        this.PerformLayout();
    }

    //--------------------------------------------------------------------------
    // GetImageResource
    //--------------------------------------------------------------------------	
    public Image GetImageResource(string name)
    {
        // A new ResourceManager is built on each call. An unknown name makes GetObject return
        // null, which this cast passes through; a resource of another type throws
        // InvalidCastException.
        System.Reflection.Assembly currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("FendaTra.xc", currentAssembly);
        return ((Image)rm.GetObject(name));
    }

    //--------------------------------------------------------------------------
    // GetIconResource
    //--------------------------------------------------------------------------	
    public Icon GetIconResource(string name)
    {
        // Same lookup as GetImageResource, cast to Icon instead.
        System.Reflection.Assembly currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("FendaTra.xc", currentAssembly);
        return ((Icon)rm.GetObject(name));
    }

    //--------------------------------------------------------------------------
    // GetAppControlsDlg
    //--------------------------------------------------------------------------  
    public AppControlsDlg GetAppControlsDlg()
    {
        // Null while no app controls dialog exists.
        return m_AppControlsDialog;
    }
}

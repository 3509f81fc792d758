/*
 * Carries the dialogs' requests to the video core and keeps the state the core does not report
 * back: the IZ flag and its saved copy, the software-Ppc and face-box flags, and the open
 * activation dialog. The camera toggles check IsDevicePresent first, while the whiteboard tuning,
 * view and colour calls go straight to the core. Stored settings are read from and written to
 * AppModel, which keeps them in the registry. The constructor needs a view that already owns its
 * video manager, because it pushes camera settings and restores the last view at once. IZ can only
 * be turned on after the licence check, and leaving the whiteboard brings back the IZ state that
 * HandleIZ saved.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using FendaTraInternal;

/// <summary>
/// Joins the view, the model and the video core: the dialogs ask it to change the camera, and it
/// keeps the IZ, face-box and licence state.
/// </summary>
public partial class AppController
{
    /// <summary>
    /// This is the per-user Run key. IsStartWithWindows checks for a value named FendaTra in it,
    /// and SetStartWithWindows writes or deletes that value.
    /// </summary>
    private const string RUN_KEY = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

    private AppView m_View;
    private AppModel m_Model;
    private AppTray m_AppTray;
    private AppLicenseDlg m_LicenseDialog;
    /// <summary>
    /// m_IZEnabled is what EnableIZ last applied, after the licence check may have forced it to
    /// false. m_PrevIZEnabled is the copy HandleIZ takes before the whiteboard turns IZ off.
    /// </summary>
    private bool m_IZEnabled;
    private bool m_PrevIZEnabled;
    /// <summary>
    /// These two flags are kept separately so the face-box choice survives while software Ppc is
    /// off. The core only ever receives their AND.
    /// </summary>
    private bool m_SoftwarePpcEnabled;
    private bool m_BoxesOnFaceEnabled;

    public AppController(AppView view, AppModel model)
    {
        m_View = view;
        m_Model = model;
        // Both flags are read before anything is sent to the core, because the face-box call below
        // needs their combined value.
        m_SoftwarePpcEnabled = model.GetEnableSoftwarePpc();
        m_BoxesOnFaceEnabled = model.GetEnableBoxesOnFace();
        m_View.AddListener(this);
        unsafe
        {
            // Without a camera these core settings are skipped, and this constructor does not send
            // them again later.
            if (IsDevicePresent() != 0)
            {
                FenlarioLib.VideoManager_HideVirtualCamera(m_View.getVideoMgr(), model.GetHideVirtualCameraState());
                FenlarioLib.VideoManager_EnableFaceBoxes(m_View.getVideoMgr(), m_SoftwarePpcEnabled && m_BoxesOnFaceEnabled);
            }
        }
        m_View.AddApplicationControls();
        string lastView = model.GetLastViewPosition();
        // The saved position is applied only when the setting is on and a position was stored. An
        // empty string is skipped because SetViewState needs three parts.
        if (model.GetLastViewState() && lastView.Length > 0)
        {
            SetViewState(lastView);
        }
    }

    public void SetAppTray(AppTray appTray)
    {
        m_AppTray = appTray;
    }

    public AppView GetView()
    {
        return m_View;
    }

    public unsafe VideoManager GetVideoMgr()
    {
        // Dereferencing the pointer returns a copy of the core's struct. With no manager pointer a
        // default value is returned instead.
        return m_View.getVideoMgr() == null ? default(VideoManager) : *m_View.getVideoMgr();
    }

    public unsafe int IsDevicePresent()
    {
        // The result is 1 or 0, and callers compare it with zero.
        return FenlarioLib.VideoManager_IsDevicePresent(m_View.getVideoMgr()) ? 1 : 0;
    }

    /// <summary>
    /// Non-zero when neither the application nor the camera's firmware has an update waiting.
    /// </summary>
    public unsafe int IsCameraUpToDate()
    {
        // A missing update service counts as up to date. For example, with no auto-update object
        // and firmware that is not current, the result is 1 && 0, which gives 0.
        bool appUpToDate = m_View.GetAutoUpdate() == null || !FenlarioLib.pcAutoUpdate_isApplicationUpdateAvailable(m_View.GetAutoUpdate());
        bool firmwareUpToDate = m_View.GetFirmwareUpdate() == null || FenlarioLib.pcFirmwareUpdate_isFirmwareUpToDate(m_View.GetFirmwareUpdate());
        return (appUpToDate && firmwareUpToDate) ? 1 : 0;
    }

    //--------------------------------------------------------------------------
    // Intelligent Zoom and licence
    //--------------------------------------------------------------------------
    public bool IsIZEnabled()
    {
        return m_IZEnabled;
    }

    public int IsIZSupported()
    {
        string licenseFile = m_Model.GetLicenseFile();
        // An empty path short-circuits to 0 without calling the validator. Otherwise the
        // validator's verdict on the stored file decides.
        return (licenseFile.Length > 0 && FenlarioLib.pcLicense_validateFile(licenseFile)) ? 1 : 0;
    }

    public bool IsSystemSupported()
    {
        // This requires a 64-bit OS and at least 4UL*1024*1024*1024 = 4,294,967,296 bytes of
        // physical memory. The UL suffix keeps the product out of int overflow.
        return Environment.Is64BitOperatingSystem &&
            new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory >= 4UL * 1024 * 1024 * 1024;
    }

    /// <summary>
    /// IZ runs only behind the licence check; without a licence the activation dialog opens and
    /// IZ stays off.
    /// </summary>
    public unsafe void EnableIZ(bool enable)
    {
        // Turning IZ off never needs a licence. Turning it on without a licence opens the
        // activation dialog and continues with enable false, so both the flag and the core end up
        // off.
        if (enable && IsIZSupported() == 0)
        {
            ShowActivationDialog();
            enable = false;
        }
        m_IZEnabled = enable;
        // The flag is stored even without a camera, so IsIZEnabled reports the request even though
        // nothing reaches the core.
        if (IsDevicePresent() != 0)
        {
            FenlarioLib.VideoManager_EnableIZ(m_View.getVideoMgr(), enable);
        }
    }

    public void savePrevIZMode()
    {
        m_PrevIZEnabled = m_IZEnabled;
    }

    /// <summary>
    /// false turns IZ off for the whiteboard and remembers it; true brings it back.
    /// </summary>
    public void HandleIZ(bool restore)
    {
        // Trace: IZ is on and the whiteboard starts, so HandleIZ(false) saves true and turns IZ
        // off. On leaving, HandleIZ(true) sees prev true and current false and calls
        // EnableIZ(true), which passes the licence check again.
        if (!restore)
        {
            savePrevIZMode();
            EnableIZ(false);
        }
        else if (m_PrevIZEnabled && !m_IZEnabled)
        {
            EnableIZ(true);
        }
    }

    public unsafe void EnableActSpkr(bool enable)
    {
        if (IsDevicePresent() != 0)
        {
            FenlarioLib.VideoManager_EnableActSpkr(m_View.getVideoMgr(), enable);
        }
    }

    public bool IsSoftwarePpcEnabled()
    {
        return m_SoftwarePpcEnabled;
    }

    public unsafe void EnableSoftwarePpc(bool enable)
    {
        // Re-applying the stored face-box flag sends the new AND to the core. If boxes are on and
        // Ppc is turned off, the core gets false; turning Ppc back on restores the boxes.
        m_SoftwarePpcEnabled = enable;
        EnableBoxesOnFace(m_BoxesOnFaceEnabled);
    }

    public bool IsBoxesOnFaceEnabled()
    {
        return m_BoxesOnFaceEnabled;
    }

    /// <summary>
    /// Face boxes are drawn only while advanced IZ is enabled.
    /// </summary>
    public unsafe void EnableBoxesOnFace(bool enable)
    {
        m_BoxesOnFaceEnabled = enable;
        if (IsDevicePresent() != 0)
        {
            FenlarioLib.VideoManager_EnableFaceBoxes(m_View.getVideoMgr(), m_SoftwarePpcEnabled && enable);
        }
    }

    public void ShowActivationDialog()
    {
        // Only one activation dialog exists at a time. OnPostCloseActivationDialog clears the
        // field, so a request made while a dialog is open does nothing.
        if (m_LicenseDialog != null)
        {
            return;
        }
        // Show is modeless, so this returns at once, and the outcome arrives later through
        // OnPostCloseActivationDialog.
        m_LicenseDialog = new AppLicenseDlg(m_View, this, 0, false, m_Model.GetLicenseFile());
        m_LicenseDialog.Show();
    }

    /// <summary>
    /// Called when the activation dialog closes, more than once for one dialog; only the first
    /// call counts. A file to activate is kept and run through the licence check.
    /// </summary>
    public void OnPostCloseActivationDialog(string licenseFile, bool activateLater)
    {
        if (m_LicenseDialog == null)
        {
            return;
        }
        // Clearing the field first makes any later call for the same dialog return above, and lets
        // ShowActivationDialog open a new one.
        m_LicenseDialog = null;
        if (activateLater)
        {
            return;
        }
        // The chosen path is stored even if it fails validation. The toast is the only report of
        // failure, and it shows only once a tray has been set.
        m_Model.SetLicenseFile(licenseFile);
        if (IsIZSupported() == 0)
        {
            ShowToastNotification("The licence could not be activated.", false, true);
        }
    }

    //--------------------------------------------------------------------------
    // Whiteboard
    //--------------------------------------------------------------------------
    public unsafe bool IsWhiteBoardEnabled()
    {
        // The && short-circuits, so without a camera the core is not asked.
        return IsDevicePresent() != 0 && FenlarioLib.VideoManager_IsWhiteBoardEnabled(m_View.getVideoMgr());
    }

    /// <summary>
    /// Leaving whiteboard mode brings IZ back.
    /// </summary>
    public unsafe bool EnableWhiteBoard(bool enable)
    {
        if (IsDevicePresent() == 0)
        {
            return false;
        }
        // The deep-zoom mode is read from the model on each call, so a changed setting takes
        // effect on the next toggle.
        FenlarioLib.VideoManager_EnableWhiteBoard(m_View.getVideoMgr(), enable, m_Model.GetDeepZoomWhiteBoardMode());
        if (!enable)
        {
            // IZ comes back only if HandleIZ(false) had saved it as on and it is off now.
            HandleIZ(true);
        }
        return true;
    }

    public unsafe void EnableVirtualCamera(bool enable)
    {
        if (IsDevicePresent() != 0)
        {
            FenlarioLib.VideoManager_EnableVirtualCamera(m_View.getVideoMgr(), enable);
        }
    }

    public unsafe void HideVirtualCamera(bool hide)
    {
        if (IsDevicePresent() != 0)
        {
            FenlarioLib.VideoManager_HideVirtualCamera(m_View.getVideoMgr(), hide);
        }
    }

    public unsafe void SetContrastEnhancement(bool enable)
    {
        // Unlike the toggles above, this call and the whiteboard calls below reach the core
        // without the device check.
        FenlarioLib.VideoManager_SetContrastEnhancement(m_View.getVideoMgr(), enable);
    }

    public unsafe void SetWhiteBoardEnhancement(bool enable)
    {
        FenlarioLib.VideoManager_SetWhiteBoardEnhancement(m_View.getVideoMgr(), enable);
    }

    public unsafe void RescanWhiteBoard()
    {
        FenlarioLib.VideoManager_RescanWhiteBoard(m_View.getVideoMgr());
    }

    public unsafe void ManualWhiteBoard()
    {
        FenlarioLib.VideoManager_ManualWhiteBoard(m_View.getVideoMgr(), m_View.getVideoView());
    }

    /// <summary>
    /// The view shown now: zoom, then the centre's x and y.
    /// </summary>
    public unsafe string GetViewState()
    {
        float zoom, x, y;
        // The core writes the three values into these locals through the pointers.
        FenlarioLib.VideoView_GetViewState(m_View.getVideoView(), &zoom, &x, &y);
        // The invariant culture keeps '.' as the decimal mark, as in "1.5 0.25 -0.1", so the
        // string reads back the same under any locale.
        return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", zoom, x, y);
    }

    public unsafe void SetViewState(string viewState)
    {
        // Expects the three space-separated invariant floats that GetViewState writes. Fewer parts
        // throw IndexOutOfRangeException and bad numbers throw FormatException, in both cases
        // before the core is called.
        string[] view = viewState.Split(' ');
        FenlarioLib.VideoView_SetViewState(m_View.getVideoView(), float.Parse(view[0], CultureInfo.InvariantCulture),
            float.Parse(view[1], CultureInfo.InvariantCulture), float.Parse(view[2], CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Keeps the current view in the preset's file.
    /// </summary>
    public void SaveWBPreset(int presetNo)
    {
        string fileName = WBControlsDlg.getPresetFileName(presetNo);
        // CreateDirectory does nothing when the folder already exists, and WriteAllText replaces
        // any earlier preset.
        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
        File.WriteAllText(fileName, GetViewState());
    }

    public bool LoadWBPreset(int presetNo)
    {
        string fileName = WBControlsDlg.getPresetFileName(presetNo);
        // A preset that was never saved returns false and leaves both the view and the last preset
        // number unchanged.
        if (!File.Exists(fileName))
        {
            return false;
        }
        SetViewState(File.ReadAllText(fileName));
        // The number is recorded only after the view was applied, so a parse failure keeps the old
        // number.
        m_Model.setLastPresetNumber(presetNo);
        return true;
    }

    /// <summary>
    /// Writes the picture shown now into the snapshot folder from the settings.
    /// </summary>
    public unsafe string TakeSnapshot()
    {
        string folder = m_Model.GetStorageLocation();
        Directory.CreateDirectory(folder);
        // The local time, down to milliseconds, goes into the name, so snapshots sort by the time
        // they were taken.
        string fileName = Path.Combine(folder, "FendaTra_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".png");
        // The using block disposes the bitmap once it has been saved.
        using (System.Drawing.Bitmap frame = FenlarioLib.VideoView_GetFrame(m_View.getVideoView()))
        {
            frame.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
        }
        // The full path is returned to the caller.
        return fileName;
    }

    //--------------------------------------------------------------------------
    // Colour controls
    //--------------------------------------------------------------------------
    internal unsafe bool GetColorControlProperty(int controlType, ColorControl control)
    {
        int current, min, max, defaultValue, autoEnabled;
        // Both core calls must return non-zero. The || skips GetProperty when the range call
        // fails, and on any failure control is left unchanged.
        if (FenlarioLib.VideoManager_GetPropertyRange(m_View.getVideoMgr(), controlType, &current, &min, &max, &defaultValue) == 0 ||
            FenlarioLib.VideoManager_GetProperty(m_View.getVideoMgr(), controlType, &autoEnabled, &current) == 0)
        {
            return false;
        }
        control.min = min;
        control.max = max;
        control.@default = defaultValue;
        // Both calls fill current; the value from GetProperty, which runs second, is the one kept.
        control.value = current;
        control.autoEnabled = autoEnabled != 0;
        return true;
    }

    public unsafe void SetColorControlProperty(int controlType, int value)
    {
        // This is the same as SetColorControlPropertyWithFlags with flags set to 0.
        FenlarioLib.VideoManager_SetProperty(m_View.getVideoMgr(), controlType, 0, value);
    }

    public unsafe void SetColorControlPropertyWithFlags(int controlType, int flags, int value)
    {
        FenlarioLib.VideoManager_SetProperty(m_View.getVideoMgr(), controlType, flags, value);
    }

    public void UpdateColorControls(int controlType)
    {
        m_View.UpdateColorControls(controlType);
    }

    public void UpdateWBColorControl(int controlType)
    {
        m_View.UpdateWBColorControl(controlType);
    }

    //--------------------------------------------------------------------------
    // Start with Windows, notifications, exit
    //--------------------------------------------------------------------------
    public bool IsStartWithWindows()
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RUN_KEY))
        {
            // Only the presence of the value is checked, not whether it names this executable.
            return key != null && key.GetValue("FendaTra") != null;
        }
    }

    public void SetStartWithWindows(bool start)
    {
        // CreateSubKey opens the key and creates it if it is missing.
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RUN_KEY))
        {
            // The path is quoted so a folder with spaces still parses as one command. DeleteValue
            // with false does not throw when the value is already gone.
            if (start)
                key.SetValue("FendaTra", "\"" + Application.ExecutablePath + "\"");
            else
                key.DeleteValue("FendaTra", false);
        }
    }

    /// <summary>
    /// Shows a message from the tray icon; whiteboard notices only while the user wants them.
    /// </summary>
    public void ShowToastNotification(string message, bool whiteboardNotice, bool warning)
    {
        // Non-whiteboard messages ignore the toast setting. Until SetAppTray is called, no message
        // shows at all.
        if ((whiteboardNotice && !m_Model.GetToastNotification()) || m_AppTray == null)
        {
            return;
        }
        m_AppTray.ShowToast(message, warning);
    }

    /// <summary>
    /// With "Load previous video position" on, the view shown now is the one the next start shows.
    /// </summary>
    public void ExitApplication()
    {
        if (m_Model.GetLastViewState())
        {
            // The view is saved before ExitThread ends this thread's message loop, while the video
            // view can still be read.
            m_Model.SetLastViewPosition(GetViewState());
        }
        Application.ExitThread();
    }
}

/*
 * Reads and writes every setting as a named value under HKCU\Software\FendaTra, through one shared
 * instance. Each getter opens the key afresh and falls back to its own default when the key or
 * value is absent. Each setter creates the key if needed and writes at once, so there is no cache
 * to flush. Booleans are stored as DWORD 1 or 0 and read back with any non-zero value meaning
 * true.
 */
using System;
using Microsoft.Win32;

/// <summary>
/// The application's settings. Each one is kept in HKCU\Software\FendaTra as soon as it is set,
/// so it holds across runs; the main window's handle is kept there too, for a second launch.
/// </summary>
public partial class AppModel
{
    private const string REGISTRY_KEY = "Software\\FendaTra";

    /// <summary>
    /// The instance is created on the first call to get and shared after that.
    /// </summary>
    static AppModel m_Instance;

    public static AppModel get()
    {
        if (m_Instance == null)
        {
            m_Instance = new AppModel();
        }
        return m_Instance;
    }

    private object Read(string name, object defaultValue)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY))
        {
            // OpenSubKey returns null for a missing key, which is handled here. GetValue itself
            // returns the default when the value is missing.
            return key == null ? defaultValue : key.GetValue(name, defaultValue);
        }
    }

    private void Write(string name, object value)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY))
        {
            key.SetValue(name, value);
        }
    }

    private bool ReadBool(string name, bool defaultValue)
    {
        // The default takes the same path as 1 or 0. Convert.ToInt32 accepts the boxed int that a
        // DWORD value reads back as.
        return Convert.ToInt32(Read(name, defaultValue ? 1 : 0)) != 0;
    }

    private void WriteBool(string name, bool value)
    {
        Write(name, value ? 1 : 0);
    }

    /// <summary>
    /// The default of 0 gives a null handle when none was stored.
    /// </summary>
    public unsafe HWND__* GetAppHWND() { return (HWND__*)Convert.ToInt64(Read("AppHWND", 0)); }
    public unsafe void SetAppHWND(HWND__* hWnd) { Write("AppHWND", (int)(long)hWnd); }

    /// <summary>
    /// Minimize-to-tray and toast notifications default to on; every other flag here defaults to
    /// off.
    /// </summary>
    public bool GetMinimizeToTray() { return ReadBool("MinimizeToTray", true); }
    public void SetMinimizeToTray(bool value) { WriteBool("MinimizeToTray", value); }
    public bool GetLastViewState() { return ReadBool("LastViewState", false); }
    public void SetLastViewState(bool value) { WriteBool("LastViewState", value); }
    public string GetLastViewPosition() { return (string)Read("LastViewPosition", ""); }
    public void SetLastViewPosition(string value) { Write("LastViewPosition", value); }
    public bool GetHideVirtualCameraState() { return ReadBool("HideVirtualCamera", false); }
    public void SetHideVirtualCameraState(bool value) { WriteBool("HideVirtualCamera", value); }
    public bool GetAutoLaunchWhiteBoard() { return ReadBool("AutoLaunchWhiteBoard", false); }
    public void SetAutoLaunchWhiteBoard(bool value) { WriteBool("AutoLaunchWhiteBoard", value); }
    public bool GetToastNotification() { return ReadBool("ToastNotification", true); }
    public void SetToastNotification(bool value) { WriteBool("ToastNotification", value); }
    public bool GetEnableSoftwarePpc() { return ReadBool("EnableSoftwarePpc", false); }
    public void SetEnableSoftwarePpc(bool value) { WriteBool("EnableSoftwarePpc", value); }
    public bool GetEnableBoxesOnFace() { return ReadBool("EnableBoxesOnFace", false); }
    public void SetEnableBoxesOnFace(bool value) { WriteBool("EnableBoxesOnFace", value); }
    public bool GetIZEnabled() { return ReadBool("IZEnabled", false); }
    public void SetIZEnabled(bool value) { WriteBool("IZEnabled", value); }
    public bool GetActSpkrEnabled() { return ReadBool("ActSpkrEnabled", false); }
    public void SetActSpkrEnabled(bool value) { WriteBool("ActSpkrEnabled", value); }
    public bool GetDeepZoomWhiteBoardMode() { return ReadBool("DeepZoomWhiteBoardMode", false); }
    public void SetDeepZoomWhiteBoardMode(bool value) { WriteBool("DeepZoomWhiteBoardMode", value); }
    public bool GetWBAppMode() { return ReadBool("WBAppMode", false); }
    public void SetWBAppMode(bool value) { WriteBool("WBAppMode", value); }
    /// <summary>
    /// The default of -1 means no preset has been loaded yet. LoadWBPreset writes this value only
    /// after a successful load.
    /// </summary>
    public int getLastPresetNumber() { return Convert.ToInt32(Read("LastPresetNumber", -1)); }
    public void setLastPresetNumber(int value) { Write("LastPresetNumber", value); }
    /// <summary>
    /// The snapshot folder defaults to the user's Pictures folder.
    /// </summary>
    public string GetStorageLocation() { return (string)Read("StorageLocation", Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)); }
    public void SetStorageLocation(string value) { Write("StorageLocation", value); }
    public string GetLicenseFile() { return (string)Read("LicenseFile", ""); }
    public void SetLicenseFile(string value) { Write("LicenseFile", value); }
    public void SetFrameRate(int value) { Write("FrameRate", value); }
    public void SetBitRate(int value) { Write("BitRate", value); }
    public void SetResolution(int value) { Write("Resolution", value); }
}

internal partial class WBControlsDlg : System.Windows.Forms.Form
{
    public WBControlsDlg(System.Windows.Forms.Form parent, AppController appController, bool firstTime)
    {
        // Stays false if anything below throws, so the finally block can dispose the half-built
        // form before the exception propagates.
        bool constructed = false;

        try
        {
            this.SuspendLayout();
            // Must be set before init, which reads the brightness range through m_AppController.
            m_AppController = appController;
            m_FirstTime = firstTime;
            AutoSize = false;
            this.Size = new System.Drawing.Size(426, 190);
            this.Text = "Controls";
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Owner = parent;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.BackColor = System.Drawing.Color.White;

            // init builds every ControlEx, so it has to run before EnableControls, which reaches
            // into those buttons.
            init();

            EnableControls(true);

            // Form_Load moves focus to the Rescan button once the form loads.
            Load += new System.EventHandler(Form_Load);

            // Set the location
            OnLocationChanged(null, null);
            this.ResumeLayout();
            this.PerformLayout();
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // The form's own Dispose override is bypassed, because ReleaseResources has
                // nothing to do for a form whose construction failed.
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// Managed disposal runs ReleaseResources first. The finally block makes sure base disposal
    /// still happens if that step throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseResources();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }

    private void ReleaseResources()
    {
    }

    /// <summary>
    /// Handled messages still reach base.WndProc at the end, so default processing such as actually
    /// closing on WM_CLOSE still takes place.
    /// </summary>
    protected override void WndProc(ref System.Windows.Forms.Message msg)
    {
        switch (msg.Msg)
        {

            case 0x0001: // WM_CREATE
                {
                    System.IntPtr hWnd = msg.HWnd;

                    // unchecked lets a handle value with the high bit set wrap into the uint
                    // instead of throwing.
                    m_MainWindowHandle = unchecked((uint)hWnd.ToInt32());
                    break;
                }


            // This indication tells the main dialog that the whiteboard has been closed,

            // so that the main dialog can show the device in a closed state.

            case 0x0010: // WM_CLOSE
                {
                    ((AppControlsDlg)this.Owner).OnPostCloseWBDialog();

                    break;
                }


            case 0x113: // WM_TIMER
                {
                    // Timers with other ids are left entirely to base.WndProc.
                    if ((int)msg.WParam != 1) // preset timer id
                    {
                    }
                    else
                    {
                        // preset button was held long enough, save the preset
                        onPresetTimer();
                    }
                    break;
                }

        } // switch(nMessage)

        base.WndProc(ref msg);
    }

    /// <summary>
    /// This overwrites m_MouseClickedPresetNo with the model's last preset. The label is 1-based
    /// and appears only when the number is between 0 and 99 and its preset file exists: a last
    /// preset of 2 with its file present shows "Preset 3 Loaded".
    /// </summary>
    public void UpdateUI()
    {
        m_MouseClickedPresetNo = AppModel.get().getLastPresetNumber();

        if (m_MouseClickedPresetNo >= 0 &&
            m_MouseClickedPresetNo < 100 &&
            isPresetFilePresent(m_MouseClickedPresetNo))
        {
            m_statusLabel.Text = "Preset " + (m_MouseClickedPresetNo + 1) + " Loaded";
        }
    }

    /// <summary>
    /// Covers only the Rescan, Manual and Snapshot push buttons and the three toggles; the preset
    /// buttons, brightness slider and Close button keep their state.
    /// </summary>
    public bool EnableControls(bool enable)
    {
        m_RescanButton.GetPushButton().Enabled = enable;
        m_ManualButton.GetPushButton().Enabled = enable;
        m_SnapshotButton.GetPushButton().Enabled = enable;
        m_ContrastEnhancementButton.GetToggleButton().Enabled = enable;
        m_MSWBEnhancementButton.GetToggleButton().Enabled = enable;
        m_UseAsVirtualCameraButton.GetToggleButton().Enabled = enable;

        return false;
    }

    // User has chosen to close the dialog.
    // Ask the AppController to end the WB mode, so that the camera is free for further 
    // usage, and then close the dialog.
    public void CloseDialog()
    {
        // Whiteboard mode is switched off before the owner is told and the form closes, so the
        // camera is already released when the owner reacts.
        m_AppController.EnableWhiteBoard(false);

        DialogResult = System.Windows.Forms.DialogResult.Cancel;

        ((AppControlsDlg)Owner).OnPostCloseWBDialog();
        Close();
    }

    /// <summary>
    /// The signature fits EventHandler; the constructor calls it with null arguments, which it
    /// never reads. The dialog's top edge always matches the owner's top edge.
    /// </summary>
    public void OnLocationChanged(object sender, System.EventArgs args)
    {
        if (Owner.WindowState == System.Windows.Forms.FormWindowState.Maximized)
        {
            Location = Owner.Location;
            // When the owner is maximized the dialog is centered across the owner's width: with an
            // owner 1200 wide and this dialog 426 wide, Left = Owner.Left + 600 - 213.
            this.Left = Owner.Left + Owner.Width / 2 - this.Width / 2;
            // Child controls are repositioned after the dialog has moved.
            m_AppController.GetView().AdjustControlPositions();
        }
        else
        {
            // When the owner is not maximized, the dialog lines up with the owner's left edge.
            Location = Owner.Location;
            this.Left = Owner.Left;
            m_AppController.GetView().AdjustControlPositions();
        }
    }

    public bool isWhiteBoardEnabled()
    {
        return true;
    }

    private void onCloseBtnClick(object sender, System.EventArgs args)
    {
        CloseDialog();
    }

    private unsafe void onPresetBtnMouseDown(object sender, System.Windows.Forms.MouseEventArgs args)
    {
        // KillPresetTimer runs first because it resets m_MouseClickedPresetNo to -1; the loop
        // below then records the pressed button. Clearing m_SavedPresetAfterLongPress starts a
        // fresh press cycle.
        KillPresetTimer();
        m_SavedPresetAfterLongPress = -1;

        // Index 0, 1 or 2 is the preset number. A sender that is not found leaves the number at
        // -1, so onPresetTimer will not save anything.
        for (int i = 0; i < 3; ++i)
        {
            if (m_presetControlUIComponents[i].control == sender)
            {
                m_MouseClickedPresetNo = i;
                break;
            }
        }

        // One-shot use of a window timer: after 2000 ms WM_TIMER arrives with id 1, and WndProc
        // hands it to onPresetTimer, which kills the timer again.
        m_PresetWindowTimer = Module1.SetTimer((HWND__*)this.Handle.ToInt32(), 1, 2000, null);
    }

    private void onPresetBtnMouseUp(object sender, System.Windows.Forms.MouseEventArgs args)
    {
        // Releasing the button before two seconds pass cancels the pending save.
        KillPresetTimer();
    }

    private void onPresetBtnClick(object sender, System.EventArgs args)
    {
        KillPresetTimer();

        for (int i = 0; i < 3; ++i)
        {
            if (m_presetControlUIComponents[i].control == sender)
            {
                // Holding Ctrl saves the clicked preset instead of loading it.
                if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control)
                {
                    SavePreset(i);
                }
                else if (i != m_SavedPresetAfterLongPress)
                {
                    // This is skipped when a long press has just saved this same preset. For
                    // example, holding preset 2 (index 1) for two seconds saves it and records 1,
                    // so the click that follows the release does not load it back.
                    ApplyPreset(i);
                }

                break;
            }
        }
    }

    /// <summary>
    /// Contrast and whiteboard enhancement are kept mutually exclusive: the other toggle is
    /// switched off and its command sent first. ControlEx has already flipped this toggle before
    /// the callback, so getChecked gives the new state.
    /// </summary>
    private void onContrastEnhancementBtnClick(object sender, System.EventArgs args)
    {
        if (m_MSWBEnhancementButton.getChecked())
            ApplyMSWBEnhancement(false, true);

        ApplyContrastEnhancement(m_ContrastEnhancementButton.getChecked(), true);
    }

    /// <summary>
    /// Mirrors the contrast handler, switching contrast off before applying whiteboard enhancement
    /// with the toggle's new state.
    /// </summary>
    private void onMSWBEnhancementBtnClick(object sender, System.EventArgs args)
    {
        m_MSWBEnhancementButton.setChecked(m_MSWBEnhancementButton.getChecked());

        if (m_ContrastEnhancementButton.getChecked())
            ApplyContrastEnhancement(false, true);

        ApplyMSWBEnhancement(m_MSWBEnhancementButton.getChecked(), true);
    }

    private void onUseAsVirtualCameraBtnClick(object sender, System.EventArgs args)
    {
        bool virtualCameraOn = m_UseAsVirtualCameraButton.getChecked();
        string toastMessage = "Whiteboard streaming through FendaTra Camera is starting.To view whiteboard video, you can select FendaTra in 3rd party application.";
        // Deep-zoom mode keeps the virtual camera off (ApplyVirtualCamera), so nothing is announced.
        if (virtualCameraOn && !AppModel.get().GetDeepZoomWhiteBoardMode())
        {
            // The toast appears only when the camera is switched on outside deep-zoom mode.
            m_AppController.ShowToastNotification(toastMessage, true, false);
        }
        m_UseAsVirtualCameraButton.setChecked(virtualCameraOn);
        ApplyVirtualCamera(virtualCameraOn, true);
    }

    /// <summary>
    /// Lays out one row: the caption at x+10, a 200-wide slider at x+90 and the value label at
    /// x+300, all at the same y. The value label goes back through the ref parameter so the caller
    /// can update it on scroll.
    /// </summary>
    private System.Windows.Forms.TrackBar AddTrackbarControl(System.Windows.Forms.Control parent, int x, int y, int minVal, int maxVal, int defaultVal,
                                                             string controlName, string controlText,
                                                             System.EventHandler evtHandler, ref System.Windows.Forms.Label ctrlValueLabel)
    {
        System.Windows.Forms.Label ctrlName = new System.Windows.Forms.Label();

        ctrlName.AutoSize = true;

        ctrlName.Location = new System.Drawing.Point(x + 10, y);
        ctrlName.Font = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Regular);
        ctrlName.Size = new System.Drawing.Size(70, 14);
        ctrlName.Text = controlText;
        ctrlName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        ctrlName.Enabled = true;
        ctrlName.TabStop = false;

        System.Windows.Forms.TrackBar trackBarCtrl = new System.Windows.Forms.TrackBar();
        trackBarCtrl.Size = new System.Drawing.Size(200, 20);
        trackBarCtrl.Location = new System.Drawing.Point(x + 90, y);
        trackBarCtrl.Orientation = System.Windows.Forms.Orientation.Horizontal;
        trackBarCtrl.TickFrequency = 10;
        trackBarCtrl.TickStyle = System.Windows.Forms.TickStyle.None;

        trackBarCtrl.Name = controlName;
        trackBarCtrl.Minimum = minVal;
        trackBarCtrl.Maximum = maxVal;
        trackBarCtrl.Enabled = true;
        trackBarCtrl.TabStop = true;
        // Value is assigned after Minimum and Maximum because TrackBar rejects a value outside its
        // current range.
        trackBarCtrl.Value = defaultVal;
        trackBarCtrl.Scroll += (evtHandler);


        System.Windows.Forms.Label ctrlValue = new System.Windows.Forms.Label();

        ctrlValue.AutoSize = true;

        ctrlValue.Location = new System.Drawing.Point(x + 300, y);
        ctrlValue.Size = new System.Drawing.Size(55, 14);
        ctrlValue.Font = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Regular);
        ctrlValue.Text = defaultVal.ToString();
        ctrlValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        ctrlValue.Enabled = true;
        ctrlValue.TabStop = false;

        ctrlValueLabel = ctrlValue;

        parent.Controls.Add(ctrlName);
        parent.Controls.Add(trackBarCtrl);
        parent.Controls.Add(ctrlValue);

        return trackBarCtrl;
    }

    /// <summary>
    /// This overload is chosen whenever the argument's static type is WBControlsDlg, as in init's
    /// call with this. It does not add the label to the parent, which is why init adds
    /// m_statusLabel itself.
    /// </summary>
    private System.Windows.Forms.Label AddLabelControl(WBControlsDlg parent, int x, int y, int width, int height, string controlText,
                                                       System.EventHandler evtHandler)
    {
        System.Windows.Forms.Label label = new System.Windows.Forms.Label();

        label.AutoSize = false;

        label.Location = new System.Drawing.Point(x, y);
        label.Size = new System.Drawing.Size(width, height);
        label.Text = controlText;
        label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        label.Enabled = true;
        label.TabStop = false;

        return label;
    }

    /// <summary>
    /// Unlike the WBControlsDlg overload, this one adds the label to the parent before returning
    /// it.
    /// </summary>
    private System.Windows.Forms.Label AddLabelControl(System.Windows.Forms.Control parent, int x, int y, int width, int height,
                                                       string controlText, System.EventHandler evtHandler)
    {
        System.Windows.Forms.Label label = new System.Windows.Forms.Label();

        label.AutoSize = false;

        label.Location = new System.Drawing.Point(x, y);
        label.Size = new System.Drawing.Size(width, height);
        label.Text = controlText;
        label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        label.Enabled = true;
        label.TabStop = false;

        parent.Controls.Add(label);

        return label;
    }

    private void onTrackBarScroll(object sender, System.EventArgs args)
    {
        // Only the brightness slider is wired to this handler in init, which is why the value goes
        // to color property 0.
        int nTrackBarVal = ((System.Windows.Forms.TrackBar)sender).Value;

        // Sets color property 0 (brightness) over the camera's whole range, below zero too, updates
        // its label, then pushes the change. The property is set before UpdateColorControls is
        // called, so the update sees the new value.
        m_AppController.SetColorControlProperty(0, nTrackBarVal);
        m_BrightnessValueLabel.Text = nTrackBarVal.ToString();
        m_AppController.UpdateColorControls(0);
    }

    /// <summary>
    /// Always resets the clicked preset to -1, even when no timer is running. Zero in
    /// m_PresetWindowTimer means no timer.
    /// </summary>
    private unsafe void KillPresetTimer()
    {
        if (m_PresetWindowTimer != 0)
        {
            Module1.KillTimer((HWND__*)this.Handle.ToInt32(), m_PresetWindowTimer);
            m_PresetWindowTimer = 0;
        }

        m_MouseClickedPresetNo = -1;
    }

    /// <summary>
    /// Presets live under the common application-data folder, with separate names for deep-zoom
    /// mode so the two modes never share a preset. Preset 0 outside deep zoom gives a file ending
    /// in \_WBPOS_0.wdt; in deep zoom it ends in \_WBDZPOS_0.wdt.
    /// </summary>
    internal static string getPresetFileName(int presetNo)
    {
        string fileName;
        string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
            "\\FendaTra";

        bool wbDeepZoom = AppModel.get().GetDeepZoomWhiteBoardMode();

        if (wbDeepZoom == true)
            fileName = "\\" + "_WBDZPOS_" + presetNo + ".wdt";
        else
            fileName = "\\" + "_WBPOS_" + presetNo + ".wdt";

        return folder + fileName;
    }

    /// <summary>
    /// The result depends on the current deep-zoom mode, because that mode chooses the file name.
    /// </summary>
    private bool isPresetFilePresent(int presetNo)
    {
        return System.IO.File.Exists(getPresetFileName(presetNo));
    }

    private void SavePreset(int presetNo)
    {
        m_AppController.SaveWBPreset(presetNo);
    }

    private void onPresetTimer()
    {
        // The number is copied first because KillPresetTimer resets m_MouseClickedPresetNo to -1.
        int presetId = m_MouseClickedPresetNo;

        KillPresetTimer();

        if (presetId >= 0)
        {
            // Recording the saved preset lets onPresetBtnClick skip loading it when the button is
            // released.
            m_SavedPresetAfterLongPress = presetId;
            m_statusLabel.Text = "Preset " + (presetId + 1) + " Saved";
            SavePreset(presetId);
        }
    }

    private void Form_Load(object sender, System.EventArgs e)
    {
        // The Rescan push button gets initial focus, so the form must be built before this runs.
        this.ActiveControl = m_RescanButton.GetPushButton();
    }

    private System.Windows.Forms.CheckBox AddCheckBoxControl(System.Windows.Forms.Control parent, System.Windows.Forms.ToolTip toolTip, int x,
                                                             int y, int width, int height, string controlText, string toolTipText, System.EventHandler evtHandler)
    {
        System.Windows.Forms.CheckBox checkBox = new System.Windows.Forms.CheckBox();

        checkBox.Location = new System.Drawing.Point(x, y);
        // With AutoSize on, the check box can grow to fit its text, and MinimumSize keeps it from
        // shrinking below the requested width and height.
        checkBox.MinimumSize = new System.Drawing.Size(width, height);
        checkBox.Size = new System.Drawing.Size(width, height);
        checkBox.AutoSize = true;
        checkBox.AutoCheck = true;
        checkBox.Text = controlText;
        checkBox.Enabled = true;
        checkBox.TabStop = true;
        checkBox.Click += evtHandler;
        toolTip.SetToolTip(checkBox, toolTipText);

        parent.Controls.Add(checkBox);

        return checkBox;
    }

    private void ApplyVirtualCamera(bool virtualCameraOn, bool sendCommandImmediately)
    {
        // Deep-zoom mode always forces the camera off, whatever the caller asked for.
        if (AppModel.get().GetDeepZoomWhiteBoardMode() == true)
            virtualCameraOn = false;

        m_UseAsVirtualCameraButton.setChecked(virtualCameraOn);

        string hintText;

        if (virtualCameraOn)
            hintText = "Switch to Content Share mode";
        else
            hintText = "Switch to Camera mode";

        // The tooltip names the mode a click will switch to.
        toolTip.SetToolTip(m_UseAsVirtualCameraButton.GetToggleButton(), hintText);

        // A command goes out only when the request differs from the saved app mode, or on the
        // dialog's first showing, when it is sent regardless.
        if (virtualCameraOn != AppModel.get().GetWBAppMode() || m_FirstTime)
        {
            if (sendCommandImmediately)
            {
                m_AppController.EnableVirtualCamera(virtualCameraOn);
            }

            // The saved mode is left alone in deep-zoom mode, so the user's choice survives it.
            // For example, with true saved and deep zoom active, the camera is turned off but the
            // saved mode stays true.
            if (AppModel.get().GetDeepZoomWhiteBoardMode() == false)
            {
                AppModel.get().SetWBAppMode(virtualCameraOn);
            }
        }
    }

    private ControlEx m_RescanButton;
    private ControlEx m_ManualButton;
    private ControlEx m_SnapshotButton;
    private System.Windows.Forms.Button m_CloseButton;
    private ControlEx m_ContrastEnhancementButton;
    private ControlEx m_MSWBEnhancementButton;
    private ControlEx m_UseAsVirtualCameraButton;
    private System.Windows.Forms.CheckBox m_SavePositionButton;
    private System.Windows.Forms.Label m_statusLabel;
    private System.Windows.Forms.TrackBar m_BrightnessTrackBar;
    private System.Windows.Forms.Label m_BrightnessValueLabel;
    /// <summary>
    /// Three entries, indexed by preset number 0 to 2.
    /// </summary>
    private PresetWBComponents[] m_presetControlUIComponents;
    private TrackBarComponent m_ContrastTrackBarComponent;
    private AppController m_AppController;
    /// <summary>
    /// When set, ApplyVirtualCamera sends its command even if the mode is unchanged.
    /// </summary>
    private bool m_FirstTime;
    private uint m_MainWindowHandle;
    private System.Windows.Forms.ToolTip toolTip;
    private bool m_prevDeepZoomState;
    private ulong m_PresetWindowTimer;
    /// <summary>
    /// -1 means no preset button is pressed.
    /// </summary>
    private int m_MouseClickedPresetNo;
    /// <summary>
    /// Preset saved by the last long press, or -1; it is cleared on each preset mouse-down.
    /// </summary>
    private int m_SavedPresetAfterLongPress;

    private void init()
    {
        const int BTN_SIZE = 40;
        int x;

        toolTip = new System.Windows.Forms.ToolTip();
        toolTip.ShowAlways = true;
        m_MainWindowHandle = 0;
        m_PresetWindowTimer = 0;
        m_MouseClickedPresetNo = -1;
        m_SavedPresetAfterLongPress = -1;

        // Presets 1-3: a click loads, Ctrl+click or a two-second hold saves.
        m_presetControlUIComponents = new PresetWBComponents[3];
        for (int i = 0; i < 3; ++i)
        {
            m_presetControlUIComponents[i] = new PresetWBComponents();
            m_presetControlUIComponents[i].controlEx = new ControlEx();
            // The preset buttons sit at x = 8, 52 and 96 (8 + i * 44) along the top row.
            m_presetControlUIComponents[i].control = m_presetControlUIComponents[i].controlEx.CreatePushButton(this, toolTip, 8 + i * (BTN_SIZE + 4), 8,
                BTN_SIZE, BTN_SIZE, "Preset " + (i + 1), "Preset " + (i + 1) + " (Ctrl+click or hold to save)", "wbpreset" + (i + 1) + "_up",
                "wbpreset" + (i + 1) + "_dn", new MouseEventCallback(onPresetBtnClick), new MouseUpDownEventCallback(onPresetBtnMouseUp),
                new MouseUpDownEventCallback(onPresetBtnMouseDown));
        }

        // The top row continues: Rescan at 150, Manual at 194 and Snapshot at 238, then a wider
        // 16-pixel gap before Contrast at 294 and Enhance at 338.
        x = 150;
        m_RescanButton = new ControlEx();
        m_RescanButton.CreatePushButton(this, toolTip, x, 8, BTN_SIZE, BTN_SIZE, "Rescan", "Find the whiteboard again", "rescan_up", "rescan_dn",
            new MouseEventCallback(onRescanBtnClick), null, null);
        x += BTN_SIZE + 4;
        m_ManualButton = new ControlEx();
        m_ManualButton.CreatePushButton(this, toolTip, x, 8, BTN_SIZE, BTN_SIZE, "Manual", "Use the area shown as the whiteboard", "manual_up", "manual_dn",
            new MouseEventCallback(onManualBtnClick), null, null);
        x += BTN_SIZE + 4;
        m_SnapshotButton = new ControlEx();
        m_SnapshotButton.CreatePushButton(this, toolTip, x, 8, BTN_SIZE, BTN_SIZE, "Snapshot", "Save a snapshot", "snapshot_up", "snapshot_dn",
            new MouseEventCallback(onSnapshotBtnClick), null, null);
        x += BTN_SIZE + 16;

        m_ContrastEnhancementButton = new ControlEx();
        // setChecked(false) comes before CreateToggleButton because ControlEx starts checked and
        // CreateToggleButton picks its first image from that flag.
        m_ContrastEnhancementButton.setChecked(false);
        m_ContrastEnhancementButton.CreateToggleButton(this, toolTip, x, 8, BTN_SIZE, BTN_SIZE, "Contrast", "Contrast Enhancement", "contrast_up",
            "contrast_dn", new MouseEventCallback(onContrastEnhancementBtnClick));
        x += BTN_SIZE + 4;
        m_MSWBEnhancementButton = new ControlEx();
        m_MSWBEnhancementButton.setChecked(false);
        m_MSWBEnhancementButton.CreateToggleButton(this, toolTip, x, 8, BTN_SIZE, BTN_SIZE, "Enhance", "Whiteboard Enhancement", "mswb_up",
            "mswb_dn", new MouseEventCallback(onMSWBEnhancementBtnClick));

        m_UseAsVirtualCameraButton = new ControlEx();
        m_UseAsVirtualCameraButton.setChecked(false);
        // The virtual camera toggle starts a second row at y = 56, with the status label beside
        // it.
        m_UseAsVirtualCameraButton.CreateToggleButton(this, toolTip, 8, 56, BTN_SIZE, BTN_SIZE, "Camera", "Switch to Camera mode", "virtualcamera_up",
            "virtualcamera_dn", new MouseEventCallback(onUseAsVirtualCameraBtnClick));

        m_statusLabel = AddLabelControl(this, 56, 66, 180, 20, "", null);
        Controls.Add(m_statusLabel);

        ColorControl brightness = new ColorControl();
        // When GetColorControlProperty returns false, only max is overridden to 1 before the
        // slider is built from min, max and value.
        if (!m_AppController.GetColorControlProperty(0, brightness))
        {
            brightness.max = 1;
        }
        m_BrightnessTrackBar = AddTrackbarControl(this, 0, 110, brightness.min, brightness.max, brightness.value, "WBBrightness", "Brightness",
            new System.EventHandler(onTrackBarScroll), ref m_BrightnessValueLabel);

        m_CloseButton = new System.Windows.Forms.Button();
        m_CloseButton.Location = new System.Drawing.Point(336, 150);
        m_CloseButton.Size = new System.Drawing.Size(80, 26);
        m_CloseButton.Text = "Close";
        m_CloseButton.Click += new System.EventHandler(onCloseBtnClick);
        Controls.Add(m_CloseButton);
    }

    /// <summary>
    /// Puts the camera into whiteboard mode with the panel's enhancements and camera mode.
    /// </summary>
    public bool onEnableWhiteBoardBtnClick(object sender, System.EventArgs args)
    {
        // If whiteboard mode cannot be enabled, nothing else is sent. Otherwise the current toggle
        // states and the saved app mode are pushed to the camera in order.
        if (!m_AppController.EnableWhiteBoard(true))
        {
            return false;
        }
        ApplyContrastEnhancement(m_ContrastEnhancementButton.getChecked(), true);
        ApplyMSWBEnhancement(m_MSWBEnhancementButton.getChecked(), true);
        ApplyVirtualCamera(AppModel.get().GetWBAppMode(), true);
        return true;
    }

    private void ApplyPreset(int presetNo)
    {
        // The status label is refreshed only after a successful load; UpdateUI reads the preset
        // number back from the model.
        if (m_AppController.LoadWBPreset(presetNo))
        {
            UpdateUI();
        }
    }

    private void ApplyContrastEnhancement(bool enable, bool sendCommandImmediately)
    {
        // The toggle's picture always follows enable, while the command goes out only when
        // sendCommandImmediately is true.
        m_ContrastEnhancementButton.setChecked(enable);
        if (sendCommandImmediately)
        {
            m_AppController.SetContrastEnhancement(enable);
        }
    }

    private void ApplyMSWBEnhancement(bool enable, bool sendCommandImmediately)
    {
        // Same pattern as ApplyContrastEnhancement, for whiteboard enhancement.
        m_MSWBEnhancementButton.setChecked(enable);
        if (sendCommandImmediately)
        {
            m_AppController.SetWhiteBoardEnhancement(enable);
        }
    }

    /// <summary>
    /// Shows a brightness change made in the colour dialog.
    /// </summary>
    public void UpdateWBColorControl(int controlType)
    {
        ColorControl brightness = new ColorControl();
        // Only brightness (type 0) is mirrored, and only when it can be read. Setting Value in
        // code does not raise Scroll, so this does not send the value back through
        // onTrackBarScroll.
        if (controlType == 0 && m_AppController.GetColorControlProperty(0, brightness))
        {
            m_BrightnessTrackBar.Value = brightness.value;
            m_BrightnessValueLabel.Text = brightness.value.ToString();
        }
    }

    private void onRescanBtnClick(object sender, System.EventArgs args)
    {
        // The status text is set after RescanWhiteBoard returns, regardless of any result.
        m_AppController.RescanWhiteBoard();
        m_statusLabel.Text = "Whiteboard found";
    }

    private void onManualBtnClick(object sender, System.EventArgs args)
    {
        m_AppController.ManualWhiteBoard();
        m_statusLabel.Text = "Whiteboard set by hand";
    }

    private void onSnapshotBtnClick(object sender, System.EventArgs args)
    {
        // Only the file-name part of the path returned by TakeSnapshot is shown.
        m_statusLabel.Text = "Saved " + System.IO.Path.GetFileName(m_AppController.TakeSnapshot());
    }
}

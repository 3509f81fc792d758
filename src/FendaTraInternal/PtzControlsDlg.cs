/*
 * Shows a borderless camera control panel owned by a parent form, with six hold-to-repeat pan,
 * tilt and zoom buttons, a home button, three preset buttons, a preset reset and a close button.
 * Pressing a motion button sends one move at once and arms a 100 ms Win32 timer. Each WM_TIMER
 * tick with that ID sends another move and re-arms the timer, until mouse up or mouse leave kills
 * it. Holding a preset button for 2000 ms saves it and marks it, so the click that follows does
 * not also apply it. A plain click applies the preset, and Ctrl+click saves it. All camera actions
 * go to the AppController's view or to FenlarioLib calls on its video view. Closing the panel
 * always notifies the owner, which must be an AppControlsDlg.
 */
namespace FendaTraInternal
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    partial class PTZControlsDlg : Form
    {
        #region PRIVATE_CONSTANTS

        private const int WM_CREATE = 0x0001;
        private const int WM_CLOSE = 0x0010;
        private const int WM_TIMER = 0x0113;

        private const int NUM_PRESETS = 3;

        /// <summary>
        /// Each timer ID is distinct, so the WParam of WM_TIMER alone tells WndProc which button's
        /// timer fired.
        /// </summary>
        private const uint PRESET_TIMER = 3;
        private const uint PTZ_ZOOM_IN_TIMER = 4;
        private const uint PTZ_ZOOM_OUT_TIMER = 5;
        private const uint PTZ_PAN_LEFT_TIMER = 6;
        private const uint PTZ_PAN_RIGHT_TIMER = 7;
        private const uint PTZ_TILT_UP_TIMER = 8;
        private const uint PTZ_TILT_DOWN_TIMER = 9;

        /// <summary>
        /// A 2000 ms hold saves a preset; the 100 ms repeat sends about ten moves a second while a
        /// motion button is held.
        /// </summary>
        private const uint PRESET_WINDOW_TIMER_TIME = 2000;
        private const uint PTZ_BUTTON_TIMER_TIME = 100;

        #endregion //PRIVATE_CONSTANTS

        #region PRIVATE_MEMBERS

        private ControlEx m_zoomInButton;
        private ControlEx m_zoomOutButton;
        private ControlEx m_panLeftButton;
        private ControlEx m_panRightButton;
        private ControlEx m_tiltUpButton;
        private ControlEx m_tiltDownButton;
        private ControlEx m_homeButton;
        private ControlEx m_resetBtn;
        private ControlEx m_izBtn;
        private Label m_statusLabel;
        private PresetUIComponents[] m_presetControlUIComponents;
        private AppController m_AppController;
        private bool m_FirstTime;
        private uint m_MainWindowHandle;
        /// <summary>
        /// Values returned by SetTimer for each motion direction, kept so mouse up and
        /// disableAllTimers can kill that direction's repeat.
        /// </summary>
        private UInt64 m_ZoomInTimer;
        private UInt64 m_ZoomOutTimer;
        private UInt64 m_PanLeftTimer;
        private UInt64 m_PanRightTimer;
        private UInt64 m_TiltUpTimer;
        private UInt64 m_TiltDownTimer;
        private Form	m_Parent;
        private UInt64 m_PresetWindowTimer;
        /// <summary>
        /// Index of the preset whose hold timer is pending, or -1 when none is pending;
        /// onPresetTimer ignores a firing with -1.
        /// </summary>
        private int m_MouseClickedPresetNo;
        /// <summary>
        /// Preset saved by the most recent long press, or -1; onPresetBtnClick skips applying this
        /// index so a hold does not save and then apply.
        /// </summary>
        private int m_SavedPresetAfterLongPress;

        #endregion //PRIVATE_MEMBERS

        #region PUBLIC_METHODS

        /// <summary>
        /// Layout is suspended during construction and resumed in finally even if control creation
        /// throws.
        /// </summary>
        public PTZControlsDlg(Form parent, AppController appController)
        {
            try
            {
                SuspendLayout();

                m_Parent = parent;
                m_AppController = appController;
                m_FirstTime = true;


                //
                // Dialog
                //
                AutoSize = false;
                Size = new System.Drawing.Size(426, 180);
                Text = "Controls";
                FormBorderStyle = FormBorderStyle.None;
                Owner = parent;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                this.BackColor = System.Drawing.Color.White;

                init();
                EnableControls(true);

                // Positions the panel against its owner right away; the Load handler later moves
                // focus to the home button.
                Load += new EventHandler(Form_Load);
                OnLocationChanged(null, null);
            }
            finally
            {
                ResumeLayout();
                PerformLayout();
            }
        }

        protected override void WndProc(ref Message msg)
        {
            switch (msg.Msg)
            {
                //
                // WM_CREATE message
                //
                case WM_CREATE:
                    {
                        // Records the window handle as a uint the moment the window is created.
                        m_MainWindowHandle = (uint) msg.HWnd.ToInt32();
                    }
                    break;

                //
                // WM_CLOSE message
                //
                case WM_CLOSE:
                    {
                        ((AppControlsDlg) this.Owner).OnPostClosePTZDialog();
                    }
                    break;

                //
                // WM_TIMER message
                //
                case WM_TIMER:
                    {
                        int uTimerID = (int) msg.WParam;
                        // Timer IDs other than the seven constants are ignored, and every message
                        // still reaches base.WndProc below.
                        switch ((uint) uTimerID)
                        {
                            //
                            // Preset timer
                            //
                            case PRESET_TIMER :
                                onPresetTimer();
                                break;

                            //
                            // PTZ timer
                            //
                            case PTZ_ZOOM_IN_TIMER :
                            case PTZ_ZOOM_OUT_TIMER :
                            case PTZ_PAN_LEFT_TIMER :
                            case PTZ_PAN_RIGHT_TIMER :
                            case PTZ_TILT_UP_TIMER :
                            case PTZ_TILT_DOWN_TIMER :
                                // A tick sends the next move and re-arms the same timer, which is
                                // how a held button keeps repeating.
                                onPTZTimer((uint) uTimerID);
                                break;
                        }
                    }
                    break;
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Kills all six motion repeats using the stored IDs; the preset hold timer is not touched,
        /// and the stored fields keep their values.
        /// </summary>
        public unsafe void disableAllTimers()
        {
            HWND__* handle = (HWND__*)this.Handle.ToInt32();
            PInvokes.KillTimer(handle, m_ZoomInTimer);
            PInvokes.KillTimer(handle, m_ZoomOutTimer);
            PInvokes.KillTimer(handle, m_PanLeftTimer);
            PInvokes.KillTimer(handle, m_PanRightTimer);
            PInvokes.KillTimer(handle, m_TiltUpTimer);
            PInvokes.KillTimer(handle, m_TiltDownTimer);
        }

        /// <summary>
        /// Enables or disables the three presets, home and reset; the six motion buttons are not
        /// changed, and the result is always false.
        /// </summary>
        public bool EnableControls(bool enable)
        {
            for (int i = 0; i < NUM_PRESETS; ++i)
                m_presetControlUIComponents[i].control.Enabled = enable;
            
            m_homeButton.GetPushButton().Enabled = enable;
            m_resetBtn.GetPushButton().Enabled = enable;
            return false;
        }
        
        /// <summary>
        /// Top and left follow the owner. When the owner is maximized the panel is centred
        /// horizontally, for example owner Left 0 and Width 1920 with panel Width 426 gives Left =
        /// 0 + 960 - 213 = 747.
        /// </summary>
        public void OnLocationChanged(System.Object sender, System.EventArgs args)
        {
            if (Owner.WindowState == FormWindowState.Maximized)
            {
                Location = Owner.Location;
                Left = Owner.Left + (Owner.Width / 2) - (Width / 2);
                m_AppController.GetView().AdjustControlPositions();
            }
            else
            {
                Location = Owner.Location;
                Left = Owner.Left;
                m_AppController.GetView().AdjustControlPositions();
            }
        }

        public void CloseDialog()
        {
            DialogResult = DialogResult.Cancel;
            ((AppControlsDlg) this.Owner).OnPostClosePTZDialog();
            Close();
        }

        #endregion //PUBLIC_METHODS

        #region PRIVATE_METHODS

        /// <summary>
        /// Returns false when the view or its video view is null, so a missing view does not block
        /// the buttons; only a present video manager reporting busy devices does.
        /// </summary>
        private unsafe bool IsLocalPTZDisabled()
        {
            AppView appView = m_AppController.GetView();
            if ((appView != null) && (appView.getVideoView() != null) && 
                (appView.getVideoView()->getPCVideoMgr()->DevicesBusy()))
                return true;
            return false;
        }

        //
        // handler for motion button pressed events - set time to move the camera
        //
        private void onPTZBtnMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs args)
        {
            // While devices are busy the press does nothing, so no repeat timer is armed.
            if (IsLocalPTZDisabled())
                return;
            
            // Calls onPTZTimer directly so the first move happens on press rather than 100 ms
            // later; a sender that matches no button is ignored.
            if (sender == m_zoomInButton.GetPTZButton())
                onPTZTimer(PTZ_ZOOM_IN_TIMER);
            else if (sender == m_zoomOutButton.GetPTZButton())
                onPTZTimer(PTZ_ZOOM_OUT_TIMER);
            else if (sender == m_panLeftButton.GetPTZButton())
                onPTZTimer(PTZ_PAN_LEFT_TIMER);
            else if (sender == m_panRightButton.GetPTZButton())
                onPTZTimer(PTZ_PAN_RIGHT_TIMER);
            else if (sender == m_tiltUpButton.GetPTZButton())
                onPTZTimer(PTZ_TILT_UP_TIMER);
            else if (sender == m_tiltDownButton.GetPTZButton())
                onPTZTimer(PTZ_TILT_DOWN_TIMER);
        }

        private unsafe void onPTZBtnMouseUp(Object sender, MouseEventArgs args)
        {
            // While the devices are busy no move is sent, but a held button's repeat still stops.
            if (IsLocalPTZDisabled())
            {
                disableAllTimers();
                return;
            }

            // Only the timer of the button that sent the event is killed; args is not read here,
            // so the mouse-leave path can pass null.
            HWND__* handle = (HWND__*)this.Handle.ToInt32();
            if (sender == m_zoomInButton.GetPTZButton())
                PInvokes.KillTimer(handle, m_ZoomInTimer);
            else if (sender == m_zoomOutButton.GetPTZButton())
                PInvokes.KillTimer(handle, m_ZoomOutTimer);
            else if (sender == m_panLeftButton.GetPTZButton())
                PInvokes.KillTimer(handle, m_PanLeftTimer);
            else if (sender == m_panRightButton.GetPTZButton())
                PInvokes.KillTimer(handle, m_PanRightTimer);
            else if (sender == m_tiltUpButton.GetPTZButton())
                PInvokes.KillTimer(handle, m_TiltUpTimer);
            else if (sender == m_tiltDownButton.GetPTZButton())
                PInvokes.KillTimer(handle, m_TiltDownTimer);
        }

        //
        // handler for motion button mouse leave events - stop the camera now
        //
        private void onPTZBtnMouseLeave(System.Object sender, System.EventArgs args)
        {
            // Dragging the pointer off a held button stops its repeat just as releasing it would.
            onPTZBtnMouseUp(sender, null);
        }
        
        //
        // handler for preset button pressed events
        //
        private unsafe void onPresetBtnMouseDown(Object sender, MouseEventArgs args)
        {
            if (IsLocalPTZDisabled())
                return;

            // Cancels any earlier pending hold, clears the pending index and hides the status
            // label before a new hold starts.
            KillPresetTimer();

            // find preset button pressed and store it
            m_SavedPresetAfterLongPress = -1;
            // If no preset component matches the sender, the pending index stays -1 and the hold
            // timer's firing does nothing.
            for (int i = 0; i < NUM_PRESETS; ++i)
            {
                if (m_presetControlUIComponents[i].control == sender)
                {
                    m_MouseClickedPresetNo = i;
                    break;
                }
            }
            // set timer
            HWND__* handle = (HWND__*)this.Handle.ToInt32();
            // Arms the 2000 ms hold timer with ID 3; if it fires before the button is released,
            // onPresetTimer saves this preset.
            m_PresetWindowTimer = PInvokes.SetTimer(handle, PRESET_TIMER, PRESET_WINDOW_TIMER_TIME, 0);
        }

        /// <summary>
        /// Releasing before 2000 ms cancels the pending save; it also hides the status label, so a
        /// "Saved" message stays visible only while the button is held.
        /// </summary>
        private void onPresetBtnMouseUp(Object sender, MouseEventArgs args)
        {
            // kill timer
            KillPresetTimer();
        }
        
        //
        // handler for preset button pressed events
        //
        private void onPresetBtnClick(Object sender, EventArgs args)
        {
            if (IsLocalPTZDisabled())
                return;

            // kill timer
            KillPresetTimer();

            // find preset button pressed
            for (int i = 0; i < NUM_PRESETS; ++i)
            {
                if (m_presetControlUIComponents[i].control == sender)
                {
                    // Ctrl+click always saves. A plain click applies unless this same preset was
                    // just saved by a hold; for example, holding preset 2 past two seconds sets
                    // the marker to 1, so the click on index 1 does not apply it.
                    if ((ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control)
                        SavePreset(i);
                    else if (i != m_SavedPresetAfterLongPress)
                        ApplyPreset(i);
                    break;
                }
            }
        }
        
        //
        // reset all presets - handler
        //
        private void onResetBtnClick(Object sender, EventArgs args)
        {
            // Resets all three presets through FenlarioLib, with no busy check, unlike the other
            // preset actions.
            for (int i = 0; i < NUM_PRESETS; ++i)
                ResetPreset(i);
        }

        private void onCloseBtnClick(Object sender, EventArgs args)
        {
            CloseDialog();
        }

        //
        // handler for home button
        //
        private void onHomeBtnClick(Object sender, EventArgs args)
        {
            m_AppController.GetView().OnHomeButton();
        }
        
        //
        // handler for IZ button
        //
        private void onIZButtonClick(Object sender, EventArgs args)
        {
        }
        
        //
        // handler for ZOOM IN button
        //
        private void onZoomInBtnClick(Object sender, EventArgs args)
        {
        }
        
        //
        // handler for ZOOM OUT button
        //
        private void onZoomOutBtnClick(Object sender, EventArgs args)
        {
        }
        
        //
        // handler for PAN LEFT button
        //
        private void onPanLeftBtnClick(Object sender, EventArgs args)
        {
        }
        
        //
        // handler for PAN RIGHT button
        //
        private void onPanRightBtnClick(Object sender, EventArgs args)
        {
        }
        
        //
        // handler for TILT UP button
        //
        private void onTiltUpBtnClick(Object sender, EventArgs args)
        {
        }
        
        //
        // handler for TILT DOWN button
        //
        private void onTiltDownBtnClick(Object sender, EventArgs args)
        {
        }

        //
        // handler for load event
        //
        private void Form_Load(System.Object sender, System.EventArgs e)
        {
            // Puts initial keyboard focus on the home button's push button once the form loads.
            ActiveControl = m_homeButton.GetPushButton();
        }

        private Label AddLabelControl(Control parent, int x, int y, int width, int height, String controlText, EventHandler evtHandler)
        {
            Label control = new Label();
            control.AutoSize = false;
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            control.Text = controlText;
            control.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            control.Enabled = true;
            control.TabStop = false;
            parent.Controls.Add(control);

            return control;
        }

        //
        // handler for preset timer
        //
        private void onPresetTimer()
        {
            // The index is read before KillPresetTimer, because that call resets
            // m_MouseClickedPresetNo to -1.
            int iPreset = m_MouseClickedPresetNo;
            KillPresetTimer();
            if (iPreset < 0)
                return;
            
            m_SavedPresetAfterLongPress = iPreset;

            // display prompt
            m_statusLabel.Text = "Preset " + (iPreset + 1) + " Saved";
            m_statusLabel.Visible = true;
            SavePreset(iPreset);
        }

        private unsafe void KillPresetTimer()
        {
            // The timer is killed and zeroed only when one is armed, but the label is hidden and
            // the pending index cleared on every call.
            if (m_PresetWindowTimer != 0)
            {
                HWND__* handle = (HWND__*)this.Handle.ToInt32();
                PInvokes.KillTimer(handle, m_PresetWindowTimer);
                m_PresetWindowTimer = 0;
            }
            m_statusLabel.Visible = false;
            m_MouseClickedPresetNo = -1;
        }

        //
        // handler for PTZ timer timer pressed events
        //
        private unsafe void onPTZTimer(uint id)
        {
            // Each case kills its own timer, sends one move through the view, and re-arms a 100 ms
            // timer whose ID is the same constant, so the next WM_TIMER routes back here.
            HWND__* handle = (HWND__*)this.Handle.ToInt32();
            switch (id)
            {
                case PTZ_ZOOM_IN_TIMER :
                    PInvokes.KillTimer(handle, m_ZoomInTimer);
                    m_AppController.GetView().OnZoomInButton();
                    m_ZoomInTimer = PInvokes.SetTimer(handle, id, PTZ_BUTTON_TIMER_TIME, 0);
                    break;
                    
                case PTZ_ZOOM_OUT_TIMER :
                    PInvokes.KillTimer(handle, m_ZoomOutTimer);
                    m_AppController.GetView().OnZoomOutButton();
                    m_ZoomOutTimer = PInvokes.SetTimer(handle, id, PTZ_BUTTON_TIMER_TIME, 0);
                    break;
                    
                case PTZ_PAN_LEFT_TIMER :
                    PInvokes.KillTimer(handle, m_PanLeftTimer);
                    m_AppController.GetView().OnPanLeftButton();
                    m_PanLeftTimer = PInvokes.SetTimer(handle, id, PTZ_BUTTON_TIMER_TIME, 0);
                    break;
    
                case PTZ_PAN_RIGHT_TIMER :
                    PInvokes.KillTimer(handle, m_PanRightTimer);
                    m_AppController.GetView().OnPanRightButton();
                    m_PanRightTimer = PInvokes.SetTimer(handle, id, PTZ_BUTTON_TIMER_TIME, 0);
                    break;
    
                case PTZ_TILT_UP_TIMER :
                    PInvokes.KillTimer(handle, m_TiltUpTimer);
                    m_AppController.GetView().OnTiltUpButton();
                    m_TiltUpTimer = PInvokes.SetTimer(handle, id, PTZ_BUTTON_TIMER_TIME, 0);
                    break;
    
                case PTZ_TILT_DOWN_TIMER :
                    PInvokes.KillTimer(handle, m_TiltDownTimer);
                    m_AppController.GetView().OnTiltDownButton();
                    m_TiltDownTimer = PInvokes.SetTimer(handle, id, PTZ_BUTTON_TIMER_TIME, 0);
                    break;
            }

        }
        
        /// <summary>
        /// Takes the address of a stored timer value, kills the timer only when that value is
        /// nonzero, and then zeroes it.
        /// </summary>
        private unsafe void KillPTZTimer(UInt64 *timerID)
        {
            if (*timerID != 0)
            {
                HWND__* handle = (HWND__*)this.Handle.ToInt32();
                PInvokes.KillTimer (handle, *timerID);
                *timerID = 0;
            }
        }

        private void init()
        {
            const int BTN_SIZE = 40;
            ToolTip toolTip = new ToolTip();
            toolTip.ShowAlways = true;
            m_MouseClickedPresetNo = -1;
            m_SavedPresetAfterLongPress = -1;
            // Preset data is loaded before the buttons exist, so ApplyPreset and SavePreset can
            // consult it from the first click.
            PresetDataParser.get().Load();

            // Motion buttons form a cross around home at (110, 56): pan left and right sit 44
            // pixels to each side, tilt up and down 48 pixels above and below, and zoom in and out
            // share the column at x 8.
            m_zoomInButton = AddPTZButton(toolTip, 8, 8, "Zoom In", "zoomin", new MouseEventCallback(onZoomInBtnClick));
            m_zoomOutButton = AddPTZButton(toolTip, 8, 56, "Zoom Out", "zoomout", new MouseEventCallback(onZoomOutBtnClick));
            m_tiltUpButton = AddPTZButton(toolTip, 110, 8, "Tilt Up", "tiltup", new MouseEventCallback(onTiltUpBtnClick));
            m_panLeftButton = AddPTZButton(toolTip, 66, 56, "Pan Left", "panleft", new MouseEventCallback(onPanLeftBtnClick));
            m_panRightButton = AddPTZButton(toolTip, 154, 56, "Pan Right", "panright", new MouseEventCallback(onPanRightBtnClick));
            m_tiltDownButton = AddPTZButton(toolTip, 110, 104, "Tilt Down", "tiltdown", new MouseEventCallback(onTiltDownBtnClick));

            m_homeButton = new ControlEx();
            m_homeButton.CreatePushButton(this, toolTip, 110, 56, BTN_SIZE, BTN_SIZE, "Home", "Home", "home_up", "home_dn",
                new MouseEventCallback(onHomeBtnClick), null, null);

            // Presets 1-3: a click applies, Ctrl+click or a two-second hold saves.
            m_presetControlUIComponents = new PresetUIComponents[NUM_PRESETS];
            for (int i = 0; i < NUM_PRESETS; ++i)
            {
                m_presetControlUIComponents[i] = new PresetUIComponents();
                m_presetControlUIComponents[i].controlEx = new ControlEx();
                // Each preset button is 44 pixels right of the last, giving x positions 230, 274
                // and 318; reset follows at 362. The button wires click, mouse-up and mouse-down
                // handlers for the hold logic.
                m_presetControlUIComponents[i].control = m_presetControlUIComponents[i].controlEx.CreatePushButton(this, toolTip, 230 + i * (BTN_SIZE + 4), 8,
                    BTN_SIZE, BTN_SIZE, "Preset " + (i + 1), "Preset " + (i + 1) + " (Ctrl+click or hold to save)", "preset" + (i + 1) + "_up",
                    "preset" + (i + 1) + "_dn", new MouseEventCallback(onPresetBtnClick), new MouseUpDownEventCallback(onPresetBtnMouseUp),
                    new MouseUpDownEventCallback(onPresetBtnMouseDown));
            }

            m_resetBtn = new ControlEx();
            m_resetBtn.CreatePushButton(this, toolTip, 362, 8, BTN_SIZE, BTN_SIZE, "Reset", "Reset all presets", "reset_up", "reset_dn",
                new MouseEventCallback(onResetBtnClick), null, null);

            // The status label sits under the presets and starts hidden until a save shows it.
            m_statusLabel = AddLabelControl(this, 230, 56, 176, 20, "", null);
            m_statusLabel.Visible = false;

            Button closeButton = new Button();
            closeButton.Location = new Point(336, 140);
            closeButton.Size = new Size(80, 26);
            closeButton.Text = "Close";
            closeButton.Click += new EventHandler(onCloseBtnClick);
            Controls.Add(closeButton);
        }

        private ControlEx AddPTZButton(ToolTip toolTip, int x, int y, String text, String image, MouseEventCallback clickCallback)
        {
            ControlEx button = new ControlEx();
            // Image names are built from one base, for example "zoomin" becomes "zoomin_up" and
            // "zoomin_dn". All six buttons share the mouse up, down and leave handlers, and only
            // the click callback differs per button.
            button.CreatePTZButton(this, toolTip, x, y, 40, 40, text, text, image + "_up", image + "_dn", clickCallback,
                new MouseUpDownEventCallback(onPTZBtnMouseUp), new MouseUpDownEventCallback(onPTZBtnMouseDown), new MouseEventCallback(onPTZBtnMouseLeave));
            return button;
        }

        /// <summary>
        /// The camera keeps the views; config.xml lists the presets it holds.
        /// </summary>
        private unsafe void ApplyPreset(int presetNo)
        {
            // A preset not listed in the loaded data is ignored, so clicking an unsaved preset
            // does nothing.
            if (PresetDataParser.get().doesPresetExist(presetNo))
            {
                FenlarioLib.VideoView_ApplyPreset(m_AppController.GetView().getVideoView(), presetNo);
            }
        }

        private unsafe void SavePreset(int presetNo)
        {
            // The camera stores the view first; the preset is then added to the XML list only when
            // it is not already there, so saving twice adds no duplicate entry.
            FenlarioLib.VideoView_SavePreset(m_AppController.GetView().getVideoView(), presetNo);
            if (!PresetDataParser.get().doesPresetExist(presetNo))
            {
                PresetDataParser.get().addPresetToXmlFile(presetNo);
            }
            m_statusLabel.Text = "Preset " + (presetNo + 1) + " Saved";
            m_statusLabel.Visible = true;
        }

        private unsafe void ResetPreset(int presetNo)
        {
            // Only the video view is told to reset this preset; the preset data is not changed
            // here.
            FenlarioLib.VideoView_ResetPreset(m_AppController.GetView().getVideoView(), presetNo);
        }

        #endregion //PRIVATE_METHODS
    } // class PTZControlsDlg

} // namespace FendaTraInternal

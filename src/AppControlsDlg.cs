/*
 * Builds a borderless toolbar form that sits on its owner window and holds the whiteboard,
 * deep-zoom whiteboard, IZ, PTZ, color, settings and help buttons. The whiteboard and PTZ buttons
 * each open a child panel, kept in a field until that panel's post-close callback clears it. The
 * view reads the panels' visibility, height and top through the accessor methods to lay itself
 * out. A whiteboard launch goes through PerformWBLaunch, which writes the chosen mode into
 * AppModel and puts back the previous mode when no device is present. IZ state moves between the
 * button, AppController and AppModel, and OnLocationChanged keeps the toolbar and any open panels
 * placed on the owner.
 */
using FendaTraInternal;
using System;
using System.Windows.Forms;
using System.Drawing;

public partial class AppControlsDlg : System.Windows.Forms.Form
{
    private ToolTip toolTip;
    private ControlEx m_PTZBtn;
    private ControlEx m_IZBtn;
    private ControlEx m_ActSpkrBtn;
    private ControlEx m_ColorSettingsBtn;
    private ControlEx m_WBDZButton;
    private ControlEx m_WBButton;
    private ControlEx m_HelpButton;
    private ControlEx m_SettingsButton;
    private AppController m_AppController;

    // The white board controls dialog
    private WBControlsDlg m_WBControlsDialog;

    // The PTZ controls dialog
    private PTZControlsDlg m_PTZControlsDialog;
    /// <summary>
    /// True until a whiteboard panel is created while the whiteboard reports enabled; each new
    /// WBControlsDlg receives its current value.
    /// </summary>
    private bool m_FirstTime;
    /// <summary>
    /// Reset to 0 in init and set from the handle carried by the WM_CREATE message.
    /// </summary>
    private UInt32 m_MainWindowHandle;
    /// <summary>
    /// 1 when deep-zoom whiteboard mode was on before the last launch attempt, else 0; a failed
    /// launch writes it back to the model.
    /// </summary>
    private int m_prevWBModeDZ;

    /// <summary>
    /// The same form as Owner; the settings handler casts it to AppView.
    /// </summary>
    private System.Windows.Forms.Form m_Parent;

    public AppControlsDlg(System.Windows.Forms.Form parent, AppController appController)
    {
        // Stays false if any step below throws, so the finally block disposes the half-built form
        // before the exception propagates.
        bool constructorSuccessful = false;
        try
        {
            this.SuspendLayout();

            m_Parent = parent;
            m_AppController = appController;
            m_FirstTime = true;

            AutoSize = false;

            // Set the window size
            Size = new System.Drawing.Size(426, 75);
            Text = "Controls";

            // Set the border style
            FormBorderStyle = FormBorderStyle.None;

            // Owning the toolbar keeps it above the parent, and Manual placement leaves
            // positioning to OnLocationChanged.
            Owner = parent;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;

            // Set window color
            BackColor = Color.White;

            // Initialize our components
            init();

            // Must come after init, which creates the buttons this call touches.
            EnableControls(true);

            Load += Form_Load;

            // Pressing Escape clicks the color-settings button.
            CancelButton = m_ColorSettingsBtn.GetPushButton();

            // Places the toolbar on its owner once at startup; no child panels exist yet, so the
            // null arguments are not forwarded.
            OnLocationChanged(null, null); 

            this.ResumeLayout();
            this.PerformLayout();
            constructorSuccessful = true;
        }
        finally
        {
            if (!constructorSuccessful)
            {
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// Handles two messages here, then hands every message, the handled ones included, to the base
    /// procedure.
    /// </summary>
    protected override void WndProc(ref Message msg)
    {
        switch (msg.Msg)
        {
            case 0x1:               //WM_CREATE
                
                // Get handle of the main Frame dialog
                IntPtr hwndFrameDialog = msg.HWnd;
                m_MainWindowHandle = (uint)hwndFrameDialog.ToInt32();

                break;

            // On close, both child-dialog references are cleared, and the owner drops this toolbar.
            case 0x10:          //WM_CLOSE
                        
                OnPostCloseWBDialog();
                OnPostClosePTZDialog();
                ((AppView)Owner).OnPostCloseAppControlsDialog();
                break;
        }

        // Runs after the WM_CLOSE cleanup too, so the base close handling still happens.
        base.WndProc(ref msg);	// call base class for further processing
    }


    /// <summary>
    /// Both paths end in the base dispose; disposing also releases the tooltip and icon that init
    /// made.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                toolTip.Dispose();
                Icon.Dispose();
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

    /// <summary>
    /// Enables or disables the buttons that need the camera; Settings and Help stay usable.
    /// Always returns false, whatever the argument.
    /// </summary>
    public bool EnableControls(bool enable)
    {
        m_WBDZButton.setEnabled(enable);
        m_WBButton.setEnabled(enable);
        m_IZBtn.setEnabled(enable);
        m_PTZBtn.setEnabled(enable);
        m_ColorSettingsBtn.setEnabled(enable);
        return false;
    }

    public void OnLocationChanged(Object sender, EventArgs args)
    {
        // A maximized owner gets the toolbar centered on its top edge, otherwise the toolbar sits
        // 7 pixels in from the owner's left. Example: owner Left 100 and Width 1000 with this
        // width 426 gives Left = 100 + 500 − 213 = 387.
        if (Owner.WindowState == FormWindowState.Maximized)
        {
            Location = Owner.Location;

            // Center the dialog on top of the Frame dialog
            this.Left = Owner.Left + (Owner.Width / 2) - (this.Width / 2);
            m_AppController.GetView().AdjustControlPositions();
        }
        else
        {
            Location = Owner.Location;
            // top aligned
            this.Left = Owner.Left + 7;
            m_AppController.GetView().AdjustControlPositions();
        }

        // Called after this form has moved, so open panels can follow it.
        if (m_WBControlsDialog != null)
        {
            m_WBControlsDialog.OnLocationChanged(sender, args);
        }
        if (m_PTZControlsDialog != null)
        {
            m_PTZControlsDialog.OnLocationChanged(sender, args);
        }
    }

    /// <summary>
    /// Callback for a closed whiteboard panel: forgets it, unchecks both whiteboard buttons and
    /// re-lays out the view, where the panel's height now reads as 0.
    /// </summary>
    public void OnPostCloseWBDialog()
    {
        m_WBControlsDialog = null;
        m_WBDZButton.setChecked(false);
        m_WBButton.setChecked(false);
        m_AppController.GetView().AdjustControlPositions();
    }

    /// <summary>
    /// Callback for a closed PTZ panel: forgets it and re-lays out the view.
    /// </summary>
    public void OnPostClosePTZDialog()
    {
        m_PTZControlsDialog = null;
        m_AppController.GetView().AdjustControlPositions();
    }

    /// <summary>
    /// False when no panel exists, so callers need no null check.
    /// </summary>
    public bool IsWBControlsDialogVisible()
    {
        bool bVisible;

        if ((m_WBControlsDialog != null)
            && m_WBControlsDialog.Visible)
        {
            bVisible = true;
        }
        else
        {
            bVisible = false;
        }
        return bVisible;
    }

    public bool IsPTZControlsDialogVisible()
    {
        bool bVisible;

        if ((m_PTZControlsDialog != null)
            && m_PTZControlsDialog.Visible)
        {
            bVisible = true;
        }
        else
        {
            bVisible = false;
        }
        return bVisible;
    }

    /// <summary>
    /// Shows or hides an existing panel without closing it; does nothing when there is none.
    /// </summary>
    public void MakeWBControlsDialogVisible(bool bVisible)
    {
        if (m_WBControlsDialog != null)
        {
            m_WBControlsDialog.Visible = bVisible;
        }
    }

    public void MakePTZControlsDialogVisible(bool bVisible)
    {
        if (m_PTZControlsDialog != null)
        {
            m_PTZControlsDialog.Visible = bVisible;
        }
    }

    /// <summary>
    /// Returns 0 when no panel exists, like the top getters below.
    /// </summary>
    public int WBControlsDialogHeight()
    {
        int wbDialogHeight;

        if (m_WBControlsDialog != null)
        {
            wbDialogHeight = m_WBControlsDialog.Height;
        }
        else
        {
            wbDialogHeight = 0;
        }
        return wbDialogHeight;
    }

    public int GetWBControlsDialogTop()
    {
        int wbLocation;

        if (m_WBControlsDialog != null)
        {
            wbLocation = m_WBControlsDialog.Top;
        }
        else
        {
            wbLocation = 0;
        }
        return wbLocation;
    }

    public int GetPTZControlsDialogTop()
    {
        int ptzLocation;

        if (m_PTZControlsDialog != null)
        {
            ptzLocation = m_PTZControlsDialog.Top;
        }
        else
        {
            ptzLocation = 0;
        }
        return ptzLocation;
    }

    /// <summary>
    /// Ignored when no panel exists.
    /// </summary>
    public void SetWBControlsDialogTop(int top)
    {
        if (m_WBControlsDialog != null)
        {
            m_WBControlsDialog.Top = top;
        }
    }

    public void SetPTZControlsDialogTop(int top)
    {
        if (m_PTZControlsDialog != null)
        {
            m_PTZControlsDialog.Top = top;
        }
    }
    public int PTZControlsDialogHeight()
    {
        int ptzDialogHeight;

        if (m_PTZControlsDialog != null)
        {
            ptzDialogHeight = m_PTZControlsDialog.Height;
        }
        else
        {
            ptzDialogHeight = 0;
        }
        return ptzDialogHeight;
    }

    /// <summary>
    /// Unchecks and redraws both whiteboard buttons, then closes the panel only if it is showing; a
    /// hidden panel stays referenced.
    /// </summary>
    public void CollapseWhiteBoardDialog()
    {
        m_WBDZButton.setChecked(false);
        m_WBDZButton.SetButtonImage();
        m_WBButton.setChecked(false);
        m_WBButton.SetButtonImage();

        if (IsWBControlsDialogVisible())
        {
            // Exit WB mode and evaluate new zoom state
            m_WBControlsDialog.CloseDialog();
        }
    }

    public void UpdateWBColorControl(int controlType)
    {
        if (m_WBControlsDialog != null)
        {
            m_WBControlsDialog.UpdateWBColorControl(controlType);
        }
    }

    /// <summary>
    /// Replaces any existing panel with a new one and tries to start the whiteboard through it;
    /// returns true even when the start is refused and the panel collapses.
    /// </summary>
    public bool OnWhiteBoardLaunch()
    {
        AddWBControls();
        
        ShowWBControls();

        return true;
    }

    /// <summary>
    /// Exactly one whiteboard button ends up checked: a true deep-zoom flag checks the deep-zoom
    /// button, a false one the plain button.
    /// </summary>
    public void changeWBControlsState()
    {
        bool deepZoomMode = AppModel.get().GetDeepZoomWhiteBoardMode();

        m_WBDZButton.setChecked(deepZoomMode);
        m_WBDZButton.SetButtonImage();
        m_WBButton.setChecked(!deepZoomMode);
        m_WBButton.SetButtonImage();
    }

    /// <summary>
    /// Does nothing when no PTZ panel exists.
    /// </summary>
    public void disablePTZTimers()
    {
        if (m_PTZControlsDialog != null)
        {
            m_PTZControlsDialog.disableAllTimers();
        }

    }
    private void init()
    {
        const int BTN_XSIZE = 51;
        const int BTN_YSIZE = 54;
        const int BTN_XSPACE = 5;
        const int BTN_YPOS = 7;
        int nButtonXPos;

        string path = Module1.getAppIconPath();
        this.Icon = new System.Drawing.Icon(path);
        toolTip = new ToolTip();

        // Create ToolTip and associate with Form.
        toolTip.AutoPopDelay = 8000;
        // With zero delays a tip appears as soon as the pointer rests on a button, and
        // AutoPopDelay hides it after 8 seconds.
        toolTip.InitialDelay = 0;
        toolTip.ReshowDelay = 0;

        // Force the ToolTip text to be displayed whether or not the form is active.
        toolTip.ShowAlways = true;
        m_MainWindowHandle = 0;

        GroupBox controlsGroupBox = new GroupBox();
        controlsGroupBox.Location = new Point(5, 0);
        controlsGroupBox.Size = new Size(414, 65);
        controlsGroupBox.TabStop = true;
        controlsGroupBox.Text = "";
        Controls.Add(controlsGroupBox);

        // Buttons are 51 wide and go left to right: deep-zoom at 2, plain whiteboard at 2 + 51 + 5
        // = 58, IZ at 109; the push buttons restart at 200, so Help sits at 353 and ends at 404,
        // inside the 414-wide group box.
        nButtonXPos = 2;

        // Create WB button
        m_WBDZButton = new ControlEx();
        m_WBDZButton.setChecked(false);		// Off
        m_WBDZButton.CreateToggleButton(controlsGroupBox, toolTip, nButtonXPos,
                                              BTN_YPOS, BTN_XSIZE, BTN_YSIZE, "WhiteBoard HD", "HQ Whiteboard Only", "whiteboarddz_up",
                                              "whiteboarddz_dn", new MouseEventCallback(onWBDZBtnClick));
        nButtonXPos += BTN_XSIZE + BTN_XSPACE;

        // Create WB button
        m_WBButton = new ControlEx();
        m_WBButton.setChecked(false);		// Off
        m_WBButton.CreateToggleButton(controlsGroupBox, toolTip, nButtonXPos,
                                              BTN_YPOS, BTN_XSIZE, BTN_YSIZE, "WhiteBoard", "Video + Whiteboard", "whiteboard_up",
                                              "whiteboard_dn", new MouseEventCallback(onWBBtnClick));
        // No spacing is added here, so IZ touches the plain whiteboard button.
        nButtonXPos += BTN_XSIZE;


        // Create IZ button
        m_IZBtn = new ControlEx();

        m_IZBtn.CreateToggleButton(controlsGroupBox, toolTip, nButtonXPos, BTN_YPOS, BTN_XSIZE, BTN_YSIZE, "IZ",
                                         "Turn Advance Intelligent Zoom On",
                                         "iz_up", "iz_dn", new MouseEventCallback(onIZBtnClick));
        nButtonXPos += BTN_XSIZE;

        // Apply initial IZ settings
        ApplyIZ();

        // get boolean value of ppc-SW enable
        bool softwarePpcEnabled = AppModel.get().GetEnableSoftwarePpc();

        // if software ppc is disabled, set iz-button invisible
        m_IZBtn.setVisible(softwarePpcEnabled);

        // A fixed start, so hiding the IZ button does not move the push buttons.
        nButtonXPos = 200;

        // Create PTZ button
        m_PTZBtn = new ControlEx();
        m_PTZBtn.CreatePushButton(controlsGroupBox, toolTip, nButtonXPos, BTN_YPOS, BTN_XSIZE, BTN_YSIZE, "PTZ", "Pan Tilt Zoom",
                                "ptzcontrols_up", "ptzcontrols_dn", new MouseEventCallback(onPTZBtnClick), null, null);
        nButtonXPos += BTN_XSIZE;

        // Create Color Controls button
        m_ColorSettingsBtn = new ControlEx();
        m_ColorSettingsBtn.CreatePushButton(controlsGroupBox, toolTip, nButtonXPos, BTN_YPOS, BTN_XSIZE, BTN_YSIZE, "Color Controls", "Color Controls",
                                "colorcontrols_up", "colorcontrols_dn", new MouseEventCallback(onColorSettingsBtnClick), null, null);
        nButtonXPos += BTN_XSIZE;

        // Create "Settings" button
        m_SettingsButton = new ControlEx();
        m_SettingsButton.CreatePushButton(controlsGroupBox, toolTip, nButtonXPos, BTN_YPOS, BTN_XSIZE, BTN_YSIZE, "Settings", "Settings",
                                "settings_up", "settings_dn", new MouseEventCallback(onSettingsBtnClick), null, null);
        nButtonXPos += BTN_XSIZE;

        // Create "Help" button
        m_HelpButton = new ControlEx();
        m_HelpButton.CreatePushButton(controlsGroupBox, toolTip, nButtonXPos, BTN_YPOS, BTN_XSIZE, BTN_YSIZE, "Help", "Help",
                                "help_up", "help_dn", new MouseEventCallback(onHelpBtnClick), null, null);
        nButtonXPos += BTN_XSIZE;

        MaximizeBox = false;
        MinimizeBox = false;
    }

    private void onWBBtnClick(Object sender, EventArgs args)
    {
        // A running whiteboard or a showing panel makes this click leave whiteboard mode and
        // re-evaluate IZ. Otherwise the model switches to plain whiteboard and the launch receives
        // the earlier deep-zoom flag, so a failed launch can restore it.
        if (m_AppController.IsWhiteBoardEnabled() || IsWBControlsDialogVisible())
        {
            CanLaunchWB(true);
            m_AppController.HandleIZ(true);
        }
        else
        {
            bool isDeepZoomDownBeforeAction = false;
            bool deepZoomMode = AppModel.get().GetDeepZoomWhiteBoardMode();
            if (deepZoomMode)
            {
                isDeepZoomDownBeforeAction = true;
            }
            // Set flag to indicate WB state
            AppModel.get().SetDeepZoomWhiteBoardMode(false);
            // The IZ state is saved before the launch, so it can be restored
            // when whiteboard ends.
            m_AppController.savePrevIZMode();

            // If WB is enabled, disable it here
            PerformWBLaunch(isDeepZoomDownBeforeAction);
        }

    }

    /// <summary>
    /// Works like the plain whiteboard click, but sets deep-zoom mode, calls HandleIZ with false
    /// before the launch and does not save the IZ mode.
    /// </summary>
    private void onWBDZBtnClick(Object sender, EventArgs args)
    {
        if (m_AppController.IsWhiteBoardEnabled() || IsWBControlsDialogVisible())
        {
            CanLaunchWB(true);
            m_AppController.HandleIZ(true);
        }
        else
        {
            // Read before the write below; this earlier value is what a failed launch restores.
            bool deepZoomMode = AppModel.get().GetDeepZoomWhiteBoardMode();
            
            // Set flag to indicate WB DZ state
            AppModel.get().SetDeepZoomWhiteBoardMode(true);
            m_AppController.HandleIZ(false);
            PerformWBLaunch(deepZoomMode);
        }
    }
    
    /// <summary>
    /// Closes a showing PTZ panel; otherwise replaces any existing panel, even a hidden one, with a
    /// new one and shows it.
    /// </summary>
    private void onPTZBtnClick(Object sender, EventArgs args)
    {
        if (IsPTZControlsDialogVisible())
        {
            m_PTZControlsDialog.CloseDialog();
        }
        else
        {
            AddPTZControls();
            ShowPTZControls();
        }
    }

    /// <summary>
    /// The tooltip names the action the next click will take; the state then goes to the controller
    /// first and the model second.
    /// </summary>
    private void ApplyIZBtnClick(bool enable)
    {

        if (enable)
        {
            toolTip.SetToolTip(m_IZBtn.GetToggleButton(), "Turn Advance Intelligent Zoom Off");
        }
        else
        {
            toolTip.SetToolTip(m_IZBtn.GetToggleButton(), "Turn Advance Intelligent Zoom On");
        }

        m_AppController.EnableIZ(enable);
        AppModel.get().SetIZEnabled(enable);
    }

    /// <summary>
    /// Same pattern as the IZ version, for active speaker.
    /// </summary>
    private void ApplyActSpkrBtnClick(bool enable)
    {

        if (enable)
        {
            toolTip.SetToolTip(m_ActSpkrBtn.GetToggleButton(), "Turn Active Speaker Off");
        }
        else
        {
            toolTip.SetToolTip(m_ActSpkrBtn.GetToggleButton(), "Turn Active Speaker On");
        }

        m_AppController.EnableActSpkr(enable);
        AppModel.get().SetActSpkrEnabled(enable);
    }

    private void onSettingsBtnClick(Object sender, EventArgs args)
    {
        ((AppView)m_Parent).ShowSettingsDialog();
    }

    /// <summary>
    /// Sets a Cancel result and tells the owner before closing the form.
    /// </summary>
    private void onCloseBtnClick(Object sender, EventArgs args)
    {
        DialogResult = DialogResult.Cancel;
        ((AppView)Owner).OnPostCloseAppControlsDialog();
        Close();
    }

    private void onColorSettingsBtnClick(Object sender, EventArgs args)
    {
        ((AppView)Owner).OnColorSettings(sender, args);
    }

    /// <summary>
    /// Focus starts on the color-settings button, the same one used as the cancel button.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        ActiveControl = m_ColorSettingsBtn.GetPushButton();
    }

    /// <summary>
    /// Reads IZ from the model, redraws the button to match, then reapplies that state to the
    /// tooltip, the controller and the model.
    /// </summary>
    public void ApplyIZ()
    {
        bool enable = AppModel.get().GetIZEnabled();

        m_IZBtn.setChecked(enable);
        m_IZBtn.SetButtonImage();
        ApplyIZBtnClick(enable);
    }

    public ControlEx GetIZButton()
    {
        return m_IZBtn;
    }

    private void ApplyActSpkr()
    {
        bool enable = AppModel.get().GetActSpkrEnabled();

        m_ActSpkrBtn.setChecked(enable);
        m_ActSpkrBtn.SetButtonImage();
        ApplyActSpkrBtnClick(enable);
    }

    /// <summary>
    /// Closes and drops any existing panel first, so only one whiteboard panel is ever referenced;
    /// always returns true.
    /// </summary>
    private bool AddWBControls()
    {
        if (m_WBControlsDialog != null)
        {
            m_WBControlsDialog.Close();
            m_WBControlsDialog = null;
        }

        m_WBControlsDialog = new WBControlsDlg(this, m_AppController, m_FirstTime);
        if (m_WBControlsDialog.isWhiteBoardEnabled())
        {
            // for the first time in the application, we need to call 
            // for gray out
            m_FirstTime = false;
        }

        return true;
    }

    /// <summary>
    /// Starts the whiteboard through the panel's enable handler. A refusal resets the buttons and
    /// closes a showing panel. On success the layout is recomputed and the panel is shown only
    /// while the main view is visible.
    /// </summary>
    private void ShowWBControls()
    {
        if (!m_WBControlsDialog.onEnableWhiteBoardBtnClick(null, null))
        {
            CollapseWhiteBoardDialog();
        }
        else
        {
            m_AppController.GetView().AdjustControlPositions();
            if (m_WBControlsDialog != null)
            {
                m_WBControlsDialog.UpdateUI();
                if (m_AppController.GetView().Visible)
                {
                    m_WBControlsDialog.Show();
                }
                else
                {
                    m_WBControlsDialog.Hide();
                }
            }
        }
    }

    /// <summary>
    /// Closes and replaces any existing PTZ panel; always returns true.
    /// </summary>
    private bool AddPTZControls()
    {
        if (m_PTZControlsDialog != null)
        {
            m_PTZControlsDialog.Close();
            m_PTZControlsDialog = null;
        }

        m_PTZControlsDialog = new PTZControlsDlg(this, m_AppController);

        return true;
    }

    /// <summary>
    /// Unlike the whiteboard path, shows the panel whether or not the main view is visible.
    /// </summary>
    private void ShowPTZControls()
    {
        m_AppController.GetView().AdjustControlPositions();
        if (m_PTZControlsDialog != null)
        {
            m_PTZControlsDialog.Show();
        }

    }

    /// <summary>
    /// The button has flipped its state already; a refused licence leaves IZ off, and the button
    /// then shows it.
    /// </summary>
    private void onIZBtnClick(Object sender, EventArgs args)
    {
        ApplyIZBtnClick(m_IZBtn.getChecked());
        AppModel.get().SetIZEnabled(m_AppController.IsIZEnabled());
        ApplyIZ();
    }

    /// <summary>
    /// Opens the HTML help page in a Help folder under the application's base directory.
    /// </summary>
    private unsafe void onHelpBtnClick(Object sender, EventArgs args)
    {
        Module1.ShellOpen(null, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "FendaTra.html"));
    }

    /// <summary>
    /// With leave set, whiteboard mode ends and its panel closes. Otherwise tells whether the
    /// whiteboard can start, which needs the camera.
    /// </summary>
    private bool CanLaunchWB(bool leave)
    {
        if (leave)
        {
            CollapseWhiteBoardDialog();
            if (m_AppController.IsWhiteBoardEnabled())
            {
                m_AppController.EnableWhiteBoard(false);
            }
            return false;
        }
        // Any nonzero device value counts as present.
        return m_AppController.IsDevicePresent() != 0;
    }

    /// <summary>
    /// Opens the whiteboard panel in the mode the model holds. When it cannot start, the model
    /// gets back the deep-zoom mode it had before the click.
    /// </summary>
    private void PerformWBLaunch(bool isDeepZoomDownBeforeAction)
    {
        // Stored in a field so the failure branch can write the earlier mode back into the model.
        m_prevWBModeDZ = isDeepZoomDownBeforeAction ? 1 : 0;
        if (!CanLaunchWB(false))
        {
            AppModel.get().SetDeepZoomWhiteBoardMode(m_prevWBModeDZ != 0);
            CollapseWhiteBoardDialog();
            return;
        }
        // The buttons are updated only if a panel still exists after the launch, since a refused
        // start can collapse it.
        OnWhiteBoardLaunch();
        if (m_WBControlsDialog != null)
        {
            changeWBControlsState();
        }
    }
}

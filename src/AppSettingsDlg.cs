/*
 * Builds a settings tool window whose checkboxes, grouped as General, Whiteboard, Snapshot
 * Location and Intelligent Zoom, start from AppModel. Start with Windows, hiding the virtual
 * camera, advanced IZ and face boxes take effect through the controller as soon as they are
 * clicked, and init records their opening states in the m_Old fields first. The other options
 * reach the model only on OK. Cancel and a caption-bar close call setOldValues to undo the
 * immediate ones. OK, Cancel and a caption-bar close each notify the owner's OnPostSettingsDialog
 * once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

partial class AppSettingsDlg : Form
{
	GroupBox m_GeneralGroupBox;
	GroupBox m_WhiteBoardGroupBox;
	GroupBox m_StartGroupBox;
	GroupBox m_PeopleDetectionBox;
	GroupBox m_IntelligentZoomBox;

	CheckBox m_StartWithWindowsCB;
	CheckBox m_MinimizeToTray;
	CheckBox m_DisplayOffCB;
	CheckBox m_ShowPanaCastNotification;
	CheckBox m_SaveLastPosition;
	CheckBox m_HideVirtualCamera;

	CheckBox m_AutoLaunchWhiteBoard;

	CheckBox m_EnableBoxesOnFace;
	CheckBox m_EnableSoftwarePpc;
	CheckBox m_EnableBuiltInIZ;
	// Buttons
	Button m_okButton;
	Button m_cancelBtn;

	Button m_BrowseBtn;

	GroupBox m_StorageLocationGroupBox;
	TextBox m_StorageLocationTextBox;

	AppController m_AppController;

	bool m_IsDisplayOff;
	bool m_IsIZSupported;
	bool m_IsSystemSupported;

	public AppSettingsDlg( Form parent, AppController appController )
	{
		SuspendLayout();
		m_AppController = appController;
		AutoSize = false;
		Size = new Size( 460, 400 );
		Text = "Settings";
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		Owner = parent;

		StartPosition = FormStartPosition.Manual;
		CancelButton = m_cancelBtn;

		// Read before init, since AddIZControls picks the license label's text and colour from
		// this flag; any nonzero result counts as supported.
		m_IsIZSupported = m_AppController.IsIZSupported () != 0;
		m_IsSystemSupported = m_AppController.IsSystemSupported();

		init();

		EnableControls( true );
		OnLocationChanged( null, null );
		ResumeLayout();
		PerformLayout();
	}

	protected override void WndProc( ref Message msg )
	{
		switch( msg.Msg )
		{
			case 0x10: //WM_CLOSE
				// The caption-bar close (SC_CLOSE on Windows, then WM_CLOSE; Mono sends WM_CLOSE
				// alone) sets no result: it rolls back like Cancel and notifies the owner.
				if( DialogResult == DialogResult.None )
				{
					// Only a close with no result gets here. OK and Cancel already called
					// OnPostSettingsDialog, so the owner is not told twice.
					setOldValues();

					( ( AppView ) Owner ).OnPostSettingsDialog();
				}
				break;
		}

		base.WndProc( ref msg );
	}

	public bool EnableControls( bool enable )
	{
		return false;
	}

	public void OnLocationChanged( object sender, EventArgs args )
	{
		if( this.Owner.WindowState == FormWindowState.Maximized )
		{
			this.Location = this.Owner.Location;
			// Maximized owner: the dialog is centred on it, e.g. owner Left 0 and Width 1920 with
			// a 460-wide dialog gives Left 730.
			this.Left = this.Owner.Left + (this.Owner.Width / 2) - (this.Width / 2);
			m_AppController.GetView().AdjustControlPositions();
		}
		else
		{
			this.Location = this.Owner.Location;
      // Normal owner: the dialog sits to its left, overlapping by 10 pixels, with the top edges
      // aligned, e.g. owner Left 600 gives 600-460+10=150.
      this.Left = (this.Owner.Left - this.Width)+10;
      m_AppController.GetView().AdjustControlPositions();
    }
	}

	//	
	//	On click event handlers
	//
	//
	private void onCloseBtnClick( object sender, EventArgs args )
	{
		// Restore settings when OK was not clicked
		setOldValues();

		DialogResult = DialogResult.Cancel;
		( ( AppView ) Owner ).OnPostSettingsDialog();
		Close();
	}

	private void onBrowseBtnClick( object sender, EventArgs args )
	{
		FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
		folderBrowserDialog.Description = "Select the directory that you want to use as the default for snapshot.";
		folderBrowserDialog.ShowNewFolderButton = false;

		// This only fills the text box; the model gets the path when OK is clicked.
		DialogResult result = folderBrowserDialog.ShowDialog();
		if( result == DialogResult.OK )
		{
			m_StorageLocationTextBox.Text = folderBrowserDialog.SelectedPath;
		}
		folderBrowserDialog.Dispose();
	}
	private void OnEnableBoxesOnFaceClick( object sender, EventArgs args )
	{
		// Toggles from the controller's current state, not from the checkbox, and writes the new
		// state to both the model and the controller.
		bool bBoxesOnFaceEnabled = m_AppController.IsBoxesOnFaceEnabled();
		AppModel.get().SetEnableBoxesOnFace( !bBoxesOnFaceEnabled );
		m_AppController.EnableBoxesOnFace( !bBoxesOnFaceEnabled );
	}

	private void OnEnableSoftwarePpcClick( object sender, EventArgs args )
	{
		bool bSoftwarePpc = m_AppController.IsSoftwarePpcEnabled();
		AppModel.get().SetEnableSoftwarePpc( !bSoftwarePpc );
		m_AppController.EnableSoftwarePpc( !bSoftwarePpc );
		// Face boxes stay clickable only while advanced IZ is on, the same rule AddIZControls
		// applies at opening.
		m_EnableBoxesOnFace.Enabled = AppModel.get().GetEnableSoftwarePpc();
	}

	private void OnEnableBuiltInIZClick( object sender, EventArgs args )
	{
	}
	//
	//	Check whether settings is changed
	//
	private bool isSettingsChanged()
	{
		return false;
	}
	//
	//	Restore changed settings
	//
	void setOldValues()
	{
		// Undoes only the four immediate settings. The model-only options are written only by OK,
		// so Cancel has nothing to undo for them.
		AppModel.get().SetEnableSoftwarePpc( m_OldSoftwarePpc );
		m_AppController.EnableSoftwarePpc( m_OldSoftwarePpc );
		AppModel.get().SetEnableBoxesOnFace( m_OldBoxesOnFace );
		m_AppController.EnableBoxesOnFace( m_OldBoxesOnFace );
		// Start with Windows and the virtual camera option go back through the controller only, as
		// their click handlers send them.
		m_AppController.SetStartWithWindows( m_OldStartWithWindows );
		m_AppController.HideVirtualCamera( m_OldHideVirtualCamera );
	}

	private GroupBox AddGroupBox( Control parent, int x, int y, int width, int height, string controlText )
	{
		GroupBox groupBox = new GroupBox();

		groupBox.Location = new Point( x, y );
		groupBox.Size = new Size( width, height );
		groupBox.TabStop = true;
		groupBox.Text = controlText;
		parent.Controls.Add( groupBox );

		return groupBox;
	}

	private Label AddLabelControl( Control parent, int x, int y, int width, int height, string controlText, EventHandler evtHandler )
	{
		Label labelControl = new Label();
		labelControl.AutoSize = false;
		labelControl.Location = new Point( x, y );
		labelControl.Size = new Size( width, height );
		labelControl.Text = controlText;
		labelControl.TextAlign = ContentAlignment.MiddleLeft;
		labelControl.Enabled = true;
		labelControl.TabStop = false;
		parent.Controls.Add( labelControl );
		return labelControl;
	}

	/// <summary>
	/// Colours the text green when valid and red otherwise; this is used for the license and
	/// system-support labels.
	/// </summary>
	private Label AddLabelControl( Control parent, int x, int y, int width, int height, bool valid, string controlText, EventHandler evtHandler )
	{
		Label labelControl = new Label();
		labelControl.AutoSize = false;
		labelControl.Location = new Point( x, y );
		labelControl.Size = new Size( width, height );
		labelControl.Text = controlText;
		labelControl.TextAlign = ContentAlignment.MiddleLeft;
		labelControl.ForeColor = valid ? Color.Green : Color.Red;
		labelControl.Enabled = true;
		labelControl.TabStop = false;
		parent.Controls.Add( labelControl );
		return labelControl;
	}

	private Button AddButtonControl( Control parent, int x, int y, int width, int height, string controlText, EventHandler evtHandler )
	{
		Button button = new Button();
		button.AutoSize = true;
		button.Location = new Point( x, y );
		button.Size = new Size( width, height );
		button.Text = controlText;
		button.Enabled = true;
		button.TabStop = true;
		button.Click += evtHandler;
		parent.Controls.Add( button );
		return button;
	}

	/// <summary>
	/// controlStatus sets Enabled, not Checked; callers set Checked afterwards.
	/// </summary>
	private CheckBox AddCheckBoxControl( Control parent, int x, int y, int width, int height, bool controlStatus, string controlText, EventHandler evtHandler )
	{
		CheckBox controlObj = new CheckBox();
		controlObj.Location = new Point( x, y );
		controlObj.MinimumSize = new Size( width, height );
		controlObj.Size = new Size( width, height );

		controlObj.AutoSize = true;
		// AutoCheck flips Checked before Click handlers run, so a handler reading Checked sees the
		// new state.
		controlObj.AutoCheck = true;
		controlObj.Text = controlText;
		controlObj.Enabled = controlStatus;
		controlObj.TabStop = true;
		controlObj.Click += evtHandler;
		parent.Controls.Add( controlObj );
		return controlObj;
	}

	private RadioButton AddRadioButtonControl( Control parent, int x, int y, int width, int height, bool controlStatus, string controlText, EventHandler evtHandler )
	{
		RadioButton controlObj = new RadioButton();
		controlObj.Location = new Point( x, y );
		controlObj.MinimumSize = new Size( width, height );
		controlObj.Size = new Size( width, height );

		controlObj.AutoSize = true;
		controlObj.Text = controlText;
		controlObj.Enabled = controlStatus;
		controlObj.TabStop = true;
		controlObj.Click += evtHandler;
		parent.Controls.Add( controlObj );
		return controlObj;
	}

	private void AddControls()
	{
		// General
		m_GeneralGroupBox = AddGroupBox( this, 10, 5, 425, 100, "[ General ]" );
		m_StartWithWindowsCB = AddCheckBoxControl( m_GeneralGroupBox, 10, 20, 80, 13, true, "Open on startup (Application will run in system tray)", new EventHandler( OnStartWithWindowsClick ) );
		// No handler: this option changes only when OK writes it to the model.
		m_MinimizeToTray = AddCheckBoxControl( m_GeneralGroupBox, 10, 40, 80, 13, true, "When closed, minimize windows to notification area instead of task bar", null );
		m_MinimizeToTray.Checked = AppModel.get().GetMinimizeToTray();

		m_SaveLastPosition = AddCheckBoxControl( m_GeneralGroupBox, 10, 60, 80, 13, true, "Load previous video position", null );
		m_SaveLastPosition.Checked = AppModel.get().GetLastViewState();

		m_HideVirtualCamera = AddCheckBoxControl( m_GeneralGroupBox, 10, 80, 80, 13, true, "Hide FendaTra camera when application is not running", new EventHandler( OnHideVirtualCameraClick ) );
		m_HideVirtualCamera.Checked = AppModel.get().GetHideVirtualCameraState();

		// Whiteboard
		m_WhiteBoardGroupBox = AddGroupBox( this, 10, 105, 425, 65, "[ Whiteboard ]" );

		m_AutoLaunchWhiteBoard = AddCheckBoxControl( m_WhiteBoardGroupBox, 10, 22, 80, 13, true, "Launch Whiteboard at application start", null );
		m_AutoLaunchWhiteBoard.Checked = AppModel.get().GetAutoLaunchWhiteBoard();

		m_ShowPanaCastNotification = AddCheckBoxControl( m_WhiteBoardGroupBox, 10, 44, 80, 13, true, "Notify me when Camera mode is enabled", null );
		m_ShowPanaCastNotification.Checked = AppModel.get().GetToastNotification();

		// Snapshot Location
		AddStorageLocation();

		AddIZControls();
		//
		m_okButton = AddButtonControl( this, 260, 320, 80, 13, "OK", new EventHandler( onApplyBtnClick ) );
		m_cancelBtn = AddButtonControl( this, 350, 320, 80, 13, "Cancel", new EventHandler( onCloseBtnClick ) );
	}

	private void AddIZControls()
	{
		// Intelligent Zoom
		m_IntelligentZoomBox = AddGroupBox( this, 10, 210, 425, 100, "[ Intelligent Zoom ]" );
		m_EnableSoftwarePpc = AddCheckBoxControl( m_IntelligentZoomBox, 10, 20, 80, 13, true, "Enable Advanced IZ", new EventHandler( OnEnableSoftwarePpcClick ) );
		m_EnableSoftwarePpc.Checked = AppModel.get().GetEnableSoftwarePpc();

		// The face-boxes checkbox starts enabled only when advanced IZ is on.
		m_EnableBoxesOnFace = AddCheckBoxControl( m_IntelligentZoomBox, 10, 40, 80, 13, AppModel.get().GetEnableSoftwarePpc(), "Show boxes on faces", new EventHandler( OnEnableBoxesOnFaceClick ) );
		m_EnableBoxesOnFace.Checked = AppModel.get().GetEnableBoxesOnFace();

		string licenseText = m_IsIZSupported ? "License Detected" : "License Not Detected";
		AddLabelControl( m_IntelligentZoomBox, 25, 60, 200, 13, m_IsIZSupported, licenseText, null );

		string systemText = m_IsSystemSupported ? "Intelligent Zoom 2.0 Supported" : "Intelligent Zoom 2.0 Requires Intel Gen. 6 Processor and 4GB RAM";
		AddLabelControl( m_IntelligentZoomBox, 25, 77, 340, 13, m_IsSystemSupported, systemText, null );
	}

	// The settings that apply at once, as they were when the dialog opened
	bool m_OldSoftwarePpc;
	bool m_OldBoxesOnFace;
	bool m_OldStartWithWindows;
	bool m_OldHideVirtualCamera;

	private void init()
	{
		// Captured before AddControls creates any control, so no click can have changed them yet.
		m_OldSoftwarePpc = AppModel.get().GetEnableSoftwarePpc();
		m_OldBoxesOnFace = AppModel.get().GetEnableBoxesOnFace();
		m_OldStartWithWindows = m_AppController.IsStartWithWindows();
		m_OldHideVirtualCamera = AppModel.get().GetHideVirtualCameraState();
		AddControls();
		// Setting Checked from code raises no Click, so nothing is sent to the controller here.
		m_StartWithWindowsCB.Checked = m_OldStartWithWindows;
		MaximizeBox = false;
		MinimizeBox = false;
	}

	private void AddStorageLocation()
	{
		m_StorageLocationGroupBox = AddGroupBox( this, 10, 170, 425, 40, "[ Snapshot Location ]" );
		m_StorageLocationTextBox = new TextBox();
		m_StorageLocationTextBox.Location = new Point( 10, 14 );
		m_StorageLocationTextBox.Size = new Size( 320, 20 );
		// The field starts with the model's current folder.
		m_StorageLocationTextBox.Text = AppModel.get().GetStorageLocation();
		m_StorageLocationGroupBox.Controls.Add( m_StorageLocationTextBox );
		m_BrowseBtn = AddButtonControl( m_StorageLocationGroupBox, 340, 11, 75, 23, "Browse", new EventHandler( onBrowseBtnClick ) );
	}

	/// <summary>
	/// OK keeps every option in the model.
	/// </summary>
	private void onApplyBtnClick( object sender, EventArgs args )
	{
		AppModel model = AppModel.get();
		model.SetMinimizeToTray( m_MinimizeToTray.Checked );
		model.SetLastViewState( m_SaveLastPosition.Checked );
		model.SetHideVirtualCameraState( m_HideVirtualCamera.Checked );
		model.SetAutoLaunchWhiteBoard( m_AutoLaunchWhiteBoard.Checked );
		model.SetToastNotification( m_ShowPanaCastNotification.Checked );
		// An empty field keeps the folder in use.
		if( m_StorageLocationTextBox.Text.Trim().Length > 0 )
			model.SetStorageLocation( m_StorageLocationTextBox.Text );
		// The two IZ options take their values from the checkboxes here, even though their click
		// handlers already wrote them.
		model.SetEnableSoftwarePpc( m_EnableSoftwarePpc.Checked );
		model.SetEnableBoxesOnFace( m_EnableBoxesOnFace.Checked );

		DialogResult = DialogResult.OK;
		( ( AppView ) Owner ).OnPostSettingsDialog();
		Close();
	}

	private void OnStartWithWindowsClick( object sender, EventArgs args )
	{
		// Because of AutoCheck, Checked already holds the new state when this runs.
		m_AppController.SetStartWithWindows( m_StartWithWindowsCB.Checked );
	}

	private void OnHideVirtualCameraClick( object sender, EventArgs args )
	{
		// This takes effect at once; OK also stores the checkbox state in the model.
		m_AppController.HideVirtualCamera( m_HideVirtualCamera.Checked );
	}
}

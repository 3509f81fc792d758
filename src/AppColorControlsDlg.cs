/*
 * Builds a tool window with five sliders, indexed 0 to 4 as brightness, contrast, saturation,
 * sharpness and white balance, and sends each change straight to the camera through the app
 * controller. init reads each control's range, default and current value from the controller into
 * a ColorControl, copies the value and Auto flag into the Old fields, and creates the matching
 * ColorControlUIComponents. The two arrays share that index, and GetControlType maps a slider back
 * to it. Slider moves and the Auto checkbox go through updateColorSettings, Reset sends the camera
 * defaults, and Cancel or a caption-bar close sends the Old values back through setOldValues. OK
 * keeps whatever was last sent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal partial class AppColorControlsDlg : Form
{
	Button m_okButton;
	Button m_cancelBtn;
	Button m_resetBtn;
	/// <summary>
	/// One row of widgets per colour control, at the same index as m_colorControl. controlCheckBox
	/// is null except for white balance, and several methods test that null to choose the white
	/// balance path.
	/// </summary>
	private ColorControlUIComponents[] m_colorControlUIComponents;
	/// <summary>
	/// Camera state per control: range, default, current value and Auto flag, plus valueOld and
	/// autoEnabledOld captured when the dialog opened.
	/// </summary>
	private ColorControl[] m_colorControl;
	AppController m_AppController;

	public AppColorControlsDlg( Form parent, AppController appController )
	{
		SuspendLayout();
		m_AppController = appController;
		AutoSize = false;
		Size = new Size( 440, 310 );
		Text = "Color Controls";
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		Owner = parent;

		// Manual start position keeps the Location that OnLocationChanged sets instead of
		// replacing it with the default placement.
		StartPosition = FormStartPosition.Manual;
		CancelButton = m_cancelBtn;
		// init must run before EnableControls, which indexes the arrays and rows that init
		// creates.
		init();
		EnableControls( true );
		OnLocationChanged( null, null );
		ResumeLayout();
		PerformLayout();
	}
	/// <summary>
	/// Closing from the caption bar skips the button handlers and sets no result (SC_CLOSE on
	/// Windows, then WM_CLOSE; Mono sends WM_CLOSE alone): it rolls the values back like Cancel
	/// does. WM_CLOSE notifies the owner view.
	/// </summary>
	protected override void WndProc( ref Message msg )
	{
		switch ( msg.Msg )
		{
			case 0x10: //WM_CLOSE
				if( DialogResult == DialogResult.None )
				{
					setOldValues();
				}
				( ( AppView ) Owner ).OnPostCloseColorSettingsDialog();
				break;
		}

		// The switch only adds work before the message is handled; the base call still closes the
		// window.
		base.WndProc( ref msg );
	}

	public void OnLocationChanged( object sender, EventArgs args )
	{
		// Maximized owner: the dialog starts at the owner's centre plus half its own width. For
		// example, an owner 1000 wide and a dialog 440 wide gives Owner.Left + 500 + 220 - 10.
		if( this.Owner.WindowState == FormWindowState.Maximized )
		{
			this.Location = this.Owner.Location;
			this.Left = this.Owner.Left + ( this.Owner.Width / 2 ) + ( this.Width / 2 ) - 10;
			// After the dialog moves, the view is asked to adjust its control positions.
			m_AppController.GetView().AdjustControlPositions();
		}
		else
		{
			// Normal owner: the top edges line up and the dialog overlaps the owner's right edge
			// by 10 pixels, e.g. owner Left 100 and Width 800 gives Left 890.
			this.Location = this.Owner.Location;
			this.Left = this.Owner.Left + this.Owner.Width - 10;
			m_AppController.GetView().AdjustControlPositions();
		}
	}

	/// <summary>
	/// The loop bound of 5 matches the array size created in init.
	/// </summary>
	public bool EnableControls( bool enable )
	{
		for( int i = 0; i < 5; i++ )
		{
			m_colorControlUIComponents[i].controlTrackBar.Enabled = enable;
			m_colorControlUIComponents[i].controlValue.Enabled = enable;
			m_colorControlUIComponents[i].controlName.Enabled = enable;
			// Grey out the white balance controls when in auto mode
			if( m_colorControlUIComponents[i].controlCheckBox != null && enable == true )
			{
				// When enabling, the white balance row is greyed again if Auto is on, so
				// enable=true never unlocks a slider the camera sets itself. With enable false
				// this test fails, and all three widgets stay disabled.
				enableWhiteBalanceControls( i, !m_colorControl[i].autoEnabled );
			}
		}

		m_resetBtn.Enabled = enable;
		return false;
	}

	//
	// Public available controls to other classes
	//
	public int getBrightness()
	{
		// Each getter returns the last value sent or read in this dialog, not a new query to the
		// camera.
		return m_colorControl[0].value;
	}

	public int getContrast()
	{
		return m_colorControl[1].value;
	}

	public int getSaturation()
	{
		return m_colorControl[2].value;
	}

	public int getSharpness()
	{
		return m_colorControl[3].value;
	}

	public int getWhiteBalance()
	{
		return m_colorControl[4].value;
	}
	//
	//	On click event handlers
	//
	private void onResetBtnClick( object sender, EventArgs args )
	{
		// Each value returns to the camera's default, but white balance's Auto flag returns to its
		// state when the dialog opened.
		for( int i = 0; i < 5; i++ )
		{
			m_colorControl[i].value = m_colorControl[i].@default;
			m_colorControl[i].autoEnabled = m_colorControl[i].autoEnabledOld;
			// Setting TrackBar.Value from code does not raise Scroll, so this causes no second
			// send through updateColorSettings.
			m_colorControlUIComponents[i].controlTrackBar.Value = m_colorControl[i].value;
			m_colorControlUIComponents[i].controlValue.Text = m_colorControl[i].@default.ToString();
			// Restore controls appearance for white balance
			if( m_colorControlUIComponents[i].controlCheckBox != null )
			{
				m_colorControlUIComponents[i].controlCheckBox.Checked = m_colorControl[i].autoEnabled;
				enableWhiteBalanceControls( i, !m_colorControlUIComponents[i].controlCheckBox.Checked );
			}

			if( i == 4 )
			{
				// In manual mode white balance first gets its plain value; the flagged call then
				// sends the Auto flag (1 on, 0 off) with the value either way.
				if( !m_colorControl[i].autoEnabled )
					m_AppController.SetColorControlProperty( i, m_colorControl[i].value );
				m_AppController.SetColorControlPropertyWithFlags( i, m_colorControl[i].autoEnabled ? 1 : 0, m_colorControl[i].value );
			}
			else
			{
				m_AppController.SetColorControlProperty( i, m_colorControl[i].value );
				if( i == 0 )
				{
					// A brightness change (index 0) is always followed by UpdateWBColorControl(0),
					// here as in updateColorSettings and setOldValues.
					m_AppController.UpdateWBColorControl( 0 );
				}
			}
		}
	}

	private void onApplyBtnClick( object sender, EventArgs args )
	{
		// OK sends nothing, because every change already reached the camera as it was made. The
		// result only keeps WndProc from rolling back.
		DialogResult = DialogResult.OK;
		( ( AppView ) Owner ).OnPostCloseColorSettingsDialog();
		Close();
	}

	private void onCloseBtnClick( object sender, EventArgs args )
	{
		// Restore settings when OK was not clicked
		setOldValues();
		// Any result other than None keeps WndProc from rolling back a second time when Close
		// sends WM_CLOSE.
		DialogResult = DialogResult.Cancel;
		( ( AppView ) Owner ).OnPostCloseColorSettingsDialog();
		Close();
	}

	private void onTrackBarScroll( object sender, EventArgs args )
	{
		TrackBar tb = ( TrackBar ) sender;

		int controlType = GetControlType( tb );
		// -1 means the sender is none of the five sliders.
		if( controlType == -1 )
		{
			return;
		}

		int newColorValue = tb.Value;
		// The value is passed as text and parsed back in updateColorSettings, which also shows
		// that text in the value label.
		updateColorSettings( controlType, newColorValue.ToString() );
	}

	private void onCheckBoxClick( object sender, EventArgs args )
	{
		// Update white balance lock mode
		for( int i = 0; i < m_colorControlUIComponents.Length; i++ )
		{
			// Only the white balance row has a checkbox. Ticking Auto greys the row, and the
			// current value is then sent again with the new flag.
			if( 4 == i /*WHITEBALANCE_ID*/)
			{
				enableWhiteBalanceControls( i, m_colorControlUIComponents[i].controlCheckBox.Checked == false );
				updateColorSettings( i, m_colorControl[i].value.ToString() );
			}
		}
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
		// Same steps as Reset, but with valueOld in place of the default.
		for( int i = 0; i < 5; i++ )
		{
			m_colorControl[i].value = m_colorControl[i].valueOld;
			m_colorControl[i].autoEnabled = m_colorControl[i].autoEnabledOld;
			if( m_colorControlUIComponents[i].controlCheckBox != null )
			{
				// Setting Checked from code does not raise Click, so onCheckBoxClick does not run
				// again here.
				m_colorControlUIComponents[i].controlCheckBox.Checked = m_colorControl[i].autoEnabled;
				enableWhiteBalanceControls( i, !m_colorControlUIComponents[i].controlCheckBox.Checked );
			}
			m_colorControlUIComponents[i].controlTrackBar.Value = m_colorControl[i].value;
			m_colorControlUIComponents[i].controlValue.Text = m_colorControl[i].value.ToString();
			if( i == 4 )
			{
				if( !m_colorControl[i].autoEnabled )
					m_AppController.SetColorControlProperty( i, m_colorControl[i].value );
				m_AppController.SetColorControlPropertyWithFlags( i, m_colorControl[i].autoEnabled ? 1 : 0, m_colorControl[i].value );
			}
			else
			{
				m_AppController.SetColorControlProperty( i, m_colorControl[i].value );
				if( i == 0 )
				{
					m_AppController.UpdateWBColorControl( 0 );
				}
			}
		}
	}

	/// <summary>
	/// Greys or enables the row's name label, slider and value label. The Auto checkbox stays
	/// enabled so it can be unticked.
	/// </summary>
	private void enableWhiteBalanceControls( int index, bool enable )
	{
		m_colorControlUIComponents[index].controlName.Enabled = enable;
		m_colorControlUIComponents[index].controlTrackBar.Enabled = enable;
		m_colorControlUIComponents[index].controlValue.Enabled = enable;
	}

	/// <summary>
	/// Returns the button without adding it to a form; init adds the three buttons itself.
	/// </summary>
	private Button AddButtonControl( AppColorControlsDlg parent, int x, int y, int width, int height, string controlText, EventHandler evtHandler )
	{
		Button button = new Button();
		button.AutoSize = true;
		button.Location = new Point( x, y );
		button.Size = new Size( width, height );
		button.Text = controlText;
		button.Enabled = true;
		button.TabStop = true;
		button.Click += evtHandler;
		return button;
	}

	/// <summary>
	/// Lays out one row at (x, y): name label at x+10 (right-aligned), slider at x+110 (240 wide),
	/// value label at x+360, and, when enableAuto is set, the Auto checkbox 20 pixels below the
	/// value label.
	/// </summary>
	private bool AddTrackbarControl( int controlIndex, GroupBox parent, int x, int y, int minVal, int maxVal, int defaultVal, string controlName, string controlText, bool enableAuto, bool enableAutoValue, EventHandler evtHandler )
	{
		// Control name field
		Label uiField = new Label();
		uiField.AutoSize = false;
		uiField.Location = new Point( x + 10, y + 1 );
		uiField.Size = new Size( 90, 12 );
		uiField.Text = controlText;
		uiField.TextAlign = ContentAlignment.MiddleRight;
		uiField.Enabled = true;
		uiField.TabStop = false;

		// Trackbar
		TrackBar trackBar = new TrackBar();
		trackBar.Size = new Size( 240, 25 );
		trackBar.Location = new Point( x + 110, y );
		trackBar.Orientation = Orientation.Horizontal;
		trackBar.TickFrequency = 10;
		trackBar.TickStyle = TickStyle.BottomRight;
		trackBar.Name = controlName;
		trackBar.Minimum = minVal;
		trackBar.Maximum = maxVal;
		trackBar.Enabled = true;
		trackBar.TabStop = true;
		// Value is set after Minimum and Maximum because a TrackBar rejects a value outside its
		// current range.
		trackBar.Value = defaultVal;
		trackBar.Scroll += evtHandler;

		// Value Label
		Label controlValue = new Label();
		controlValue.AutoSize = true;
		controlValue.Location = new Point( x + 360, y + 1 );
		controlValue.Size = new Size( 55, 13 );
		controlValue.Text = defaultVal.ToString();
		controlValue.TextAlign = ContentAlignment.MiddleLeft;
		controlValue.Enabled = true;
		controlValue.TabStop = false;


		// Auto checkbox
		CheckBox ctrlAuto = null;
		if( enableAuto )
		{
			ctrlAuto = new CheckBox();
			ctrlAuto.AutoSize = true;
			ctrlAuto.Location = new Point( x + 360, y + 20 );
			ctrlAuto.Size = new Size( 30, 13 );
			ctrlAuto.Text = "Auto";
			ctrlAuto.Enabled = true;
			ctrlAuto.TabStop = true;
			ctrlAuto.Checked = enableAutoValue;
			ctrlAuto.Click += new EventHandler( onCheckBoxClick );
		}

		parent.Controls.Add( uiField );
		parent.Controls.Add( trackBar );
		parent.Controls.Add( controlValue );
		if( enableAuto )
		{
			parent.Controls.Add( ctrlAuto );
		}

		// The row is stored at controlIndex, so the caller must already have created the
		// ColorControlUIComponents at that index.
		m_colorControlUIComponents[controlIndex].controlName = uiField;
		m_colorControlUIComponents[controlIndex].controlTrackBar = trackBar;
		m_colorControlUIComponents[controlIndex].controlValue = controlValue;
		m_colorControlUIComponents[controlIndex].controlCheckBox = ctrlAuto;
		if( m_colorControlUIComponents[controlIndex].controlCheckBox != null )
		{
			// If Auto is on when the dialog opens, the white balance row starts greyed.
			enableWhiteBalanceControls( controlIndex, !enableAutoValue );
		}
		return true;
	}

	private int GetControlType( TrackBar tb )
	{
		for( int i = 0; i < m_colorControlUIComponents.Length; i++ )
		{
			// Compares by reference across all five rows.
			if( tb == m_colorControlUIComponents[i].controlTrackBar )
			{
				return i;
			}
		}

		return -1;
	}

	private void init()
	{
		// Each name is used as both the slider's Name and its label text, and this order fixes the
		// indices that the getters and the i == 4 checks rely on.
		string[] names = { "Brightness", "Contrast", "Saturation", "Sharpness", "White Balance" };
		m_colorControlUIComponents = new ColorControlUIComponents[5];
		m_colorControl = new ColorControl[5];

		GroupBox controlsGroupBox = new GroupBox();
		controlsGroupBox.Location = new Point( 5, 5 );
		controlsGroupBox.Size = new Size( 425, 230 );
		controlsGroupBox.Text = "";
		Controls.Add( controlsGroupBox );

		// Ranges, defaults and current values come from the camera; they are also the values that
		// Cancel puts back.
		for( int i = 0; i < 5; i++ )
		{
			m_colorControlUIComponents[i] = new ColorControlUIComponents();
			m_colorControl[i] = new ColorControl();
			// The controller fills the ColorControl passed in. The Old fields below are copied
			// from it, and those are what Cancel restores.
			m_AppController.GetColorControlProperty( i, m_colorControl[i] );
			m_colorControl[i].valueOld = m_colorControl[i].value;
			m_colorControl[i].autoEnabledOld = m_colorControl[i].autoEnabled;
			// Rows sit 42 pixels apart from y=15, so white balance (i=4) is at y=183. Only i == 4
			// gets an Auto checkbox.
			AddTrackbarControl( i, controlsGroupBox, 0, 15 + i * 42, m_colorControl[i].min, m_colorControl[i].max, m_colorControl[i].value,
				names[i], names[i], i == 4, m_colorControl[i].autoEnabled, new EventHandler( onTrackBarScroll ) );
		}

		// Buttons sit at y=245, below the group box, which ends at 5+230=235.
		m_resetBtn = AddButtonControl( this, 10, 245, 80, 25, "Reset", new EventHandler( onResetBtnClick ) );
		m_okButton = AddButtonControl( this, 260, 245, 80, 25, "OK", new EventHandler( onApplyBtnClick ) );
		m_cancelBtn = AddButtonControl( this, 350, 245, 80, 25, "Cancel", new EventHandler( onCloseBtnClick ) );
		Controls.Add( m_resetBtn );
		Controls.Add( m_okButton );
		Controls.Add( m_cancelBtn );
		MaximizeBox = false;
		MinimizeBox = false;
	}

	/// <summary>
	/// Sends a slider's new value to the camera; white balance goes with its Auto flag.
	/// </summary>
	private void updateColorSettings( int controlType, string value )
	{
		int newValue = int.Parse( value );
		m_colorControl[controlType].value = newValue;
		m_colorControlUIComponents[controlType].controlValue.Text = value;
		if( m_colorControlUIComponents[controlType].controlCheckBox != null )
		{
			// White balance reads the Auto flag from the checkbox on every call, so a slider move
			// and a checkbox click both send the value together with the flag.
			m_colorControl[controlType].autoEnabled = m_colorControlUIComponents[controlType].controlCheckBox.Checked;
			m_AppController.SetColorControlPropertyWithFlags( controlType, m_colorControl[controlType].autoEnabled ? 1 : 0, newValue );
		}
		else
		{
			m_AppController.SetColorControlProperty( controlType, newValue );
			if( controlType == 0 )
			{
				m_AppController.UpdateWBColorControl( 0 );
			}
		}
	}

	/// <summary>
	/// Shows a value that was changed elsewhere, such as the whiteboard panel's brightness.
	/// </summary>
	public void UpdateColorControls( int controlType )
	{
		ColorControl current = new ColorControl();
		// The range check runs first, so an out-of-range index never reaches the arrays. A failed
		// read leaves the dialog unchanged.
		if( controlType < 0 || controlType >= 5 || !m_AppController.GetColorControlProperty( controlType, current ) )
		{
			return;
		}
		// Only the value is copied. valueOld stays as read at opening, so Cancel still restores
		// the opening value.
		m_colorControl[controlType].value = current.value;
		// Setting Value from code raises no Scroll, so the value is not sent back to the camera.
		m_colorControlUIComponents[controlType].controlTrackBar.Value = current.value;
		m_colorControlUIComponents[controlType].controlValue.Text = current.value.ToString();
	}
}

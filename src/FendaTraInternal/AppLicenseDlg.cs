/*
 * Shows a modal-style activation dialog where the user picks a licence file, then reports the
 * outcome to the AppController through OnPostCloseActivationDialog. The constructor builds the
 * controls and records a ten-minute deadline. WndProc starts a one-second Win32 timer when the
 * window is created, and each tick checks that deadline. When the deadline passes, the dialog
 * behaves as if Activate Later was pressed. Activate Now and Browse both run the chosen path
 * through AppLicense.ValidateFile. Every way out of the dialog calls Cleanup, which stops the
 * timer once.
 */
namespace FendaTraInternal
{
	using System;
    using System.Windows.Forms;
    using System.Drawing;

    partial class AppLicenseDlg : Form
    {
        #region PRIVATE_CONSTANTS

        /// <summary>
        /// Win32 message IDs that WndProc intercepts before passing each message on to the base
        /// form.
        /// </summary>
        private const int WM_CREATE = 0x0001;
        private const int WM_CLOSE = 0x0010;
        private const int WM_TIMER = 0x0113;

        /// <summary>
        /// Timer ID 1, firing every 1000 ms; WndProc compares WM_TIMER's WParam with this ID so
        /// only the countdown tick reaches onLicenseDialogTimer.
        /// </summary>
        private const uint LICENSE_DLG_CHECK_TIMER = 1;
        private const uint LICENSE_DLG_CHECK_TIMER_TIME = 1000;

        /// <summary>
        /// GetFileAttributesA returns all bits set on failure; FileExists tests for that value
        /// before masking the normal-file attribute bit.
        /// </summary>
        private const uint INVALID_FILE_ATTRIBUTES = 0xFFFFFFFF;
        private const int FILE_ATTRIBUTE_NORMAL = 0x80;

        #endregion //PRIVATE_CONSTANTS

        #region PRIVATE_MEMBERS

        private GroupBox    m_GeneralGroupBox = null;
        private Button      m_BuyNowButton    = null;
        private Button      m_ActivateNowButton = null;
        private Button      m_CloseBtn = null;
        private Button      m_BrowseBtn = null;
        private TextBox     m_ActivationTextBox = null;
        private TextBox     m_LicenseKeyTextBox = null;
        /// <summary>
        /// Path pre-filled into the licence text box and handed back to the controller on close;
        /// Activate Now replaces it with the newly validated path.
        /// </summary>
        private String      m_OldLicenseFile;
        private bool        m_ActivateLaterClicked;
        private bool        m_ShowNumberOfDaysRemaining;
        private int         m_NumberOfDaysRemaining;
        private AppController m_AppController;
        /// <summary>
        /// Millisecond tick counts from timeGetTime; the end time is the start plus 600000 ms, so
        /// the dialog stays open for ten minutes.
        /// </summary>
        private uint        m_DialogStartTime;
        private uint        m_DialogEndTime;
        /// <summary>
        /// Value returned by SetTimer; zero means no timer is running, which lets Cleanup run any
        /// number of times.
        /// </summary>
        private UInt64      m_DialogCheckTimer;

        private unsafe HWND__* m_hWnd;
        #endregion //PRIVATE_MEMBERS

        #region PUBLIC_METHODS

        /// <summary>
        /// Layout is suspended while controls are added, and the finally block resumes it even if
        /// building a control throws.
        /// </summary>
        public AppLicenseDlg(Form parent, AppController appController, int numberOfDaysRemaining, bool showNumberOfDays, String oldLicenseFile)
        {
            try
            {
                SuspendLayout();

                m_AppController = appController;

                //
                // Dialog
                //
                AutoSize = false;
                Size = new System.Drawing.Size(440, 220);
                Text = "FendaTra Feature Activation";
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                Owner = parent;
                StartPosition = FormStartPosition.CenterScreen;
                CancelButton = m_CloseBtn;
                m_ShowNumberOfDaysRemaining = showNumberOfDays;
                m_NumberOfDaysRemaining = numberOfDaysRemaining;
                m_OldLicenseFile = oldLicenseFile;
                m_ActivateLaterClicked = false;
                // The uint sum wraps in the same way timeGetTime wraps, and onLicenseDialogTimer
                // takes a signed difference, so the remaining time stays correct across a wrap.
                m_DialogStartTime = PInvokes.timeGetTime();
                m_DialogEndTime = m_DialogStartTime + 600000;

                // Must run after the fields above are set, because AddControls reads the
                // days-remaining flag, the day count and the old licence path.
                init();
                EnableControls(true);
            }
            finally
            {
                ResumeLayout();
                PerformLayout();
            }
        }
        
        /// <summary>
        /// For an explicit dispose the timer is stopped first; the finally block guarantees
        /// base.Dispose(true) still runs if Cleanup throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Cleanup();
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
        /// Every message falls through to base.WndProc after the switch, so the form's default
        /// handling, including the actual close, still happens.
        /// </summary>
        protected unsafe override void WndProc(ref Message msg)
        {
            IntPtr Temp;
            uint theHandle = 0;
            switch(msg.Msg)
            {
            // The window handle only exists from WM_CREATE on, so the countdown timer is armed
            // here and not in the constructor.
            case WM_CREATE:
                Temp = msg.HWnd;
                theHandle = (uint)Temp.ToInt32();
                m_hWnd = (HWND__*) theHandle;
                m_DialogCheckTimer = PInvokes.SetTimer(m_hWnd, 
                    LICENSE_DLG_CHECK_TIMER, 
                    LICENSE_DLG_CHECK_TIMER_TIME, 0);
                break;

            // Closing by the title bar or Alt+F4 reports the current licence path and the
            // activate-later flag before the timer is stopped.
            case WM_CLOSE:
                m_AppController.OnPostCloseActivationDialog(m_OldLicenseFile, m_ActivateLaterClicked);
                Cleanup();
                break;

            // Other timer IDs are ignored here but still passed to the base form.
            case WM_TIMER:
                if ((int)msg.WParam != LICENSE_DLG_CHECK_TIMER)
                    break;
                onLicenseDialogTimer();
                break;
            }

            base.WndProc(ref msg);
        }

        public bool EnableControls(bool enable)
        {
            return false;
        }
        
        /// <summary>
        /// Closes by the same path as the Close button, so the controller is told that activation
        /// was postponed.
        /// </summary>
        public void CloseDialog()
        {
            onCloseBtnClick(this, null);
        }

        #endregion //PUBLIC_METHODS

        #region PRIVATE_METHODS

        //
        // handler for Active button pressed events
        //
        private void onActivateNowBtnClick(System.Object sender, System.EventArgs args)
        {
            // An invalid path returns silently and leaves the dialog open with the text unchanged.
            String filePath = null;
            filePath = m_LicenseKeyTextBox.Text;

            if (ValidateFile(filePath) == false)
            {
                return;
            }

            // The accepted path becomes the remembered licence file, and activate-later is cleared
            // so the controller treats this close as an activation.
            m_OldLicenseFile = filePath;  //instance variable
            m_ActivateLaterClicked = false;

            m_AppController.OnPostCloseActivationDialog (filePath, m_ActivateLaterClicked);
            DialogResult = DialogResult.OK;
            Close();
            Cleanup();
        }

        //
        // Handler for Close button
        //
        private void onCloseBtnClick(System.Object sender, System.EventArgs args)
        {
            // Cancel plus activate-later true tells the controller to keep the previous licence
            // file.
            DialogResult = DialogResult.Cancel;
            m_ActivateLaterClicked = true;
            m_AppController.OnPostCloseActivationDialog (m_OldLicenseFile, m_ActivateLaterClicked);	
            Close();	
            Cleanup();
        }

        //
        // Handler for browse shown when user clicks on browse button
        //
        private void onBrowseBtnClick(Object sender, EventArgs args)
        {
            // The filter also offers all files, but ValidateFile still requires a .lic extension
            // and a size from 1 to 204800 bytes.
            OpenFileDialog browseFile = null;
            String filePath = null;

            //OpenFileDialog for user to browse license file
            browseFile = new OpenFileDialog();
            browseFile.Title = "Select the license file that you want to use";
            browseFile.Filter = "License Files (*.lic)|*.lic|All files (*.*)|*.*";
            browseFile.RestoreDirectory = true;

            const DialogResult ok = DialogResult.OK;
            // Only a file that passes validation is copied into the text box; a rejected choice
            // leaves the previous text in place.
            if (browseFile.ShowDialog() == ok)
            {
                filePath = browseFile.FileName;

                if (ValidateFile(filePath) == false)
                {
                    return;
                }

                m_LicenseKeyTextBox.Text = browseFile.FileName;
            }
        }

        /// <summary>
        /// Runs after the constructor has set FixedToolWindow, so the FixedSingle border here is
        /// the one that takes effect.
        /// </summary>
        private unsafe void init()
        {
            m_DialogCheckTimer = 0;
            AddControls();
            m_hWnd = null;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Returns 0 when the attributes cannot be read, otherwise only the FILE_ATTRIBUTE_NORMAL
        /// bit, which is 0x80 or 0.
        /// </summary>
        private unsafe int FileExists(sbyte * fileName)
        {
            uint dwAttrib = PInvokes.GetFileAttributesA(fileName);
            if (dwAttrib == INVALID_FILE_ATTRIBUTES)
                return 0;
            return (int) dwAttrib & FILE_ATTRIBUTE_NORMAL;
        }

 		private GroupBox AddGroupBox(Control parent, int x, int y, int width, int height, String controlText)
		{
			GroupBox groupBox = null;

			groupBox = new GroupBox();
			groupBox.Location   = new Point(x, y);
			groupBox.Size       = new Size(width, height);
			groupBox.TabStop    = true;
			groupBox.Text       = controlText;
			parent.Controls.Add(groupBox);

			return groupBox;
		}

		private Label AddLabelControl(Control parent, int x, int y, int width, int height, String controlText, EventHandler evtHandler)
		{
			Label control = null;

			control = new Label();
			control.AutoSize    = false;
			control.Location    = new Point(x, y);
			control.Size        = new Size(width, height);
			control.Text        = controlText;
			control.TextAlign   = System.Drawing.ContentAlignment.MiddleCenter;
			control.Enabled     = true;
			control.TabStop     = false;
			parent.Controls.Add(control);

			return control;
		}

		/// <summary>
		/// Multiline with word wrap, so a long path wraps inside the 22-pixel-high box rather than
		/// scrolling sideways.
		/// </summary>
		private TextBox AddTextBoxControl(Control parent, int x, int y, int width, int height, String controlText, EventHandler evtHandler, bool readOnly)
		{
			TextBox control = null;

			control = new TextBox();
			control.AutoSize    = false;
			control.Location    = new Point(x, y);
			control.Size        = new Size(width, height);
			control.Text        = controlText;
			control.TextAlign   = System.Windows.Forms.HorizontalAlignment.Left;
			control.Enabled     = true;
			control.TabStop     = false;
			control.MaxLength   = 65535;
			control.ReadOnly    = readOnly;
			control.Multiline   = true;
			control.WordWrap    = true;
			parent.Controls.Add(control);

			return control;
		}
		
		/// <summary>
		/// The only helper here that wires its handler, attaching it to Click.
		/// </summary>
		private Button AddButtonControl(Control parent, int x, int y, int width, int height, String controlText, EventHandler evtHandler)
		{
			Button control = null;

			control = new Button();
			control.AutoSize = false;
			control.Location = new Point(x, y);
			control.Size = new Size(width, height);
			control.Text = controlText;
			control.Enabled = true;
			control.TabStop = true;
			control.Click += evtHandler;
			parent.Controls.Add(control);

			return control;
		}
		
        private void onLicenseDialogTimer()
        {
            // The difference is taken as signed, so once the end time has passed n is zero or
            // negative, which closes the dialog. For example, with 5500 ms left n is 5.
            int n = (int) (m_DialogEndTime - PInvokes.timeGetTime()) / 1000;
            // Each tick rewrites the button caption; once ten minutes have passed the else branch
            // closes the dialog as Activate Later.
            if (n > 0)
                m_CloseBtn.Text = "Activate Later";
            else
                onCloseBtnClick(m_CloseBtn, null);
        }

        /// <summary>
        /// Zeroing the timer field after KillTimer makes repeat calls from WM_CLOSE, the button
        /// handlers and Dispose do nothing.
        /// </summary>
        private unsafe void Cleanup()
        {
            if (m_DialogCheckTimer != 0)
            {
                PInvokes.KillTimer(m_hWnd, m_DialogCheckTimer);
                m_DialogCheckTimer = 0;
            }
        }
        
        /// <summary>
        /// The first label shows the remaining day count when the caller asked for it, otherwise a
        /// prompt to select a licence file.
        /// </summary>
        private void AddControls()
        {
            m_GeneralGroupBox = AddGroupBox(this, 10, 5, 410, 140, "[ Activation ]");
            AddLabelControl(m_GeneralGroupBox, 10, 18, 390, 30, m_ShowNumberOfDaysRemaining ?
                "Intelligent Zoom is licensed for " + m_NumberOfDaysRemaining + " more days." :
                "Select the licence file to activate Intelligent Zoom.", null);
            AddLabelControl(m_GeneralGroupBox, 10, 55, 80, 20, "License File", null);
            m_LicenseKeyTextBox = AddTextBoxControl(m_GeneralGroupBox, 95, 55, 220, 22, m_OldLicenseFile, null, false);
            m_BrowseBtn = AddButtonControl(m_GeneralGroupBox, 325, 54, 75, 24, "Browse", new EventHandler(onBrowseBtnClick));
            m_ActivateNowButton = AddButtonControl(m_GeneralGroupBox, 95, 100, 100, 26, "Activate Now", new EventHandler(onActivateNowBtnClick));
            m_CloseBtn = AddButtonControl(m_GeneralGroupBox, 215, 100, 100, 26, "Activate Later", new EventHandler(onCloseBtnClick));
        }

        /// <summary>
        /// A licence file must pass AppLicense's file rules.
        /// </summary>
        private bool ValidateFile(String licenseFile)
        {
            // The using block disposes the temporary AppLicense, running its Cleanup, after the
            // check returns.
            using (AppLicense license = new AppLicense())
            {
                return license.ValidateFile(licenseFile);
            }
        }

        #endregion //PRIVATE_METHODS
    } // class AppLicenseDlg

} // namespace FendaTraInternal

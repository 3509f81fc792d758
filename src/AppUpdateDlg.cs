/*
 * Builds in code a fixed-size modal prompt that names the offered version. Its two buttons close
 * it with DialogResult.OK for Update and Cancel for Later, and the caller acts on that result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks whether to download and install a newer version; OK means yes.
/// </summary>
public partial class AppUpdateDlg : Form
{
    public AppUpdateDlg(Form parent, string newVersion)
    {
        SuspendLayout();
        AutoSize = false;
        Size = new Size(380, 150);
        Text = "FendaTra Update";
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Owner = parent;
        StartPosition = FormStartPosition.CenterScreen;

        Label message = new Label();
        message.Location = new Point(15, 15);
        message.Size = new Size(340, 40);
        message.Text = "FendaTra " + newVersion + " is available. Download and install it now?";
        Controls.Add(message);

        Button yesButton = new Button();
        yesButton.Location = new Point(170, 75);
        yesButton.Size = new Size(90, 26);
        yesButton.Text = "Update";
        yesButton.DialogResult = DialogResult.OK;
        Controls.Add(yesButton);

        Button laterButton = new Button();
        laterButton.Location = new Point(270, 75);
        laterButton.Size = new Size(90, 26);
        laterButton.Text = "Later";
        laterButton.DialogResult = DialogResult.Cancel;
        Controls.Add(laterButton);

        // Enter chooses Update and Esc chooses Later. Closing the dialog from its title bar also
        // yields Cancel.
        AcceptButton = yesButton;
        CancelButton = laterButton;
        ResumeLayout();
        PerformLayout();
    }
}

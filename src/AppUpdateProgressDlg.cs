/*
 * Builds in code a small window with a progress bar, a size label and a Cancel button. The owner
 * calls UpdateProgress as the download advances, and Cancel closes the window with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows the download of an update; Cancel stops it.
/// </summary>
public partial class AppUpdateProgressDlg : Form
{
    private ProgressBar m_ProgressBar;
    private Label m_ProgressLabel;

    public AppUpdateProgressDlg(Form parent)
    {
        SuspendLayout();
        AutoSize = false;
        Size = new Size(380, 150);
        Text = "Downloading FendaTra Update";
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Owner = parent;
        StartPosition = FormStartPosition.CenterScreen;

        m_ProgressBar = new ProgressBar();
        m_ProgressBar.Location = new Point(15, 15);
        m_ProgressBar.Size = new Size(340, 20);
        Controls.Add(m_ProgressBar);

        m_ProgressLabel = new Label();
        m_ProgressLabel.Location = new Point(15, 42);
        m_ProgressLabel.Size = new Size(340, 20);
        m_ProgressLabel.Text = "Starting download...";
        Controls.Add(m_ProgressLabel);

        Button cancelButton = new Button();
        cancelButton.Location = new Point(270, 75);
        cancelButton.Size = new Size(90, 26);
        cancelButton.Text = "Cancel";
        cancelButton.DialogResult = DialogResult.Cancel;
        Controls.Add(cancelButton);
        CancelButton = cancelButton;
        ResumeLayout();
        PerformLayout();
    }

    public void UpdateProgress(int bytesReceived, int totalBytesExpected, int applicationSize)
    {
        // Maximum is set before Value because Value must lie within the bar's range. A total of 0
        // or less becomes 1.
        m_ProgressBar.Maximum = Math.Max(1, totalBytesExpected);
        // Value is clamped to the range: 5000 bytes received of 4000 shows a full bar, and a
        // negative count shows an empty one.
        m_ProgressBar.Value = Math.Min(m_ProgressBar.Maximum, Math.Max(0, bytesReceived));
        // Sizes use integer KB, so 1536 bytes reads as 1 KB. The second figure comes from
        // applicationSize, not from the total used for the bar.
        m_ProgressLabel.Text = (bytesReceived / 1024) + " KB of " + (applicationSize / 1024) + " KB";
    }
}

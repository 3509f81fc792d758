/*
 * Builds in code a two-button firmware prompt whose Later button counts down from the given number
 * of seconds. A timer started on WM_CREATE decrements the count each second and refreshes the
 * label. At zero it sets DialogResult.Cancel, which closes the dialog as if Later were pressed.
 * OnFormClosed kills the timer however the dialog ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Offers new firmware for the camera. Without an answer it gives up after its timeout, as
/// Cancel.
/// </summary>
public partial class FirmwareUpdateDlg : Form
{
    private const int WM_CREATE = 0x0001;
    private const int WM_TIMER = 0x0113;
    private const ulong FIRMWARE_DLG_TIMER = 1;

    /// <summary>
    /// The count goes down to 0 and stops there; ticks that arrive at 0 are ignored.
    /// </summary>
    private uint m_SecondsLeft;
    private ulong m_Timer;
    private Button m_LaterButton;

    public FirmwareUpdateDlg(Form parent, uint timeoutSeconds)
    {
        SuspendLayout();
        m_SecondsLeft = timeoutSeconds;
        AutoSize = false;
        Size = new Size(380, 150);
        Text = "Camera Firmware Update";
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Owner = parent;
        StartPosition = FormStartPosition.CenterScreen;

        Label message = new Label();
        message.Location = new Point(15, 15);
        message.Size = new Size(340, 40);
        message.Text = "New firmware is available for the camera. Update the camera now?";
        Controls.Add(message);

        Button updateButton = new Button();
        updateButton.Location = new Point(150, 75);
        updateButton.Size = new Size(90, 26);
        updateButton.Text = "Update";
        updateButton.DialogResult = DialogResult.OK;
        Controls.Add(updateButton);

        m_LaterButton = new Button();
        m_LaterButton.Location = new Point(250, 75);
        m_LaterButton.Size = new Size(110, 26);
        m_LaterButton.DialogResult = DialogResult.Cancel;
        Controls.Add(m_LaterButton);
        ShowSecondsLeft();

        AcceptButton = updateButton;
        CancelButton = m_LaterButton;
        ResumeLayout();
        PerformLayout();
    }

    protected unsafe override void WndProc(ref Message msg)
    {
        switch (msg.Msg)
        {
            case WM_CREATE:
                // WM_CREATE arrives once the handle exists, so the timer can be tied to it. The
                // 1000 ms interval makes each WM_TIMER one second.
                m_Timer = Module1.SetTimer((HWND__*)msg.HWnd.ToInt32(), FIRMWARE_DLG_TIMER, 1000, null);
                break;

            case WM_TIMER:
                // Example: a timeout of 3 shows Later (3), then (2), (1) and (0), and the dialog
                // closes as Cancel on the (0) tick. With a timeout of 0 the label reads Later (0)
                // and the dialog waits for a button.
                if ((ulong)msg.WParam.ToInt64() == FIRMWARE_DLG_TIMER && m_SecondsLeft > 0)
                {
                    m_SecondsLeft--;
                    ShowSecondsLeft();
                    if (m_SecondsLeft == 0)
                    {
                        // Setting DialogResult on a modal form closes it.
                        DialogResult = DialogResult.Cancel;
                    }
                }
                break;
        }
        base.WndProc(ref msg);
    }

    protected unsafe override void OnFormClosed(FormClosedEventArgs e)
    {
        Module1.KillTimer((HWND__*)Handle.ToInt32(), m_Timer);
        base.OnFormClosed(e);
    }

    private void ShowSecondsLeft()
    {
        m_LaterButton.Text = "Later (" + m_SecondsLeft + ")";
    }
}

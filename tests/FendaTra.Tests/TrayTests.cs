/*
 * Exercises the notification-area icon: the order and actions of its menu, closing the window to
 * the tray and restoring it, and a second launch of the same assembly bringing the running window
 * back.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

public class TrayTests
{
    [Fact]
    public void TrayMenuOpensDialogsAndRestoresTheWindow()
    {
        TestApp.Run(view =>
        {
            NotifyIcon icon = TestApp.Field<NotifyIcon>(TestApp.Tray(), "notifyIcon");
            Assert.True(icon.Visible);
            MenuItem[] items = new MenuItem[4];
            icon.ContextMenu.MenuItems.CopyTo(items, 0);
            Assert.Equal(new[] { "Settings", "Color Settings", "Update Application", "Restore FendaTra" }, System.Array.ConvertAll(items, i => i.Text));

            items[0].PerformClick();
            Assert.NotNull(TestApp.Field<AppSettingsDlg>(view, "m_SettingsDialog"));
            items[1].PerformClick();
            Assert.NotNull(TestApp.Field<AppColorControlsDlg>(view, "m_ColorControlsDialog"));

            TestApp.Pump(100);
            // Here Close hides the window and its toolbar instead of ending the run, and the
            // menu's last item then undoes that.
            view.Close();
            TestApp.Pump(100);
            Assert.False(view.Visible);
            Assert.False(view.GetAppControlsDlg().Visible);
            items[3].PerformClick();
            Assert.True(view.Visible);
            Assert.True(view.GetAppControlsDlg().Visible);
        });
    }

    [Fact]
    public void SecondLaunchRestoresTheRunningWindow()
    {
        TestApp.Run(view =>
        {
            // Minimizing first means the later visibility check can only pass if the second
            // process reached the running one; the second launch is expected to exit with 0 within
            // 20 seconds.
            view.MinimizeMainWindow();
            Process second = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(AppView).Assembly.Location + "\"") { UseShellExecute = false });
            Assert.True(second.WaitForExit(20000));
            Assert.Equal(0, second.ExitCode);
            Assert.True(TestApp.Until(() => view.Visible));
        });
    }
}

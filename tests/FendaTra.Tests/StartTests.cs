/*
 * Starts the program through TestApp.Run and checks what is on screen once it settles: the main
 * window and its title, the camera reported by the video view, the toolbar below the window, and
 * the context menu's first two entries. A second test starts with the camera marked absent and
 * expects the toolbar's camera buttons to be disabled while Settings stays usable.
 */
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsVideoToolbarTrayAndContextMenu()
    {
        TestApp.Run(view =>
        {
            Assert.True(view.Visible);
            Assert.Equal("FendaTra", view.Text);
            Assert.True(TestApp.Video(view).Cam.Present);
            Assert.True(view.IsAppControlsDialogVisible());
            // The toolbar's top may sit at most 7 pixels above the main window's bottom edge.
            Assert.True(view.GetAppControlsDlg().Top >= view.Top + view.Height - 7);
            Assert.True(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_PTZBtn").GetPushButton().Enabled);
            Assert.Equal(new[] { "Settings", "Color Controls" }, new[] { view.ContextMenu.MenuItems[0].Text, view.ContextMenu.MenuItems[1].Text });

            // Alt+F4 on the toolbar closes it; the main window still moves.
            view.GetAppControlsDlg().Close();
            view.Left += 10;
            Assert.Null(view.GetAppControlsDlg());
        });
    }

    [Fact]
    public void WithoutCameraTheToolbarIsDisabled()
    {
        TestApp.Run(view =>
        {
            AppControlsDlg toolbar = view.GetAppControlsDlg();
            Assert.False(TestApp.Field<ControlEx>(toolbar, "m_PTZBtn").GetPushButton().Enabled);
            Assert.False(TestApp.Field<ControlEx>(toolbar, "m_WBButton").GetToggleButton().Enabled);
            Assert.True(TestApp.Field<ControlEx>(toolbar, "m_SettingsButton").GetPushButton().Enabled);
        }, cameraPresent: false);
    }
}

using System.Windows.Forms;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Clicks the toolbar's settings button, then reads the dialog from the view's field.
    /// </summary>
    static AppSettingsDlg OpenFromToolbar(AppView view)
    {
        TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_SettingsButton"));
        return TestApp.Field<AppSettingsDlg>(view, "m_SettingsDialog");
    }

    [Fact]
    public void OkKeepsTheOptionsAndTheSnapshotFolder()
    {
        TestApp.Run(view =>
        {
            AppSettingsDlg dialog = OpenFromToolbar(view);
            Assert.True(dialog.Visible);
            // Minimise to tray starts on by default.
            Assert.True(TestApp.Field<CheckBox>(dialog, "m_MinimizeToTray").Checked);
            TestApp.Field<CheckBox>(dialog, "m_MinimizeToTray").Checked = false;
            TestApp.Field<CheckBox>(dialog, "m_AutoLaunchWhiteBoard").Checked = true;
            TestApp.Field<TextBox>(dialog, "m_StorageLocationTextBox").Text = "/tmp/snapshots";
            // Start-with-Windows is read back from the controller, not from the box, so the box is
            // toggled through its handler.
            TestApp.Toggle(TestApp.Field<CheckBox>(dialog, "m_StartWithWindowsCB"));
            TestApp.Field<Button>(dialog, "m_okButton").PerformClick();

            Assert.False(AppModel.get().GetMinimizeToTray());
            Assert.True(AppModel.get().GetAutoLaunchWhiteBoard());
            Assert.Equal("/tmp/snapshots", AppModel.get().GetStorageLocation());
            Assert.True(TestApp.Field<AppController>(view, "m_AppController").IsStartWithWindows());
            // Reopening shows what OK saved.
            AppSettingsDlg again = OpenFromToolbar(view);
            Assert.False(TestApp.Field<CheckBox>(again, "m_MinimizeToTray").Checked);
            Assert.True(TestApp.Field<CheckBox>(again, "m_StartWithWindowsCB").Checked);
            TestApp.Toggle(TestApp.Field<CheckBox>(again, "m_StartWithWindowsCB"));
            // A blank storage location is ignored on OK. The previous folder stays, and snapshots
            // still go there.
            TestApp.Field<TextBox>(again, "m_StorageLocationTextBox").Text = "";
            TestApp.Field<Button>(again, "m_okButton").PerformClick();
            Assert.Equal("/tmp/snapshots", AppModel.get().GetStorageLocation());
            Assert.StartsWith("/tmp/snapshots", TestApp.Field<AppController>(view, "m_AppController").TakeSnapshot());
        });
    }

    /// <summary>
    /// Sets "load previous position" through the dialog and OK, the only route the tests use.
    /// </summary>
    static void SetLoadPreviousPosition(AppView view, bool load)
    {
        AppSettingsDlg dialog = OpenFromToolbar(view);
        TestApp.Field<CheckBox>(dialog, "m_SaveLastPosition").Checked = load;
        TestApp.Field<Button>(dialog, "m_okButton").PerformClick();
    }

    [Fact]
    public void NextStartLoadsTheVideoPositionOnlyWhenChosen()
    {
        // Run 1 zooms twice, to 1.5, and pans right. Run 2 keeps the registry and restores that
        // view. Run 3 comes after the option is off and starts at 1.
        TestApp.Run(view =>
        {
            SetLoadPreviousPosition(view, true);
            view.OnZoomInButton();
            view.OnZoomInButton();
            view.OnPanRightButton();
        });
        TestApp.Run(view =>
        {
            Assert.Equal(1.5f, TestApp.Video(view).Zoom);
            Assert.True(TestApp.Video(view).Center.X > 0.5f);
            SetLoadPreviousPosition(view, false);
        }, keepSettings: true);
        TestApp.Run(view => Assert.Equal(1f, TestApp.Video(view).Zoom), keepSettings: true);
    }

    [Fact]
    public void CancelPutsBackAdvancedIZAndFaceBoxes()
    {
        TestApp.Run(view =>
        {
            AppSettingsDlg dialog = OpenFromToolbar(view);
            CheckBox advancedIZ = TestApp.Field<CheckBox>(dialog, "m_EnableSoftwarePpc");
            // The box takes effect in the model at once and enables the face-boxes option. Cancel
            // must undo both.
            TestApp.Toggle(advancedIZ);
            Assert.True(AppModel.get().GetEnableSoftwarePpc());
            Assert.True(TestApp.Field<CheckBox>(dialog, "m_EnableBoxesOnFace").Enabled);
            TestApp.Field<Button>(dialog, "m_cancelBtn").PerformClick();

            Assert.False(AppModel.get().GetEnableSoftwarePpc());
            // After the rollback the IZ button is hidden again.
            Assert.False(view.GetAppControlsDlg().GetIZButton().GetToggleButton().Visible);
        });
    }

    [Fact]
    public void AdvancedIZShowsTheIZButtonWhenTheDialogCloses()
    {
        TestApp.Run(view =>
        {
            AppSettingsDlg dialog = OpenFromToolbar(view);
            TestApp.Toggle(TestApp.Field<CheckBox>(dialog, "m_EnableSoftwarePpc"));
            TestApp.Field<Button>(dialog, "m_okButton").PerformClick();
            // The IZ button appears only when the dialog closes with OK.
            Assert.True(view.GetAppControlsDlg().GetIZButton().GetToggleButton().Visible);
        });
    }

    /// <summary>
    /// The title bar's x sends WM_CLOSE with no result, as Close does here.
    /// </summary>
    [Fact]
    public void TheTitleBarCloseRollsBackLikeCancel()
    {
        TestApp.Run(view =>
        {
            AppSettingsDlg dialog = OpenFromToolbar(view);
            TestApp.Toggle(TestApp.Field<CheckBox>(dialog, "m_EnableSoftwarePpc"));
            TestApp.Toggle(TestApp.Field<CheckBox>(dialog, "m_StartWithWindowsCB"));
            // Close without a result counts as Cancel. Both the advanced IZ option and
            // start-with-Windows roll back.
            dialog.Close();
            Assert.False(AppModel.get().GetEnableSoftwarePpc());
            Assert.False(TestApp.Field<AppController>(view, "m_AppController").IsStartWithWindows());
            Assert.False(view.GetAppControlsDlg().GetIZButton().GetToggleButton().Visible);
            view.MinimizeMainWindow();
            // The main window still restores after the dialog's rollback.
            view.RestoreMainWindow();
            Assert.True(view.Visible);

            TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_ColorSettingsBtn"));
            AppColorControlsDlg colours = TestApp.Field<AppColorControlsDlg>(view, "m_ColorControlsDialog");
            TrackBar brightness = TestApp.Field<ColorControlUIComponents[]>(colours, "m_colorControlUIComponents")[0].controlTrackBar;
            brightness.Value = 30;
            TestApp.Call(colours, "onTrackBarScroll", brightness, System.EventArgs.Empty);
            // Closing the colour dialog the same way returns brightness to 0.
            colours.Close();
            Assert.Equal(0, TestApp.Video(view).Cam.Values[0]);
        });
    }
}

using System;
using System.Windows.Forms;
using Xunit;

public class ColorTests
{
    /// <summary>
    /// Opens the dialog through the toolbar button as a user would, then reads it from the view's
    /// field, because the click does not return it.
    /// </summary>
    static AppColorControlsDlg OpenFromToolbar(AppView view)
    {
        TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_ColorSettingsBtn"));
        return TestApp.Field<AppColorControlsDlg>(view, "m_ColorControlsDialog");
    }

    static void Slide(AppColorControlsDlg dialog, int index, int value)
    {
        TrackBar slider = TestApp.Field<ColorControlUIComponents[]>(dialog, "m_colorControlUIComponents")[index].controlTrackBar;
        // Setting Value alone does not run the dialog's scroll handler, so the handler is called
        // next by reflection, as a drag would.
        slider.Value = value;
        TestApp.Call(dialog, "onTrackBarScroll", slider, EventArgs.Empty);
    }

    [Fact]
    public void SlidersDriveTheCameraAndCancelRestores()
    {
        TestApp.Run(view =>
        {
            FenlarioLib.Camera camera = TestApp.Video(view).Cam;
            AppColorControlsDlg dialog = OpenFromToolbar(view);
            Assert.True(dialog.Visible);
            // The dialog opens against the main window's right edge, overlapping it by 10 px.
            Assert.Equal(view.Left + view.Width - 10, dialog.Left);
            Slide(dialog, 1, 80);
            Assert.Equal(80, camera.Values[1]);
            Assert.Equal("80", TestApp.Field<ColorControlUIComponents[]>(dialog, "m_colorControlUIComponents")[1].controlValue.Text);
            TestApp.Field<Button>(dialog, "m_cancelBtn").PerformClick();
            // Cancel puts back the value the camera had when the dialog opened (50 here) and
            // clears the view's reference to the dialog.
            Assert.Equal(50, camera.Values[1]);
            Assert.Null(TestApp.Field<AppColorControlsDlg>(view, "m_ColorControlsDialog"));
        });
    }

    [Fact]
    public void ResetGoesBackToTheCameraDefaultsAndOkKeeps()
    {
        TestApp.Run(view =>
        {
            FenlarioLib.Camera camera = TestApp.Video(view).Cam;
            AppColorControlsDlg dialog = OpenFromToolbar(view);
            Slide(dialog, 0, 30);
            Slide(dialog, 2, 10);
            // Reset uses the camera's defaults rather than the opening values: 0 at index 0 and 64
            // at index 2.
            TestApp.Field<Button>(dialog, "m_resetBtn").PerformClick();
            Assert.Equal(0, camera.Values[0]);
            Assert.Equal(64, camera.Values[2]);
            Slide(dialog, 3, 6);
            TestApp.Field<Button>(dialog, "m_okButton").PerformClick();
            Assert.Equal(6, camera.Values[3]);
        });
    }

    [Fact]
    public void AutoWhiteBalanceGreysItsRowAndGoesToTheCamera()
    {
        TestApp.Run(view =>
        {
            FenlarioLib.Camera camera = TestApp.Video(view).Cam;
            AppColorControlsDlg dialog = OpenFromToolbar(view);
            ColorControlUIComponents whiteBalance = TestApp.Field<ColorControlUIComponents[]>(dialog, "m_colorControlUIComponents")[4];
            // Index 4 is white balance. It starts in auto with its slider disabled, and unticking
            // hands control back to the slider.
            Assert.True(whiteBalance.controlCheckBox.Checked);
            Assert.False(whiteBalance.controlTrackBar.Enabled);
            TestApp.Toggle(whiteBalance.controlCheckBox);
            Assert.True(whiteBalance.controlTrackBar.Enabled);
            Assert.False(camera.Auto[4]);
            Slide(dialog, 4, 3000);
            Assert.Equal(3000, camera.Values[4]);
        });
    }

    [Fact]
    public void WhiteboardBrightnessShowsInTheOpenDialog()
    {
        TestApp.Run(view =>
        {
            AppColorControlsDlg dialog = OpenFromToolbar(view);
            TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_WBButton"));
            WBControlsDlg panel = WhiteboardTests.Panel(view);
            TrackBar slider = TestApp.Field<TrackBar>(panel, "m_BrightnessTrackBar");
            slider.Value = -20;
            TestApp.Call(panel, "onTrackBarScroll", slider, EventArgs.Empty);
            Assert.Equal(-20, TestApp.Video(view).Cam.Values[0]);
            // A change made from the whiteboard panel also moves the matching slider in the colour
            // dialog that is already open.
            Assert.Equal(-20, TestApp.Field<ColorControlUIComponents[]>(dialog, "m_colorControlUIComponents")[0].controlTrackBar.Value);
        });
    }

    [Fact]
    public void RefusedWithoutCamera()
    {
        TestApp.Run(view =>
        {
            Assert.False(view.ShowColorControlsDialog());
            Assert.Null(TestApp.OpenForm<AppColorControlsDlg>());
        }, cameraPresent: false);
    }
}

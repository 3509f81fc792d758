using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using FendaTraInternal;
using Xunit;

public class PtzTests
{
    /// <summary>
    /// The panel is read back from the toolbar's field after the click.
    /// </summary>
    static PTZControlsDlg OpenPanel(AppView view)
    {
        TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_PTZBtn"));
        return TestApp.Field<PTZControlsDlg>(view.GetAppControlsDlg(), "m_PTZControlsDialog");
    }

    /// <summary>
    /// These reach the protected mouse handlers, which start and stop hold-to-repeat. They use the
    /// PTZ button if there is one, otherwise the push button.
    /// </summary>
    static void Press(ControlEx button) { TestApp.Call(button.GetPTZButton() ?? button.GetPushButton(), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }
    static void Release(ControlEx button) { TestApp.Call(button.GetPTZButton() ?? button.GetPushButton(), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }

    [Fact]
    public void PanelMovesThePictureAStepPerClickAndRepeatsWhileHeld()
    {
        TestApp.Run(view =>
        {
            FenlarioLib.VideoRenderWidget video = TestApp.Video(view);
            PTZControlsDlg panel = OpenPanel(view);
            Assert.True(view.IsPTZControlsDialogVisible());
            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_zoomInButton"));
            // One click makes one step, 1 to 1.25.
            Assert.Equal(1.25f, video.Zoom);
            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_panRightButton"));
            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_tiltDownButton"));
            // Panning right and tilting down move the centre past the middle, 0.5, on both axes.
            Assert.True(video.Center.X > 0.5f && video.Center.Y > 0.5f);

            Press(TestApp.Field<ControlEx>(panel, "m_zoomInButton"));
            // Holding keeps stepping until zoom reaches at least 2 within 3 s.
            Assert.True(TestApp.Until(() => video.Zoom >= 2f, 3000));
            Release(TestApp.Field<ControlEx>(panel, "m_zoomInButton"));
            float held = video.Zoom;
            TestApp.Pump(300);
            // Once released, no further steps come in the next 300 ms.
            Assert.Equal(held, video.Zoom);

            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_homeButton"));
            Assert.Equal(1f, video.Zoom);
            // Clicking the toolbar button again hides the panel.
            TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_PTZBtn"));
            Assert.False(view.IsPTZControlsDialogVisible());
        });
    }

    static Button Preset1(PTZControlsDlg panel)
    {
        return TestApp.Field<PresetUIComponents[]>(panel, "m_presetControlUIComponents")[0].control;
    }

    [Fact]
    public void PresetsSaveApplyAndResetAcrossRestarts()
    {
        TestApp.Run(view =>
        {
            PTZControlsDlg panel = OpenPanel(view);
            Button preset = Preset1(panel);
            view.OnZoomInButton();
            view.OnZoomInButton();
            // A long press saves the preset at two steps, zoom 1.5, and shows the status label.
            TestApp.Call(preset, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(TestApp.Until(() => TestApp.Field<Label>(panel, "m_statusLabel").Visible, 4000));
            Assert.Equal("Preset 1 Saved", TestApp.Field<Label>(panel, "m_statusLabel").Text);
            TestApp.Call(preset, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // A click after release applies the preset, keeping 1.5.
            preset.PerformClick();
            Assert.Equal(1.5f, TestApp.Video(view).Zoom);
            Assert.True(PresetDataParser.get().doesPresetExist(0));
        });
        // The registry is kept, so the preset saved in the previous run still applies after a
        // restart.
        TestApp.Run(view =>
        {
            PTZControlsDlg panel = OpenPanel(view);
            TestApp.Click(Preset1(panel));
            Assert.Equal(1.5f, TestApp.Video(view).Zoom);
            // Reset clears the presets. In the next run preset 1 brings zoom back to 1, not 1.5.
            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_resetBtn"));
        }, keepSettings: true);
        TestApp.Run(view =>
        {
            view.OnZoomInButton();
            TestApp.Click(Preset1(OpenPanel(view)));
            Assert.Equal(1f, TestApp.Video(view).Zoom);
        }, keepSettings: true);
    }

    [Fact]
    public void MovesAreRefusedWhileTheDevicesAreBusy()
    {
        TestApp.Run(view =>
        {
            PTZControlsDlg panel = OpenPanel(view);
            // While the camera is busy a click is refused, so zoom stays at 1.
            TestApp.Video(view).Cam.Busy = true;
            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_zoomInButton"));
            Assert.Equal(1f, TestApp.Video(view).Zoom);
            TestApp.Video(view).Cam.Busy = false;

            // A button let go while the devices are busy still stops its repeat.
            Press(TestApp.Field<ControlEx>(panel, "m_zoomInButton"));
            TestApp.Video(view).Cam.Busy = true;
            Release(TestApp.Field<ControlEx>(panel, "m_zoomInButton"));
            TestApp.Video(view).Cam.Busy = false;
            // The press itself made one step, to 1.25. After 700 ms the zoom has not moved
            // further.
            TestApp.Pump(700);
            Assert.Equal(1.25f, TestApp.Video(view).Zoom);
        });
    }

    /// <summary>
    /// Real X input: the pointer moves over the picture and turns the wheel a notch (button 4 is up,
    /// 5 is down).
    /// </summary>
    static void Wheel(AppView view, int button)
    {
        Control picture = TestApp.Video(view);
        Point centre = picture.PointToScreen(new Point(picture.Width / 2, picture.Height / 2));
        // The pointer first goes to the corner so that reaching the centre is a real move.
        // WaitForExit makes sure the click has been sent before pumping.
        Process.Start("xdotool", "mousemove 0 0 mousemove " + centre.X + " " + centre.Y + " click " + button).WaitForExit();
        // Gives the X event time to reach the picture and be handled.
        TestApp.Pump(300);
    }

    [Fact]
    public void MouseWheelOverThePictureZoomsAStepPerNotch()
    {
        TestApp.Run(view =>
        {
            Wheel(view, 4);
            Wheel(view, 4);
            Assert.Equal(1.5f, TestApp.Video(view).Zoom);
            Wheel(view, 5);
            Assert.Equal(1.25f, TestApp.Video(view).Zoom);
            // A touchpad turns less than a notch at a time.
            view.OnMouseWheel(null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 40));
            // A delta of 40, a third of a 120 notch, still makes one full step: 1.25 to 1.5.
            Assert.Equal(1.5f, TestApp.Video(view).Zoom);
        });
    }
}

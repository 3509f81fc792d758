/*
 * Covers the whiteboard panel opened from the toolbar: its two whiteboard buttons and the camera
 * modes they set, saving a preset on hold and loading it on click, mutually exclusive
 * enhancements, the virtual camera, snapshots into the storage folder, and opening the panel at
 * start from a saved setting. Each test reads camera state through TestApp.Video and reaches panel
 * controls by field name.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class WhiteboardTests
{
    internal static WBControlsDlg Panel(AppView view)
    {
        return TestApp.Field<WBControlsDlg>(view.GetAppControlsDlg(), "m_WBControlsDialog");
    }

    [Fact]
    public void WhiteboardButtonsOpenThePanelAndASecondPressLeaves()
    {
        TestApp.Run(view =>
        {
            FenlarioLib.Camera camera = TestApp.Video(view).Cam;
            ControlEx hd = TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_WBDZButton");
            TestApp.Click(hd);
            Assert.True(view.IsWBControlsDialogVisible());
            Assert.True(camera.WhiteBoard && camera.DeepZoom);
            Assert.True(hd.getChecked());
            // The panel is expected to overlap the toolbar's bottom edge by 2 pixels.
            Assert.Equal(view.GetAppControlsDlg().Top + view.GetAppControlsDlg().Height - 2, Panel(view).Top);
            TestApp.Click(hd);
            Assert.False(view.IsWBControlsDialogVisible());
            Assert.False(camera.WhiteBoard);
            Assert.False(hd.getChecked());

            TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_WBButton"));
            Assert.True(camera.WhiteBoard && !camera.DeepZoom);
            // Closing the panel itself, rather than pressing the button, must also leave
            // whiteboard mode and uncheck the toolbar button.
            Panel(view).CloseDialog();
            Assert.False(camera.WhiteBoard);
            Assert.False(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_WBButton").getChecked());
        });
    }

    [Fact]
    public void HoldingAPresetSavesItAndAClickLoadsIt()
    {
        TestApp.Run(view =>
        {
            TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_WBButton"));
            WBControlsDlg panel = Panel(view);
            // Removing the file first means the wait below can only succeed through this save.
            File.Delete(WBControlsDlg.getPresetFileName(1));
            view.OnZoomInButton();
            Button preset = TestApp.Field<PresetWBComponents[]>(panel, "m_presetControlUIComponents")[1].control;
            // Only the press is sent, so the button stays held; the save is expected within 4
            // seconds without a release.
            TestApp.Call(preset, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(TestApp.Until(() => File.Exists(WBControlsDlg.getPresetFileName(1)), 4000));
            Assert.Equal("Preset 2 Saved", TestApp.Field<Label>(panel, "m_statusLabel").Text);
            TestApp.Call(preset, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            preset.PerformClick();
            // Resetting to 1 after the save lets the next click show a load by changing the zoom,
            // which the test expects to be the 1.25 set by the zoom-in before saving.
            view.OnResetZoomButton();
            Assert.Equal(1f, TestApp.Video(view).Zoom);

            TestApp.Click(preset);
            Assert.Equal(1.25f, TestApp.Video(view).Zoom);
            Assert.Equal("Preset 2 Loaded", TestApp.Field<Label>(panel, "m_statusLabel").Text);
        });
    }

    [Fact]
    public void EnhancementsAreExclusiveAndVirtualCameraTellsTheUser()
    {
        TestApp.Run(view =>
        {
            FenlarioLib.Camera camera = TestApp.Video(view).Cam;
            TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_WBButton"));
            WBControlsDlg panel = Panel(view);
            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_ContrastEnhancementButton"));
            Assert.True(camera.ContrastEnhancement);
            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_MSWBEnhancementButton"));
            Assert.True(camera.WhiteBoardEnhancement);
            // Turning on the whiteboard enhancement switches contrast enhancement off, both in the
            // camera and on its button.
            Assert.False(camera.ContrastEnhancement);
            Assert.False(TestApp.Field<ControlEx>(panel, "m_ContrastEnhancementButton").getChecked());

            TestApp.Click(TestApp.Field<ControlEx>(panel, "m_UseAsVirtualCameraButton"));
            Assert.True(camera.VirtualCamera);
            // The virtual camera is expected to also put the model into whiteboard app mode.
            Assert.True(AppModel.get().GetWBAppMode());
        });
    }

    [Fact]
    public void SnapshotWritesThePictureIntoTheStorageLocation()
    {
        TestApp.Run(view =>
        {
            string folder = Path.Combine(Path.GetTempPath(), "FendaTraSnapshots");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            AppModel.get().SetStorageLocation(folder);
            TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_WBButton"));
            TestApp.Click(TestApp.Field<ControlEx>(Panel(view), "m_SnapshotButton"));
            // The folder was deleted beforehand, so exactly one PNG proves the snapshot wrote one
            // file there.
            Assert.Single(Directory.GetFiles(folder, "*.png"));
        });
    }

    [Fact]
    public void AutoLaunchOpensThePanelAfterStart()
    {
        // keepSettings stops Run from deleting this value before the program reads it at start.
        Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\FendaTra").SetValue("AutoLaunchWhiteBoard", 1);
        TestApp.Run(view => Assert.True(TestApp.Until(() => view.IsWBControlsDialogVisible())), keepSettings: true);
    }
}

using System.IO;
using System.Windows.Forms;
using FendaTraInternal;
using Xunit;

public class LicenseTests
{
    /// <summary>
    /// Writes a zero-filled file of the given size to the temp folder. The tests use it only for
    /// its name and size.
    /// </summary>
    static string LicenceFile(string name, int size)
    {
        string path = Path.Combine(Path.GetTempPath(), name);
        File.WriteAllBytes(path, new byte[size]);
        return path;
    }

    [Fact]
    public void IZButtonAsksForALicenceAndStaysOff()
    {
        TestApp.Run(view =>
        {
            AppModel.get().SetEnableSoftwarePpc(true);
            // The setting only shows the IZ button once the post-settings step has run.
            view.OnPostSettingsDialog();
            ControlEx iz = view.GetAppControlsDlg().GetIZButton();
            Assert.True(iz.GetToggleButton().Visible);
            TestApp.Click(iz);
            Assert.NotNull(TestApp.OpenForm<AppLicenseDlg>());
            Assert.False(iz.getChecked());
            Assert.False(AppModel.get().GetIZEnabled());
            Assert.False(TestApp.Video(view).Cam.IZ);
            TestApp.OpenForm<AppLicenseDlg>().CloseDialog();
        });
    }

    [Fact]
    public void HomeIsIgnoredWhileIZIsOn()
    {
        TestApp.Run(view =>
        {
            view.OnZoomInButton();
            // Forces IZ on by reflection, so Home is tested without needing a licence.
            TestApp.Field<AppController>(view, "m_AppController").GetType().GetField("m_IZEnabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(TestApp.Field<AppController>(view, "m_AppController"), true);
            view.OnHomeButton();
            // One zoom step is 1.25, and Home leaves it unchanged.
            Assert.Equal(1.25f, TestApp.Video(view).Zoom);
        });
    }

    [Fact]
    public void ActivationTakesOnlyAValidFileAndTheCheckRefusesIt()
    {
        TestApp.Run(view =>
        {
            AppController controller = TestApp.Field<AppController>(view, "m_AppController");
            controller.ShowActivationDialog();
            AppLicenseDlg dialog = TestApp.OpenForm<AppLicenseDlg>();
            TextBox file = TestApp.Field<TextBox>(dialog, "m_LicenseKeyTextBox");
            Button activate = TestApp.Field<Button>(dialog, "m_ActivateNowButton");

            // Refused in turn: a non-.lic name, an empty file, and 204801 bytes, one byte over 200
            // KiB. Each time the dialog stays open.
            file.Text = LicenceFile("wrong.txt", 10);
            activate.PerformClick();
            Assert.True(dialog.Visible);
            file.Text = LicenceFile("empty.lic", 0);
            activate.PerformClick();
            Assert.True(dialog.Visible);
            file.Text = LicenceFile("big.lic", 204801);
            activate.PerformClick();
            Assert.True(dialog.Visible);

            file.Text = LicenceFile("good.lic", 100);
            activate.PerformClick();
            // The dialog closes asynchronously after a valid file is accepted.
            TestApp.Pump(100);
            Assert.Null(TestApp.OpenForm<AppLicenseDlg>());
            Assert.Equal(file.Text, AppModel.get().GetLicenseFile());
            // The file is stored, yet the IZ check still refuses it.
            Assert.Equal(0, controller.IsIZSupported());
        });
    }

    [Fact]
    public void ActivationDialogClosesItselfAfterTenMinutes()
    {
        TestApp.Run(view =>
        {
            TestApp.Field<AppController>(view, "m_AppController").ShowActivationDialog();
            AppLicenseDlg dialog = TestApp.OpenForm<AppLicenseDlg>();
            // Moving the end time to now makes the dialog's own timer close it within the 4 s wait
            // rather than ten minutes.
            typeof(AppLicenseDlg).GetField("m_DialogEndTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(dialog, PInvokes.timeGetTime());
            Assert.True(TestApp.Until(() => TestApp.OpenForm<AppLicenseDlg>() == null, 4000));
            // Timing out stores no licence file.
            Assert.Equal("", AppModel.get().GetLicenseFile());
        });
    }

    [Fact]
    public void HelpOpensTheShippedHelpThroughTheShell()
    {
        TestApp.Run(view =>
        {
            string help = TestApp.ShellTarget(() => TestApp.Click(TestApp.Field<ControlEx>(view.GetAppControlsDlg(), "m_HelpButton")));
            Assert.EndsWith(Path.Combine("Help", "FendaTra.html"), help);
            Assert.True(File.Exists(help));
        });
    }
}

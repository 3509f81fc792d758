/*
 * Checks the update paths against a local feed folder named by an environment variable: an
 * application update downloaded with progress and handed to the shell, a cancelled download, and a
 * firmware update that succeeds or fails. The dialogs are modal, so each answer is queued on a
 * timer before the action that opens them.
 */
using System.Linq;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class UpdateTests
{
    /// <summary>
    /// Rebuilds the feed from scratch with a 40000-byte package and a listing file whose first line
    /// is the version and whose second line is the package name.
    /// </summary>
    static string Feed(string file, string version)
    {
        string feed = Path.Combine(Path.GetTempPath(), "FendaTraFeed");
        if (Directory.Exists(feed)) Directory.Delete(feed, true);
        Directory.CreateDirectory(feed);
        File.WriteAllBytes(Path.Combine(feed, "package.bin"), new byte[40000]);
        File.WriteAllText(Path.Combine(feed, file), version + "\npackage.bin\n");
        Environment.SetEnvironmentVariable("FENDATRA_UPDATE_FEED", feed);
        return feed;
    }

    /// <summary>
    /// Answers the next modal dialog of type T with the button whose text is given.
    /// </summary>
    static void Answer<T>(string buttonText) where T : Form
    {
        // The timer polls every 100 ms until a visible dialog of type T has a button whose text
        // starts with buttonText, and it stops only after clicking it; its ticks still run while
        // the modal dialog owns the loop.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            T dialog = TestApp.OpenForm<T>();
            if (dialog == null) return;
            foreach (Control c in dialog.Controls)
                if (c is Button && ((Button)c).Text.StartsWith(buttonText)) { timer.Stop(); ((Button)c).PerformClick(); }
        };
        timer.Start();
    }

    [Fact]
    public void TrayUpdateDownloadsWithProgressAndLaunchesTheInstaller()
    {
        Feed("application.txt", "9.0.0");
        TestApp.Run(view =>
        {
            MenuItem update = TestApp.Field<NotifyIcon>(TestApp.Tray(), "notifyIcon").ContextMenu.MenuItems[2];
            Answer<AppUpdateDlg>("Update");
            string installer = TestApp.ShellTarget(() => update.PerformClick());
            Assert.EndsWith(Path.Combine("FendaTraUpdate", "package.bin"), installer);
            // A size equal to the feed's package shows that the whole file was downloaded.
            Assert.Equal(40000, new FileInfo(installer).Length);
        });
        Environment.SetEnvironmentVariable("FENDATRA_UPDATE_FEED", null);
    }

    [Fact]
    public void CancelStopsTheDownload()
    {
        Feed("application.txt", "9.0.0");
        TestApp.Run(view =>
        {
            Answer<AppUpdateDlg>("Update");
            Answer<AppUpdateProgressDlg>("Cancel");
            // After the cancel, no shell launch is printed within 1.5 seconds, and no update is
            // left in progress.
            Assert.Null(TestApp.ShellTarget(() => { view.ShowApplicationUpdateDialog(true); TestApp.Pump(1500); }));
            Assert.False(view.IsAppUpdateInProgress());
        });
        Environment.SetEnvironmentVariable("FENDATRA_UPDATE_FEED", null);
    }

    [Fact]
    public void FirmwareNoticeUpdatesTheCamera()
    {
        Feed("firmware.txt", "2.1.0");
        TestApp.Run(view =>
        {
            FenlarioLib.Camera camera = TestApp.Video(view).Cam;
            Assert.False(view.IsCameraUpToDate());
            Answer<FirmwareUpdateDlg>("Update");
            Assert.True(TestApp.Until(() => camera.FirmwareVersion == "2.1.0", 8000));
            Assert.True(view.IsCameraUpToDate());
        });
        Environment.SetEnvironmentVariable("FENDATRA_UPDATE_FEED", null);
    }

    [Fact]
    public void AFailedFirmwareDownloadIsToldAndFreesTheCamera()
    {
        string feed = Feed("firmware.txt", "2.1.0");
        TestApp.Run(view =>
        {
            FenlarioLib.Camera camera = TestApp.Video(view).Cam;
            // The package is removed only after start, so the firmware notice still comes up but
            // its download then fails.
            File.Delete(Path.Combine(feed, "package.bin"));
            Answer<FirmwareUpdateDlg>("Update");
            // Under Mono the tray's balloon is a form that shows the message.
            Assert.True(TestApp.Until(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "The camera's firmware could not be updated."), 8000));
            Assert.False(camera.Busy);
            Assert.Equal("1.0.0", camera.FirmwareVersion);
        });
        Environment.SetEnvironmentVariable("FENDATRA_UPDATE_FEED", null);
    }
}

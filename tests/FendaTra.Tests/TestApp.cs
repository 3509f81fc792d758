/*
 * Runs the whole program inside one test and gives the test body helpers to work with. Run clears
 * the saved settings, picks the camera case through an environment variable, and queues a one-shot
 * timer that runs the body inside the program's own message loop before closing the window. The
 * helpers pump messages while waiting, reach private fields and methods by reflection, simulate
 * clicks, and read console output for what would be opened through the shell.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program through ApplicationMain.Run, with a test body inside its message loop.
/// </summary>
static class TestApp
{
    public static void Run(Action<AppView> body, bool cameraPresent = true, bool keepSettings = false)
    {
        if (!keepSettings) Registry.CurrentUser.DeleteSubKeyTree("Software\\FendaTra", false);
        Environment.SetEnvironmentVariable("FENDATRA_CAMERA", cameraPresent ? null : "absent");
        Exception failure = null;
        bool ran = false;
        // The timer only fires once Main.Run has started the message loop, so the body sees a
        // fully built window; it stops itself so the body runs once.
        Timer start = new Timer { Interval = 50 };
        start.Tick += delegate
        {
            start.Stop();
            AppView view = AppView.get();
            ran = true;
            try { Pump(300); body(view); }
            catch (Exception e) { failure = e; }
            // Turned off before Close so that Close is not kept as a hide, as in the tray test,
            // and Main.Run can return.
            AppModel.get().SetMinimizeToTray(false);
            view.Close();
        };
        start.Start();
        Main = new ApplicationMain(null);
        Assert.Equal(0, Main.Run());
        Assert.True(ran, "Another instance holds the single-instance port");
        if (failure != null) throw new Exception("Test body failed", failure);
    }

    public static ApplicationMain Main;

    public static AppTray Tray()
    {
        return Field<AppTray>(Main, "m_AppTray");
    }

    public static void Pump(int milliseconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < milliseconds) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }

    public static bool Until(Func<bool> condition, int milliseconds = 5000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition() && watch.ElapsedMilliseconds < milliseconds) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        // The condition is checked once more after the wait, so one that becomes true right at the
        // deadline still counts.
        return condition();
    }

    public static T Field<T>(object target, string name)
    {
        // Private fields declared in a base class are not found this way, and an unknown name
        // gives a null FieldInfo and so a NullReferenceException.
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    /// <summary>
    /// Clicks a ControlEx button the way a user does: press, release, click.
    /// </summary>
    public static void Click(ControlEx control)
    {
        Click(control.GetPushButton() ?? control.GetToggleButton() ?? control.GetPTZButton());
    }

    public static void Click(Button button)
    {
        MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        Call(button, "OnMouseDown", mouse);
        Call(button, "OnMouseUp", mouse);
        button.PerformClick();
        Pump(50);
    }

    /// <summary>
    /// Clicks a check box, which flips it and runs its handler.
    /// </summary>
    public static void Toggle(CheckBox checkBox)
    {
        Call(checkBox, "OnClick", EventArgs.Empty);
    }

    public static T OpenForm<T>() where T : Form
    {
        foreach (Form form in Application.OpenForms)
            if (form is T && form.Visible) return (T)form;
        return null;
    }

    /// <summary>
    /// What the shell stand-in printed that it opens while the action ran, or null.
    /// </summary>
    public static string ShellTarget(Action action)
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try { action(); }
        finally { Console.SetOut(console); }
        // Takes the first matching line, skips the token after the label and keeps the rest, so
        // ShellExecute: open /tmp/x.bin yields /tmp/x.bin.
        Match opened = Regex.Match(output.ToString(), "ShellExecute: \\S+ (.*)");
        return opened.Success ? opened.Groups[1].Value.Trim() : null;
    }

    public static unsafe FenlarioLib.VideoRenderWidget Video(AppView view)
    {
        return FenlarioLib.State<FenlarioLib.VideoRenderWidget>(view.getVideoView());
    }
}

/*
 * Puts the application's icon in the notification area and acts as the ApplicationContext that
 * owns it. The constructor stores the view and controller, then Init builds the icon and its
 * right-click menu. The menu items and a double-click on the icon call into AppView to open the
 * settings, color or update dialogs, or to bring the main window back. ShowToast reports messages
 * as balloon tips on the same icon. Dispose hides and frees the icon before the base context is
 * disposed.
 */
using System;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;

public partial class AppTray : ApplicationContext  
{
    /// <summary>
    /// Created in the constructor and used by every other member; Cleanup disposes it.
    /// </summary>
    private System.Windows.Forms.NotifyIcon notifyIcon;
    private AppView m_AppView;
    private AppController m_AppController;

    public AppTray(AppView appView, AppController appController)
    {
        // Created before Init runs, because CreateTrayIcon sets its icon, text and menu.
        this.notifyIcon = new System.Windows.Forms.NotifyIcon();
        
        m_AppView = appView;
        m_AppController = appController;
        Init();    
    }

    // Cleans up the component on exit
    private void Cleanup()
    {
        // Hiding first takes the icon out of the notification area before the object is released.
        this.notifyIcon.Visible = false;
        this.notifyIcon.Dispose();
    }

    public void Init()
    {
        CreateTrayIcon();
    }

    public void CreateViewWindow()
    {
 
    }

    private void OnSettings(Object sender, EventArgs e)
    {
        m_AppView.ShowSettingsDialog();
    }

    private void OnColorSettings(Object sender, EventArgs e)
    {
        m_AppView.ShowColorControlsDialog();
    }

    private void OnPreset(Object sender, EventArgs e)
    {

    }

    private void OnSoftwareUpdate(Object sender, EventArgs e)
    {

    }

    private void OnUpdateApplication(Object sender, EventArgs e)
    {
        // Does nothing when no view was supplied. Passes true here, while AppView passes false
        // when an update-available notification arrives.
        if (m_AppView == null)
            return;

        m_AppView.ShowApplicationUpdateDialog(true);
    }
    private void OnRestoreMainWindow(Object sender, EventArgs e)
    {
        if (m_AppView == null)
            return;

        m_AppView.RestoreMainWindow();

    }

    //--------------------------------------------------------------------------
    // Dispose
    //--------------------------------------------------------------------------
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                Cleanup();
            }
            finally
            {
                // Inside finally, so the base context is disposed even when Cleanup throws.
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }

    }

    private void CreateTrayIcon()
    {
        ContextMenu menu = new ContextMenu();
        menu.MenuItems.Add(new MenuItem("Settings", new EventHandler(OnSettings)));
        menu.MenuItems.Add(new MenuItem("Color Settings", new EventHandler(OnColorSettings)));
        menu.MenuItems.Add(new MenuItem("Update Application", new EventHandler(OnUpdateApplication)));
        menu.MenuItems.Add(new MenuItem("Restore FendaTra", new EventHandler(OnRestoreMainWindow)));

        this.notifyIcon.Icon = new System.Drawing.Icon(Module1.getAppIconPath());
        this.notifyIcon.Text = "FendaTra";
        this.notifyIcon.ContextMenu = menu;
        // A double-click on the icon does the same as the last menu item.
        this.notifyIcon.DoubleClick += new EventHandler(OnRestoreMainWindow);
        // Set last, once the icon, text and menu are all in place.
        this.notifyIcon.Visible = true;
    }

    public void ShowToast(string message, bool warning)
    {
        // The balloon is asked to stay 5000 ms; warning chooses the warning icon, otherwise the
        // information icon is used.
        this.notifyIcon.ShowBalloonTip(5000, "FendaTra", message, warning ? ToolTipIcon.Warning : ToolTipIcon.Info);
    }
}

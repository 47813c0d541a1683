/*
 * Runs the program as a tray application. It builds the main form and a tray icon with Open and
 * Exit menu items, stores the icon in Program.SysTrayIcon, and shows the form. Clicking the icon
 * toggles the form's visibility, while Open only shows it. Exit calls Application.Exit, which
 * raises ApplicationExit, and that handler hides the icon.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PTZRemote
{
    public class MainApplicationContext : ApplicationContext
    {
        private NotifyIcon trayIcon;
        private Form frmMain;

        public MainApplicationContext()
        {
            // Subscribed first so that the tray icon gets hidden whenever Application.Exit runs,
            // including from the Exit menu item.
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);


            this.frmMain = new frmMain();
            this.frmMain.Icon = PTZRemote.Properties.Resources.logo;
            this.frmMain.ShowInTaskbar = true;
            this.frmMain.Text = Program.ApplicationName + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            

            this.trayIcon = new NotifyIcon
            {
                Icon = this.frmMain.Icon,
                ContextMenu = new System.Windows.Forms.ContextMenu(new[] {
                                   new System.Windows.Forms.MenuItem("Open", Open),
                                   new System.Windows.Forms.MenuItem("Exit", Exit),
                               }),

                Visible = true
            };

            this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TrayIconClick);

            Program.SysTrayIcon = this.trayIcon;

            this.ShowMainWindow();
        }


        private void TrayIconClick(object sender, MouseEventArgs e)
        {
            // Decides by the form's current visibility, so a click while the form is shown hides
            // it instead of bringing it forward.
            if (!this.frmMain.Visible)
            {
                this.ShowMainWindow();
            }
            else
            {
                this.HideMainWindow();
            }
        }

        private void ShowMainWindow()
        {
            this.frmMain.Show();
        }

        private void HideMainWindow()
        {
            this.frmMain.Hide();
        }



        void Open(object sender, EventArgs e)
        {
            ShowMainWindow();
        }

        void Exit(object sender, EventArgs e)
        {
            // We must manually tidy up and remove the icon before we exit.
            // Otherwise it will be left behind until the user mouses over.
            Application.Exit();
        }

        void OnApplicationExit(object sender, EventArgs e)
        {
            // Runs after Exit calls Application.Exit. This is the tidy-up step that Exit's comment
            // refers to.
            trayIcon.Visible = false;
        }
    }
}

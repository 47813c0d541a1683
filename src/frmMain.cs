using System;
using System.Drawing;
using System.Windows.Forms;

namespace PTZRemote
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();

            // every button shows its "...Active" art while it is held down
            foreach (Control control in this.Controls)
            {
                if (control.Name.StartsWith("btn"))
                {
                    control.MouseDown += new MouseEventHandler(this.btn_MouseDown);
                    control.MouseUp += new MouseEventHandler(this.btn_MouseUp);
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == NativeMethods.WM_SHOWME)
            {
                this.Show();
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Normal;
                }
                this.Activate();
            }
            base.WndProc(ref m);
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            button.Image = (Image)Properties.Resources.ResourceManager.GetObject(button.Name + "Active");
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            button.Image = (Image)Properties.Resources.ResourceManager.GetObject(button.Name);
        }

        private void btnMemory_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hold an arrow to pan or tilt the camera; hold Zoom or Unzoom to zoom in or out.\n" +
                "Click M1-M4 to recall a stored camera position; right-click to store the current one there.\n" +
                "Close hides the remote: click the tray icon to bring it back.", this.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}

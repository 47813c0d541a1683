/*
 * Drives a camera over the network from a borderless remote window. Pressing and releasing the
 * image buttons swaps each button's art and, for the arrows and zoom, sends the matching VISCA
 * start and stop commands; clicks on M1–M4 recall or store a camera memory. Every command goes
 * through Send, which turns the space-separated hex into bytes, sends them as one UDP datagram to
 * the address and port in the settings, and puts the result on the screen label. A button's Name
 * must match both its key in the commands table and its image resource names. A WM_SHOWME message
 * brings the hidden window back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using PTZRemote.Properties;

namespace PTZRemote
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The release entries of all four arrows share PanTiltStop, and Zoom and Unzoom share
        /// ZoomStop.
        /// </summary>
        private const string PanTiltStop = "81 01 06 01 08 08 03 03 FF";
        private const string ZoomStop = "81 01 04 07 00 FF";

        // VISCA commands to camera 1, in hex: what a press of the button sends, then what its release sends
        private static readonly Dictionary<string, string[]> commands = new Dictionary<string, string[]>
        {
            { "btnUp", new[] { "Up", "81 01 06 01 08 08 03 01 FF", "Stop", PanTiltStop } },
            { "btnDown", new[] { "Down", "81 01 06 01 08 08 03 02 FF", "Stop", PanTiltStop } },
            { "btnLeft", new[] { "Left", "81 01 06 01 08 08 01 03 FF", "Stop", PanTiltStop } },
            { "btnRight", new[] { "Right", "81 01 06 01 08 08 02 03 FF", "Stop", PanTiltStop } },
            { "btnZoom", new[] { "Zoom in", "81 01 04 07 02 FF", "Zoom stop", ZoomStop } },
            { "btnUnzoom", new[] { "Zoom out", "81 01 04 07 03 FF", "Zoom stop", ZoomStop } },
        };

        public frmMain()
        {
            InitializeComponent();
            // This is read once, so later settings changes do not update this text, but Send reads
            // the current values on every call.
            this.lblScreen.Text = "Camera " + Settings.Default.CameraAddress + ":" + Settings.Default.CameraPort;

            // every button shows its "...Active" art while it is held down
            foreach (Control control in this.Controls)
            {
                // This matches every btn-named control, including Close, Help and M1–M4; for
                // those, Press only swaps the art, because it finds no command for them.
                if (control.Name.StartsWith("btn"))
                {
                    control.MouseDown += new MouseEventHandler(this.btn_MouseDown);
                    control.MouseUp += new MouseEventHandler(this.btn_MouseUp);
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The window is shown, restored from minimized and activated, and this message still
            // reaches base.WndProc like every other.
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
            this.Press((PictureBox)sender, "Active", 0);
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            this.Press((PictureBox)sender, "", 2);
        }

        // shows the button's art with the given suffix and sends its press (from 0) or release (from 2) command, if it has one
        private void Press(PictureBox button, string art, int first)
        {
            // This loads resources named, for example, btnUpActive on press and btnUp on release,
            // so each button needs both images.
            button.Image = (Image)Resources.ResourceManager.GetObject(button.Name + art);
            string[] command;
            if (commands.TryGetValue(button.Name, out command))
            {
                // first is 0 for a press and 2 for a release: for btnZoom, 0 gives ("Zoom in", "81
                // 01 04 07 02 FF") and 2 gives ("Zoom stop", ZoomStop).
                this.Send(command[first], command[first + 1]);
            }
        }

        private void btnMemory_MouseClick(object sender, MouseEventArgs e)
        {
            string memory = ((Control)sender).Name.Substring(3);
            // For btnM3, Substring(3) gives "M3", and '3' - '1' is 2, so number is " 02 FF". M1–M4
            // map to slots 00–03, and only one digit is read.
            string number = " 0" + (memory[1] - '1') + " FF";
            // The right button stores the current position, and any other button recalls it.
            if (e.Button == MouseButtons.Right)
            {
                this.Send(memory + " stored", "81 01 04 3F 01" + number);
            }
            else
            {
                this.Send(memory + " recalled", "81 01 04 3F 02" + number);
            }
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

        // sends a VISCA command to the camera as a UDP datagram, and shows what was sent or why it failed
        private void Send(string what, string hex)
        {
            // Parsing happens before the try, so only socket errors are caught and shown; "81 01
            // FF" becomes the bytes 0x81, 0x01, 0xFF.
            byte[] datagram = Array.ConvertAll(hex.Split(' '), b => Convert.ToByte(b, 16));
            try
            {
                // Each command gets a new client, disposed after one datagram. The address may be
                // a host name, and a failed lookup also surfaces as a SocketException.
                using (UdpClient client = new UdpClient())
                {
                    client.Send(datagram, datagram.Length, Settings.Default.CameraAddress, Settings.Default.CameraPort);
                }
                // This is set only after Send returns, so the label names the last command that
                // went out.
                this.lblScreen.Text = what;
            }
            catch (SocketException ex)
            {
                this.lblScreen.Text = what + " failed: " + ex.Message;
            }
        }
    }
}

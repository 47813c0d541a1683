/*
 * Checks the bytes the remote puts on the wire. Each test binds a UDP socket on loopback to a free
 * port and points the camera port setting at it before building a form, then invokes the form's
 * mouse handlers through reflection. AssertSent reads one datagram, formats it in the command
 * table's spaced hex, and compares it along with the screen label.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using PTZRemote.Properties;
using Xunit;

namespace PTZRemote.Tests
{
    // presses the remote's buttons and receives what it sends on a UDP socket at the configured camera address
    public class CameraTests : IDisposable
    {
        private readonly UdpClient camera = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private readonly frmMain form;

        public CameraTests()
        {
            // With a 5 s timeout, a missing datagram makes Receive throw instead of blocking the
            // test forever.
            this.camera.Client.ReceiveTimeout = 5000;
            // Port 0 lets the system pick a free port. The indexer changes only the in-memory
            // setting, and this must come before new frmMain, whose label reads the port.
            Settings.Default["CameraPort"] = ((IPEndPoint)this.camera.Client.LocalEndPoint).Port;
            this.form = new frmMain();
        }

        public void Dispose()
        {
            this.form.Dispose();
            this.camera.Close();
            // This discards the port and any address a test changed, so neither leaks into later
            // tests.
            Settings.Default.Reload();
        }

        private void Mouse(string button, string method, MouseButtons mouseButton = MouseButtons.Left)
        {
            // The protected On* method is called, so the handlers the form attached run as they
            // would for real input: one click at 0,0.
            WindowTests.Raise(this.form.Controls[button], method, new MouseEventArgs(mouseButton, 1, 0, 0, 0));
        }

        private void AssertSent(string hex, string screen)
        {
            IPEndPoint sender = null;
            // BitConverter gives upper-case "81-01-...", and replacing the dashes yields the
            // table's format.
            Assert.Equal(hex, BitConverter.ToString(this.camera.Receive(ref sender)).Replace('-', ' '));
            Assert.Equal(screen, this.form.Controls["lblScreen"].Text);
        }

        [Fact]
        public void HoldingAnArrowMovesTheCameraAndReleasingStopsIt()
        {
            this.Mouse("btnLeft", "OnMouseDown");
            this.AssertSent("81 01 06 01 08 08 01 03 FF", "Left");
            this.Mouse("btnLeft", "OnMouseUp");
            this.AssertSent("81 01 06 01 08 08 03 03 FF", "Stop");
        }

        [Fact]
        public void HoldingUnzoomZoomsOutAndReleasingStops()
        {
            this.Mouse("btnUnzoom", "OnMouseDown");
            this.AssertSent("81 01 04 07 03 FF", "Zoom out");
            this.Mouse("btnUnzoom", "OnMouseUp");
            this.AssertSent("81 01 04 07 00 FF", "Zoom stop");
        }

        [Fact]
        public void ClickRecallsAMemoryAndRightClickStoresIt()
        {
            this.Mouse("btnM3", "OnMouseClick");
            // M3 maps to memory slot 02, as computed in btnMemory_MouseClick.
            this.AssertSent("81 01 04 3F 02 02 FF", "M3 recalled");
            this.Mouse("btnM3", "OnMouseClick", MouseButtons.Right);
            this.AssertSent("81 01 04 3F 01 02 FF", "M3 stored");
        }

        [Fact]
        public void AFailedSendShowsTheErrorOnTheScreen()
        {
            // The name cannot be resolved, so Send catches a SocketException. Setting it after
            // construction still works, because Send reads the setting on each call.
            Settings.Default["CameraAddress"] = "camera.invalid";
            this.Mouse("btnRight", "OnMouseDown");
            Assert.StartsWith("Right failed: ", this.form.Controls["lblScreen"].Text);
        }
    }
}

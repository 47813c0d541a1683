/*
 * Exercises the tray application and the window's show and hide behaviour, reaching private
 * members through reflection. Raise invokes non-public On* methods as user input would, and Window
 * reads the context's private frmMain field. Parallel runs are disabled for the whole assembly,
 * because these tests and CameraTests share Program.SysTrayIcon and Settings.Default.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PTZRemote.Tests
{
    public class WindowTests
    {
        // raises a control's or the tray icon's event as a user's click does
        internal static void Raise(object target, string method, EventArgs e)
        {
            // NonPublic | Instance finds the protected On* methods inherited from Control. A wrong
            // name makes GetMethod return null, and the Invoke call then throws.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        private static Form Window(MainApplicationContext context)
        {
            // This depends on the field being named exactly frmMain.
            return (Form)typeof(MainApplicationContext).GetField("frmMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(context);
        }

        [Fact]
        public void StartShowsTheRemoteWithItsTitleAndTrayIcon()
        {
            Form form = Window(new MainApplicationContext());
            Assert.True(form.Visible);
            // The title embeds the assembly version, so this test follows version changes.
            Assert.Equal("PTZ Remote " + typeof(frmMain).Assembly.GetName().Version, form.Text);
            Assert.Same(form.Icon, Program.SysTrayIcon.Icon);
            Assert.True(Program.SysTrayIcon.Visible);
            form.Dispose();
        }

        [Fact]
        public void TrayIconClickHidesAndShowsTheRemoteAndExitRemovesTheIcon()
        {
            MainApplicationContext context = new MainApplicationContext();
            Form form = Window(context);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // The click toggles the remote: the first click hides it, and the second shows it
            // again.
            Raise(Program.SysTrayIcon, "OnMouseClick", click);
            Assert.False(form.Visible);
            Raise(Program.SysTrayIcon, "OnMouseClick", click);
            Assert.True(form.Visible);
            form.Hide();
            // Menu item 0 shows the remote even while it is hidden.
            Program.SysTrayIcon.ContextMenu.MenuItems[0].PerformClick();
            Assert.True(form.Visible);
            // BeginInvoke queues item 1, which runs only once Application.Run pumps messages. It
            // ends the run, after which the icon must be hidden.
            form.BeginInvoke(new Action(() => Program.SysTrayIcon.ContextMenu.MenuItems[1].PerformClick()));
            Application.Run(context); // returns once Exit has ended the program
            Assert.False(Program.SysTrayIcon.Visible);
        }

        [Fact]
        public void CloseHidesTheRemoteAndShowMeBringsItBack()
        {
            frmMain form = new frmMain();
            form.Show();
            Raise(form.Controls["btnClose"], "OnClick", EventArgs.Empty);
            Assert.False(form.Visible);
            object[] message = { Message.Create(form.Handle, NativeMethods.WM_SHOWME, IntPtr.Zero, IntPtr.Zero) };
            // WndProc is called directly rather than through the message queue, so the form is
            // already visible when Invoke returns.
            typeof(frmMain).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, message);
            Assert.True(form.Visible);
            form.Dispose();
        }
    }
}

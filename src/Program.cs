using System;
using System.Windows.Forms;
using System.Threading;

namespace PTZRemote {
    static class Program {
        public static NotifyIcon SysTrayIcon;
        public static string ApplicationName = "PTZ Remote";
        /// <summary>
        /// The name is system-wide, and only the process that creates the mutex gets initial
        /// ownership.
        /// </summary>
        static Mutex mutex = new Mutex(true, ApplicationName + "{8E6F6AC4-B9A1-45fd-A8CF-72F04E6BDE8F}");
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {

            // With a zero timeout, a second instance fails at once instead of waiting.
            if (mutex.WaitOne(TimeSpan.Zero, true)) {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainApplicationContext());
                mutex.ReleaseMutex();
            } else {

                // The box blocks, so the broadcast goes out only after it is dismissed.
                MessageBox.Show(Program.ApplicationName + " is already running!");

                // send our Win32 message to make the currently running instance
                // jump on top of all the other windows
                NativeMethods.PostMessage(
                    (IntPtr)NativeMethods.HWND_BROADCAST,
                    NativeMethods.WM_SHOWME,
                    IntPtr.Zero,
                    IntPtr.Zero);
            }
        }
    }
}

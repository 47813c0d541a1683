/*
 * Win32 calls for signalling other windows. WM_SHOWME is a message id registered system-wide by
 * name. PostMessage to HWND_BROADCAST sends it to top-level windows.
 */
using System;
using System.Runtime.InteropServices;

namespace PTZRemote
{
    class NativeMethods
    {
        [DllImport("user32")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string message);
        public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");

        public const int HWND_BROADCAST = 0xffff;
    }
}

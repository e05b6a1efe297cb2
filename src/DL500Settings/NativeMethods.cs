/*
 * Declares the user32 calls that register and post the application's own window message. It also
 * holds the handle that broadcasts a posted message to every top-level window.
 */
using System.Runtime.InteropServices;

namespace DL500Settings
{
    internal static class NativeMethods
    {
        [DllImport("user32")]

        public static extern bool PostMessage(System.IntPtr hwnd, int msg, System.IntPtr wparam, System.IntPtr lparam);

        [DllImport("user32")]
        private static extern int RegisterWindowMessage(string message);


        public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");

        public const int HWND_BROADCAST = 0xffff;

    }


}

/*
 * Declares user32 and kernel32 entry points for window messages, key state and named mutex
 * handles, and registers the WM_ShowMe message once. Form1.WndProc compares incoming messages with
 * WM_SHOWME.
 */
using System;
using System.Runtime.InteropServices;

namespace PELDELIN
{
    public static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern int RegisterWindowMessage(string message);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetAsyncKeyState(int vkey);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr handle, int message, IntPtr wparam, IntPtr lparam);

        /// <summary>
        /// RegisterWindowMessage gives every process the same id for the same string, so another
        /// process can post it to this window.
        /// </summary>
        public static int WM_SHOWME = RegisterWindowMessage("WM_ShowMe");

        [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
        public static extern IntPtr OpenMutex(uint dwDesiredAccess, bool bInheritHandle, String lpName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, Int32 bInitialOwner, String lpName);

        [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
        public static extern IntPtr CloseHandle(IntPtr Handle);
    }
}

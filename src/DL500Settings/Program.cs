/*
 * Starts the settings tool only when no other copy holds the named mutex. A second copy instead
 * broadcasts the registered WM_SHOWME message to all top-level windows and exits without opening a
 * form.
 */
using System;
using System.Threading;
using System.Windows.Forms;  // for messagebox



namespace DL500Settings
{
    static class Program
    // Lots of stuff happening here !.  WARNING
    {
        static readonly Mutex MyMutex = new Mutex(true, "{Torlafen_DL500Settings_Mutex}"); // must use {} WIDCHAR
        // WARNING - paths ?? cant be done in this static constructor - paths not loaded yet
        // A second starting of this instance will just Pop it up to front and quit

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The first copy created the mutex already owned, so this zero-wait check succeeds at
            // once. In a later copy the mutex is held elsewhere, so the check returns false
            // without blocking.
            if (MyMutex.WaitOne(TimeSpan.Zero, true))  // see if only 1 instance
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            else
            {
                // send our Win32 message to make the currently visible window come to front
                NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST, NativeMethods.WM_SHOWME, IntPtr.Zero
                    , IntPtr.Zero);
            }
        }

    }
}

/*
 * Handles exceptions raised on the Windows Forms UI thread. It logs each one as critical, shows it
 * in a message box, and then exits the application.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DL500Settings
{

    public class ThreadExceptionHandler
    {
        public string SettingsPath;
        readonly TracerST _trace;
        
        #region Constructor
        public ThreadExceptionHandler(string sPath)
        {
            SettingsPath = sPath;
            _trace = TracerST.Instance;
        }

        #endregion

        public void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowThreadExceptionDialog(e.Exception);
            Application.Exit();
        }

        public void ShowThreadExceptionDialog(Exception ex)
        {
            _trace.LogException(ex, true);
        }

    }
}

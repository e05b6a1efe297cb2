/****************************************************
 *
 *  NOTES
 *
 *  This is the replacement for the DelimitedListTraceListner
 *
 ***********************************/

using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Ionic.Zip;

/// <summary>
/// This has the "Lock" and Checks the size of the file .. so that it can make sure that it stays in control
/// The "Problem" is that the Tracelisteners are not Locked - not thread safe - technically a oversite but
/// not a real problem if only one instance has access to file ..  However in Driver we have multiple threads
/// and it crashes when working on our network.   That is because #1 instance has locked it..and trys to
/// Unlook it but the other instance trys first?????
/// 
/// This Calls a special StreamWriter that the is not locked ...
/// </summary>
namespace DL500Settings
{
    /// <summary>
    /// Sends every line through one lock and a size check. When the log passes the limit, it is
    /// archived to a zip named by the current time, placed beside the log, and the log is emptied
    /// before the line is written.
    /// </summary>
    public class MyTraceListener : DelimitedListTraceListener
    {
        /// <summary>
        /// There is one lock per listener, so it orders only calls that share this instance.
        /// </summary>
        private readonly object LogLock = new object();

        // store the path so we can use it to delete old files..
        private readonly string _sLogPath;

        /// <summary>
        /// Built by joining path and name directly, so sLogPath must end with a directory
        /// separator.
        /// </summary>
        private readonly string _sLogFile;


        public MyTraceListener(String sLogPath, String sFile)
            : base(sLogPath + sFile)
        {
            #region Setup

            _sLogPath = sLogPath;
            _sLogFile = sLogPath + sFile;

            #endregion
        }


        public override void WriteLine(String message)
        // replace base function - watch for lock - different thread can call it 
        // we get an error - file is locked by other exe...
        // after Close base function gets called for all write/write line functions
        {
            #region Check Size - start new File - Lock
            
            lock (LogLock)
            {

                FileInfo logFile = new FileInfo(_sLogFile);
                            
                // Length is cut to whole kilobytes first, so the roll happens at 1025 KB:
                // 1,049,599 bytes gives 1024 and is kept, while 1,049,600 gives 1025 and rolls.
                // A missing log has no length; the write below creates it.
                if (logFile.Exists && (logFile.Length/1024) > 1024) // if bigger than a meg make a new file..
                {
                    #region New Log
                    this.Close();  // it would be locked.. so we close it

                    // zip it up

                    try
                    {
                        // Uses the current culture's date and time text with '/' and ':' replaced
                        // by '-' and ';', which file names allow; e.g. 10:05:07 becomes 10;05;07.
                        string sTimeDate = DateTime.Now.ToString();
                        sTimeDate = sTimeDate.Replace('/', '-').Replace(':', ';');
                         
                        String fileName = _sLogPath + sTimeDate + ".zip";

                        
                      

                        using (ZipFile zip = new ZipFile())
                        {
                            zip.AddFile(_sLogFile);
                            zip.Save(fileName);
                        }

                        // Clear out the old file
                        FileStream oldLog = logFile.Open(FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                        // Opening with FileMode.Create cuts the old log to zero length, so the
                        // next size check starts from empty.
                        oldLog.Close();

                    }
                    catch (Exception)
                    {
                       // only happens in testing  - don't worry
                        // If archiving or emptying fails, the log keeps its size, so the next call
                        // tries the roll again; this message is still written below.
                    }
                    #endregion
                }
                try
                {
                    // After the Close above, the base listener opens the file again by name on
                    // this write. A write failure is swallowed, so logging never throws into the
                    // caller.
                    base.WriteLine(message);
                }
                catch
                {
                    return;
                }

            }

            #endregion
        }
    }
}

// A listerner that reports all the errors and messages of the Tracer test program (OnlineText)

using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;


namespace DL500Settings
{
    /// <summary>
    /// TracerST - a Singleton (Static) object for handling the "Trace" information
    /// available to this application.
    /// Uses a subclass "DelimitedListTraceListener" which writes a delimiter separated list of messages
    /// Logging errors and messages to a file, the message format is set in the XML file.
    /// together with the splitting format. Usually comma "," is used so that the ouput file
    /// can be imported into some spreadsheet for analysis
    /// </summary>
    /// 

    internal class TracerST
    {
        /// <summary>
        /// Created in the static initializer. _trace stays null until SetupTraceSource runs, so
        /// every Log method needs that call first.
        /// </summary>
        private static readonly TracerST MyInstance = new TracerST();
        private TracerST() { }

        private TraceSource _trace;

        /// <summary>
        /// This is the one official place to setup the trace output file = _trace
        /// I had to write my own listener - because the stock one is not locked between threads
        /// </summary>
        /// <param name="sTraceIn">Name of the Trace source</param>
        /// <param name="sPathIn">Path of the Output file</param>
        /// <param name="sFileIn">Name of the files - it gets a datestamp appended to it each use</param>
        public void SetupTraceSource(string sTraceIn, String sPathIn, String sFileIn)
        {
            // A TraceSource made with only a name takes its switch from the configuration file.
            // With no entry for this name its level is Off, and events are filtered out before
            // they reach the listener.
            _trace = new TraceSource(sTraceIn);

            // The listener is built before the folder exists. It opens its file only on the first
            // write, so creating the directory afterwards is still in time.
            MyTraceListener traceListener = new MyTraceListener(sPathIn, sFileIn);
            // create paths if needed
            String sDir = "";
            try
            {
                // the file contains the path - do with dir info
                 sDir = Path.GetDirectoryName(sPathIn + sFileIn);
                if (sDir != null)
                {
                    DirectoryInfo objDI = new DirectoryInfo(sDir);
                    if (!objDI.Exists)
                    {
                        Directory.CreateDirectory(sPathIn);
                    }
                }

                // Adds the write time as an extra delimited field on each event.
                traceListener.TraceOutputOptions = TraceOptions.DateTime;
                _trace.Listeners.Add(traceListener);
            }
            catch (Exception e)
            {

                // If this block fails, the listener is never added, so later events reach only the
                // source's default listeners.
                MessageBox.Show(e.Message, "Exception");

            }


        }

        /// <summary>
        /// Log a simple string to the trace output list
        /// </summary>
        /// <param name="sMsg">a string</param>
        public void LogMsg(string sMsg)
        {
            // Information, Error and Critical events all use id 1; only the event type tells them
            // apart in the log.
            _trace.TraceEvent(TraceEventType.Information, 1, sMsg);
            _trace.Flush();
        }
        /// <summary>
        /// Log an Error String to the trace output list
        /// </summary>
        /// <param name="sMsg">a string</param>
        public void LogError(string sMsg)
        {
            _trace.TraceEvent(TraceEventType.Error, 1, sMsg);
            _trace.Flush();
        }

        /// <summary>
        /// Log an unhandled exception - as recohnized by this program. The driver has a trace too.
        /// </summary>
        /// <param name="ex">The Exception</param>
        /// <param name="fShowDialog">True or False </param>
        public void LogException(Exception ex, bool fShowDialog)
        {
            // The text holds the message, the exception type and the stack trace, separated by
            // blank lines. The same text goes to the log and, when asked, to the dialog.
            string sMsg = "Unhandled Exception:\r\n\r\n" + ex.Message + "\r\n\r\n" + ex.GetType()
                          + "\r\n\r\nStack Trace:\r\n" + ex.StackTrace;
            _trace.TraceEvent(TraceEventType.Critical, 1, sMsg);
            _trace.Flush();  // must flush or not saved 
            if (fShowDialog)
            {
                MessageBox.Show(sMsg,
                                Application.ProductName + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// official way to get the singleton
        /// </summary>
        public static TracerST Instance
        {
            get { return MyInstance; }
        }



    }
}

/*
 * Raw access to a printer through the Windows spooler: bytes go out as one RAW document and the
 * printer's answer comes back through ReadPrinter. The print queue is read and emptied through
 * System.Printing. Every call opens the printer by name and closes it again.
 */
using System;
using System.Printing;
using System.Runtime.InteropServices;
using System.Text;

namespace DL500Settings
{
    internal static class Printer
    {
        #region winspool.drv

        /// <summary>
        /// Level-1 document description for StartDocPrinter. pOutputFile stays null, so output goes
        /// to the printer rather than a file, and the RAW data type makes the spooler pass the
        /// bytes to the printer unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// Level 1 matches DOCINFOA. The call returns the spooler's job id, or 0 when it fails,
        /// which is why SendBytesToPrinter tests for a value above zero.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// dwWritten can come back smaller than dwCount, so a true result alone does not mean the
        /// whole buffer went out.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        [DllImport("winspool.drv", EntryPoint = "ReadPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ReadPrinter(IntPtr hPrinter, [Out] byte[] pBytes, int dwCount, out int dwNoBytesRead);

        [DllImport("winspool.drv", EntryPoint = "GetPrinterDriverDirectoryA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool GetPrinterDriverDirectory(string pName, string pEnvironment, int level, [Out] StringBuilder pDriverDirectory, int cbBuf, out int pcbNeeded);

        #endregion

        /// <summary>
        /// Sends the bytes as one RAW document; true when every byte was written.
        /// </summary>
        public static bool SendBytesToPrinter(string printerName, byte[] bytes)
        {
            // Each stage runs only if the one before it succeeded. Every stage that was opened is
            // closed again in reverse order (page, then document, then handle), even when a later
            // stage failed. The result depends only on the write.
            IntPtr hPrinter;
            int dwWritten = 0;
            bool fSuccess = false;
            DOCINFOA di = new DOCINFOA { pDocName = "DL500Settings", pDataType = "RAW" };

            if (OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
            {
                if (StartDocPrinter(hPrinter, 1, di) > 0)
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        // A short write fails the call: for a 22-byte header, dwWritten of 22
                        // gives true, while 10 gives false.
                        fSuccess = WritePrinter(hPrinter, bytes, bytes.Length, out dwWritten) && dwWritten == bytes.Length;
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            return fSuccess;
        }

        /// <summary>
        /// Reads up to count bytes of the printer's answer into buffer; true when bytes came back.
        /// The spooler reads from the printer itself, so docName names no document here.
        /// </summary>
        public static bool ReadBytesFromPrinter(string printerName, byte[] buffer, int count, ref int bytesRead, string docName)
        {
            IntPtr hPrinter;
            bool fSuccess = false;

            if (OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
            {
                // count must not be larger than buffer.Length, because ReadPrinter fills up to
                // count bytes. A successful read that returns 0 bytes still counts as failure.
                // bytesRead holds whatever the call reported, even then.
                fSuccess = ReadPrinter(hPrinter, buffer, count, out bytesRead) && bytesRead > 0;
                ClosePrinter(hPrinter);
            }
            return fSuccess;
        }

        /// <summary>
        /// Overload for callers that want only the count. It disposes the job collection it asked
        /// for, or skips disposal when none was obtained.
        /// </summary>
        public static int GetNumberOfPrintJobs(string printerName)
        {
            PrintJobInfoCollection printJobs = null;
            int numJobs = GetNumberOfPrintJobs(printerName, ref printJobs);
            if (printJobs != null)
            {
                printJobs.Dispose();
            }
            return numJobs;
        }

        /// <summary>
        /// A printer that isn't there has no jobs.
        /// </summary>
        public static int GetNumberOfPrintJobs(string printerName, ref PrintJobInfoCollection printJobs)
        {
            // Any exception returns 0. printJobs stays as the caller passed it if the exception
            // came before the assignment, which leaves it null for both callers here.
            try
            {
                // The queue is looked up on the local print server by the same name used with
                // OpenPrinter.
                PrintQueue queue = new LocalPrintServer().GetPrintQueue(printerName);
                printJobs = queue.GetPrintJobInfoCollection();
                return queue.NumberOfJobs;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static void CancelPrintJobs(string printerName)
        {
            PrintJobInfoCollection printJobs = null;
            // The count is ignored; only the collection is used, and a null collection means the
            // queue couldn't be read, so nothing is cancelled.
            GetNumberOfPrintJobs(printerName, ref printJobs);
            if (printJobs == null)
            {
                return;
            }
            // Cancels the jobs in the collection taken a moment earlier; jobs spooled after that
            // snapshot are not touched.
            foreach (PrintSystemJobInfo job in printJobs)
            {
                job.Cancel();
            }
        }

        public static string GetPrinterDriverDir()
        {
            // sDir.Capacity is passed as cbBuf, a size in bytes. It matches the character count
            // because the ANSI entry point writes single-byte characters.
            StringBuilder sDir = new StringBuilder(260);
            int needed;
            // A null server name and a null environment ask for the local machine's driver
            // directory for its own environment. The returned flag and the needed size are not
            // checked.
            GetPrinterDriverDirectory(null, null, 1, sDir, sDir.Capacity, out needed);
            return sDir.ToString();
        }
    }
}

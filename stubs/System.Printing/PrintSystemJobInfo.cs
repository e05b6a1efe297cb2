/*
 * Stand-in for System.Printing.PrintSystemJobInfo and PrintJobStatus. A job is one file in the
 * printer's jobs folder: its name is the job name, its length the size and its last write time
 * the submission time. Each page ends at a form feed (0x0C) or at the end of the file, so an
 * empty file has no pages. Nothing is ever printed, and Cancel deletes the file.
 */
using System.IO;

namespace System.Printing
{
    public enum PrintJobStatus
    {
        None = 0,
        Spooling
    }

    public class PrintSystemJobInfo
    {
        private readonly FileInfo _file;

        internal PrintSystemJobInfo(FileInfo file)
        {
            _file = file;
            JobName = file.Name;
            JobSize = (int)file.Length;
            TimeJobSubmitted = file.LastWriteTimeUtc;
            NumberOfPages = CountPages(File.ReadAllBytes(file.FullName));
        }

        public string JobName { get; private set; }

        /// <summary>
        /// A job waiting in the folder is always spooling.
        /// </summary>
        public PrintJobStatus JobStatus
        {
            get { return PrintJobStatus.Spooling; }
        }

        public int JobSize { get; private set; }

        public int NumberOfPages { get; private set; }

        public int NumberOfPagesPrinted
        {
            get { return 0; }
        }

        public DateTime TimeJobSubmitted { get; private set; }

        public void Cancel()
        {
            _file.Delete();
        }

        private static int CountPages(byte[] bytes)
        {
            int pages = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] == 0x0C || i == bytes.Length - 1)
                {
                    pages++;
                }
            }
            return pages;
        }
    }
}

/*
 * Stand-in for System.Printing.PrintQueue. The queue is the printer's jobs folder, one file per
 * job; a missing folder is an empty queue.
 */
using System;
using System.IO;
using System.Linq;

namespace System.Printing
{
    public class PrintQueue : IDisposable
    {
        private readonly string _jobsDir;

        internal PrintQueue(string jobsDir)
        {
            _jobsDir = jobsDir;
        }

        public int NumberOfJobs
        {
            get { return Directory.Exists(_jobsDir) ? Directory.GetFiles(_jobsDir).Length : 0; }
        }

        /// <summary>
        /// The jobs as they are now, ordered by submission time, then name.
        /// </summary>
        public PrintJobInfoCollection GetPrintJobInfoCollection()
        {
            if (!Directory.Exists(_jobsDir))
            {
                return new PrintJobInfoCollection(new PrintSystemJobInfo[0]);
            }
            return new PrintJobInfoCollection(new DirectoryInfo(_jobsDir).GetFiles()
                .Select(file => new PrintSystemJobInfo(file))
                .OrderBy(job => job.TimeJobSubmitted)
                .ThenBy(job => job.JobName, StringComparer.Ordinal)
                .ToList());
        }

        public void Dispose()
        {
        }
    }
}

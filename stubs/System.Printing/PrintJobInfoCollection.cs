/*
 * Stand-in for System.Printing.PrintJobInfoCollection: the jobs of a queue, read once when the
 * collection is made. A job file is opened only while it is read, so Dispose has nothing to release.
 */
using System.Collections;
using System.Collections.Generic;

namespace System.Printing
{
    public class PrintJobInfoCollection : IEnumerable<PrintSystemJobInfo>, IDisposable
    {
        private readonly IList<PrintSystemJobInfo> _jobs;

        internal PrintJobInfoCollection(IList<PrintSystemJobInfo> jobs)
        {
            _jobs = jobs;
        }

        public IEnumerator<PrintSystemJobInfo> GetEnumerator()
        {
            return _jobs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }
}

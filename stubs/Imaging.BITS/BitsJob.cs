// Stand-in for Imaging.BITS.BitsJob, one job of Windows' background transfer service. Without the
// service a job keeps its files but never transfers them.
using System.Collections.Generic;
using System.Diagnostics;

namespace Imaging.BITS
{
    public class BitsJob
    {
        private readonly List<BitsFile> _files = new List<BitsFile>();

        internal BitsJob(string displayName, JobType jobType)
        {
            DisplayName = displayName;
            JobType = jobType;
            State = JobState.Suspended;
        }

        public string DisplayName { get; private set; }

        public JobType JobType { get; private set; }

        public JobState State { get; private set; }

        /// <summary>The files read by the last <see cref="EnumFiles"/>.</summary>
        public List<BitsFile> Files
        {
            get { return _files; }
        }

        public void AddFile(string remoteName, string localName)
        {
            _files.Add(new BitsFile(remoteName, localName));
        }

        /// <summary>Refreshes <see cref="Files"/>; the stand-in holds them already.</summary>
        public void EnumFiles()
        {
        }

        /// <summary>Would drop the job and its partly transferred files; the stand-in has nothing queued.</summary>
        public void Cancel()
        {
            Trace.WriteLine("BITS stand-in: no background transfer service, job '" + DisplayName + "' had nothing to cancel.");
        }

        /// <summary>Would hand the transferred files over to their local paths; the stand-in transferred none.</summary>
        public void Complete()
        {
            Trace.WriteLine("BITS stand-in: no background transfer service, job '" + DisplayName + "' has no files to complete.");
        }

        /// <summary>Would start the transfer; without the service the job stays suspended.</summary>
        public void Resume()
        {
            Trace.WriteLine("BITS stand-in: no background transfer service, job '" + DisplayName + "' not transferred.");
        }
    }
}

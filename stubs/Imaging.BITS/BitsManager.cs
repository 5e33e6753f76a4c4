// Stand-in for Imaging.BITS.BitsManager, the program's access to Windows' background transfer
// service (BITS). Here there is no such service: jobs can be made, but none is queued or ever
// transferred, an enumeration finds no jobs and OnJobTransferred is never raised.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Imaging.BITS
{
    public class BitsManager
    {
        private readonly Dictionary<Guid, BitsJob> _jobs = new Dictionary<Guid, BitsJob>();

        /// <summary>Raised when a job's files have all been transferred.</summary>
        public event EventHandler<NotificationEventArgs> OnJobTransferred;

        /// <summary>The jobs found by the last <see cref="EnumJobs"/>.</summary>
        public Dictionary<Guid, BitsJob> Jobs
        {
            get { return _jobs; }
        }

        /// <summary>Makes a job that is not queued with any transfer service.</summary>
        public BitsJob CreateJob(string displayName, JobType jobType)
        {
            return new BitsJob(displayName, jobType);
        }

        /// <summary>Lists the transfer service's jobs of that owner into <see cref="Jobs"/>: here none.</summary>
        public void EnumJobs(JobOwner owner)
        {
            _jobs.Clear();
            Trace.WriteLine("BITS stand-in: no background transfer service, no jobs listed.");
        }
    }
}

// Stand-in for the play-log entry that Imaging.SQL.Presentation carries as InternalLogEntry: when a
// presentation was played, how much of it was viewed, and for which patient.
using System;

namespace Imaging.SQL
{
    public class PresentationLogEntry
    {
        public DateTime StartTime { get; set; }

        /// <summary>The part of the presentation that was viewed, in percent.</summary>
        public int Percent { get; set; }

        public string Note { get; set; }

        public string PatOtherID { get; set; }

        public string PatFirstName { get; set; }

        public string PatLastName { get; set; }
    }
}

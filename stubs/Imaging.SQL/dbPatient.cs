// Stand-in for Imaging.SQL.dbPatient, a patient of the host's practice records. None of the
// program's tables holds the patients, so the stand-in knows only the key it is given: the other
// key and the names stay empty.
using System;

namespace Imaging.SQL
{
    public class dbPatient
    {
        /// <summary>The patient with that practice ID.</summary>
        public dbPatient(string dolphinID)
        {
            ID = Guid.Empty;
            DolphinID = dolphinID ?? "";
            LastName = "";
            FirstName = "";
        }

        /// <summary>The patient with that record key.</summary>
        public dbPatient(Guid id)
        {
            ID = id;
            DolphinID = "";
            LastName = "";
            FirstName = "";
        }

        /// <summary>The patient's record key.</summary>
        public Guid ID { get; private set; }

        /// <summary>The patient's ID in the practice.</summary>
        public string DolphinID { get; private set; }

        public string LastName { get; private set; }

        public string FirstName { get; private set; }
    }
}

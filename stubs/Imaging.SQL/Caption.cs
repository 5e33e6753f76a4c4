// Stand-in for Imaging.SQL.Caption, one row of the AquariumCaptions table: a line of text shown from
// a start time of a presentation.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class Caption
    {
        internal Guid ID { get; set; }

        /// <summary>captName.</summary>
        public string Name { get; set; }

        /// <summary>captStart, the time as text (e.g. "00:00").</summary>
        public string StartTime { get; set; }

        /// <summary>captStatus.</summary>
        public DBStatus Status { get; private set; }

        /// <summary>Lists the caption even when it is removed (see Captions).</summary>
        public bool ForceVisible { get; set; }

        internal const string Columns = "captID, captName, captStart, captStatus";

        internal static Caption FromRecord(IDataRecord record)
        {
            Caption caption = new Caption();
            caption.Fill(record);
            return caption;
        }

        internal void Fill(IDataRecord record)
        {
            ID = record.GetGuid(0);
            Name = record.IsDBNull(1) ? "" : record.GetString(1);
            StartTime = record.IsDBNull(2) ? "" : record.GetString(2);
            Status = record.IsDBNull(3) ? DBStatus.Active : (DBStatus)Convert.ToInt32(record.GetValue(3));
        }

        /// <summary>Writes the text and start time back to the caption's row.</summary>
        public bool SaveToDB()
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumCaptions SET captName = @name, captStart = @start WHERE captID = @id",
                new SqlParameter("@id", ID),
                new SqlParameter("@name", (object)Name ?? DBNull.Value),
                new SqlParameter("@start", (object)StartTime ?? DBNull.Value)) > 0;
        }

        /// <summary>Marks the row removed (captStatus 0); the row stays and can be reactivated.</summary>
        public bool RemoveFromDB()
        {
            return SetStatus(DBStatus.Deleted);
        }

        /// <summary>Marks a removed row live again.</summary>
        public bool Reactivate()
        {
            return SetStatus(DBStatus.Active);
        }

        private bool SetStatus(DBStatus status)
        {
            bool done = new dbConnection().ExecuteCommand(
                "UPDATE AquariumCaptions SET captStatus = @status WHERE captID = @id",
                new SqlParameter("@id", ID),
                new SqlParameter("@status", (byte)status)) > 0;
            if (done)
                Status = status;
            return done;
        }
    }
}

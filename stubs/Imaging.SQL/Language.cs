// Stand-in for Imaging.SQL.Language, one row of the AquariumLanguages table: a language that media
// and captions can be given in, with its key (langKey) and the default flag (langDefault). Its name
// may stand in langName or in one of the language columns (langName1041 ...).
using System;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class Language
    {
        /// <summary>langID.</summary>
        public Guid ID { get; internal set; }

        /// <summary>
        /// The name in the UI language's column (langName followed by its LCID) where that holds
        /// one, else langName, else the one language column that holds it.
        /// </summary>
        public string Name { get; set; }

        /// <summary>The column Name was read from, which SaveToDB writes.</summary>
        private string _nameColumn = "langName";

        /// <summary>langKey, the suffix that the language's files carry.</summary>
        public string Key { get; set; }

        /// <summary>langDefault.</summary>
        public bool IsDefault { get; set; }

        /// <summary>langStatus.</summary>
        public DBStatus Status { get; private set; }

        /// <summary>Lists the language even when it is removed (see Languages).</summary>
        public bool ForceVisible { get; set; }

        /// <summary>The LCIDs of the language columns, read after the first five of Columns.</summary>
        private static readonly int[] NameLCIDs = { 1031, 1040, 1041, 1046, 1049, 2052 };

        internal const string Columns = "langID, langName, langKey, langDefault, langStatus, "
            + "langName1031, langName1040, langName1041, langName1046, langName1049, langName2052";

        internal void Fill(IDataRecord record)
        {
            ID = record.GetGuid(0);
            Name = record.IsDBNull(1) ? "" : record.GetString(1);
            Key = record.IsDBNull(2) ? "" : record.GetString(2);
            IsDefault = !record.IsDBNull(3) && Convert.ToInt32(record.GetValue(3)) != 0;
            Status = record.IsDBNull(4) ? DBStatus.Active : (DBStatus)Convert.ToInt32(record.GetValue(4));

            _nameColumn = "langName";
            int uiLCID = dbConnection.UILanguageLCID;
            for (int i = 0; i < NameLCIDs.Length; i++)
            {
                if (record.IsDBNull(5 + i) || record.GetString(5 + i) == "")
                    continue;
                // The UI language's name wins; another language's only while no name is found yet.
                if (NameLCIDs[i] == uiLCID || Name == "")
                {
                    Name = record.GetString(5 + i);
                    _nameColumn = "langName" + NameLCIDs[i];
                }
            }
        }

        /// <summary>Reads the language with that langID; false when there is none.</summary>
        public bool Load(string langID)
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + Columns + " FROM AquariumLanguages WHERE langID = @id", false, new SqlParameter("@id", langID));
            if (reader == null || !reader.Read())
                return false;
            Fill(reader);
            return true;
        }

        /// <summary>Writes the name back to the column it was read from; false when the row could not be written or another language has that name there.</summary>
        public bool SaveToDB()
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumLanguages SET " + _nameColumn + " = @name WHERE langID = @id " +
                "AND NOT EXISTS (SELECT * FROM AquariumLanguages WHERE " + _nameColumn + " = @name AND langID <> @id)",
                new SqlParameter("@id", ID),
                new SqlParameter("@name", (object)Name ?? DBNull.Value)) > 0;
        }

        /// <summary>Writes the default flag back.</summary>
        public bool SaveDefaultToDB()
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumLanguages SET langDefault = @default WHERE langID = @id",
                new SqlParameter("@id", ID),
                new SqlParameter("@default", (byte)(IsDefault ? 1 : 0))) > 0;
        }

        /// <summary>Marks the row removed (langStatus 0); the row stays and can be reactivated.</summary>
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
                "UPDATE AquariumLanguages SET langStatus = @status WHERE langID = @id",
                new SqlParameter("@id", ID),
                new SqlParameter("@status", (byte)status)) > 0;
            if (done)
                Status = status;
            return done;
        }
    }
}

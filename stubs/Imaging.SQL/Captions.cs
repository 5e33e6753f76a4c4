// Stand-in for Imaging.SQL.Captions, the captions of one presentation (AquariumCaptions rows of its
// presID) in start-time order. Listing it gives the live captions, and the removed ones only while
// their ForceVisible is set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class Captions : IEnumerable<Caption>
    {
        private readonly List<Caption> _items = new List<Caption>();

        /// <summary>Reads the presentation's captions; with showRemoved the removed ones are listed too.</summary>
        public void Load(string presID, bool showRemoved)
        {
            _items.Clear();
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + Caption.Columns + " FROM AquariumCaptions WHERE presID = @pres ORDER BY captStart",
                false, new SqlParameter("@pres", presID));
            while (reader != null && reader.Read())
            {
                Caption caption = Caption.FromRecord(reader);
                caption.ForceVisible = showRemoved;
                _items.Add(caption);
            }
        }

        /// <summary>Adds a live caption to the presentation; false when the row could not be written.</summary>
        public bool AddCaption(string presID, string name, string startTime)
        {
            Guid id = Guid.NewGuid();
            bool done = new dbConnection().ExecuteCommand(
                "INSERT INTO AquariumCaptions (captID, presID, captName, captStart, captStatus) VALUES (@id, @pres, @name, @start, 1)",
                new SqlParameter("@id", id),
                new SqlParameter("@pres", presID),
                new SqlParameter("@name", name),
                new SqlParameter("@start", startTime)) > 0;
            if (done)
            {
                DataTableReader reader = new dbConnection().OpenRecordset(
                    "SELECT " + Caption.Columns + " FROM AquariumCaptions WHERE captID = @id", false, new SqlParameter("@id", id));
                if (reader != null && reader.Read())
                    _items.Add(Caption.FromRecord(reader));
            }
            return done;
        }

        /// <summary>Deletes the caption's row and drops it from the list.</summary>
        public bool DeleteCaption(Caption caption)
        {
            bool done = new dbConnection().ExecuteCommand(
                "DELETE FROM AquariumCaptions WHERE captID = @id", new SqlParameter("@id", caption.ID)) > 0;
            if (done)
                _items.Remove(caption);
            return done;
        }

        public IEnumerator<Caption> GetEnumerator()
        {
            foreach (Caption caption in _items)
            {
                if (caption.Status != DBStatus.Deleted || caption.ForceVisible)
                    yield return caption;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

// Stand-in for Imaging.SQL.Captions, the captions of one presentation (AquariumCaptions rows of its
// presID) in start-time order. Listing it gives every caption, removed ones included; the view a
// WPF list gets from it shows the live captions, and the removed ones only while their ForceVisible
// is set, filtering anew on each Refresh.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Data;

namespace Imaging.SQL
{
    public class Captions : List<Caption>, ICollectionViewFactory
    {
        /// <summary>
        /// Reads the presentation's captions; with showRemoved the removed ones are listed too. A
        /// caption already listed stays the same object, so the rows a grid shows keep working.
        /// </summary>
        public void Load(string presID, bool showRemoved)
        {
            List<Caption> known = new List<Caption>(this);
            Clear();
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + Caption.Columns + " FROM AquariumCaptions WHERE presID = @pres ORDER BY captStart",
                false, new SqlParameter("@pres", presID));
            while (reader != null && reader.Read())
            {
                Guid id = reader.GetGuid(0);
                Caption caption = known.Find(c => c.ID == id) ?? new Caption();
                caption.Fill(reader);
                caption.ForceVisible = showRemoved;
                Add(caption);
            }
        }

        /// <summary>Adds a live caption to the presentation and sets its presHasCaption; false when the row could not be written.</summary>
        public bool AddCaption(string presID, string name, string startTime)
        {
            Guid id = Guid.NewGuid();
            bool done = new dbConnection().ExecuteCommand(
                "INSERT INTO AquariumCaptions (captID, presID, captName, captStart, captStatus) VALUES (@id, @pres, @name, @start, 1); "
                + "UPDATE AquariumPresentation SET presHasCaption = 1 WHERE presID = @pres",
                new SqlParameter("@id", id),
                new SqlParameter("@pres", presID),
                new SqlParameter("@name", name),
                new SqlParameter("@start", startTime)) > 0;
            if (done)
            {
                DataTableReader reader = new dbConnection().OpenRecordset(
                    "SELECT " + Caption.Columns + " FROM AquariumCaptions WHERE captID = @id", false, new SqlParameter("@id", id));
                if (reader != null && reader.Read())
                    Add(Caption.FromRecord(reader));
            }
            return done;
        }

        /// <summary>Deletes the caption's row and drops it from the list; the last one gone clears its presentation's presHasCaption.</summary>
        public bool DeleteCaption(Caption caption)
        {
            bool done = new dbConnection().ExecuteCommand(
                "DECLARE @pres uniqueidentifier = (SELECT presID FROM AquariumCaptions WHERE captID = @id); "
                + "DELETE FROM AquariumCaptions WHERE captID = @id; "
                + "UPDATE AquariumPresentation SET presHasCaption = 0 WHERE presID = @pres AND NOT EXISTS (SELECT * FROM AquariumCaptions WHERE presID = @pres)",
                new SqlParameter("@id", caption.ID)) > 0;
            if (done)
                Remove(caption);
            return done;
        }

        /// <summary>The view WPF lists it through: editable, and filtered by Status and ForceVisible on each Refresh.</summary>
        public ICollectionView CreateView()
        {
            return new ListCollectionView(this)
            {
                Filter = item => ((Caption)item).Status != DBStatus.Deleted || ((Caption)item).ForceVisible
            };
        }
    }
}

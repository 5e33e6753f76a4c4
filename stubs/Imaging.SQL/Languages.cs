// Stand-in for Imaging.SQL.Languages, all rows of the AquariumLanguages table by name. Listing it
// gives every language, removed ones included; the view a WPF list gets from it shows the live
// languages, and the removed ones only while their ForceVisible is set, filtering anew on each
// Refresh.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Data;

namespace Imaging.SQL
{
    public class Languages : List<Language>, ICollectionViewFactory
    {
        public Languages()
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + Language.Columns + " FROM AquariumLanguages ORDER BY langName", false);
            while (reader != null && reader.Read())
            {
                Language language = new Language();
                language.Fill(reader);
                Add(language);
            }
        }

        /// <summary>Adds a live language at the end of the list; false when the row could not be written.</summary>
        public bool AddLanguage(string name)
        {
            Guid id = Guid.NewGuid();
            bool done = new dbConnection().ExecuteCommand(
                "INSERT INTO AquariumLanguages (langID, langName, langKey, langDefault, langStatus) VALUES (@id, @name, '', 0, 1)",
                new SqlParameter("@id", id),
                new SqlParameter("@name", name)) > 0;
            if (done)
            {
                Language language = new Language();
                if (language.Load(id.ToString()))
                    Add(language);
            }
            return done;
        }

        /// <summary>The view WPF lists it through: editable, and filtered by Status and ForceVisible on each Refresh.</summary>
        public ICollectionView CreateView()
        {
            return new ListCollectionView(this)
            {
                Filter = item => ((Language)item).Status != DBStatus.Deleted || ((Language)item).ForceVisible
            };
        }
    }
}

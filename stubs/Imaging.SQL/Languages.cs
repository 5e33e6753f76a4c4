// Stand-in for Imaging.SQL.Languages, all rows of the AquariumLanguages table by name. Listing it
// gives the live languages, and the removed ones only while their ForceVisible is set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class Languages : IEnumerable<Language>
    {
        private readonly List<Language> _items = new List<Language>();

        public Languages()
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + Language.Columns + " FROM AquariumLanguages ORDER BY langName", false);
            while (reader != null && reader.Read())
            {
                Language language = new Language();
                language.Fill(reader);
                _items.Add(language);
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
                    _items.Add(language);
            }
            return done;
        }

        public IEnumerator<Language> GetEnumerator()
        {
            foreach (Language language in _items)
            {
                if (language.Status != DBStatus.Deleted || language.ForceVisible)
                    yield return language;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

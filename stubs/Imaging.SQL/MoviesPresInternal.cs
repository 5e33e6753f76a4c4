// Stand-in for Imaging.SQL.MoviesPresInternal: the presentations of the program's own library
// (AquariumPresentation rows with presExternal 0), read when first counted or listed.
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Imaging.SQL
{
    public class MoviesPresInternal : IEnumerable<Presentation>
    {
        private List<Presentation> _items;

        /// <summary>Also lists the presentations the user has hidden (presHidden).</summary>
        public bool ShowHidden { get; set; }

        public int Count
        {
            get { return Items.Count; }
        }

        private List<Presentation> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new List<Presentation>();
                    string sql = "SELECT " + Presentation.Columns + " FROM AquariumPresentation WHERE ISNULL(presExternal, 0) = 0"
                        + (ShowHidden ? "" : " AND ISNULL(presHidden, 0) = 0") + " ORDER BY presDescription";
                    DataTableReader reader = new dbConnection().OpenRecordset(sql, false);
                    while (reader != null && reader.Read())
                        _items.Add(Presentation.FromRecord(reader));
                }
                return _items;
            }
        }

        public IEnumerator<Presentation> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

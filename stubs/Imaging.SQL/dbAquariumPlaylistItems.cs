// Stand-in for Imaging.SQL.dbAquariumPlaylistItems: the AquariumPlaylistItems rows (alias API) joined
// to their presentations (alias AP) that the caller's WHERE and ORDER BY clauses select.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class dbAquariumPlaylistItems
    {
        private readonly List<dbAquariumPlaylistItem> _rows = new List<dbAquariumPlaylistItem>();

        public dbAquariumPlaylistItems(string where, string order)
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT API.plitemID FROM AquariumPlaylistItems API INNER JOIN AquariumPresentation AP ON AP.presID = API.presID "
                + where + " " + order, false);
            while (reader != null && reader.Read())
                _rows.Add(new dbAquariumPlaylistItem { ID = reader.GetGuid(0).ToString() });
        }

        public List<dbAquariumPlaylistItem> Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Empties the item's own descriptions and keywords in every language, and puts the item
        /// at that index of Rows.
        /// </summary>
        public bool ClearCustomFields(int index, dbAquariumPlaylistItem item)
        {
            bool done = new dbConnection().ExecuteCommand(
                "UPDATE AquariumPlaylistItems SET "
                + "plitemDescription = '', plitemDescription1040 = '', plitemDescription1046 = '', plitemDescription1041 = '', plitemDescription1049 = '', "
                + "plitemDescription2052 = '', plitemDescription1028 = '', plitemDescription1034 = '', plitemDescription1036 = '', plitemDescription1055 = '', "
                + "plitemKeywords = '', plitemKeywords1040 = '', plitemKeywords1046 = '', plitemKeywords1041 = '', plitemKeywords1049 = '', "
                + "plitemKeywords2052 = '', plitemKeywords1028 = '', plitemKeywords1034 = '', plitemKeywords1036 = '', plitemKeywords1055 = '' "
                + "WHERE plitemID = @id",
                new SqlParameter("@id", item.ID)) > 0;
            if (done)
                _rows[index] = item;
            return done;
        }
    }
}

// Stand-in for Imaging.SQL.dbAquariumSearches, the search history: the AquariumSearches rows, the
// latest first.
using System.Collections.Generic;
using System.Data;

namespace Imaging.SQL
{
    public class dbAquariumSearches : List<dbAquariumSearch>
    {
        public dbAquariumSearches()
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT searchText FROM AquariumSearches ORDER BY searchDate DESC", false);
            while (reader != null && reader.Read())
            {
                if (!reader.IsDBNull(0))
                    Add(new dbAquariumSearch { SearchText = reader.GetString(0) });
            }
        }
    }
}

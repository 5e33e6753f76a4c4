// Stand-in for Imaging.SQL.dbAquariumSearch, one row of the AquariumSearches table (a past search).
namespace Imaging.SQL
{
    public class dbAquariumSearch
    {
        /// <summary>searchText.</summary>
        public string SearchText { get; set; }
    }
}

// Stand-in for Imaging.SQL.dbAquariumPlaylistItem, one row of the AquariumPlaylistItems table.
namespace Imaging.SQL
{
    public class dbAquariumPlaylistItem
    {
        /// <summary>plitemID in its text form.</summary>
        public string ID { get; set; }
    }
}

// Stand-in for Imaging.SQL.dbAquariumPlaylist, one row of the AquariumPlaylists table.
namespace Imaging.SQL
{
    public class dbAquariumPlaylist
    {
        public dbAquariumPlaylist(string id, string name, string description, int index, bool isDefault, bool isInternalLibrary)
        {
            ID = id;
            Name = name;
            Description = description;
            Index = index;
            IsDefault = isDefault;
            IsInternalLibrary = isInternalLibrary;
        }

        /// <summary>playlistDescription.</summary>
        public string Description { get; set; }

        /// <summary>playlistIndex, the playlist's place in the list.</summary>
        internal int Index { get; set; }

        /// <summary>playlistDefault.</summary>
        public bool IsDefault { get; set; }

        /// <summary>One of the program's own libraries rather than a playlist of the user's.</summary>
        public bool IsInternalLibrary { get; set; }

        /// <summary>playlistID in its text form.</summary>
        public string ID { get; set; }

        /// <summary>playlistName.</summary>
        public string Name { get; set; }
    }
}

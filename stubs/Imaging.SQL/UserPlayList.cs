// Stand-in for Imaging.SQL.UserPlayList: the user's playlists (the AquariumPlaylists rows) in their
// order, with adding of playlists; items are added through PlayList.
namespace Imaging.SQL
{
    public class UserPlayList : PlayList
    {
        private dbAquariumPlaylists _playlists;

        public UserPlayList()
        {
            Load();
        }

        private void Load()
        {
            _playlists = new dbAquariumPlaylists("", "ORDER BY playlistIndex");
        }

        public int Count
        {
            get { return _playlists.Rows.Count; }
        }

        public dbAquariumPlaylist this[int index]
        {
            get { return _playlists.Rows[index]; }
        }

        /// <summary>
        /// Adds the playlist at that index, as the default one (playlistDefault) or not; the list
        /// is read again, so it holds the new one in its place.
        /// </summary>
        public bool AddPlaylist(string name, string description, int index, bool isDefault)
        {
            bool done = new dbAquariumPlaylists().Insert(new dbAquariumPlaylist("", name, description, index, isDefault, false));
            if (done)
                Load();
            return done;
        }
    }
}

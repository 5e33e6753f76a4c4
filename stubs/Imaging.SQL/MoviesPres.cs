// Stand-in for Imaging.SQL.MoviesPres, the presentation list that the main window shows: the same
// selection as MoviesPresNoUI (a playlist or library, a search text, a diagnosis and a treatment),
// held as an observable collection that reads itself again whenever one of them changes after the
// first Load. With no playlist or library chosen it is empty.
using System.Collections.ObjectModel;

namespace Imaging.SQL
{
    public class MoviesPres : ObservableCollection<Presentation>
    {
        private string _playlistID = "";
        private string _search = "";
        private string _diagFilter = "";
        private string _treatFilter = "";
        private bool _loaded;

        /// <summary>playlistID of the playlist, or the name of the library, to list.</summary>
        public string PlaylistID
        {
            get { return _playlistID; }
            set
            {
                if (_playlistID == (value ?? ""))
                    return;
                _playlistID = value ?? "";
                Reload();
            }
        }

        /// <summary>Lists only the presentations whose description or keywords hold the text.</summary>
        public string Search
        {
            get { return _search; }
            set
            {
                if (_search == (value ?? ""))
                    return;
                _search = value ?? "";
                Reload();
            }
        }

        /// <summary>Lists only the presentations of that diagnosis (its name as listed); "All" or "" for all.</summary>
        public string DiagFilter
        {
            get { return _diagFilter; }
            set
            {
                if (_diagFilter == (value ?? ""))
                    return;
                _diagFilter = value ?? "";
                Reload();
            }
        }

        /// <summary>Lists only the presentations of that treatment (its name as listed); "All" or "" for all.</summary>
        public string TreatFilter
        {
            get { return _treatFilter; }
            set
            {
                if (_treatFilter == (value ?? ""))
                    return;
                _treatFilter = value ?? "";
                Reload();
            }
        }

        private void Reload()
        {
            if (_loaded)
                Load(_search != "");
        }

        /// <summary>Reads the list; the search text applies only when <paramref name="applySearch"/>.</summary>
        public void Load(bool applySearch)
        {
            _loaded = true;
            Clear();
            if (_playlistID == "")
                return;
            MoviesPresNoUI presentations = new MoviesPresNoUI();
            presentations.PlaylistID = _playlistID;
            presentations.Search = _search;
            presentations.DiagFilter = _diagFilter;
            presentations.TreatFilter = _treatFilter;
            presentations.Load(applySearch);
            foreach (Presentation presentation in presentations)
                Add(presentation);
        }
    }
}

// Stand-in for Imaging.SQL.MoviesPresNoUI: the presentations of one playlist (AquariumPlaylistItems
// joined to AquariumPresentation, in item order) or of one of the program's libraries (see
// dbAquariumPlaylists), narrowed by a search text, a diagnosis and a treatment, read by Load; each
// named by its description in the UI language (dbConnection.UILanguageColumn). The recently played
// list is the host's play log, which none of the program's tables holds: with ShowAllRecentlyPlayed,
// Load finds nothing, and the play-log filters (deleted, completed, patient, employee, dates) have
// nothing to filter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class MoviesPresNoUI : IEnumerable<Presentation>
    {
        private readonly List<Presentation> _items = new List<Presentation>();

        /// <summary>playlistID of the playlist, or the name of the library, to list.</summary>
        public string PlaylistID { get; set; }

        /// <summary>Lists only the presentations whose description or keywords hold the text (when Load applies it).</summary>
        public string Search { get; set; }

        /// <summary>Lists only the presentations of that diagnosis (its name as listed); "All" or "" for all.</summary>
        public string DiagFilter { get; set; }

        /// <summary>Lists only the presentations of that treatment (its name as listed); "All" or "" for all.</summary>
        public string TreatFilter { get; set; }

        /// <summary>Also lists the presentations the user has hidden (presHidden).</summary>
        public bool ShowHidden { get; set; }

        public bool ShowAllRecentlyPlayed { get; set; }
        public bool ShowDeleted { get; set; }
        public bool ShowOnlyCompleted { get; set; }
        public bool ShowCurrentPatientOnly { get; set; }
        public bool ShowCurrentEmployeeOnly { get; set; }
        public string EmployeeID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        public void Load(bool applySearch)
        {
            _items.Clear();
            if (ShowAllRecentlyPlayed)
                return;
            List<SqlParameter> parameters = new List<SqlParameter>();
            string filters = "";
            if (applySearch && !string.IsNullOrEmpty(Search))
            {
                filters += " AND (AP.presDescription LIKE @search OR AP.presKeywords LIKE @search)";
                parameters.Add(new SqlParameter("@search", "%" + Search + "%"));
            }
            if (!string.IsNullOrEmpty(DiagFilter) && DiagFilter != AQ.Utility.Resources.Resource.All)
            {
                filters += " AND AP.presID IN (SELECT DP.presID FROM AquariumDiagPresentation DP INNER JOIN AquariumDiagnosis D ON D.diagID = DP.diagID WHERE "
                    + dbConnection.UILanguageColumn("D.diagName") + " = @diag)";
                parameters.Add(new SqlParameter("@diag", DiagFilter));
            }
            if (!string.IsNullOrEmpty(TreatFilter) && TreatFilter != AQ.Utility.Resources.Resource.All)
            {
                filters += " AND AP.presID IN (SELECT TP.presID FROM AquariumTreatPresentation TP INNER JOIN AquariumTreatment T ON T.treatID = TP.treatID WHERE "
                    + dbConnection.UILanguageColumn("T.treatName") + " = @treat)";
                parameters.Add(new SqlParameter("@treat", TreatFilter));
            }
            string library = dbAquariumPlaylists.LibraryCondition(PlaylistID, parameters);
            string name = dbConnection.UILanguageColumn("presDescription");
            if (library != null)
            {
                bool showHidden = ShowHidden || dbAquariumPlaylists.IsHiddenLibrary(PlaylistID);
                DataTableReader libraryReader = new dbConnection().OpenRecordset(
                    "SELECT " + Presentation.Columns + ", " + name + " FROM AquariumPresentation AP WHERE " + library
                    + (showHidden ? "" : " AND ISNULL(AP.presHidden, 0) = 0") + filters + " ORDER BY " + name, false,
                    parameters.ToArray());
                while (libraryReader != null && libraryReader.Read())
                {
                    Presentation presentation = Presentation.FromRecord(libraryReader);
                    presentation.Name = libraryReader.IsDBNull(libraryReader.FieldCount - 1) ? "" : libraryReader.GetString(libraryReader.FieldCount - 1);
                    _items.Add(presentation);
                }
                return;
            }
            parameters.Add(new SqlParameter("@playlist", (object)PlaylistID ?? DBNull.Value));
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + Presentation.Columns + ", " + name + ", plitemID FROM (SELECT AP.*, API.plitemID, API.plitemIndex "
                + "FROM AquariumPlaylistItems API INNER JOIN AquariumPresentation AP ON AP.presID = API.presID "
                + "WHERE API.playlistID = @playlist" + (ShowHidden ? "" : " AND ISNULL(AP.presHidden, 0) = 0") + filters + ") T "
                + "ORDER BY plitemIndex", false,
                parameters.ToArray());
            while (reader != null && reader.Read())
            {
                Presentation presentation = Presentation.FromRecord(reader);
                presentation.Name = reader.IsDBNull(reader.FieldCount - 2) ? "" : reader.GetString(reader.FieldCount - 2);
                presentation.PlaylistItemID = reader.GetGuid(reader.FieldCount - 1).ToString();
                _items.Add(presentation);
            }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public Presentation this[int index]
        {
            get { return _items[index]; }
        }

        public IEnumerator<Presentation> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

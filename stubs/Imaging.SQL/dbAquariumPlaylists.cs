// Stand-in for Imaging.SQL.dbAquariumPlaylists: the AquariumPlaylists rows that the caller's WHERE
// and ORDER BY clauses select, with insert, update and delete.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class dbAquariumPlaylists
    {
        private readonly List<dbAquariumPlaylist> _rows = new List<dbAquariumPlaylist>();

        /// <summary>No rows read; for Insert and Delete.</summary>
        public dbAquariumPlaylists()
        {
        }

        public dbAquariumPlaylists(string where, string order)
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT playlistID, playlistName, playlistDescription, playlistIndex, playlistDefault FROM AquariumPlaylists "
                + where + " " + order, false);
            while (reader != null && reader.Read())
            {
                _rows.Add(new dbAquariumPlaylist(
                    reader.GetGuid(0).ToString(),
                    reader.IsDBNull(1) ? "" : reader.GetString(1),
                    reader.IsDBNull(2) ? "" : reader.GetString(2),
                    reader.IsDBNull(3) ? 0 : reader.GetInt32(3),
                    !reader.IsDBNull(4) && Convert.ToInt32(reader.GetValue(4)) != 0,
                    false));
            }
        }

        /// <summary>The rows read, in the order asked for.</summary>
        public List<dbAquariumPlaylist> Rows
        {
            get { return _rows; }
        }

        // The program's own libraries, listed before the user's playlists: everything, the
        // library's own media, the AquariumLibrary libraries (named in the UI language, in libName's
        // order so each keeps its place in every language), the media shared with the patient
        // (AquariumShares), the favourites (presIsFavorite) and the hidden media (presHidden). A
        // library's ID, name and description are all its name.
        private const string FavoritesLibrary = "Favorites";
        private const string HiddenLibrary = "Hidden";

        private static List<string> LibraryNames()
        {
            List<string> names = new List<string> { AQ.Utility.Resources.Resource.Everything, AQ.Utility.Resources.Resource.AllDolphinMedia };
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + dbConnection.UILanguageColumn("libName") + " FROM AquariumLibrary ORDER BY libName", false);
            while (reader != null && reader.Read())
            {
                if (!reader.IsDBNull(0) && reader.GetString(0).Trim().Length > 0)
                    names.Add(reader.GetString(0));
            }
            names.Add(AQ.Utility.Resources.Resource.SharedMedia);
            names.Add(FavoritesLibrary);
            names.Add(HiddenLibrary);
            return names;
        }

        /// <summary>The name of the library at that place in the list; "" past the last library.</summary>
        public static string GetLibraryName(int index)
        {
            List<string> names = LibraryNames();
            return index >= 0 && index < names.Count ? names[index] : "";
        }

        /// <summary>The place of the library that is selected when no playlist is the default ([Aquarium] DefaultLibrary in the Windows folder's dolphin.ini).</summary>
        public static int DefaultLibraryIndex
        {
            get
            {
                int index;
                return int.TryParse(Imaging.Utility.DolphinSettings.Ini.IniReadValue("Aquarium", "DefaultLibrary", "0"), out index) ? index : 0;
            }
            set { Imaging.Utility.DolphinSettings.Ini.IniWriteValue("Aquarium", "DefaultLibrary", value.ToString(), false); }
        }

        /// <summary>The shared library is shown only while a patient is selected.</summary>
        public static bool ShowPatientShares
        {
            get { return Presentation.PatientGUID != Guid.Empty; }
        }

        /// <summary>Presentations can be dropped into the favourites and the hidden library only.</summary>
        public static bool CanDrop(string library)
        {
            return IsHiddenLibrary(library) || IsFavoritesLibrary(library);
        }

        public static bool IsHiddenLibrary(string library)
        {
            return library == HiddenLibrary;
        }

        public static bool IsFavoritesLibrary(string library)
        {
            return library == FavoritesLibrary;
        }

        public static bool IsPatientSharesLibrary(string library)
        {
            return library == AQ.Utility.Resources.Resource.SharedMedia;
        }

        /// <summary>
        /// The condition on AquariumPresentation (alias AP) that selects the library's
        /// presentations, its values added to the parameters; null when the name is no library.
        /// </summary>
        internal static string LibraryCondition(string library, List<SqlParameter> parameters)
        {
            if (string.IsNullOrEmpty(library) || !LibraryNames().Contains(library))
                return null;
            if (library == AQ.Utility.Resources.Resource.Everything)
                return "1 = 1";
            if (library == AQ.Utility.Resources.Resource.AllDolphinMedia)
                return "ISNULL(AP.presExternal, 0) = 0";
            if (IsPatientSharesLibrary(library))
            {
                parameters.Add(new SqlParameter("@patient", Presentation.PatientGUID));
                return "AP.presID IN (SELECT S.presID FROM AquariumShares S WHERE S.patID = @patient)";
            }
            if (IsFavoritesLibrary(library))
                return "ISNULL(AP.presIsFavorite, 0) = 1";
            if (IsHiddenLibrary(library))
                return "ISNULL(AP.presHidden, 0) = 1";
            parameters.Add(new SqlParameter("@library", library));
            return "AP.presID IN (SELECT PL.presID FROM AquariumPresLibrary PL INNER JOIN AquariumLibrary L ON L.libID = PL.libID WHERE "
                + dbConnection.UILanguageColumn("L.libName") + " = @library)";
        }

        /// <summary>
        /// The recently played list is the host's play log, which none of the program's tables
        /// holds; the stand-in knows no such library and gives an empty name.
        /// </summary>
        public static string GetRecentlyPlayedLibraryName()
        {
            return "";
        }

        /// <summary>Adds the playlist as a new row and gives it its new ID; false when a playlist of that name exists.</summary>
        public bool Insert(dbAquariumPlaylist playlist)
        {
            string id = Guid.NewGuid().ToString();
            bool done = new dbConnection().ExecuteCommand(
                "INSERT INTO AquariumPlaylists (playlistID, playlistName, playlistDescription, playlistIndex, playlistDefault) "
                + "SELECT @id, @name, @description, @index, @default WHERE NOT EXISTS (SELECT * FROM AquariumPlaylists WHERE playlistName = @name)",
                new SqlParameter("@id", id),
                new SqlParameter("@name", (object)playlist.Name ?? DBNull.Value),
                new SqlParameter("@description", (object)playlist.Description ?? DBNull.Value),
                new SqlParameter("@index", playlist.Index),
                new SqlParameter("@default", (byte)(playlist.IsDefault ? 1 : 0))) > 0;
            if (done)
            {
                playlist.ID = id;
                _rows.Add(playlist);
            }
            return done;
        }

        /// <summary>Writes the playlist's name and description over the row at that index.</summary>
        public bool Update(int index, dbAquariumPlaylist playlist)
        {
            if (index < 0 || index >= _rows.Count)
                return false;
            bool done = new dbConnection().ExecuteCommand(
                "UPDATE AquariumPlaylists SET playlistName = @name, playlistDescription = @description WHERE playlistID = @id",
                new SqlParameter("@id", _rows[index].ID),
                new SqlParameter("@name", (object)playlist.Name ?? DBNull.Value),
                new SqlParameter("@description", (object)playlist.Description ?? DBNull.Value)) > 0;
            if (done)
                _rows[index] = playlist;
            return done;
        }

        /// <summary>Deletes the playlist and its items.</summary>
        public bool Delete(string playlistID)
        {
            return new dbConnection().ExecuteCommand(
                "DELETE FROM AquariumPlaylistItems WHERE playlistID = @id; DELETE FROM AquariumPlaylists WHERE playlistID = @id",
                new SqlParameter("@id", playlistID)) > 0;
        }
    }
}

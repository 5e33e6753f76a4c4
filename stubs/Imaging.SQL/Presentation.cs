// Stand-in for Imaging.SQL.Presentation, one row of the AquariumPresentation table: a movie or still
// of the library, with its media and thumbnail files in the program's media folder.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Imaging.Utility;

namespace Imaging.SQL
{
    public class Presentation
    {
        /// <summary>The patient the presentations are shown to.</summary>
        public static string PatientID { get; set; }
        public static Guid PatientGUID { get; set; }

        /// <summary>presDescription.</summary>
        public string Name { get; set; }

        /// <summary>presID in its text form.</summary>
        public string ID { get; set; }

        /// <summary>
        /// The media file's name without folder or extension (presMovieFile). A still keeps its
        /// one file name in presImageFile, which then serves as media and thumbnail.
        /// </summary>
        public string MediaFileName { get; set; }

        /// <summary>The thumbnail's file name as stored (presThumbFile), without folder.</summary>
        public string ThumbFileName { get; set; }

        /// <summary>Non-zero for a still (presMovieFile empty, presImageFile set), whose media file is a .daj; 0 for a movie's .daq.</summary>
        public int VisibleIsMovie { get; set; }

        /// <summary>The media file's full path in the program's media folder.</summary>
        public string MediaFile
        {
            get
            {
                if (IsExternal)
                    return MovieFile != "" ? MovieFile : ImageFile;
                return DolphinSettings.AQWorkingFolder + MediaFileName + (VisibleIsMovie != 0 ? ".daj" : ".daq");
            }
        }

        /// <summary>The thumbnail's full path in the program's media folder.</summary>
        /// <remarks>Set with a file name in that folder or with a full path, which is kept as it is.</remarks>
        public string ThumbFile
        {
            get { return string.IsNullOrEmpty(ThumbFileName) ? "" : Path.IsPathRooted(ThumbFileName) ? ThumbFileName : DolphinSettings.AQWorkingFolder + ThumbFileName; }
            set { ThumbFileName = value; }
        }

        /// <summary>The description as stored (presDescription); Name is what the lists show.</summary>
        public string Label { get; set; }

        /// <summary>presKeywords.</summary>
        public string Keywords { get; set; }

        /// <summary>presMovieFile as stored: a file name, without extension for the library's own movies.</summary>
        public string MovieFileRaw { get; set; }

        private string _imageFile;

        /// <summary>
        /// The movie's full path in the program's media folder (a library movie's .daq), "" for a
        /// still; set with a file name in that folder or with a full path.
        /// </summary>
        public string MovieFile
        {
            get { return MediaPath(MovieFileRaw, ".daq"); }
            set { MovieFileRaw = value; }
        }

        /// <summary>The still's full path in the program's media folder (a library still's .daj), "" for a movie.</summary>
        public string ImageFile
        {
            get { return MediaPath(_imageFile, ".daj"); }
            set { _imageFile = value; }
        }

        private static string MediaPath(string stored, string libraryExtension)
        {
            if (string.IsNullOrEmpty(stored))
                return "";
            if (Path.IsPathRooted(stored))
                return stored;
            return DolphinSettings.AQWorkingFolder + stored + (Path.HasExtension(stored) ? "" : libraryExtension);
        }

        /// <summary>presExternal: media the practice added rather than the library's own.</summary>
        public bool IsExternal { get; set; }

        /// <summary>presDateAdded.</summary>
        public DateTime DateAdded { get; set; }

        /// <summary>presHasSound.</summary>
        public bool HasSound { get; set; }

        /// <summary>presDuration: a still's display time in seconds; 0 for the program's default.</summary>
        public double Duration { get; set; }

        /// <summary>plitemID when the presentation was listed from a playlist, else "".</summary>
        public string PlaylistItemID { get; set; } = "";

        /// <summary>The play-log entry when the presentation was listed from the play log, else null.</summary>
        public PresentationLogEntry InternalLogEntry { get; set; }

        /// <summary>The employee who played it, when listed from the play log.</summary>
        public string LogEmployeeName { get; set; }

        /// <summary>presImageFile as stored.</summary>
        public string ImageFileRaw
        {
            get { return _imageFile ?? ""; }
        }

        /// <summary>presDolphinImage: an image of the practice's imaging, with its timepoint and image type.</summary>
        public bool IsDolphinImage { get; set; }

        /// <summary>presTimepoint.</summary>
        public string Timepoint { get; set; }

        /// <summary>presDolphinImageType.</summary>
        public string DolImageType { get; set; }

        /// <summary>presHidden: the user has hidden the presentation.</summary>
        public bool IsHidden { get; set; }

        /// <summary>presIsFavorite.</summary>
        public bool IsFavorite { get; set; }

        /// <summary>presManufacturer: a maker's presentation, which is never exported.</summary>
        public bool IsManufacturer { get; private set; }

        /// <summary>presHasCaption.</summary>
        public bool HasCaption { get; private set; }

        /// <summary>presHasInternalSound: the movie carries its own sound.</summary>
        public bool HasInternalSound { get; private set; }

        /// <summary>langID of the narration's language in its text form, "" for none.</summary>
        public string LangID { get; set; } = "";

        /// <summary>presEditStart and presEditEnd: the part of the movie that is shown, 0 for all of it.</summary>
        public long EditStart { get; set; }
        public long EditEnd { get; set; }

        /// <summary>The playlist item the presentation was listed from, else null.</summary>
        public dbAquariumPlaylistItem InternalPlaylistItem
        {
            get { return string.IsNullOrEmpty(PlaylistItemID) ? null : new dbAquariumPlaylistItem { ID = PlaylistItemID }; }
        }

        private void CopyFlags(Presentation found)
        {
            IsDolphinImage = found.IsDolphinImage;
            IsHidden = found.IsHidden;
            IsFavorite = found.IsFavorite;
            IsManufacturer = found.IsManufacturer;
            HasCaption = found.HasCaption;
            HasInternalSound = found.HasInternalSound;
            LangID = found.LangID;
            Timepoint = found.Timepoint;
            DolImageType = found.DolImageType;
            EditStart = found.EditStart;
            EditEnd = found.EditEnd;
        }

        /// <summary>Reads the presentation of that playlist item (plitemID); false and nothing changed when there is none.</summary>
        public bool LoadByPlaylistItem(Guid playlistItemID)
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT API.presID FROM AquariumPlaylistItems API WHERE API.plitemID = @item", false, new SqlParameter("@item", playlistItemID));
            if (reader == null || !reader.Read() || reader.IsDBNull(0) || !Load(reader.GetGuid(0)))
                return false;
            PlaylistItemID = playlistItemID.ToString();
            return true;
        }

        /// <summary>
        /// Writes the hidden and favourite flags, the imaging fields, the shown part and the
        /// narration (its language and sound flag) back to the presentation's row; presHasCaption
        /// is kept by Captions.
        /// </summary>
        public bool SaveToDB()
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumPresentation SET presHidden = @hidden, presIsFavorite = @favorite, presDolphinImage = @dolphinImage, "
                + "presTimepoint = @timepoint, presDolphinImageType = @imageType, presEditStart = @start, presEditEnd = @end, "
                + "langID = @lang, presHasSound = @sound WHERE presID = @id",
                new SqlParameter("@id", (object)ID ?? DBNull.Value),
                new SqlParameter("@hidden", IsHidden ? 1 : 0),
                new SqlParameter("@favorite", (byte)(IsFavorite ? 1 : 0)),
                new SqlParameter("@dolphinImage", IsDolphinImage ? 1 : 0),
                new SqlParameter("@timepoint", (object)Timepoint ?? DBNull.Value),
                new SqlParameter("@imageType", (object)DolImageType ?? DBNull.Value),
                new SqlParameter("@start", EditStart),
                new SqlParameter("@end", EditEnd),
                new SqlParameter("@lang", string.IsNullOrEmpty(LangID) ? (object)DBNull.Value : new Guid(LangID)),
                new SqlParameter("@sound", HasSound ? 1 : 0)) > 0;
        }

        /// <summary>The same presentation, listed from the same playlist item (or from none).</summary>
        public override bool Equals(object obj)
        {
            Presentation other = obj as Presentation;
            return other != null && other.ID == ID && (other.PlaylistItemID ?? "") == (PlaylistItemID ?? "");
        }

        public override int GetHashCode()
        {
            return (ID ?? "").GetHashCode();
        }

        /// <summary>Reads the presentation with that presID; false and nothing changed when there is none.</summary>
        public bool Load(Guid presID)
        {
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT " + Columns + " FROM AquariumPresentation WHERE presID = @id", false, new SqlParameter("@id", presID));
            if (reader == null || !reader.Read())
                return false;
            Presentation found = FromRecord(reader);
            Name = found.Name;
            ID = found.ID;
            MediaFileName = found.MediaFileName;
            ThumbFileName = found.ThumbFileName;
            VisibleIsMovie = found.VisibleIsMovie;
            Label = found.Label;
            Keywords = found.Keywords;
            MovieFileRaw = found.MovieFileRaw;
            _imageFile = found._imageFile;
            IsExternal = found.IsExternal;
            DateAdded = found.DateAdded;
            HasSound = found.HasSound;
            Duration = found.Duration;
            CopyFlags(found);
            return true;
        }

        /// <summary>Adds the presentation as a new row, dated today, and gives it its new ID.</summary>
        public bool AddToDB()
        {
            Guid id = Guid.NewGuid();
            bool done = new dbConnection().ExecuteCommand(
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, "
                + "presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presDuration, presTimepoint, presDolphinImageType) "
                + "VALUES (@id, @label, @keywords, @movie, @thumb, @image, -1, @external, GETDATE(), 0, @dolphinImage, @duration, @timepoint, @imageType)",
                new SqlParameter("@dolphinImage", IsDolphinImage ? 1 : 0),
                new SqlParameter("@timepoint", (object)Timepoint ?? DBNull.Value),
                new SqlParameter("@imageType", (object)DolImageType ?? DBNull.Value),
                new SqlParameter("@id", id),
                new SqlParameter("@label", Label ?? ""),
                new SqlParameter("@keywords", Keywords ?? ""),
                new SqlParameter("@movie", MovieFileRaw ?? ""),
                new SqlParameter("@thumb", ThumbFileName ?? ""),
                new SqlParameter("@image", _imageFile ?? ""),
                new SqlParameter("@external", (byte)(IsExternal ? 1 : 0)),
                new SqlParameter("@duration", Duration)) > 0;
            if (done)
            {
                ID = id.ToString();
                Name = Label;
                DateAdded = DateTime.Now;
            }
            return done;
        }

        /// <summary>Writes description, keywords, files and display time back to the presentation's row.</summary>
        public bool SaveGloballyToDB()
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumPresentation SET presDescription = @label, presKeywords = @keywords, presMovieFile = @movie, "
                + "presThumbFile = @thumb, presImageFile = @image, presDuration = @duration WHERE presID = @id",
                new SqlParameter("@id", (object)ID ?? DBNull.Value),
                new SqlParameter("@label", Label ?? ""),
                new SqlParameter("@keywords", Keywords ?? ""),
                new SqlParameter("@movie", MovieFileRaw ?? ""),
                new SqlParameter("@thumb", ThumbFileName ?? ""),
                new SqlParameter("@image", _imageFile ?? ""),
                new SqlParameter("@duration", Duration)) > 0;
        }

        /// <summary>
        /// Deletes the presentation with its playlist items, library, diagnosis and treatment
        /// entries and captions; with <paramref name="reportFailure"/> a failure is shown.
        /// </summary>
        public bool RemoveFromAQ(bool reportFailure)
        {
            bool done = new dbConnection().ExecuteCommand(
                "DELETE FROM AquariumPlaylistItems WHERE presID = @id; DELETE FROM AquariumPresLibrary WHERE presID = @id; "
                + "DELETE FROM AquariumDiagPresentation WHERE presID = @id; DELETE FROM AquariumTreatPresentation WHERE presID = @id; "
                + "DELETE FROM AquariumCaptions WHERE presID = @id; DELETE FROM AquariumPresentation WHERE presID = @id",
                new SqlParameter("@id", (object)ID ?? DBNull.Value)) > 0;
            if (!done && reportFailure)
                System.Windows.MessageBox.Show("The media could not be removed.");
            return done;
        }

        /// <summary>The columns that <see cref="FromRecord"/> reads, in its order.</summary>
        internal const string Columns = "presDescription, presMovieFile, presThumbFile, presImageFile, presDolphinImage, presID, "
            + "presKeywords, presExternal, presDateAdded, presHasSound, presDuration, "
            + "presHidden, presIsFavorite, presManufacturer, presHasCaption, presHasInternalSound, langID, "
            + "presTimepoint, presDolphinImageType, presEditStart, presEditEnd";

        internal static Presentation FromRecord(IDataRecord record)
        {
            string movie = record.IsDBNull(1) ? "" : record.GetString(1);
            string thumb = record.IsDBNull(2) ? "" : record.GetString(2);
            string image = record.IsDBNull(3) ? "" : record.GetString(3);
            return new Presentation
            {
                Name = record.IsDBNull(0) ? "" : record.GetString(0),
                MediaFileName = movie.Length > 0 ? movie : image,
                ThumbFileName = thumb.Length > 0 ? thumb : image,
                VisibleIsMovie = movie.Length == 0 && image.Length > 0 ? 1 : 0,
                ID = record.GetGuid(5).ToString(),
                Label = record.IsDBNull(0) ? "" : record.GetString(0),
                Keywords = record.IsDBNull(6) ? "" : record.GetString(6),
                MovieFileRaw = movie,
                _imageFile = image,
                IsExternal = !record.IsDBNull(7) && Convert.ToInt32(record.GetValue(7)) != 0,
                DateAdded = record.IsDBNull(8) ? DateTime.MinValue : record.GetDateTime(8),
                HasSound = !record.IsDBNull(9) && Convert.ToInt32(record.GetValue(9)) != 0,
                Duration = record.IsDBNull(10) ? 0 : Convert.ToDouble(record.GetValue(10)),
                IsDolphinImage = !record.IsDBNull(4) && Convert.ToInt32(record.GetValue(4)) != 0,
                IsHidden = !record.IsDBNull(11) && Convert.ToInt32(record.GetValue(11)) != 0,
                IsFavorite = !record.IsDBNull(12) && Convert.ToInt32(record.GetValue(12)) != 0,
                IsManufacturer = !record.IsDBNull(13) && Convert.ToInt32(record.GetValue(13)) != 0,
                HasCaption = !record.IsDBNull(14) && Convert.ToInt32(record.GetValue(14)) != 0,
                HasInternalSound = !record.IsDBNull(15) && Convert.ToInt32(record.GetValue(15)) != 0,
                LangID = record.IsDBNull(16) ? "" : record.GetGuid(16).ToString(),
                Timepoint = record.IsDBNull(17) ? "" : record.GetString(17),
                DolImageType = record.IsDBNull(18) ? "" : record.GetString(18),
                EditStart = record.IsDBNull(19) ? 0 : Convert.ToInt64(record.GetValue(19)),
                EditEnd = record.IsDBNull(20) ? 0 : Convert.ToInt64(record.GetValue(20))
            };
        }

        /// <summary>
        /// Loads the presentation whose presDescription is <see cref="Name"/>; when
        /// <paramref name="localized"/>, the one whose description in the locale's language
        /// (presDescription followed by the locale's LCID, e.g. presDescription1041) is Name.
        /// Returns false and changes nothing when there is none.
        /// </summary>
        public bool LoadByInternalName(bool localized)
        {
            string column = "presDescription" + (localized ? dbConnection.UILanguageLCID.ToString() : "");
            DataTableReader reader = new dbConnection().OpenRecordset(
                "SELECT TOP 1 " + Columns + " FROM AquariumPresentation WHERE " + column + " = @name", false,
                new SqlParameter("@name", (object)Name ?? DBNull.Value));
            if (reader == null || !reader.Read())
                return false;
            Presentation found = FromRecord(reader);
            ID = found.ID;
            MediaFileName = found.MediaFileName;
            ThumbFileName = found.ThumbFileName;
            VisibleIsMovie = found.VisibleIsMovie;
            CopyFlags(found);
            return true;
        }
    }
}

// Stand-in for Imaging.SQL.PlayList, the playlist operations on the AquariumPlaylists and
// AquariumPlaylistItems tables.
using System;
using System.Data.SqlClient;

namespace Imaging.SQL
{
    public class PlayList
    {
        /// <summary>Makes that playlist the only default one (playlistDefault).</summary>
        public bool SetPlaylistAsDefault(string playlistID)
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumPlaylists SET playlistDefault = CASE WHEN playlistID = @id THEN 1 ELSE 0 END",
                new SqlParameter("@id", playlistID)) > 0;
        }

        /// <summary>Leaves no playlist as the default one.</summary>
        public bool ClearDefaultPlaylist()
        {
            return new dbConnection().ExecuteCommand("UPDATE AquariumPlaylists SET playlistDefault = 0") != -1;
        }

        /// <summary>Takes the item off the playlist; the presentation itself stays.</summary>
        public bool RemovePlaylistItem(string playlistID, string playlistItemID)
        {
            return new dbConnection().ExecuteCommand(
                "DELETE FROM AquariumPlaylistItems WHERE plitemID = @item AND playlistID = @playlist",
                new SqlParameter("@item", playlistItemID),
                new SqlParameter("@playlist", playlistID)) > 0;
        }

        /// <summary>The default playlist (playlistDefault), or null when there is none.</summary>
        public static dbAquariumPlaylist GetDefaultPlaylist()
        {
            dbAquariumPlaylists playlists = new dbAquariumPlaylists("WHERE playlistDefault = 1", "ORDER BY playlistIndex");
            return playlists.Rows.Count > 0 ? playlists.Rows[0] : null;
        }

        /// <summary>Puts the playlist at that place in the list of playlists (playlistIndex).</summary>
        public bool SetPlaylistIndex(string playlistID, int index)
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumPlaylists SET playlistIndex = @index WHERE playlistID = @id",
                new SqlParameter("@id", (object)playlistID ?? DBNull.Value),
                new SqlParameter("@index", index)) > 0;
        }

        /// <summary>Puts the playlist's item at that place in the playlist (plitemIndex).</summary>
        public static bool UpdatePlaylistItemIndex(string playlistID, string playlistItemID, int index)
        {
            return new dbConnection().ExecuteCommand(
                "UPDATE AquariumPlaylistItems SET plitemIndex = @index WHERE plitemID = @item AND playlistID = @playlist",
                new SqlParameter("@item", (object)playlistItemID ?? DBNull.Value),
                new SqlParameter("@playlist", (object)playlistID ?? DBNull.Value),
                new SqlParameter("@index", index)) > 0;
        }

        /// <summary>
        /// Adds the presentation as the playlist's last item, with the part of it that is shown and
        /// no text of the item's own.
        /// </summary>
        public bool AddPlaylistItem(string playlistID, Presentation presentation)
        {
            if (presentation.EditStart > 0 && presentation.EditEnd > 0)
                return AddPlaylistItem(playlistID, "", "", presentation.ID, presentation.MediaFileName, presentation.EditStart, presentation.EditEnd);
            return AddPlaylistItem(playlistID, "", "", presentation.ID, presentation.MediaFileName);
        }

        /// <summary>Adds the presentation as the playlist's last item.</summary>
        public bool AddPlaylistItem(string playlistID, string description, string keywords, string presID, string fileName)
        {
            return AddItem(playlistID, description, keywords, presID, fileName, 0, DBNull.Value, DBNull.Value);
        }

        /// <summary>Adds the part of the presentation from editStart to editEnd as the playlist's last item.</summary>
        public bool AddPlaylistItem(string playlistID, string description, string keywords, string presID, string fileName, long editStart, long editEnd)
        {
            return AddItem(playlistID, description, keywords, presID, fileName, 1, editStart, editEnd);
        }

        private bool AddItem(string playlistID, string description, string keywords, string presID, string fileName, int isEdited, object editStart, object editEnd)
        {
            return new dbConnection().ExecuteCommand(
                "INSERT INTO AquariumPlaylistItems (plitemID, playlistID, plitemDescription, plitemKeywords, plitemIndex, presID, plitemFilename, plitemIsEdited, plitemEditStart, plitemEditEnd) "
                + "SELECT NEWID(), @playlistID, @description, @keywords, ISNULL(MAX(plitemIndex) + 1, 0), @presID, @fileName, @isEdited, @editStart, @editEnd "
                + "FROM AquariumPlaylistItems WHERE playlistID = @playlistID",
                new SqlParameter("@playlistID", (object)playlistID ?? DBNull.Value),
                new SqlParameter("@description", (object)description ?? DBNull.Value),
                new SqlParameter("@keywords", (object)keywords ?? DBNull.Value),
                new SqlParameter("@presID", (object)presID ?? DBNull.Value),
                new SqlParameter("@fileName", (object)fileName ?? DBNull.Value),
                new SqlParameter("@isEdited", isEdited),
                new SqlParameter("@editStart", editStart),
                new SqlParameter("@editEnd", editEnd)) > 0;
        }
    }
}

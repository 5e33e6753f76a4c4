/*
 * Cuts each presentation's movie, thumbnail and image file values down to the text after their
 * last backslash, so stored paths keep only the file name. One T-SQL batch walks
 * AquariumPresentation with a cursor and trims the three columns one after another with the same
 * search loop. It writes a row back only when a column changed. A result above zero from the call
 * records version 78; otherwise UpdateError is raised.
 */
using System.Text;
using System.Windows;
using System.Data.SqlClient;
using Imaging.SQL;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		public void Update_78()
		{
			StringBuilder sb = new StringBuilder(1024000);

			sb.Append("DECLARE @PRESCUR CURSOR\n");
			sb.Append("DECLARE @PRESID UNIQUEIDENTIFIER\n");
			sb.Append("DECLARE @PRESMOVIE VARCHAR(256)\n");
			sb.Append("DECLARE @PRESTHUMB VARCHAR(256)\n");
			sb.Append("DECLARE @PRESIMAGE VARCHAR(256)\n");
			sb.Append("DECLARE @LENGTH INT\n");
			sb.Append("DECLARE @SEARCH INT\n");
			sb.Append("DECLARE @LASTSEARCH INT\n");
			sb.Append("DECLARE @MODIFIED TINYINT\n");
			sb.Append("SET @PRESCUR = CURSOR FOR SELECT presID, presMovieFile, presThumbFile, presImageFile FROM AquariumPresentation\n");
			sb.Append("OPEN @PRESCUR\n");
			sb.Append("FETCH NEXT FROM @PRESCUR INTO @PRESID, @PRESMOVIE, @PRESTHUMB, @PRESIMAGE\n");
			sb.Append("WHILE( @@FETCH_STATUS = 0 )\n");
			sb.Append("BEGIN\n");
			// @MODIFIED is reset for every row so that one row's trimming cannot cause an update
			// of the next row.
			sb.Append("SET @MODIFIED = 0\n");
			sb.Append("SET @SEARCH = -1\n");
			sb.Append("SET @LASTSEARCH = -1\n");
			// A NULL column makes CHARINDEX return NULL, so the WHILE test is not true,
			// @LASTSEARCH stays -1 and the NULL is left as it is.
			sb.Append("SET @LENGTH = LEN(@PRESMOVIE)\n");
			// The loop keeps the previous backslash position in @LASTSEARCH and ends when
			// CHARINDEX returns 0; a start of 0 on the first pass searches from the first
			// character. For 'a\b\c.mp4' it finds 2, then 4, then 0, leaving @LASTSEARCH at 4.
			sb.Append("WHILE( @SEARCH <> 0 )\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @LASTSEARCH = @SEARCH\n");
			// The C# escape '\\' sends a single backslash to SQL.
			sb.Append("SET @SEARCH = CHARINDEX('\\', @PRESMOVIE, @LASTSEARCH+1)\n");
			sb.Append("END\n");
			sb.Append("IF( @LASTSEARCH >= 0 )\n");
			sb.Append("BEGIN\n");
			// With length 9 and the last backslash at 4, RIGHT keeps 5 characters, giving 'c.mp4';
			// a value with no backslash keeps @LASTSEARCH at -1 and is skipped.
			sb.Append("SET @PRESMOVIE = RIGHT(@PRESMOVIE, @LENGTH-@LASTSEARCH)\n");
			sb.Append("SET @MODIFIED = 1\n");
			sb.Append("END\n");
			sb.Append("SET @SEARCH = -1\n");
			sb.Append("SET @LASTSEARCH = -1\n");
			sb.Append("SET @LENGTH = LEN(@PRESTHUMB)\n");
			sb.Append("WHILE( @SEARCH <> 0 )\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @LASTSEARCH = @SEARCH\n");
			sb.Append("SET @SEARCH = CHARINDEX('\\', @PRESTHUMB, @LASTSEARCH+1)\n");
			sb.Append("END\n");
			sb.Append("IF( @LASTSEARCH >= 0 )\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @PRESTHUMB = RIGHT(@PRESTHUMB, @LENGTH-@LASTSEARCH)\n");
			sb.Append("SET @MODIFIED = 1\n");
			sb.Append("END\n");
			sb.Append("SET @SEARCH = -1\n");
			sb.Append("SET @LASTSEARCH = -1\n");
			sb.Append("SET @LENGTH = LEN(@PRESIMAGE)\n");
			sb.Append("WHILE( @SEARCH <> 0 )\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @LASTSEARCH = @SEARCH\n");
			sb.Append("SET @SEARCH = CHARINDEX('\\', @PRESIMAGE, @LASTSEARCH+1)\n");
			sb.Append("END\n");
			sb.Append("IF( @LASTSEARCH >= 0 )\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @PRESIMAGE = RIGHT(@PRESIMAGE, @LENGTH-@LASTSEARCH)\n");
			sb.Append("SET @MODIFIED = 1\n");
			sb.Append("END\n");
			sb.Append("IF( @MODIFIED = 1 )\n");
			sb.Append("BEGIN\n");
			// All three columns are written, so the ones that were not trimmed are written back
			// with their fetched values.
			sb.Append("UPDATE AquariumPresentation SET presMovieFile = @PRESMOVIE, presThumbFile = @PRESTHUMB, presImageFile = @PRESIMAGE WHERE presID = @PRESID\n");
			sb.Append("END\n");
			sb.Append("FETCH NEXT FROM @PRESCUR INTO @PRESID, @PRESMOVIE, @PRESTHUMB, @PRESIMAGE\n");
			sb.Append("END\n");

			dbConnection conn = new dbConnection();
			if (conn.ExecuteCommand(sb.ToString()) > 0)
			{
				SetDBVersion("78");
			}
			else
			{
				UpdateError = true;
			}
		}
	}
}

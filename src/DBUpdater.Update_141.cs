/*
 * Builds one T-SQL batch that walks a cursor over the named text columns of several playlist,
 * search, language, diagnosis, treatment, presentation and library tables. For each column it adds
 * a sibling column with the suffix 1034, of the same data type and of matching length or MAX. The
 * batch then runs on a new connection, and its result decides whether version 141 is recorded or
 * UpdateError is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Windows;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_141()
        {
            // adds an additional column of matching size for each of the specified text columns
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");
            System.Text.StringBuilder statement = new System.Text.StringBuilder(1024 * 1000);
            statement.Append(" declare @schema nvarchar(255)\n");
            statement.Append(" declare @table nvarchar(255)\n");
            statement.Append(" declare @col nvarchar(255)\n");
            statement.Append(" declare @dtype nvarchar(255)\n");
            statement.Append(" declare @sql nvarchar(max)\n");
            statement.Append(" declare @capacity int\n");
            statement.Append(" declare maxcols cursor for ");
            statement.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            statement.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            statement.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            statement.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            // The pattern '%varchar' matches both varchar and nvarchar, and the join to TABLES
            // keeps only base tables and views.
            statement.Append(" where c.DATA_TYPE like '%varchar' and ");
            statement.Append(" ((c.TABLE_NAME = 'AquariumPlaylistItems' and c.COLUMN_NAME in ('plitemDescription','plitemKeywords')) or (c.TABLE_NAME = 'AquariumPlaylists' and c.COLUMN_NAME in ('playlistName','playlistDescription')) or ");
            statement.Append(" (c.TABLE_NAME = 'AquariumSearches' and c.COLUMN_NAME = 'searchText') or (c.TABLE_NAME = 'AquariumLanguages' and c.COLUMN_NAME = 'langName') or ");
            statement.Append(" (c.TABLE_NAME = 'AquariumDiagnosis' and c.COLUMN_NAME = 'diagName') or (c.TABLE_NAME = 'AquariumTreatment' and c.COLUMN_NAME = 'treatName') or ");
            statement.Append(" (c.TABLE_NAME = 'AquariumPresentation' and c.COLUMN_NAME in ('presDescription','presKeywords')) or (c.TABLE_NAME = 'AquariumLibrary' and c.COLUMN_NAME = 'libName'))\n");
            statement.Append(" open maxcols\n");
            statement.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            statement.Append(" while @@FETCH_STATUS = 0\n");
            statement.Append(" begin\n");
            // This check lets the batch be run again, because any column that already has its 1034
            // sibling is skipped; the lookup filters by table and column name only.
            statement.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1034')\n");
            statement.Append(" BEGIN\n");
            // Lengths from 1 to 7999 are copied, so nvarchar(200) yields nvarchar(200); a length
            // of -1, which INFORMATION_SCHEMA reports for MAX columns, or 8000 takes the MAX
            // branch.
            statement.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1034] ' + @dtype + '(' + CAST(@capacity as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1034] ' + @dtype + '(MAX)' END\n");
            statement.Append(" exec sp_executesql @sql\n");
            statement.Append(" END\n");
            // Fetching at the end of each pass advances the cursor, and without it the loop would
            // never end.
            statement.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            statement.Append(" end\n");
            statement.Append(" close maxcols\n");
            statement.Append(" deallocate maxcols\n");

            Imaging.SQL.dbConnection cnx = new Imaging.SQL.dbConnection();
            // The version is set only when the result is above zero, and zero or less sets
            // UpdateError instead.
            if (cnx.ExecuteCommand(statement.ToString()) > 0)
                SetDBVersion("141");
            else
                UpdateError = true;

        }
    }
}

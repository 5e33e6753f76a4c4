/*
 * Builds and runs one T-SQL batch that gives selected text columns of the Aquarium tables a
 * companion column named with a "1028" suffix and a Chinese_Taiwan_Bopomofo_CI_AS_KS collation. A
 * cursor walks the matching columns. For each one, it either creates the companion column or
 * re-collates an existing companion that still has SQL_Latin1_General_CP1_CI_AS. The database
 * version becomes 139 only when the batch reports a positive result; otherwise UpdateError is
 * raised.
 */
using Imaging.SQL;
using Imaging.Utility;
using System;
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_139()
        {
            // A null catalog becomes empty, and each ']' is doubled so the name stays inside its
            // bracket quoting; for example, a]b becomes a]]b.
            string catalog = (DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");
            StringBuilder sbsql = new StringBuilder(1024000);
            sbsql.Append(" declare @schema nvarchar(255)\n");
            sbsql.Append(" declare @table nvarchar(255)\n");
            sbsql.Append(" declare @col nvarchar(255)\n");
            sbsql.Append(" declare @dtype nvarchar(255)\n");
            sbsql.Append(" declare @sql nvarchar(max)\n");
            sbsql.Append(" declare @capacity int\n");
            // The cursor yields one row per matching column, carrying schema, table, column, type
            // name and maximum character length; the join to TABLES keeps only base tables and
            // views.
            sbsql.Append(" declare maxcols cursor for ");
            sbsql.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            sbsql.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            sbsql.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            sbsql.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            // The pattern matches both varchar and nvarchar, so @dtype carries whichever one the
            // source column uses into the generated DDL.
            sbsql.Append(" where c.DATA_TYPE like '%varchar' and ");
            sbsql.Append(" ((c.TABLE_NAME = 'AquariumPlaylistItems' and c.COLUMN_NAME in ('plitemDescription','plitemKeywords')) or (c.TABLE_NAME = 'AquariumPlaylists' and c.COLUMN_NAME in ('playlistName','playlistDescription')) or ");
            sbsql.Append(" (c.TABLE_NAME = 'AquariumSearches' and c.COLUMN_NAME = 'searchText') or (c.TABLE_NAME = 'AquariumLanguages' and c.COLUMN_NAME = 'langName') or ");
            sbsql.Append(" (c.TABLE_NAME = 'AquariumDiagnosis' and c.COLUMN_NAME = 'diagName') or (c.TABLE_NAME = 'AquariumTreatment' and c.COLUMN_NAME = 'treatName') or ");
            sbsql.Append(" (c.TABLE_NAME = 'AquariumPresentation' and c.COLUMN_NAME in ('presDescription','presKeywords')) or (c.TABLE_NAME = 'AquariumLibrary' and c.COLUMN_NAME = 'libName'))\n");
            sbsql.Append(" open maxcols\n");
            sbsql.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sbsql.Append(" while @@FETCH_STATUS = 0\n");
            sbsql.Append(" begin\n");
            // The companion column is found by the source column name plus '1028' within the same
            // table name.
            sbsql.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1028')\n");
            sbsql.Append(" BEGIN\n");
            // Capacity is doubled for the copy, so a 100-character column gets a 200-character
            // copy. A capacity of 4000 or more (2001 or more for nvarchar), or -1 for (MAX)
            // columns, gives a (MAX) copy instead of an oversized fixed length.
            sbsql.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1028] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1028] ' + @dtype + '(MAX)' END\n");
            // The column is added first, because the following alter column statement that sets
            // the collation needs it to exist.
            sbsql.Append(" exec sp_executesql @sql\n");
            sbsql.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1028] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_Taiwan_Bopomofo_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1028] ' + @dtype + '(MAX) collate Chinese_Taiwan_Bopomofo_CI_AS_KS' END\n");
            sbsql.Append(" exec sp_executesql @sql\n");
            sbsql.Append(" END\n");
            sbsql.Append(" ELSE\n");
            sbsql.Append(" BEGIN\n");
            // @sql is reused here to hold the companion column's current collation name, read from
            // sys.columns for user tables.
            sbsql.Append(" SET @sql = (SELECT collation_name FROM sys.columns WHERE OBJECT_ID IN (SELECT OBJECT_ID FROM sys.objects WHERE type = 'U' AND name = @table) AND name = @col + '1028')\n");
            // Only companions still on this collation are converted; any other collation is left
            // unchanged, so rerunning the batch does not repeat the change.
            sbsql.Append(" IF @sql = 'SQL_Latin1_General_CP1_CI_AS'\n");
            sbsql.Append(" BEGIN\n");
            sbsql.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1028] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_Taiwan_Bopomofo_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1028] ' + @dtype + '(MAX) collate Chinese_Taiwan_Bopomofo_CI_AS_KS' END\n");
            sbsql.Append(" exec sp_executesql @sql\n");
            sbsql.Append(" END\n");
            sbsql.Append(" END\n");
            // Fetching at the end of the loop body advances the cursor; without it, @@FETCH_STATUS
            // would stay 0 and the loop would not end.
            sbsql.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sbsql.Append(" end\n");
            // Closing and deallocating frees the cursor name, so a later batch can declare maxcols
            // again on the same connection.
            sbsql.Append(" close maxcols\n");
            sbsql.Append(" deallocate maxcols\n");
            dbConnection conn = new dbConnection();
            // A result above zero counts as success and records version 139; zero or less leaves
            // the version unchanged and sets UpdateError.
            if (conn.ExecuteCommand(sbsql.ToString()) > 0)
            { SetDBVersion("139"); }
            else
            { UpdateError = true; }
        }
    }
}

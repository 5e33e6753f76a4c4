/*
 * Builds one T-SQL batch that uses a cursor to walk the varchar and nvarchar columns
 * plitemDescription of AquariumPlaylistItems and playlistName and playlistDescription of
 * AquariumPlaylists. For each of these columns it adds sibling columns named with the suffixes
 * 1031, 1040, 1046, 1041, 1049 and 2052, with the type and a length derived from the source
 * column. The 1041, 1049 and 2052 siblings then receive the Japanese_CI_AS_KS,
 * Cyrillic_General_CI_AS_KS and Chinese_PRC_CI_AS_KS collations. For the playlist-item row it also
 * creates plitemKeywords and the same six siblings of it. Every ADD is guarded by an
 * INFORMATION_SCHEMA lookup, and the result of ExecuteCommand decides between recording version
 * 136 and setting the shared error flag.
 */
using System;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    /// <summary>
    /// Database Update
    /// </summary>
    public partial class DBUpdater
    {
        /// <summary>
        /// Reads the catalog name from DolphinSettings and issues the whole update as a single
        /// batch. It reports its outcome only through SetDBVersion or the static UpdateError flag.
        /// </summary>
        public void Update_136()
        {
            // The value sets only the initial capacity; the builder grows if the batch ever
            // exceeds it.
            StringBuilder sqlBuilder = new StringBuilder(1024000);
            // A null setting becomes an empty string, and each ']' is doubled so the name stays
            // one identifier inside the [ ] brackets it is placed in below; a catalog named a]b is
            // written as [a]]b].
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");

            // These variables exist only inside this batch. @capacity receives
            // CHARACTER_MAXIMUM_LENGTH, which SQL Server reports as -1 for (MAX) columns, and the
            // CASE expressions below rely on that value.
            sqlBuilder.Append(" declare @schema nvarchar(255)\n");
            sqlBuilder.Append(" declare @table nvarchar(255)\n");
            sqlBuilder.Append(" declare @col nvarchar(255)\n");
            sqlBuilder.Append(" declare @dtype nvarchar(255)\n");
            sqlBuilder.Append(" declare @sql nvarchar(max)\n");
            sqlBuilder.Append(" declare @capacity int\n");
            // The cursor reads each source column's schema, table, name, type and length. The join
            // to TABLES keeps only base tables and views that match on catalog, schema and name.
            sqlBuilder.Append(" declare maxcols cursor for ");
            sqlBuilder.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            sqlBuilder.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            sqlBuilder.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            sqlBuilder.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            // LIKE '%varchar' admits both varchar and nvarchar, so @dtype carries whichever one
            // the source column uses into every generated ALTER.
            sqlBuilder.Append(" where c.DATA_TYPE like '%varchar' and ");
            // Exactly three column names qualify, so the loop body runs at most three times, once
            // per matching column found.
            sqlBuilder.Append(" ((c.TABLE_NAME = 'AquariumPlaylistItems' and c.COLUMN_NAME = 'plitemDescription') or (c.TABLE_NAME = 'AquariumPlaylists' and c.COLUMN_NAME in ('playlistName','playlistDescription')))\n");
            sqlBuilder.Append(" open maxcols\n");
            sqlBuilder.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            // @@FETCH_STATUS stays 0 only while a row was fetched. The fetch at the end of the
            // loop body must stay there, or the loop never advances and never ends.
            sqlBuilder.Append(" while @@FETCH_STATUS = 0\n");
            sqlBuilder.Append(" begin\n");
            // The check matches on table and column name, so on a rerun each suffixed column is
            // found and its ALTER is skipped.
            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1031')\n");
            sqlBuilder.Append(" BEGIN\n");
            // Lengths from 1 to 7999 are copied as they are; 8000 and the -1 of (MAX) fall to the
            // ELSE branch. For example, nvarchar(255) yields [plitemDescription1031]
            // nvarchar(255), and nvarchar(max) yields nvarchar(MAX).
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(MAX)' END\n");
            // sp_executesql runs the statement held in @sql, because the table and column names
            // are known only at run time, from the cursor row.
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1040')\n");
            sqlBuilder.Append(" BEGIN\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1046')\n");
            sqlBuilder.Append(" BEGIN\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1041')\n");
            sqlBuilder.Append(" BEGIN\n");
            // This sibling doubles the source length and uses 4000 as its cutoff. A length of 255
            // becomes 510, while 4000, any larger value or -1 gives (MAX).
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            // A second statement sets the Japanese_CI_AS_KS collation. ALTER COLUMN must restate
            // the type, so it repeats the same doubling rule to leave the size the ADD just gave
            // the column unchanged.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Japanese_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(MAX) collate Japanese_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1049')\n");
            sqlBuilder.Append(" BEGIN\n");
            // The 1049 sibling keeps the source length under the same 8000 rule as 1031.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            // This restates the type and length from the ADD above and attaches
            // Cyrillic_General_CI_AS_KS. It runs only in the same branch as the ADD, so a rerun
            // never changes an existing column.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ') collate Cyrillic_General_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(MAX) collate Cyrillic_General_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '2052')\n");
            sqlBuilder.Append(" BEGIN\n");
            // Like 1041, the 2052 sibling doubles lengths below 4000, so 255 becomes 510.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            // This applies Chinese_PRC_CI_AS_KS with the same doubled length, keeping the column's
            // size as it was added.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_PRC_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(MAX) collate Chinese_PRC_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            // Only the AquariumPlaylistItems row enters this block, and since only
            // plitemDescription is selected from that table, it runs once per batch.
            sqlBuilder.Append(" IF (@table in ('AquariumPlaylistItems'))\n");
            sqlBuilder.Append(" BEGIN\n");
            // @col is overwritten here, so this block must follow the siblings of the fetched
            // column. The fetch at the loop's end reloads @col from the cursor.
            sqlBuilder.Append(" set @col = 'plitemKeywords'\n");
            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col)\n");
            sqlBuilder.Append(" BEGIN\n");
            // plitemKeywords takes the type and length of plitemDescription by the same 8000 rule,
            // so a plitemDescription of nvarchar(500) gives plitemKeywords nvarchar(500).
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            // The six suffixed siblings are now built from plitemKeywords. They reuse the @dtype
            // and @capacity of plitemDescription, so they follow the same length rules as the
            // siblings above.
            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1031')\n");
            sqlBuilder.Append(" BEGIN\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1040')\n");
            sqlBuilder.Append(" BEGIN\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1046')\n");
            sqlBuilder.Append(" BEGIN\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1041')\n");
            sqlBuilder.Append(" BEGIN\n");
            // Same doubling rule as the 1041 sibling of the fetched column, applied to
            // plitemKeywords1041.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Japanese_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(MAX) collate Japanese_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1049')\n");
            sqlBuilder.Append(" BEGIN\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ') collate Cyrillic_General_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(MAX) collate Cyrillic_General_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '2052')\n");
            sqlBuilder.Append(" BEGIN\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_PRC_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(MAX) collate Chinese_PRC_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");
            // Closes the AquariumPlaylistItems-only block, so the other tables' rows skip straight
            // to the next fetch.
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sqlBuilder.Append(" end\n");
            // Closing and deallocating releases the cursor name, so a later batch on the same
            // connection can declare maxcols again.
            sqlBuilder.Append(" close maxcols\n");
            sqlBuilder.Append(" deallocate maxcols\n");

            dbConnection conn = new dbConnection();
            // A result above zero records version 136. Zero or below sets the static UpdateError
            // flag and leaves SetDBVersion uncalled.
            if (conn.ExecuteCommand(sqlBuilder.ToString()) > 0)
                SetDBVersion("136");
            else
                DBUpdater.UpdateError = true;
        }
    }
    
}

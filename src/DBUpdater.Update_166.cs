/*
 * Brings the database schema to level 166 by building one T-SQL batch and running it in a single
 * call. The batch first adds the varchar column libTooltip to AquariumLibrary if it is missing. A
 * cursor then reads that column's schema, type and length, and adds sibling columns named
 * libTooltip plus a numeric suffix. Some siblings get the same length, some get double the length,
 * and some get a fixed collation. Each step checks for an existing column first, so the batch can
 * be run again without failing on columns that are already there.
 */
using System;
using System.Linq;
using System.Text;
using Imaging.Utility;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing. Success is recorded through SetDBVersion and failure
        /// through UpdateError, so callers must check that flag rather than catch an exception.
        /// </summary>
        public void Update_166()
        {
            StringBuilder Command = new StringBuilder(1024000);
            // Doubling each ']' keeps the catalog name valid inside the [ ] quoted identifier used
            // in every query below. A null setting becomes an empty string instead of throwing.
            string catalog = (DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");

            // The cursor below selects exactly this column, so it has to exist first. On a first
            // run it is created earlier in the same batch, and the catalog view read later at
            // execution time already lists it.
            Command.Append("IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumLibrary' AND COLUMN_NAME = 'libTooltip')\n");
            Command.Append("BEGIN\n");
            Command.Append("ALTER TABLE AquariumLibrary ADD [libTooltip] VARCHAR(255) NULL\n");
            Command.Append("END\n");

            Command.Append(" declare @schema nvarchar(255)\n");
            Command.Append(" declare @table nvarchar(255)\n");
            Command.Append(" declare @col nvarchar(255)\n");
            Command.Append(" declare @dtype nvarchar(255)\n");
            Command.Append(" declare @sql nvarchar(max)\n");
            Command.Append(" declare @capacity int\n");
            // The cursor declaration is spread over several appends that end in a space rather
            // than a newline. They form one statement, and the padding keeps the tokens apart.
            Command.Append(" declare maxcols cursor for ");
            Command.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            Command.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            Command.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            Command.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            // The pattern '%varchar' matches both varchar and nvarchar. The name filter on the
            // next line narrows the cursor to the single AquariumLibrary.libTooltip row, so the
            // loop body runs at most once.
            Command.Append(" where c.DATA_TYPE like '%varchar' and ");
            Command.Append(" (c.TABLE_NAME = 'AquariumLibrary' and c.COLUMN_NAME = 'libTooltip')\n");
            Command.Append(" open maxcols\n");
            Command.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            Command.Append(" while @@FETCH_STATUS = 0\n");
            Command.Append(" begin\n");

                // The existence test matches on table and column name only. A rerun therefore
                // skips siblings that were already added.
                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1031')\n");
                Command.Append(" BEGIN\n");
                // A length between 1 and 7999 is copied as is: libTooltip VARCHAR(255) yields a
                // VARCHAR(255) sibling. A length of 0, 8000 or more, or -1 as reported for MAX
                // columns, falls to the (MAX) branch.
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1040')\n");
                Command.Append(" BEGIN\n");
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1046')\n");
                Command.Append(" BEGIN\n");
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1041')\n");
                Command.Append(" BEGIN\n");
                // This sibling doubles the length with the limit at 4000, so the doubled value
                // stays below 8000. For example, 255 gives VARCHAR(510), while 4000 or more gives
                // (MAX).
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                // The column is created first and its collation set in a second statement. Both
                // sit inside the NOT EXISTS block, so the collation change runs only when the
                // column was just added.
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Japanese_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(MAX) collate Japanese_CI_AS_KS' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1049')\n");
                Command.Append(" BEGIN\n");
                // This sibling keeps the original length (limit 8000) but gets a collation of its
                // own, unlike the doubled-length blocks above.
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ') collate Cyrillic_General_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(MAX) collate Cyrillic_General_CI_AS_KS' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '2052')\n");
                Command.Append(" BEGIN\n");
                // Same doubled-length pattern as the 1041 block: 255 becomes 510, and 4000 or more
                // becomes (MAX).
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_PRC_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(MAX) collate Chinese_PRC_CI_AS_KS' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1028')\n");
                Command.Append(" BEGIN\n");
                // Also doubled with the 4000 limit; only the suffix and the collation name differ
                // from the block above.
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1028] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1028] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1028] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_Taiwan_Bopomofo_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1028] ' + @dtype + '(MAX) collate Chinese_Taiwan_Bopomofo_CI_AS_KS' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1034')\n");
                Command.Append(" BEGIN\n");
                // CAST(@capacity ...) without the extra parentheses gives the same text as
                // CAST((@capacity) ...) in the earlier same-length blocks. No collation is set
                // here.
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1034] ' + @dtype + '(' + CAST(@capacity as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1034] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");
                Command.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1036')\n");
                Command.Append(" BEGIN\n");
                // Same-length sibling with no collation change, identical in shape to the block
                // above apart from its suffix.
                Command.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1036] ' + @dtype + '(' + CAST(@capacity as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1036] ' + @dtype + '(MAX)' END\n");
                Command.Append(" exec sp_executesql @sql\n");
                Command.Append(" END\n");

            // The next fetch has to be the last statement in the loop body. Without it
            // @@FETCH_STATUS would stay 0 and the loop would not end.
            Command.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            Command.Append(" end\n");
            // Closing and deallocating frees the cursor name maxcols, so the same batch can
            // declare it again on a later run over the same connection.
            Command.Append(" close maxcols\n");
            Command.Append(" deallocate maxcols\n");


            // The whole batch is sent once. Only a positive return from ExecuteCommand marks
            // version 166; any other value sets UpdateError and leaves the version unchanged.
            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(Command.ToString()) > 0) SetDBVersion("166");
            else UpdateError = true;
        }
    }
}

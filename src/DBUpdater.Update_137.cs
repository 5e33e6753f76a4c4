/*
 * Runs the same cursor-driven T-SQL batch as the playlist update, but against
 * AquariumLanguages.langName alone. It adds the suffixed siblings 1031, 1040, 1046, 1041, 1049 and
 * 2052: the 1031, 1040, 1046 and 1049 siblings copy source lengths below 8000, while 1041 and 2052
 * double lengths below 4000. The 1041, 1049 and 2052 siblings then receive the Japanese_CI_AS_KS,
 * Cyrillic_General_CI_AS_KS and Chinese_PRC_CI_AS_KS collations. A positive ExecuteCommand result
 * records version 137, and any other result sets UpdateError. Update_138 writes into langName1046,
 * langName1049, langName1041 and langName2052, so this update must run first.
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
        /// Runs as a single batch and signals its outcome only through SetDBVersion or the static
        /// UpdateError flag.
        /// </summary>
        public void Update_137()
        {
            StringBuilder sqlBuilder = new StringBuilder(1024000);
            // Null becomes empty, and ']' is doubled so the catalog stays one bracketed
            // identifier.
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");

            sqlBuilder.Append(" declare @schema nvarchar(255)\n");
            sqlBuilder.Append(" declare @table nvarchar(255)\n");
            sqlBuilder.Append(" declare @col nvarchar(255)\n");
            sqlBuilder.Append(" declare @dtype nvarchar(255)\n");
            sqlBuilder.Append(" declare @sql nvarchar(max)\n");
            sqlBuilder.Append(" declare @capacity int\n");
            sqlBuilder.Append(" declare maxcols cursor for ");
            sqlBuilder.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            sqlBuilder.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            sqlBuilder.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            sqlBuilder.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            sqlBuilder.Append(" where c.DATA_TYPE like '%varchar' and ");
            // Only langName qualifies, so the loop body runs at most once.
            sqlBuilder.Append(" (c.TABLE_NAME = 'AquariumLanguages' and c.COLUMN_NAME = 'langName')\n");
            sqlBuilder.Append(" open maxcols\n");
            sqlBuilder.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sqlBuilder.Append(" while @@FETCH_STATUS = 0\n");
            sqlBuilder.Append(" begin\n");
            // Each ADD is skipped when INFORMATION_SCHEMA already lists the suffixed name, which
            // makes the batch safe to run a second time.
            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1031')\n");
            sqlBuilder.Append(" BEGIN\n");
            // Lengths 1 to 7999 are copied; 8000 and the -1 reported for (MAX) give (MAX).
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
            // A langName of nvarchar(100) yields langName1041 nvarchar(200); a length of 4000 or
            // -1 yields (MAX).
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            // The collation statement repeats the doubled length, because ALTER COLUMN restates
            // the type and would otherwise resize the column.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Japanese_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(MAX) collate Japanese_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1049')\n");
            sqlBuilder.Append(" BEGIN\n");
            // The 1049 sibling copies the length, and the statement after it attaches
            // Cyrillic_General_CI_AS_KS with the same size.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ') collate Cyrillic_General_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(MAX) collate Cyrillic_General_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            sqlBuilder.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '2052')\n");
            sqlBuilder.Append(" BEGIN\n");
            // The 2052 sibling doubles the length like 1041, and the statement after it attaches
            // Chinese_PRC_CI_AS_KS.
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(MAX)' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_PRC_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(MAX) collate Chinese_PRC_CI_AS_KS' END\n");
            sqlBuilder.Append(" exec sp_executesql @sql\n");
            sqlBuilder.Append(" END\n");

            // Advancing the cursor here ends the loop, because @@FETCH_STATUS becomes nonzero
            // after the single row.
            sqlBuilder.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sqlBuilder.Append(" end\n");
            // Deallocating frees the cursor name maxcols for later batches.
            sqlBuilder.Append(" close maxcols\n");
            sqlBuilder.Append(" deallocate maxcols\n");

            dbConnection conn = new dbConnection();
            // A result above zero records version 137; anything else sets the shared error flag.
            if (conn.ExecuteCommand(sqlBuilder.ToString()) > 0)
                SetDBVersion("137");
            else
                DBUpdater.UpdateError = true;
       }
    }
    
}

/*
 * Adds per-language copies of a fixed set of text columns to the configured SQL Server catalog,
 * then records schema version 127 when the batch succeeds. Update_127 builds one T-SQL batch in a
 * StringBuilder, runs it through a single dbConnection.ExecuteCommand call, and sets either the
 * version or UpdateError from the result. The batch walks a cursor over the matching columns. For
 * each one it adds sibling columns suffixed 1031, 1040, 1041, 1049 and 2052 when they are missing.
 * The 1041, 1049 and 2052 copies also get a language-specific collation.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_127()
        {
            // The buffer is pre-sized to 1,024,000 characters, so the appends that follow do not
            // need to grow it.
            StringBuilder sb = new StringBuilder(1024 * 1000);
            // A null catalog setting becomes an empty string. Each ']' is doubled so the name
            // stays inside the bracket-quoted identifiers used below.
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");

            //add national language support for possibly multi-lingual columns
            sb.Append(" declare @schema nvarchar(255)\n");
            sb.Append(" declare @table nvarchar(255)\n");
            sb.Append(" declare @col nvarchar(255)\n");
            sb.Append(" declare @dtype nvarchar(255)\n");
            sb.Append(" declare @sql nvarchar(max)\n");
            sb.Append(" declare @capacity int\n");
            // The cursor yields schema, table, column, type name and declared length for each
            // column to be mirrored.
            sb.Append(" declare maxcols cursor for ");
            sb.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            sb.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            sb.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            // The join keeps only columns whose table is listed as a base table or a view in the
            // same catalog and schema.
            sb.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            // The pattern matches both varchar and nvarchar, so a copy keeps the Unicode or
            // non-Unicode type of its source column.
            sb.Append(" where c.DATA_TYPE like '%varchar' and ");
            sb.Append(" ((c.TABLE_NAME = 'AquariumDiagnosis' and c.COLUMN_NAME = 'diagName') or (c.TABLE_NAME = 'AquariumTreatment' and c.COLUMN_NAME = 'treatName') or ");
            sb.Append(" (c.TABLE_NAME = 'AquariumPresentation' and c.COLUMN_NAME in ('presDescription','presKeywords')) or (c.TABLE_NAME = 'AquariumLibrary' and c.COLUMN_NAME = 'libName'))\n");
            sb.Append(" open maxcols\n");
            // The first fetch happens before the loop and the second at its end. Without the
            // trailing fetch, @@FETCH_STATUS would stay 0 and the loop would repeat the same row.
            sb.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sb.Append(" while @@FETCH_STATUS = 0\n");
            sb.Append(" begin\n");
            //correct 1031 - German
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1031')\n");
            sb.Append(" BEGIN\n");
            // MAX types report a length of -1, so the "> 0" test sends them to the MAX branch. For
            // example, nvarchar(255) diagName gives diagName1031 nvarchar(255), and varchar(max)
            // gives varchar(MAX).
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            //fix 1040 - Italian
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1040')\n");
            sb.Append(" BEGIN\n");
            // The Italian copy uses the same length rule as German and keeps the database's
            // default collation.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            //fix 1041 - Japanese
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1041')\n");
            sb.Append(" BEGIN\n");
            // Japanese copies get double the source length, so the cutoff is 4000 (2001 for
            // nvarchar) and a doubled length never passes the type's limit; a length of 300 gives
            // 600, a length of 4000 gives MAX.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            // The column is first added without a collation. This statement then reapplies the
            // same computed length with Japanese_CI_AS_KS, so both steps must use identical CASE
            // logic.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Japanese_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(MAX) collate Japanese_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            sb.Append(" ELSE\n");
            sb.Append(" BEGIN\n");
            // @sql is reused here to hold the collation name of the existing 1041 column. If no
            // row matches, it becomes NULL and the comparison below is not true.
            sb.Append(" SET @sql = (SELECT collation_name FROM sys.columns WHERE OBJECT_ID IN (SELECT OBJECT_ID FROM sys.objects WHERE type = 'U' AND name = @table) AND name = @col + '1041')\n");
            // Only a copy still on SQL_Latin1_General_CP1_CI_AS is converted. A column with any
            // other collation is left as it is.
            sb.Append(" IF @sql = 'SQL_Latin1_General_CP1_CI_AS'\n");
            sb.Append(" BEGIN\n");
            sb.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Japanese_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(MAX) collate Japanese_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            sb.Append(" END\n");
            //correct 1049 - Russian
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1049')\n");
            sb.Append(" BEGIN\n");
            // The Russian copy keeps the source length like German and Italian, because its type
            // limit of 8000 needs no doubling.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            // The Cyrillic collation is applied only right after the column is created. An
            // existing 1049 column is not checked or changed, since this block has no ELSE branch.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ') collate Cyrillic_General_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(MAX) collate Cyrillic_General_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            //correct 2052 - Simplified Chinese
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '2052')\n");
            sb.Append(" BEGIN\n");
            // Simplified Chinese follows the Japanese rule: double length under 4000 (2001 for
            // nvarchar), otherwise MAX, then Chinese_PRC_CI_AS_KS.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_PRC_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(MAX) collate Chinese_PRC_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            sb.Append(" ELSE\n");
            sb.Append(" BEGIN\n");
            // This repeats the Japanese collation check for the Chinese copy, again using @sql to
            // hold the collation name.
            sb.Append(" SET @sql = (SELECT collation_name FROM sys.columns WHERE OBJECT_ID IN (SELECT OBJECT_ID FROM sys.objects WHERE type = 'U' AND name = @table) AND name = @col + '2052')\n");
            sb.Append(" IF @sql = 'SQL_Latin1_General_CP1_CI_AS'\n");
            sb.Append(" BEGIN\n");
            sb.Append(" SELECT @sql = CASE WHEN @capacity < CASE WHEN @dtype = 'nvarchar' THEN 2001 ELSE 4000 END AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_PRC_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(MAX) collate Chinese_PRC_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            sb.Append(" END\n");
            sb.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sb.Append(" end\n");
            // Closing and deallocating release the cursor name maxcols, so a later batch can
            // declare it again.
            sb.Append(" close maxcols\n");
            sb.Append(" deallocate maxcols\n");

            // The whole generated script goes to the server as one command. Every table and suffix
            // column is handled in that single call.
            Imaging.SQL.dbConnection dbc = new Imaging.SQL.dbConnection();
            int rslt = dbc.ExecuteCommand(sb.ToString());
            // A result greater than zero records version 127. Zero or a negative result leaves the
            // version unchanged and sets UpdateError instead.
            if (rslt > 0)
            {
                SetDBVersion("127");
            }
            else
            {
                UpdateError = true;
            }
        }
    }
}

/*
 * Adds per-language copies of the AquariumSearches.searchText column and renames some
 * AquariumPresentation descriptions, as numbered schema upgrades. Each method builds one T-SQL
 * batch in a StringBuilder and runs it through a new Imaging.SQL.dbConnection. It then calls
 * SetDBVersion with its own number only when ExecuteCommand returns a positive value, and
 * otherwise sets UpdateError. Update_132's batch checks for each column before adding it, so a
 * rerun skips columns that already exist.
 */
using System;
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_132()
        {
            // The initial capacity is 1024 * 1000 = 1,024,000 characters, far more than this batch
            // needs, so the builder never has to grow.
            StringBuilder sb = new StringBuilder(1024 * 1000);
            // A null catalog setting becomes an empty name. Every "]" is doubled so the name stays
            // inside the [ ] brackets it is spliced into; for example, a]b becomes [a]]b].
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]");
            
            sb.Append(" declare @schema nvarchar(255)\n");
            sb.Append(" declare @table nvarchar(255)\n");
            sb.Append(" declare @col nvarchar(255)\n");
            sb.Append(" declare @dtype nvarchar(255)\n");
            sb.Append(" declare @sql nvarchar(max)\n");
            sb.Append(" declare @capacity int\n");
            // The cursor yields only varchar or nvarchar columns ('%varchar') named searchText in
            // tables named AquariumSearches, in base tables or views of the configured catalog,
            // together with each column's declared length.
            sb.Append(" declare maxcols cursor for ");
            sb.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            sb.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            sb.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            sb.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            sb.Append(" where c.DATA_TYPE like '%varchar' and ");
            sb.Append(" (c.TABLE_NAME = 'AquariumSearches' and c.COLUMN_NAME = 'searchText')\n");
            sb.Append(" open maxcols\n");
            // This fetch primes the loop. The matching fetch before "end" advances it, and without
            // that second fetch @@FETCH_STATUS would stay 0 and the loop would never end.
            sb.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sb.Append(" while @@FETCH_STATUS = 0\n");
            sb.Append(" begin\n");
            // Each suffixed column is added only if no column of that name exists yet, so a partly
            // applied or repeated run does not fail on a duplicate column.
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1031')\n");
            sb.Append(" BEGIN\n");
            // Lengths from 1 to 7999 are copied unchanged, for example nvarchar(255) becomes
            // searchText1031 nvarchar(255). A length of 0 or below, such as the -1 reported for
            // (MAX) columns, or 8000 and above, produces (MAX).
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1031] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1040')\n");
            sb.Append(" BEGIN\n");
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1040] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1046')\n");
            sb.Append(" BEGIN\n");
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            //Japanese
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1041')\n");
            sb.Append(" BEGIN\n");
            // The length is doubled, and the threshold is 4000 so the doubled value stays under
            // 8000. For example, 255 gives 510 and 3999 gives 7998, while 4000 or more falls back
            // to (MAX).
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1041] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            // A second statement sets the collation on the column just added. It reuses the same
            // length expression so the alter does not change the size chosen in the add.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Japanese_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1041] ' + @dtype + '(MAX) collate Japanese_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            //Russian
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1049')\n");
            sb.Append(" BEGIN\n");
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1049] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            // The Russian copy keeps the source length, using the same 8000 limit as the
            // unsuffixed-collation columns, and only its collation differs.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ') collate Cyrillic_General_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '1049] ' + @dtype + '(MAX) collate Cyrillic_General_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            //Simplified Chinese
            sb.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '2052')\n");
            sb.Append(" BEGIN\n");
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '2052] ' + @dtype + '(MAX)' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            // Like the Japanese copy, the Chinese copy is doubled in length under the 4000
            // threshold and then given its own collation.
            sb.Append(" SELECT @sql = CASE WHEN @capacity < 4000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(' + CAST((@capacity*2) as VARCHAR(255)) + ') collate Chinese_PRC_CI_AS_KS' ELSE 'alter table [' + @schema + '].[' + @table + '] alter column [' + @col + '2052] ' + @dtype + '(MAX) collate Chinese_PRC_CI_AS_KS' END\n");
            sb.Append(" exec sp_executesql @sql\n");
            sb.Append(" END\n");
            //End loop
            sb.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sb.Append(" end\n");
            // Closing and deallocating the cursor releases the maxcols name, so a later batch on
            // the same connection can declare it again.
            sb.Append(" close maxcols\n");
            sb.Append(" deallocate maxcols\n");

            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
            // The version is advanced only on a positive return value. Otherwise UpdateError is
            // raised and the version stays unchanged.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("132");
            else
                UpdateError = true;
        }

        public void Update_133()
        {
            StringBuilder sb = new StringBuilder(1024 * 1000);

            // Each UPDATE matches only the exact old description text, so rows that were already
            // renamed are untouched when the update runs again. The N prefix makes the new values
            // Unicode literals.
            sb.Append(" UPDATE AquariumPresentation SET presDescription = N'Hawley Retainer (Maxillary)' WHERE presDescription = 'Hawley Retainer'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription = N'Hawley Retainer Compliance Maxillary (no text)' WHERE presDescription = 'Hawley Retainer Compliance (no text)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription = N'Hawley Retainer Compliance Maxillary' WHERE presDescription = 'Hawley Retainer Compliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription = N'Maxillary-Mandibular advancement (for airway)' WHERE presDescription = 'Maxillary/Mandibular advancement (for airway)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription = N'Maxillary-Mandibular advancement with genioplasty (for airway)' WHERE presDescription = 'Maxillary/Mandibular advancement with genioplasty (for airway)'\n");
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
            // This uses the same success rule as Update_132: a positive return value records
            // version 133, and anything else sets UpdateError.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("133");
            else
                UpdateError = true;
        }
    }
}

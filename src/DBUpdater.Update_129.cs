/*
 * Adds a companion column named after each of a fixed set of text columns plus the suffix 1046,
 * copying the source column's type and length, and then records database version 129. A single
 * T-SQL batch walks the matching columns with a cursor and adds each missing companion through
 * dynamic SQL.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_129()
        {
            // Null becomes an empty string, and each closing bracket is doubled so the name stays
            // valid inside square brackets; for example, a]b is written as [a]]b].
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]");
            StringBuilder strSQL = new StringBuilder(1024000);
            strSQL.Append(" declare @schema nvarchar(255)\n");
            strSQL.Append(" declare @table nvarchar(255)\n");
            strSQL.Append(" declare @col nvarchar(255)\n");
            strSQL.Append(" declare @dtype nvarchar(255)\n");
            strSQL.Append(" declare @sql nvarchar(max)\n");
            strSQL.Append(" declare @capacity int\n");
            strSQL.Append(" declare maxcols cursor for ");
            strSQL.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            strSQL.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            strSQL.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            strSQL.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            // Only varchar and nvarchar columns of the listed table and column pairs are picked
            // up.
            strSQL.Append(" where c.DATA_TYPE like '%varchar' and ");
            strSQL.Append(" ((c.TABLE_NAME = 'AquariumDiagnosis' and c.COLUMN_NAME = 'diagName') or (c.TABLE_NAME = 'AquariumTreatment' and c.COLUMN_NAME = 'treatName') or ");
            strSQL.Append(" (c.TABLE_NAME = 'AquariumPresentation' and c.COLUMN_NAME in ('presDescription','presKeywords')) or (c.TABLE_NAME = 'AquariumLibrary' and c.COLUMN_NAME = 'libName'))\n");
            strSQL.Append(" open maxcols\n");
            strSQL.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            strSQL.Append(" while @@FETCH_STATUS = 0\n");
            strSQL.Append(" begin\n");
            // Running the update again skips columns that already have their companion. The check
            // matches on table and column name but not on schema.
            strSQL.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1046')\n");
            strSQL.Append(" BEGIN\n");
            // A length of 255 gives nvarchar(255). A length of -1, which stands for MAX, or of
            // 8000 or more gives (MAX). A NULL length also fails the CASE test and gives (MAX).
            strSQL.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(' + CAST((@capacity) as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1046] ' + @dtype + '(MAX)' END\n");
            strSQL.Append(" exec sp_executesql @sql\n");
            strSQL.Append(" END\n");
            strSQL.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            strSQL.Append(" end\n");
            strSQL.Append(" close maxcols\n");
            strSQL.Append(" deallocate maxcols\n");

            Imaging.SQL.dbConnection dbConn = new Imaging.SQL.dbConnection();
            // The version is recorded only when the batch result is above zero. Otherwise
            // UpdateError is set.
            if (dbConn.ExecuteCommand(strSQL.ToString()) > 0) SetDBVersion("129") ; else UpdateError = true;
        }
    }
}

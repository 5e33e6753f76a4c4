/*
 * Adds a companion column, named with the suffix 1036, beside each listed text column in the
 * configured catalog, copying that column's type and length, and records database version 149 when
 * the batch succeeds. The code builds one T-SQL batch: a cursor over INFORMATION_SCHEMA picks the
 * target columns, and for each one still lacking its 1036 counterpart a dynamic ALTER TABLE runs.
 * If the batch does not succeed, UpdateError is set instead of the version.
 */
using System;
using System.Linq;
using System.Text;

namespace AquariumBrowser {
	public partial class DBUpdater {

	public void Update_149()
	{
		// Doubling each ] escapes the catalog name for use inside the bracketed identifiers below,
		// and a null setting becomes an empty string.
		string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]");
		StringBuilder sb = new StringBuilder(1024000); //a LOT of strings..
		sb.Append(@" declare @schema nvarchar(255)
 declare @table nvarchar(255)
 declare @col nvarchar(255)
 declare @dtype nvarchar(255)
 declare @sql nvarchar(max)
 declare @capacity int
 declare maxcols cursor for ");
		sb.Append(@" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
		sb.Append(@" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
		sb.Append(@" inner join [" + catalog + @"].INFORMATION_SCHEMA.TABLES t on ");
		sb.Append(@" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
		// The pattern '%varchar' matches both varchar and nvarchar columns.
		sb.Append(@" where c.DATA_TYPE like '%varchar' and ");
		sb.Append(@" ((c.TABLE_NAME = 'AquariumPlaylistItems' and c.COLUMN_NAME in ('plitemDescription','plitemKeywords')) or (c.TABLE_NAME = 'AquariumPlaylists' and c.COLUMN_NAME in ('playlistName','playlistDescription')) or ");
		sb.Append(@" (c.TABLE_NAME = 'AquariumSearches' and c.COLUMN_NAME = 'searchText') or (c.TABLE_NAME = 'AquariumLanguages' and c.COLUMN_NAME = 'langName') or ");
		sb.Append(@" (c.TABLE_NAME = 'AquariumDiagnosis' and c.COLUMN_NAME = 'diagName') or (c.TABLE_NAME = 'AquariumTreatment' and c.COLUMN_NAME = 'treatName') or ");
		// The NOT EXISTS check lets the batch be rerun, since columns that already have a 1036
		// counterpart are skipped.
		sb.Append(@" (c.TABLE_NAME = 'AquariumPresentation' and c.COLUMN_NAME in ('presDescription','presKeywords')) or (c.TABLE_NAME = 'AquariumLibrary' and c.COLUMN_NAME = 'libName'))
 open maxcols
 fetch next from maxcols into @schema, @table, @col, @dtype, @capacity
 while @@FETCH_STATUS = 0
 begin
 IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1036')");
		// A length from 1 to 7999 is copied as is, so nvarchar(200) gives nvarchar(200), while -1
		// (max) or 8000 falls back to (MAX).
		sb.Append(@"
 BEGIN
 SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1036] ' + @dtype + '(' + CAST(@capacity as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1036] ' + @dtype + '(MAX)' END
 exec sp_executesql @sql
 END
 fetch next from maxcols into @schema, @table, @col, @dtype, @capacity
 end
 close maxcols
 deallocate maxcols
");

		Imaging.SQL.dbConnection sqlConn = new Imaging.SQL.dbConnection();
		// The version advances only when ExecuteCommand returns a positive value, and zero or less
		// sets UpdateError.
		if (sqlConn.ExecuteCommand(sb.ToString()) > 0)
		{
			SetDBVersion("149");
		}
		else
		{
			UpdateError = true;
		}

	}

	}
}

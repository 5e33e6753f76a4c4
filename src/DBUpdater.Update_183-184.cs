/*
 * Two numbered schema updates for the Aquarium tables. Each one builds a single T-SQL batch in a
 * StringBuilder and runs it through a new Imaging.SQL.dbConnection. If ExecuteCommand returns a
 * value above zero, the method records its own number with SetDBVersion; otherwise it sets
 * UpdateError and leaves the recorded version unchanged. Update_183 fills suffixed translation
 * columns of AquariumPresentation for three descriptions and two keyword lists, matching rows on
 * their English text. Update_184 adds a column with the suffix 1055 next to each listed text
 * column, copying the type and length reported by INFORMATION_SCHEMA.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Microsoft.Expression.Encoder;
using Microsoft.Expression.Encoder.Profiles;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Writes translated text into the suffixed presDescription and presKeywords columns. Each
        /// UPDATE matches on exact equality with the English column, so a row is left untouched if
        /// its English text differs at all. That includes the trailing comma in the first keyword
        /// list.
        /// </summary>
        public void Update_183()
        {
            StringBuilder sqlStatement = new StringBuilder(1024000);
            // Each block of five statements targets one column suffix: three descriptions, then
            // two keyword lists. The N'' literals keep non-Latin characters as Unicode instead of
            // converting them to the server code page.
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Частичный Педиатрический Протез (Центральные)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Частичный Педиатрический Протез (Центральные/Боковые)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Зубная нитка (первичный зубной ряд)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'частичный, флиппер, протез, недостающий, Боковое, резец,' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'зубочистка, чистка нитью, Гигиена' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            // Same five WHERE keys as the block above, written into the 1036-suffixed columns. The
            // English keys are repeated word for word in all eight blocks, so changing one means
            // changing every copy.
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Prothèse Pédiatrique Partielle (Centrales)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Prothèse Pédiatrique Partielle (Centrales/Latérales)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage de la soie dentaire (Denture temporaire)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'partielle, flipper, appareil amovible, agénésie, latérale, incisive,' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fil dentaire, passage du fil dentaire, hygiène' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Prótesis Pediátrica Parcial (Centrales)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Prótesis Pediátrica Parcial (Centrales/Laterales)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Uso Hilo Dental (Dentición Temporal)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'parcial, aleta, dentadura, pérdida, lateral, incisivo,' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'hilo dental, pasar el hilo dental, higiene' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'小児義歯 (中切歯)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'小児義歯 (中切歯/側切歯)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'フロス (乳歯列)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'部分, flipper, 義歯, 欠損, 側方, 切歯,' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'フロス, フロッシング, 衛生' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Protese Parcial Pediatrica (Incisivos Centrais)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Protese Parcial Pediatrica (Incisivos Centrais/Laterais)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Uso de Fio dental (Dentição Decidua)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'partial, fliper, dentadura, faltante, lateral, incisor,' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'fio dental, usar fio dental, Higiene' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'兒童假牙 (中央)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'兒童假牙 (中央/側邊)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙線 (乳齒齒列)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'partial, flipper, 齒列，缺失，側位，切牙，' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙線，牙線，衛生' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'儿科部分 (中心)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'儿科部分 (中心/侧面)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'牙线 (乳牙列)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'partial, flipper, 牙列，缺失，侧位，切牙，' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙线，牙线，卫生' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Protesi Pediatrica Parziale (Centrale)' WHERE presDescription = 'Pediatric Partial (Centrals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Protesi Pediatrica Parziale (Centrale/Laterale)' WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Passaggio del filo interdentale (Dentizione Decidua)' WHERE presDescription = 'Flossing (Primary Dentition)'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Parziale, flipper, Protesi, Mancante, Laterale, Incisivo' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");
            sqlStatement.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Filo, Filo Interdentale, Igiene' WHERE presKeywords = 'floss, flossing, hygiene'\n");

            // All forty statements go in one command string, separated by newlines. Version 183 is
            // recorded only when ExecuteCommand returns more than zero.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            if (conn.ExecuteCommand(sqlStatement.ToString()) > 0)
            {
                SetDBVersion("183");
            }
            else
                UpdateError = true;
        }

        /// <summary>
        /// Adds a 1055-suffixed column beside each of the named text columns in the playlist,
        /// search, language, diagnosis, treatment, presentation and library tables. A server-side
        /// cursor walks the matching columns and issues one ALTER TABLE per column that is still
        /// missing.
        /// </summary>
        public void Update_184()
        {
            // Null becomes an empty string so Replace has a string to work on. Doubling ] escapes
            // it inside the [..] delimited catalog name used in the queries below.
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");
            StringBuilder sqlStatement = new StringBuilder(1024000);
            sqlStatement.Append(" declare @schema nvarchar(255)\n");
            sqlStatement.Append(" declare @table nvarchar(255)\n");
            sqlStatement.Append(" declare @col nvarchar(255)\n");
            sqlStatement.Append(" declare @dtype nvarchar(255)\n");
            sqlStatement.Append(" declare @sql nvarchar(max)\n");
            sqlStatement.Append(" declare @capacity int\n");
            // The cursor reads schema, table, column, type and maximum length for the listed
            // columns. The join to INFORMATION_SCHEMA.TABLES limits rows to entries whose
            // TABLE_TYPE is BASE TABLE or VIEW.
            sqlStatement.Append(" declare maxcols cursor for ");
            sqlStatement.Append(" select c.TABLE_SCHEMA, c.TABLE_NAME, c.COLUMN_NAME, c.DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH ");
            sqlStatement.Append(" from [" + catalog + "].INFORMATION_SCHEMA.COLUMNS c ");
            sqlStatement.Append(" inner join [" + catalog + "].INFORMATION_SCHEMA.TABLES t on ");
            sqlStatement.Append(" c.TABLE_CATALOG = t.TABLE_CATALOG and c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.TABLE_NAME = t.TABLE_NAME and (t.TABLE_TYPE = 'BASE TABLE' OR t.TABLE_TYPE = 'VIEW') ");
            // The pattern %varchar matches both varchar and nvarchar, so the new column keeps
            // whichever of the two the source column uses.
            sqlStatement.Append(" where c.DATA_TYPE like '%varchar' and ");
            sqlStatement.Append(" ((c.TABLE_NAME = 'AquariumPlaylistItems' and c.COLUMN_NAME in ('plitemDescription','plitemKeywords')) or (c.TABLE_NAME = 'AquariumPlaylists' and c.COLUMN_NAME in ('playlistName','playlistDescription')) or ");
            sqlStatement.Append(" (c.TABLE_NAME = 'AquariumSearches' and c.COLUMN_NAME = 'searchText') or (c.TABLE_NAME = 'AquariumLanguages' and c.COLUMN_NAME = 'langName') or ");
            sqlStatement.Append(" (c.TABLE_NAME = 'AquariumDiagnosis' and c.COLUMN_NAME = 'diagName') or (c.TABLE_NAME = 'AquariumTreatment' and c.COLUMN_NAME = 'treatName') or ");
            sqlStatement.Append(" (c.TABLE_NAME = 'AquariumPresentation' and c.COLUMN_NAME in ('presDescription','presKeywords')) or (c.TABLE_NAME = 'AquariumLibrary' and c.COLUMN_NAME in ('libName', 'libTooltip')))\n");
            sqlStatement.Append(" open maxcols\n");
            sqlStatement.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sqlStatement.Append(" while @@FETCH_STATUS = 0\n");
            sqlStatement.Append(" begin\n");
            // The existence check tests table and column name but not schema. This makes the batch
            // repeatable: a column that already exists is skipped rather than added twice.
            sqlStatement.Append(" IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @col + '1055')\n");
            sqlStatement.Append(" BEGIN\n");
            // INFORMATION_SCHEMA reports -1 as the length of a MAX column, which falls into the
            // ELSE branch. For example, nvarchar with capacity 255 on presDescription gives "add
            // [presDescription1055] nvarchar(255)", while capacity -1 gives nvarchar(MAX). A
            // capacity of 8000 or more also becomes MAX.
            sqlStatement.Append(" SELECT @sql = CASE WHEN @capacity < 8000 AND @capacity > 0 THEN 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1055] ' + @dtype + '(' + CAST(@capacity as VARCHAR(255)) + ')' ELSE 'alter table [' + @schema + '].[' + @table + '] add [' + @col + '1055] ' + @dtype + '(MAX)' END\n");
            // ALTER TABLE cannot take table or column names from variables, so the statement is
            // built as text and run through sp_executesql.
            sqlStatement.Append(" exec sp_executesql @sql\n");
            sqlStatement.Append(" END\n");
            // Fetching again at the end of the loop body moves the cursor forward. Without it,
            // @@FETCH_STATUS would stay 0 and the loop would never end.
            sqlStatement.Append(" fetch next from maxcols into @schema, @table, @col, @dtype, @capacity\n");
            sqlStatement.Append(" end\n");
            // Closing and deallocating releases the cursor so the name maxcols can be declared
            // again by a later run.
            sqlStatement.Append(" close maxcols\n");
            sqlStatement.Append(" deallocate maxcols\n");

            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // The outcome rests on what ExecuteCommand returns for the whole batch. Only a value
            // above zero records version 184.
            if (conn.ExecuteCommand(sqlStatement.ToString()) > 0)
            {
                SetDBVersion("184");
            }
            else
                UpdateError = true;
        }
    }
}

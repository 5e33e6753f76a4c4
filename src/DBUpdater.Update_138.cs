/*
 * Seeds AquariumLanguages in one batch. An empty table first gets a default row named English, and
 * a table then holding exactly one row gets four more, each filling one suffixed langName column.
 * A positive ExecuteCommand result records version 138, otherwise UpdateError is set.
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
        public void Update_138()
        {
            StringBuilder sqlBuilder = new StringBuilder(1024000);

            sqlBuilder.Append(" declare @sql nvarchar(max)\n");
            sqlBuilder.Append(" declare @lang_count int\n");

            sqlBuilder.Append("IF NOT EXISTS (SELECT * FROM AquariumLanguages)\n");
            sqlBuilder.Append("BEGIN\n");
            // The GUID is formed in C# and embedded as a quoted literal. langDefault '1' sets this
            // row apart from the four below, which use '0'.
            sqlBuilder.Append("INSERT INTO AquariumLanguages (langID, langName, langKey, langDefault, langStatus) VALUES ('" + Guid.NewGuid() + "', 'English', '','1','1')\n");
            sqlBuilder.Append("END\n");

            sqlBuilder.Append("set @lang_count = (SELECT COUNT(*) FROM AquariumLanguages)\n");

            // After these inserts the count is five, so a rerun inserts nothing.
            sqlBuilder.Append("IF @lang_count = 1\n");
            sqlBuilder.Append("BEGIN\n");
            sqlBuilder.Append("INSERT INTO AquariumLanguages (langID, langName1046, langKey, langDefault, langStatus) VALUES ('" + Guid.NewGuid() + "', N'Português(Br)', '001','0','1')\n");
            sqlBuilder.Append("INSERT INTO AquariumLanguages (langID, langName1049, langKey, langDefault, langStatus) VALUES ('" + Guid.NewGuid() + "', N'Русский', '002','0','1')\n");
            sqlBuilder.Append("INSERT INTO AquariumLanguages (langID, langName1041, langKey, langDefault, langStatus) VALUES ('" + Guid.NewGuid() + "', N'日本人', '003','0','1')\n");
            sqlBuilder.Append("INSERT INTO AquariumLanguages (langID, langName2052, langKey, langDefault, langStatus) VALUES ('" + Guid.NewGuid() + "', N'中国', '004','0','1')\n");
            sqlBuilder.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sqlBuilder.ToString()) > 0)
                SetDBVersion("138");
            else
                DBUpdater.UpdateError = true;
        }
    }
    
}

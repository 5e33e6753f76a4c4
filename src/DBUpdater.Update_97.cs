using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Creates the AquariumLanguages table when it does not already exist, then records version
        /// 97.
        /// </summary>
        public void Update_97()
        {
            StringBuilder SQLCreateDB = new StringBuilder(1024000);

            SQLCreateDB.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumLanguages')\n");
            SQLCreateDB.Append("BEGIN\n");
            // USE sits inside the IF block, so the catalog switch happens only when the table is
            // being created.
            SQLCreateDB.Append("USE [" + EscapedCatalog() + "]\n");
            SQLCreateDB.Append("CREATE TABLE [dbo].[AquariumLanguages] (\n");
            SQLCreateDB.Append("[langID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
            SQLCreateDB.Append("[langName] [varchar] (1024) NULL,\n");
            SQLCreateDB.Append("[langKey] [varchar] (16) NULL,\n");
            SQLCreateDB.Append("[langDefault] [tinyint] NULL,\n");
            // Rows inserted without a langStatus get 1 by default.
            SQLCreateDB.Append("[langStatus] [tinyint] NULL DEFAULT 1\n");
            SQLCreateDB.Append(") ON [PRIMARY]\n");
            SQLCreateDB.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(SQLCreateDB.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("97");
        }
    }
}

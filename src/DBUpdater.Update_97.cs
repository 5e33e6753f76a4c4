/*
 * Creates the AquariumLanguages table, unless it already exists, with a ROWGUIDCOL GUID key
 * column, a name, a short key, a default flag and a status. On a positive command result, version
 * 97 is recorded.
 */
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_97()
        {
            StringBuilder sql = new StringBuilder(1024000);

            // The lookup names the catalog explicitly because USE runs only inside the BEGIN
            // block, after this test.
            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumLanguages')\n");
            sql.Append("BEGIN\n");
            sql.Append("USE [" + EscapedCatalog() + "]\n");
            sql.Append("CREATE TABLE [dbo].[AquariumLanguages] (\n");
            sql.Append("[langID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
            sql.Append("[langName] [varchar] (1024) NULL,\n");
            sql.Append("[langKey] [varchar] (16) NULL,\n");
            sql.Append("[langDefault] [tinyint] NULL,\n");
            // Rows inserted without a langStatus get 1.
            sql.Append("[langStatus] [tinyint] NULL DEFAULT 1\n");
            sql.Append(") ON [PRIMARY]\n");
            sql.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sql.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("97");
        }
    }
}

/*
 * Adds a nullable langID GUID column to AquariumPresentation if INFORMATION_SCHEMA does not yet
 * list it. Version 99 is recorded only when the command returns a positive result.
 */
using System.Text;
using Imaging.SQL;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_99()
        {
            StringBuilder sql = new StringBuilder(1024000);

            sql.Append("USE [" + EscapedCatalog() + "]\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'langID')\n");
            sql.Append("BEGIN\n");
            // UNIQUEIDENTIFIER matches the type of langID in AquariumLanguages. No constraint
            // links the two columns.
            sql.Append("ALTER TABLE AquariumPresentation ADD [langID] UNIQUEIDENTIFIER\n");
            sql.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sql.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("99");
        }
    }
}

/*
 * Adds a nullable presIsFavorite TINYINT column to AquariumPresentation unless INFORMATION_SCHEMA
 * already lists it, then records version 96 if the command returns a positive result.
 */
using System.Text;
using Imaging.SQL;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {

        public void Update_96()
        {
            StringBuilder sql = new StringBuilder(1024000);

            sql.Append("USE [" + EscapedCatalog() + "]\n");
            // The catalog-qualified lookup makes the step safe to repeat, because an existing
            // column skips the ALTER.
            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presIsFavorite')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPresentation ADD [presIsFavorite] TINYINT\n");
            sql.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sql.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("96");
        }
    }
}

/*
 * Adds four nullable columns to AquariumPlaylistItems: a language GUID, an edited flag, and edit
 * start and end values. Each ALTER runs only if INFORMATION_SCHEMA shows the column is missing, so
 * running the step again skips columns already there. All statements go through a new dbConnection
 * as one command string. A non-positive result sets the shared failure flag; otherwise the stored
 * database version becomes 100.
 */
using System.Text;
using Imaging.SQL;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_100()
        {
            StringBuilder sql = new StringBuilder(1024000);


            // USE switches the session to the configured catalog, so the unqualified table name in
            // each ALTER resolves there.
            sql.Append("USE [" + EscapedCatalog() + "]\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'langID')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPlaylistItems ADD [langID] UNIQUEIDENTIFIER\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'plitemIsEdited')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPlaylistItems ADD [plitemIsEdited] TINYINT\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'plitemEditStart')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPlaylistItems ADD [plitemEditStart] BIGINT\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'plitemEditEnd')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPlaylistItems ADD [plitemEditEnd] BIGINT\n");
            sql.Append("END\n");

            dbConnection conn = new dbConnection();
            // Only a positive return counts as success; zero or a negative value leaves the
            // recorded version unchanged.
            if (conn.ExecuteCommand(sql.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("100");
        }
    }
}

using System.Text;
using Imaging.SQL;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Applies to AquariumPlaylistItems the same language, edit flag and edit range columns
        /// that Update_95 and Update_99 added to presentations, then records version 100.
        /// </summary>
        public void Update_100()
        {
            StringBuilder SQLCreateDB = new StringBuilder(1024000);


            SQLCreateDB.Append("USE [" + EscapedCatalog() + "]\n");
            // Each column is guarded separately, so a table that already has some of these columns
            // gets only the missing ones.
            SQLCreateDB.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'langID')\n");
            SQLCreateDB.Append("BEGIN\n");
            SQLCreateDB.Append("ALTER TABLE AquariumPlaylistItems ADD [langID] UNIQUEIDENTIFIER\n");
            SQLCreateDB.Append("END\n");

            SQLCreateDB.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'plitemIsEdited')\n");
            SQLCreateDB.Append("BEGIN\n");
            SQLCreateDB.Append("ALTER TABLE AquariumPlaylistItems ADD [plitemIsEdited] TINYINT\n");
            SQLCreateDB.Append("END\n");

            SQLCreateDB.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'plitemEditStart')\n");
            SQLCreateDB.Append("BEGIN\n");
            // BIGINT matches the type of the presentation edit range columns.
            SQLCreateDB.Append("ALTER TABLE AquariumPlaylistItems ADD [plitemEditStart] BIGINT\n");
            SQLCreateDB.Append("END\n");

            SQLCreateDB.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylistItems' AND COLUMN_NAME = 'plitemEditEnd')\n");
            SQLCreateDB.Append("BEGIN\n");
            SQLCreateDB.Append("ALTER TABLE AquariumPlaylistItems ADD [plitemEditEnd] BIGINT\n");
            SQLCreateDB.Append("END\n");

            dbConnection conn = new dbConnection();
            // Version 100 is recorded only when ExecuteCommand returns a positive result;
            // otherwise UpdateError is set.
            if (conn.ExecuteCommand(SQLCreateDB.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("100");
        }
    }
}

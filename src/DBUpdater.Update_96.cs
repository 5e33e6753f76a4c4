using System.Text;
using Imaging.SQL;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {

        /// <summary>
        /// Adds the favorite flag column to AquariumPresentation, guarded by an existence check so
        /// a repeated run skips the ALTER.
        /// </summary>
        public void Update_96()
        {
            StringBuilder SQLCreateDB = new StringBuilder(1024000);

            SQLCreateDB.Append("USE [" + EscapedCatalog() + "]\n");
            SQLCreateDB.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presIsFavorite')\n");
            SQLCreateDB.Append("BEGIN\n");
            SQLCreateDB.Append("ALTER TABLE AquariumPresentation ADD [presIsFavorite] TINYINT\n");
            SQLCreateDB.Append("END\n");

            dbConnection conn = new dbConnection();
            // The version is set to 96 only when ExecuteCommand returns a positive value.
            if (conn.ExecuteCommand(SQLCreateDB.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("96");
        }
    }
}

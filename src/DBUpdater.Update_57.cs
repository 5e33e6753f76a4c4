/*
 * Adds a FLOAT presDuration column to AquariumPresentation when it is missing, and sets the
 * database version to 57 only if the command returns a positive result.
 */
using System.Text;
using Imaging.Utility;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_57()
        {
            StringBuilder sb = new StringBuilder(1024000);
            sb.Append("-- create image type field\n");
            // The INFORMATION_SCHEMA check skips the ALTER when the column already exists, so
            // running this update again does not try to add it twice.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presDuration')\n");
            sb.Append("BEGIN\n");
            sb.Append("ALTER TABLE AquariumPresentation ADD [presDuration] FLOAT\n");
            sb.Append("END\n");

            dbConnection vcon = new dbConnection();

            // A result of zero or less leaves the version unchanged and sets UpdateError instead.
            if (vcon.ExecuteCommand(sb.ToString()) > 0)
            {
                SetDBVersion("57");
                return;
            }

            UpdateError = true;
        }
    }
}

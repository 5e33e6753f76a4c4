/*
 * Brings the database schema to version 49 by adding three columns to the AquariumPresentation
 * table when they are absent. One T-SQL batch switches to the configured catalog and is sent in a
 * single call through dbConnection. The result either records version 49 through SetDBVersion or
 * sets UpdateError.
 */
using System;
using System.Linq;
using System.Text;
using Imaging.SQL;
using Imaging.Utility;
using System.Data.SqlClient;
using Imaging;
using System.Windows.Forms;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        #region DB Update Versions

        public void Update_49()
        {
            System.Text.StringBuilder sbCommands = new System.Text.StringBuilder(1024000);
            // Doubling each closing bracket keeps the catalog name inside its bracketed
            // identifier, so a name such as a]b becomes [a]]b].
            sbCommands.Append("USE [" + Imaging.Utility.DolphinSettings.SQLInitialCatalog.Replace("]", "]]") + "]\n");

            // for the AquariumPresentation table
            sbCommands.Append("-- create timepoint field\n");
            // Checking INFORMATION_SCHEMA before each ALTER lets the batch run again on a database
            // that already has the column without failing on a duplicate add.
            sbCommands.Append("IF NOT EXISTS (SELECT * FROM [" + Imaging.Utility.DolphinSettings.SQLInitialCatalog.Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presTimepoint')\n");
            sbCommands.Append("BEGIN\n");
            sbCommands.Append("ALTER TABLE AquariumPresentation ADD [presTimepoint] VARCHAR(255)\n");
            sbCommands.Append("END\n");

            sbCommands.Append("-- create image type field\n");
            sbCommands.Append("IF NOT EXISTS (SELECT * FROM [" + Imaging.Utility.DolphinSettings.SQLInitialCatalog.Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presDolphinImageType')\n");
            sbCommands.Append("BEGIN\n");
            sbCommands.Append("ALTER TABLE AquariumPresentation ADD [presDolphinImageType] VARCHAR(255)\n");
            sbCommands.Append("END\n");

            sbCommands.Append("-- create isDolphinImage field\n");
            sbCommands.Append("IF NOT EXISTS (SELECT * FROM [" + Imaging.Utility.DolphinSettings.SQLInitialCatalog.Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presDolphinImage')\n");
            sbCommands.Append("BEGIN\n");
            sbCommands.Append("ALTER TABLE AquariumPresentation ADD [presDolphinImage] INT\n");
            sbCommands.Append("END\n");

            dbConnection conn = new dbConnection();
            int ret = conn.ExecuteCommand(sbCommands.ToString());
            // Only a result above zero records version 49; zero or less leaves the stored version
            // unchanged and sets UpdateError instead.
            if (ret > 0)
            {
                SetDBVersion("49");
            }
            else
            {
                UpdateError = true;
            }

        }

		#endregion DB Update Versions
    }
}

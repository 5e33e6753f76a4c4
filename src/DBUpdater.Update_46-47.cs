/*
 * Two schema-upgrade steps for the partial DBUpdater, each building one SQL batch, running it
 * through a new dbConnection and then calling SetDBVersion or setting UpdateError. Update_46 sets
 * display order values in aquariumdiagnosis by diagnosis name. Update_47 adds two columns to
 * AquariumPresentation. Both report through the shared UpdateError flag.
 */
namespace AquariumBrowser
{
    using Imaging.SQL;
    using System;
    using System.Text;

    public partial class DBUpdater
    {
        /// <summary>
        /// Each statement matches a single diagname, so a row whose name differs in any way keeps
        /// its old diagorder.
        /// </summary>
        public void Update_46()
        {
            StringBuilder builder = new StringBuilder(0xfa000);
            builder.Append("update aquariumdiagnosis set diagorder = 0 where diagname = 'Orientation'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 1 where diagname = 'Development'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 2 where diagname = 'Ideal'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 3 where diagname = 'Arch Crowding'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 4 where diagname = 'Arch Spacing'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 5 where diagname = 'Transverse/Crossbite'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 6 where diagname = 'Overjet'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 7 where diagname = 'Class I'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 8 where diagname = 'Class II'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 9 where diagname = 'Class III'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 10 where diagname = 'Overbite'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 10 where diagname = 'Vertical Excess/Open Bite'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 12 where diagname = 'Asymmetry'\n");
            builder.Append("update aquariumdiagnosis set diagorder = 13 where diagname = 'TMJ'\n");
            dbConnection connection = new dbConnection();
            // The version is recorded only when ExecuteCommand returns a value above zero. Zero or
            // less leaves the version unchanged and sets UpdateError.
            if (connection.ExecuteCommand(builder.ToString()) > 0)
            {
                this.SetDBVersion("46");
            }
            else
            {
                UpdateError = true;
            }
        }

        /// <summary>
        /// Each column is added only if INFORMATION_SCHEMA does not list it yet, so running this
        /// again on an upgraded database adds nothing.
        /// </summary>
        public void Update_47()
        {
            StringBuilder builder = new StringBuilder(0xfa000);
            // Doubling each ']' keeps the catalog name valid inside brackets. For example, a]b
            // becomes [a]]b].
            builder.Append("USE [" + Imaging.Utility.DolphinSettings.SQLInitialCatalog.Replace("]", "]]") + "]\n");
            builder.Append("-- create date added field\n");
            // The lookup filters on TABLE_NAME alone. An AquariumPresentation table under any
            // schema in the catalog can satisfy it.
            builder.Append("IF NOT EXISTS (SELECT * FROM [" + Imaging.Utility.DolphinSettings.SQLInitialCatalog.Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presDateAdded')\n");
            builder.Append("BEGIN\n");
            builder.Append("ALTER TABLE AquariumPresentation ADD [presDateAdded] DATETIME\n");
            builder.Append("END\n");
            builder.Append("-- create hidden field\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM [" + Imaging.Utility.DolphinSettings.SQLInitialCatalog.Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presHidden')\n");
            builder.Append("BEGIN\n");
            builder.Append("ALTER TABLE AquariumPresentation ADD [presHidden] INT\n");
            builder.Append("END\n");
            dbConnection connection = new dbConnection();
            // This step ends the same way as Update_46, marking version 47 only when
            // ExecuteCommand returns a positive result.
            if (connection.ExecuteCommand(builder.ToString()) > 0)
            {
                this.SetDBVersion("47");
            }
            else
            {
                UpdateError = true;
            }
        }
    }
}

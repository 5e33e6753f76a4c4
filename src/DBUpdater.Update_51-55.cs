/*
 * Brings the AquariumPresentation table through versions 51 to 55. Each method builds a T-SQL
 * batch, runs it on a new dbConnection, and then either calls SetDBVersion with its number or sets
 * the UpdateError flag. Versions 51, 52 and 54 change data in place. Versions 53 and 55 add a
 * column behind an INFORMATION_SCHEMA check, so the ALTER is skipped when the column already
 * exists.
 */
using System;
using System.Text;
using Imaging.Utility;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Each Update_N sends its statements as one batch and records version N only if the batch
        /// reports more than zero affected rows (Update_52 and Update_54: only if it did not fail);
        /// otherwise UpdateError is set and the version stays unchanged.
        /// </summary>
        public void Update_51()
        {
            // The initial capacity is 1024 * 1000 = 1,024,000 characters, far above the few
            // hundred this batch holds, so the buffer never has to grow.
            StringBuilder sb = new StringBuilder(1024 * 1000);
            // Rows are matched on the exact presDescription text, so a row whose description
            // differs in spelling or spacing keeps its old presDateAdded. Each statement ends in a
            // newline, so the batch holds one statement per line.
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20080520' WHERE presDescription = '2X4 Appliance (Intrusion)'\n");
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20080520' WHERE presDescription = 'Elastomeric Ligation (Colored)'\n");
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20080520' WHERE presDescription = 'Self Ligating Bracket'\n");
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20080520' WHERE presDescription = 'Tie Wire Ligation'\n");
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20080520' WHERE presDescription = 'Damon System (Bite Turbos, Light Elastics)'\n");
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20080520' WHERE presDescription = 'Grummons Facemask'\n");
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20080520' WHERE presDescription = 'Ortho Organizers Ancor Pro'\n");

            // Each update makes its own dbConnection, and none is shared between the Update_N
            // methods.
            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sb.ToString()) > 0)
            {
                this.SetDBVersion("51");
            }
            else
                UpdateError = true;
        }

        public void Update_52()
        {
            StringBuilder sb = new StringBuilder(1024 * 1000);
            // If no row has a null presDolphinImage, zero rows are affected and the data is
            // already as intended, so any batch that did not fail passes.
            sb.Append("UPDATE AquariumPresentation SET presDolphinImage = 0 WHERE presDolphinImage IS NULL\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sb.ToString()) >= 0)
            {
                this.SetDBVersion("52");
            }
            else
                UpdateError = true;
        }

        public void Update_53()
        {
            StringBuilder sb = new StringBuilder(1024 * 1000);
            // The -- comment ends at its newline, so the IF statement on the next line still runs.
            sb.Append("-- create image type field\n");
            // The catalog name sits inside brackets, and each ] in it is doubled so a name
            // containing ] still closes at the right bracket. A null name becomes an empty string
            // first, because calling Replace on null would throw.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presDolphinImageTypeNum')\n");
            sb.Append("BEGIN\n");
                // This runs only when the column is missing, so running the batch again does not
                // try to add the column twice.
                sb.Append("ALTER TABLE AquariumPresentation ADD [presDolphinImageTypeNum] VARCHAR(4)\n");
            sb.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sb.ToString()) > 0)
            {
                this.SetDBVersion("53");
            }
            else
                UpdateError = true;
        }

        public void Update_54()
        {
            StringBuilder sb = new StringBuilder(1024 * 1000);
            // Like Update_52, zero affected rows is still accepted here, because then no
            // presHidden value is null.
            sb.Append("UPDATE AquariumPresentation SET presHidden = 0 WHERE presHidden IS NULL\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sb.ToString()) >= 0)
            {
                this.SetDBVersion("54");
            }
            else
                UpdateError = true;
        }

        public void Update_55()
        {
            StringBuilder sb = new StringBuilder(1024 * 1000);
            sb.Append("-- create image type field\n");
            // This uses the same guarded pattern as Update_53, this time adding presHasSound as an
            // INT.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presHasSound')\n");
            sb.Append("BEGIN\n");
            sb.Append("ALTER TABLE AquariumPresentation ADD [presHasSound] INT\n");
            sb.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sb.ToString()) > 0)
            {
                this.SetDBVersion("55");
            }
            else
                UpdateError = true;
        }


    }
}

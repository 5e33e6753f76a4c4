/*
 * Applies three numbered database migrations. Each builds one T-SQL batch of newline-separated
 * statements and runs it through a fresh dbConnection with ExecuteCommand. On success it records
 * the new version with SetDBVersion, and otherwise it sets UpdateError. Update_64 strips a folder
 * prefix from stored image file names, Update_65 backfills added dates for rows matched by exact
 * description, and Update_66 drops and recreates two library tables.
 */
using System;
using System.Text;
using System.Linq;
using System.Text;
using Imaging;
using Imaging.SQL;
using System.Windows;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Rewrites each matching presImageFile from a "Folder/Name" form to the bare name. For
        /// example, 'Biomet_3i/Biomet3i-Implants' becomes 'Biomet3i-Implants'. A row already in
        /// bare form no longer matches any WHERE clause, so running this again changes nothing.
        /// </summary>
        public void Update_64()
        {
            StringBuilder sb = new StringBuilder(1024000);
            // Each statement ends in a newline so the whole set can be sent to the server as a
            // single batch.
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'Astra-Implants' WHERE presImageFile = 'Astra/Astra-Implants'\n");
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'Bicon-Implants' WHERE presImageFile = 'Bicon/Bicon-Implants'\n");
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'BioHorizons-Implants' WHERE presImageFile = 'BioHorizons/BioHorizons-Implants'\n");
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'Biomet3i-Implants' WHERE presImageFile = 'Biomet_3i/Biomet3i-Implants'\n");
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'LifecorePrima-Implants' WHERE presImageFile = 'Lifecore_Prima/LifecorePrima-Implants'\n");
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'NobelBiocare-Implants' WHERE presImageFile = 'Nobel_Biocare/NobelBiocare-Implants'\n");
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'Straumann-Implants' WHERE presImageFile = 'Straumann/Straumann-Implants'\n");

            dbConnection database = new dbConnection();

            // The whole batch goes as one command, and success is judged by a count of zero or
            // more, so a database where none of the old values remain is still moved to version 64.
            if (database.ExecuteCommand(sb.ToString()) >= 0)
                SetDBVersion("64");
            else
                UpdateError = true;
        }


        /// <summary>
        /// Sets presdateadded as yyyymmdd text on rows whose presdescription equals a listed string
        /// exactly. Every row sharing a listed description gets that date, and rows with unlisted
        /// descriptions keep their current value.
        /// </summary>
        public void Update_65()
        {
            StringBuilder sb = new StringBuilder(1024000);
            sb.Append("update aquariumpresentation set presdateadded = '20080624' where presdescription = 'Surgery Hooks on Archwire'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20071001' where presdescription = 'Reduction Genioplasty Surgery'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20071001' where presdescription = 'Genioplasty Surgery'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20080102' where presdescription = 'Block Bone Graft for Implant'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Mandibular Advancement Surgery Lips Closed'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Mandibular Advancement Surgery'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Mandibular Setback Surgery Lips Closed'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Mandibular Setback Surgery'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Maxillary Impaction (Gummy Smile)'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Maxillary Impaction Surgery Lips Closed'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Maxillary Impaction Surgery (Segmental) Lips Closed'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Maxillary Impaction Surgery (Segmental)'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Maxillary Impaction Surgery'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Anterior Tooth Implant'\n");
            sb.Append("update aquariumpresentation set presdateadded = '20070528' where presdescription = 'Posterior Tooth Implant'\n");

            dbConnection database = new dbConnection();

            // Unlike Update_64, a result of zero counts as failure here, so UpdateError is set and
            // version 65 is not recorded.
            if (database.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("65");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Replaces the AquariumLibrary and AquariumPresLibrary tables with empty ones, so any rows
        /// they held are lost. The drops run first, so the new column layout is used even on a
        /// database that already has older versions of these tables.
        /// </summary>
        public void Update_66()
        {
            StringBuilder sb = new StringBuilder(1024000);
            // A null catalog becomes an empty string. Each "]" is doubled so the name stays inside
            // its bracketed identifier; for example, "a]b" is written as "[a]]b]".
            string catalog = (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");

            // strip old tables
            sb.Append("IF EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumLibrary')\n");
            sb.Append("BEGIN\n");
            sb.Append("DROP TABLE [" + catalog + "].dbo.AquariumLibrary\n");
            sb.Append("END\n");

            sb.Append("IF EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumPresLibrary')\n");
            sb.Append("BEGIN\n");
            sb.Append("DROP TABLE [" + catalog + "].dbo.AquariumPresLibrary\n");
            sb.Append("END\n");

            // create the libraries
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumLibrary')\n");
            sb.Append("BEGIN\n");
            // USE switches the batch to the catalog, so the [dbo] names below are created there
            // rather than in the connection's default database.
            sb.Append("USE [" + catalog + "]\n");
            sb.Append("CREATE TABLE [dbo].[AquariumLibrary] (\n");
            sb.Append("            [libID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
            sb.Append("            [libName] [varchar] (1024) NULL\n");
            sb.Append(") ON [PRIMARY]\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumPresLibrary')\n");
            sb.Append("BEGIN\n");
            sb.Append("USE [" + catalog + "]\n");
            sb.Append("CREATE TABLE [dbo].[AquariumPresLibrary] (\n");
            sb.Append("            [plibID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
            sb.Append("            [libID] uniqueidentifier NULL,\n");
            sb.Append("            [presID] uniqueidentifier NULL\n");
            sb.Append(") ON [PRIMARY]\n");
            sb.Append("END\n");

            dbConnection database = new dbConnection();

            // As in Update_65, only a positive result records version 66; zero or less sets
            // UpdateError instead.
            if (database.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("66");
            else
                UpdateError = true;
        }
    }
}

/*
 * These methods are schema and data migration steps on a partial DBUpdater: each builds one T-SQL
 * batch, runs it through a new dbConnection, and then either records a version number or sets
 * UpdateError. Update_104 replaces one combined treatment with its two separate treatments.
 * Update_105 adds two logging columns to DatabaseLog. SetDBVersion is reached only when
 * ExecuteCommand reports a positive count, so a batch that affects no rows leaves the stored
 * version unchanged.
 */
using Imaging.SQL;
using System;
using System.Linq;
using System.Text;
using Imaging.Utility;

namespace AquariumBrowser
{
    /// <summary>
    /// This class updates the DB on an as needed basis.
    /// </summary>
    public partial class DBUpdater
    {
        /// <summary>
        /// Change Presentation Labial Frenectomy (after space closure).
        /// </summary>
        public void Update_104()
        {
            StringBuilder sbCommand = new StringBuilder(1024000);
            sbCommand.Append("DECLARE @presid UNIQUEIDENTIFIER\n");
            // The presentation and the combined treatment are looked up by their exact text, so
            // any difference in spelling or spacing leaves the variable NULL.
            sbCommand.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Labial Frenectomy (after space closure)')\n");
            sbCommand.Append("DECLARE @treatid UNIQUEIDENTIFIER\n");
            sbCommand.Append("SET @treatid = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase. Fixed/Removable Appliances')\n");
            // If the combined treatment no longer exists, the whole block is skipped, and the
            // batch changes nothing.
            sbCommand.Append("IF @treatid IS NOT NULL\n");
            sbCommand.Append("BEGIN\n");
            sbCommand.Append("DECLARE @treatmulti UNIQUEIDENTIFIER\n");
            sbCommand.Append("SET @treatmulti = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sbCommand.Append("DECLARE @treatapp UNIQUEIDENTIFIER\n");
            sbCommand.Append("SET @treatapp = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // The presentation's link to the combined treatment is swapped for one link to each
            // separate treatment, and each new link gets a fresh NEWID key.
            sbCommand.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid AND treatID = @treatid\n");
            sbCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatapp, @presid)\n");
            sbCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatmulti, @presid)\n");
            // The treatment row is removed before the cursor below is declared, but the cursor
            // still selects on the @treatid value held in the variable.
            sbCommand.Append("DELETE FROM AquariumTreatment WHERE treatID = @treatid\n");
            sbCommand.Append("DECLARE @diagid UNIQUEIDENTIFIER\n");
            sbCommand.Append("DECLARE @dtreatid UNIQUEIDENTIFIER\n");
            sbCommand.Append("DECLARE @cur CURSOR\n");
            // For each diagnosis linked to the combined treatment, the loop adds links to both
            // separate treatments and then deletes that old link by its own dtreatID. For example,
            // two such diagnoses give four inserts and two deletes.
            sbCommand.Append("SET @cur = CURSOR FOR SELECT dtreatID, diagID FROM AquariumDiagTreatment WHERE treatID = @treatid\n");
            sbCommand.Append("OPEN @cur\n");
            sbCommand.Append("FETCH NEXT FROM @cur INTO @dtreatid, @diagid\n");
            sbCommand.Append("WHILE (@@FETCH_STATUS = 0)\n");
            sbCommand.Append("BEGIN\n");
            sbCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagid, @treatapp)\n");
            sbCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagid, @treatmulti)\n");
            sbCommand.Append("DELETE FROM AquariumDiagTreatment WHERE dtreatID = @dtreatid\n");
            sbCommand.Append("FETCH NEXT FROM @cur INTO @dtreatid, @diagid\n");
            sbCommand.Append("END\n");
            sbCommand.Append("CLOSE @cur\n");
            sbCommand.Append("END\n");

            dbConnection conn = new dbConnection();
            // A result of zero or less counts as failure.
            if (conn.ExecuteCommand(sbCommand.ToString()) > 0)
            {
                SetDBVersion("104");
            }
            else
            {
                UpdateError = true;
            }
        }

        /// <summary>
        /// Add 2 columns to the list of things to log in the DB: ComputerName and Software Version.
        /// </summary>
        public void Update_105()
        {
            // A null catalog becomes empty, and each ']' is doubled so the name stays valid inside
            // brackets. For example, My]Db becomes [My]]Db].
            string catalog = (DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]");
            StringBuilder sbCommand = new StringBuilder(1024000);
            // Each column is added only when INFORMATION_SCHEMA shows it missing, so the batch can
            // run again without failing on columns that already exist.
            sbCommand.Append("IF NOT EXISTS (SELECT * FROM ["+catalog+"].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'DatabaseLog' AND COLUMN_NAME = 'dlCompName')\n");
            sbCommand.Append("BEGIN\n");
            sbCommand.Append("ALTER TABLE DatabaseLog ADD [dlCompName] VARCHAR(100)\n");
            sbCommand.Append("END\n");

            sbCommand.Append("IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'DatabaseLog' AND COLUMN_NAME = 'dlProgramVersion')\n");
            sbCommand.Append("BEGIN\n");
            sbCommand.Append("ALTER TABLE DatabaseLog ADD [dlProgramVersion] VARCHAR(50)\n");
            sbCommand.Append("END\n");

           
            dbConnection conn = new dbConnection();
            // The version is set to 105 only when ExecuteCommand returns a count above zero, and
            // UpdateError is set otherwise.
            if (conn.ExecuteCommand(sbCommand.ToString()) > 0)
            {
                SetDBVersion("105");
            }
            else
            {
                UpdateError = true;
            }
        }

    }
}

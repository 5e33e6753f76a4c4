/*
 * Adds two database update steps to DBUpdater. Each builds one T-SQL batch, runs it through
 * dbConnection.ExecuteCommand, and then either records the new version with SetDBVersion or sets
 * UpdateError. Update_81 makes sure a 'Braces' treatment row exists and links it to seventeen
 * named presentations. Update_82 makes sure 'Fixed/Removable Appliances' exists, links four
 * presentations to it, and removes every diagnosis and treatment link of 'Reverse Headgear'. Rows
 * are matched only by name, and links are inserted only when their pair is missing, so running
 * either step again adds no duplicate links; presentation rows themselves are never created.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Imaging;
using Imaging.SQL;
using System.Windows;
using System.Data.SqlTypes;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// "Braces",
        /// "Bite Turbo with braces"
        /// "Direct Bonding Procedure"
        /// "Surgery Hooks on Archwire"
        /// "Higgins Xbow(tm) Class II Corrector"
        /// "Forsus Appliance (Bypass Wire)"
        /// "Forsus Appliance (Direct Push Rod)"
        /// "Herbst Appliance"
        /// "Impacted Cuspid (Palatal) Treated"
        /// "Mara Appliance"
        /// "Nance Appliance"
        /// "Pendex appliance"
        /// "Haas Rapid Palatal Expansion Braces After"
        /// "Haas Rapid Palatal Expansion Braces During"
        /// "Hyrax Rapid Palatal Expansion Braces After"
        /// "Hyrax Rapid Palatal Expansion Braces During"
        /// "Elastic Tooth Separator"
        /// "Spring Tooth Separator"
        /// </summary>
        public void Update_81()
        {
            // The argument only presets the builder's capacity; the batch text appended below
            // stays well under it.
            StringBuilder query = new StringBuilder(1024000);

            // Both variables are declared once and reused by every block below. T-SQL variables
            // live only for one batch, so the whole script must go through a single ExecuteCommand
            // call or the later statements lose @treatID.
            query.Append("DECLARE @treatID UNIQUEIDENTIFIER\nDECLARE @presID UNIQUEIDENTIFIER\n");
            // SET with a scalar subquery yields NULL when no row matches, which triggers the
            // insert below. If two treatments shared this name, SQL Server would raise an error
            // for a subquery returning more than one value, and the batch would fail.
            query.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            query.Append("IF @treatID IS NULL\nBEGIN\nSET @treatID = NEWID()\n");
            // A created treatment gets a fresh NEWID key and treatExternal 0. The END closes only
            // the IF, so the link blocks run whether the row was found or created.
            query.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // Each block reassigns @presID with SET rather than SELECT @presID = ..., so a missing
            // description gives NULL instead of keeping the previous block's id.
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bite Turbo with braces')\n");
            // NULL means the description is absent from AquariumPresentation. The block is then
            // skipped, and no presentation row is made for it.
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            // The check covers the exact treatment/presentation pair. On a second run all 17
            // checks find their rows, and nothing is inserted.
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            // The two ENDs close the NOT EXISTS block and the IS NOT NULL block, in that order.
            // Dropping one leaves the batch unbalanced, and the whole command fails.
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            // Every later block repeats this four-append pattern with only the description
            // changed. Adding a presentation means copying all four lines, including both ENDs.
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Direct Bonding Procedure')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Surgery Hooks on Archwire')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Higgins Xbow(tm) Class II Corrector')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Bypass Wire)')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst Appliance')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Impacted Cuspid (Palatal) Treated')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mara Appliance')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Nance Appliance')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pendex appliance')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Haas Rapid Palatal Expansion Braces After')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Haas Rapid Palatal Expansion Braces During')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces After')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces During')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastic Tooth Separator')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Spring Tooth Separator')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");

            // A new dbConnection is made for this single command.
            dbConnection conn = new dbConnection();
            // ExecuteCommand returns -1 only for a failed batch, so a count of zero, where every
            // link already exists or no listed presentation is present, still records the version.
            if (conn.ExecuteCommand(query.ToString()) >= 0)
            {
                // The version string "81" is written only on the success path, so a failed batch
                // leaves the stored version where it was.
                SetDBVersion("81");
            }
            else
            {
                // Failure is reported only through this flag. Nothing is thrown, so the method
                // returns normally either way.
                UpdateError = true;
            }
        }
        
        /// <summary>
        /// Ensures the 'Fixed/Removable Appliances' treatment exists, links four presentations to
        /// it, then removes all links of 'Reverse Headgear'. It is built as one batch with the same
        /// block layout and version handling as Update_81.
        /// </summary>
        public void Update_82()
        {
            StringBuilder query = new StringBuilder(1024000);

            query.Append("DECLARE @treatID UNIQUEIDENTIFIER\nDECLARE @presID UNIQUEIDENTIFIER\n");
            // The slash needs no escaping inside a T-SQL string literal; only a single quote would
            // have to be doubled.
            query.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            query.Append("IF @treatID IS NULL\nBEGIN\nSET @treatID = NEWID()\n");
            query.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Update_81 may already have linked this presentation to Braces. The existence check
            // is per pair, so here it gains a second link under this treatment rather than being
            // moved.
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Surgery Hooks on Archwire')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Distal Jet Appliance')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'E-space (Lower holding arch)')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lower Lingual Arch')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
            // Unlike the blocks above, this one removes rows instead of inserting them. Its BEGIN
            // is closed by the END appended with the second delete.
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Reverse Headgear')\n");
            query.Append("IF @presID IS NOT NULL\nBEGIN\n");
            // Both deletes key only on presID, so they clear links to every diagnosis and every
            // treatment, not just this step's category. If the presentation is absent, nothing is
            // deleted.
            query.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            query.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\nEND\n");
            
            dbConnection conn = new dbConnection();
            // Same rule as Update_81: only a failed batch leaves the version unchanged.
            if (conn.ExecuteCommand(query.ToString()) >= 0)
            {
                // Runs only when ExecuteCommand did not report failure, matching the version
                // handling of Update_81.
                SetDBVersion("82");
            }
            else
            {
                // As in Update_81, the stored version stays at its previous value, and the method
                // returns without throwing.
                UpdateError = true;
            }
        }
    }
}

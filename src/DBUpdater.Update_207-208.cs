/*
 * Two database version steps for SQL Server content tables. Each builds one T-SQL batch in a
 * StringBuilder and runs it with a single dbConnection.ExecuteCommand call; a positive result
 * records the new version through SetDBVersion, and any other result sets UpdateError. Update_207
 * works as an upsert: for each presentation it finds or creates the AquariumPresentation row, then
 * finds or creates the library, diagnosis and treatment rows it needs and their link rows. Every
 * insert in Update_207 sits behind an IS NULL or IF NOT EXISTS check. Update_208 only adds link
 * rows from one looked-up treatment to three looked-up presentations.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        // 2019/05/22 - Add a new presentations (Broad and Narrow Archform)
        public void Update_207()
        {
            // The starting capacity only presizes the buffer, and StringBuilder grows past it if
            // the SQL is longer, so it sets no limit on the batch. Every block below appends to
            // this one builder and reaches the server as one batch. Each block follows one
            // pattern: look up a row by its name, create it with NEWID() if the lookup found
            // nothing, then add a link row only when that pair of IDs is not already linked.
            StringBuilder commandbld = new StringBuilder(1024000);
            // T-SQL variables last for the whole batch and cannot be declared twice in it, so all
            // four are declared once here and every block below only reassigns them with SET. Each
            // block first resets @presID, @libID and @diagID from fresh lookups, so no block
            // reuses an ID left by the previous one. A SET from a subquery yields NULL when no row
            // matches, which the IS NULL tests catch. SQL Server raises an error if the subquery
            // matches more than one row. Only the last block reads @treatID.
            commandbld.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");
            // add broad archform md movies
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Broad Archform (Mandible, No Spacing)')\n" +
            "IF (@presID IS NULL)\n" +
            "BEGIN\n" +
            "SET @presID = NEWID()\n" +
            "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Broad Archform (Mandible, No Spacing)', 'Archform, broad, wide, arches,', 'ArchformBroadMdNoSpacing_Watermarked', 'ArchformBroadMdNoSpacing_Watermarked', '', -1, 0, '20190522', 0, 0, 0)\n" +
            "END\n" +
            "ELSE\n" +
            "BEGIN\n" +
            "UPDATE AquariumPresentation SET presKeywords = 'Archform, broad, wide, arches,' WHERE presID = @presID\n" +
            "END\n" +
            "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
            "IF (@libID IS NULL)\n" +
            "BEGIN\n" +
            "SET @libID = NEWID()\n" +
            "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
            "END\n" +
            "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
            "IF (@diagID IS NULL)\n" +
            "BEGIN\n" +
            "SET @diagID = NEWID()\n" +
            "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
            "END\n");

            // add broad archform mx movies
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)')\n" +
            "IF (@presID IS NULL)\n" +
            "BEGIN\n" +
            "SET @presID = NEWID()\n" +
            "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Broad Archform (Maxilla, No Spacing)', 'Archform, broad, wide, arches,', 'ArchformBroadMxNoSpacing_Watermarked', 'ArchformBroadMxNoSpacing_Watermarked', '', -1, 0, '20190522', 0, 0, 0)\n" +
            "END\n" +
            "ELSE\n" +
            "BEGIN\n" +
            "UPDATE AquariumPresentation SET presKeywords = 'Archform, broad, wide, arches,' WHERE presID = @presID\n" +
            "END\n" +
            "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
            "IF (@libID IS NULL)\n" +
            "BEGIN\n" +
            "SET @libID = NEWID()\n" +
            "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
            "END\n" +
            "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
            "IF (@diagID IS NULL)\n" +
            "BEGIN\n" +
            "SET @diagID = NEWID()\n" +
            "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
            "END\n");

            // add narrow archform md movies
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)')\n" +
            "IF (@presID IS NULL)\n" +
            "BEGIN\n" +
            "SET @presID = NEWID()\n" +
            "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Narrow Archform (Mandible, No Crowding)', 'Archform, narrow, arches,', 'ArchformNarrowMdNoCrowding_Watermarked', 'ArchformNarrowMdNoCrowding_Watermarked', '', -1, 0, '20190522', 0, 0, 0)\n" +
            "END\n" +
            "ELSE\n" +
            "BEGIN\n" +
            "UPDATE AquariumPresentation SET presKeywords = 'Archform, narrow, arches,' WHERE presID = @presID\n" +
            "END\n" +
            "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
            "IF (@libID IS NULL)\n" +
            "BEGIN\n" +
            "SET @libID = NEWID()\n" +
            "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
            "END\n" +
            "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
            "IF (@diagID IS NULL)\n" +
            "BEGIN\n" +
            "SET @diagID = NEWID()\n" +
            "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
            "END\n");

            // add narrow archform mx movies
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)')\n" +
            "IF (@presID IS NULL)\n" +
            "BEGIN\n" +
            "SET @presID = NEWID()\n" +
            "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Narrow Archform (Maxilla, No Crowding)', 'Archform, narrow, arches,', 'ArchformNarrowMxNoCrowding_Watermarked', 'ArchformNarrowMxNoCrowding_Watermarked', '', -1, 0, '20190522', 0, 0, 0)\n" +
            "END\n" +
            "ELSE\n" +
            "BEGIN\n" +
            "UPDATE AquariumPresentation SET presKeywords = 'Archform, narrow, arches,' WHERE presID = @presID\n" +
            "END\n" +
            "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
            "IF (@libID IS NULL)\n" +
            "BEGIN\n" +
            "SET @libID = NEWID()\n" +
            "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
            "END\n" +
            "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
            "IF (@diagID IS NULL)\n" +
            "BEGIN\n" +
            "SET @diagID = NEWID()\n" +
            "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
            "END\n");

            // Add Molar Hypoplasia
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Molar Hypoplasia')\n" +
            "IF (@presID IS NULL)\n" +
            "BEGIN\n" +
            "SET @presID = NEWID()\n" +
            "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Molar Hypoplasia', 'enamel, molar, hypoplastic, weak', 'MolarHypoplasia_Watermarked', 'MolarHypoplasia_Watermarked', '', -1, 0, '20190522', 0, 0, 0)\n" +
            "END\n" +
            "ELSE\n" +
            "BEGIN\n" +
            "UPDATE AquariumPresentation SET presKeywords = 'enamel, molar, hypoplastic, weak' WHERE presID = @presID\n" +
            "END\n" +
            "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
            "IF (@libID IS NULL)\n" +
            "BEGIN\n" +
            "SET @libID = NEWID()\n" +
            "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
            "END\n" +
            "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n" +
            "IF (@libID IS NULL)\n" +
            "BEGIN\n" +
            "SET @libID = NEWID()\n" +
            "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
            "END\n" +
            "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
            "IF (@diagID IS NULL)\n" +
            "BEGIN\n" +
            "SET @diagID = NEWID()\n" +
            "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
            "END\n");

            // Add Ultrasonic Scaling for Hygiene
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)')\n" +
            "IF (@presID IS NULL)\n" +
            "BEGIN\n" +
            "SET @presID = NEWID()\n" +
            "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Ultrasonic Scaling (Permanent Dentition)', 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron', 'CalculusRemovalUltrasonic_Watermarked', 'CalculusRemovalUltrasonic_Watermarked', '', -1, 0, '20190522', 0, 0, 0)\n" +
            "END\n" +
            "ELSE\n" +
            "BEGIN\n" +
            "UPDATE AquariumPresentation SET presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron' WHERE presID = @presID\n" +
            "END\n" +
            "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
            "IF (@libID IS NULL)\n" +
            "BEGIN\n" +
            "SET @libID = NEWID()\n" +
            "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
            "END\n" +
            "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
            "IF (@diagID IS NULL)\n" +
            "BEGIN\n" +
            "SET @diagID = NEWID()\n" +
            "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
            "END\n" +
            "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Hygiene')\n" +
            "IF (@treatID IS NULL)\n" +
            "BEGIN\n" +
            "SET @treatID = NEWID()\n" +
            "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Hygiene', 0)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
            "END\n" +
            "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
            "BEGIN\n" +
            "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
            "END\n");

            // Traced on a database with none of these rows, the first block inserts 'Broad
            // Archform (Mandible, No Spacing)' with presIndex -1, creates 'Dolphin Ortho' and
            // 'Development', and links all three. The next block finds those two rows and adds
            // only its own presentation and links. An existing presentation only has presKeywords
            // overwritten. The Molar Hypoplasia block reassigns @libID to link a second library.
            // The scaling block also links diagnosis to treatment and treatment to presentation. A
            // result above zero records version 207; otherwise UpdateError is set and SetDBVersion
            // is not called.
            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(commandbld.ToString()) > 0)
                SetDBVersion("207");
            else
                UpdateError = true;
        }

        // Add Invisalign presentations to the 'Fixed/Removable Appliances' treatment
        public void Update_208()
        {
            // This uses the same single-batch approach as Update_207, but this batch only looks up
            // existing rows and adds link rows. Nothing here creates a presentation or treatment,
            // so the names used below must already exist for the links to point at real rows.
            StringBuilder commandbld = new StringBuilder(1024000);
            // These variables are declared once for the whole batch. @treatID is set a single time
            // and shared by all three inserts, while @presID is reassigned before each one. No
            // library is touched in this step, so @libID is not declared.
            commandbld.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\n");

            // add Invsalign to the Fixed/Removable Appliance treatment
            commandbld.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Fixed/Removable Appliances')\n");

            // The treatment lookup above runs only once, and this statement and the two pairs
            // after it each reassign @presID and then insert a link row with a fresh NEWID() key.
            // This lookup relies on the description matching a single stored row, because SQL
            // Server rejects a scalar subquery that returns more than one value.
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)')\n" +
            "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");

            // This differs from the previous lookup only in its description text. That text must
            // equal the stored presDescription under the column's collation, including the wording
            // inside the parentheses, or the lookup finds nothing.
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)')\n" +
            "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");

            // The third presentation is Class II rather than Class III. All three inserts read the
            // same @treatID, so every link row added by this step points at the 'Fixed/Removable
            // Appliances' treatment found at the top of the batch.
            commandbld.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)')\n" +
            "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            
            // The success rule is the same as in Update_207. A result above zero records version
            // 208. Any other result sets UpdateError and skips SetDBVersion, so the stored version
            // is not advanced by this step.
            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(commandbld.ToString()) > 0)
                SetDBVersion("208");
            else
                UpdateError = true;
        }
    }
}

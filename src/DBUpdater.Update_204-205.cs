/*
 * Brings the database content up to versions 204 and 205 by building one T-SQL batch per version
 * as a string and handing it to a dbConnection to execute. Update_204 adds or refreshes five
 * presentations, reusing or creating the libraries, diagnoses and treatments named for each and
 * linking them through the AquariumPresLibrary, AquariumDiagPresentation, AquariumDiagTreatment
 * and AquariumTreatPresentation tables. Each of those writes is guarded by a lookup or an IF NOT
 * EXISTS test, so running the batch again adds no duplicate rows. Update_205 links one existing
 * presentation to a diagnosis and removes its link to a treatment. Both methods pass their version
 * string to SetDBVersion only when ExecuteCommand returns more than zero, and set UpdateError
 * otherwise.
 */
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Builds the version 204 script as a sequence of blocks. Each block looks up a row by
        /// name, creates it if absent, then links it to the current presentation. The script's
        /// variables hold the most recently found or created IDs, so each link uses whichever
        /// presentation, diagnosis or treatment was set last. That makes the order of the blocks
        /// significant.
        /// </summary>
        public void Update_204()
        {
 
            // The whole script goes into one string and is sent as a single batch, because the
            // DECLAREd variables only exist for the duration of one batch. The capacity is an
            // initial character count, and the builder grows past it if needed.
            StringBuilder sb = new StringBuilder(1024000);
            // These four variables are shared by every block below and are overwritten block by
            // block rather than declared again.
            sb.Append("DECLARE @diagID uniqueidentifier\n");
            sb.Append("DECLARE @treatID uniqueidentifier\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");
            sb.Append("DECLARE @libID uniqueidentifier\n");

            // A scalar subquery leaves @presID NULL when no row has this description. It raises an
            // error if more than one row matches. The NULL case is what selects the insert branch
            // on the next lines.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // On a fresh database the new GUID from NEWID() becomes the presentation's key. The
            // same value stays in @presID, so every link below points at this row.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Deciduous Second Molar Extraction (Eruption)', 'Extraction, eruption, molar, extractions, exo, deciduous', 'ExtractMxMolarMixedDentition_Watermarked', 'ExtractMxMolarMixedDentition_Watermarked', '', -1, 0, '20190328', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // When the presentation already exists, only presKeywords is rewritten. The file names
            // and flags from the INSERT above are left as they are in the database.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous' WHERE presID = @presID\n");
            sb.Append("END\n");

            // Finds a library by name or creates it. The guarded insert below then links it to
            // @presID at most once, so a second run finds both the library and the link and writes
            // nothing.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // @libID is overwritten here, which is fine because the link for the previous library
            // has already been written above. The presentation ends up in two libraries.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // Sets @diagID for this presentation. The treatment blocks that follow read @diagID
            // when they write AquariumDiagTreatment rows, so this block must run before them.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // Each treatment block writes two guarded links. The first ties the current @diagID to
            // the treatment, and the second ties the treatment to the current @presID. If this
            // block were moved above the diagnosis block, the diagnosis link would use a stale or
            // NULL @diagID.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // The same three-step shape repeats with a different treatment name. Only @treatID
            // changes, while @diagID and @presID still refer to the values set above.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Worked count for the first presentation on an empty database: 1 presentation, 2
            // libraries with 2 library links, 1 diagnosis with 1 link, and 3 treatments. Those
            // treatments each get a diagnosis link and a presentation link, giving 6 more rows. On
            // a rerun every guard finds its row, and only the keyword UPDATE runs.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Reassigning @presID starts the next presentation. From here on every link refers to
            // this row, and the earlier presentation is left untouched.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Flossing (Lingual Brackets)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Flossing (Lingual Brackets)', 'floss, flossing, hygiene, lingual', 'LingualBracesFlossing_Watermarked', 'LingualBracesFlossing_Watermarked', '', -1, 0, '20190328', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'floss, flossing, hygiene, lingual' WHERE presID = @presID\n");
            sb.Append("END\n");

            // The library lookup repeats in each presentation's section rather than reusing
            // @libID. This keeps every section self-contained, so sections can be reordered or
            // removed without leaving @libID unset.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // Switches @diagID to a different diagnosis. The treatment links that follow in this
            // section attach to this diagnosis, not to the one used by the first presentation.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The guarded AquariumDiagTreatment insert also covers the case where an earlier
            // section already linked this diagnosis and treatment. The pair is stored once no
            // matter how many presentations share it.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Hygiene')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Hygiene', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Third presentation, built with the same insert-or-update pattern. Its keyword string
            // is written both in the INSERT and in the UPDATE branch, so the two copies must be
            // kept identical when edited.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Indirect Bonding Procedure (Lingual Brackets)', 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual', 'LingualBracesIndirectBondingProcedure_Watermarked', 'LingualBracesIndirectBondingProcedure_Watermarked', '', -1, 0, '20190328', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual' WHERE presID = @presID\n");
            sb.Append("END\n");

            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // @diagID already holds this diagnosis from the previous section. The lookup is
            // repeated anyway so the section does not depend on what ran before it.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The treatment name contains a slash and is matched as an ordinary literal. It must
            // equal the stored treatName exactly for the lookup to find the existing row.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Same treatment pattern again, linking this treatment to the current diagnosis and
            // presentation.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // This treatment was already linked to the first section's diagnosis. Here it is
            // paired with a different @diagID, so the guard finds no row and adds a second
            // diagnosis-treatment link, one per diagnosis.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Fourth presentation. Its keyword list repeats one word, and that string is stored
            // exactly as written in both branches.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Ultrasonic Scaling (Mixed Dentition)', 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron', 'CalculusRemovalUltrasonicMixedDentition_Watermarked', 'CalculusRemovalUltrasonicMixedDentition_Watermarked', '', -1, 0, '20190328', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron' WHERE presID = @presID\n");
            sb.Append("END\n");

            // This presentation is linked to both libraries, as the first one was, through two
            // consecutive lookup-and-link blocks.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // Repeats the diagnosis lookup so that the Hygiene link below uses this diagnosis even
            // if earlier sections are edited.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The diagnosis-treatment pair here already exists from the second section, so on
            // every run only the treatment-presentation link can be new.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Hygiene')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Hygiene', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
 
            // This section and the next have no diagnosis block and no AquariumDiagTreatment
            // insert. @diagID keeps its earlier value, but nothing below reads it.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Upper Incisor Fracture Restoration')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Upper Incisor Fracture Restoration', 'Fracture, incisor, restoration, restorative, central', 'FractureRestoration_Watermarked', 'FractureRestoration_Watermarked', '', -1, 0, '20190328', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Fracture, incisor, restoration, restorative, central' WHERE presID = @presID\n");
            sb.Append("END\n");

            // Only one library is linked for this presentation.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // With no diagnosis step, the treatment is tied to the presentation alone through
            // AquariumTreatPresentation.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // A separate presentation row that shares the same keywords as the previous one but
            // differs in description and media file names. Its lookup is by description, so the
            // two never match each other.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Upper Incisor Fracture Restoration (Mixed Dentition)', 'Fracture, incisor, restoration, restorative, central', 'FractureRestorationMixedDentition_Watermarked', 'FractureRestorationMixedDentition_Watermarked', '', -1, 0, '20190328', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Fracture, incisor, restoration, restorative, central' WHERE presID = @presID\n");
            sb.Append("END\n");

            // This variant is linked only to the other library, which is the reverse of the
            // previous section.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // Repeats the treatment lookup, so @treatID is the same row as in the previous
            // section. The guard checks this presentation's link only.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");


 
            // The complete script runs as one command. The version is recorded only when
            // ExecuteCommand returns a value above zero; otherwise UpdateError is set to true and
            // the version is left unchanged.
            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("204");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Adjusts links for one existing presentation. Unlike Update_204, nothing here creates
        /// rows in the presentation, diagnosis or treatment tables. All three IDs come from
        /// lookups, and each is NULL if its name is not found.
        /// </summary>
        public void Update_205()
        {
 

            // The script is built as one batch for the same reason as in Update_204: the DECLAREd
            // variables must stay in scope for every statement.
            StringBuilder sb = new StringBuilder(1024000);
            sb.Append("DECLARE @diagID uniqueidentifier\n");
            sb.Append("DECLARE @treatID uniqueidentifier\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");

            // Both lookups are scalar subqueries. Each leaves its variable NULL when nothing
            // matches and raises an error if several rows match.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Flossing (Primary Dentition)')\n");
            sb.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Orientation')\n");
            // This insert has no existence test around it. Whether it adds a row therefore depends
            // only on the two lookup results above.
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            // The treatment is looked up only to identify which AquariumTreatPresentation row to
            // remove. If the name is not found, @treatID is NULL, the equality test matches
            // nothing, and the DELETE removes no rows.
            sb.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Adjunctive Treatments')\n");
            // This is the last statement of the batch, so it needs no trailing newline.
            sb.Append("DELETE FROM AquariumTreatPresentation where treatID = @treatID AND presID = @presID");

            // As in Update_204, SetDBVersion receives the version string only when ExecuteCommand
            // returns more than zero. Any other result sets UpdateError instead.
            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("205");
            else
                UpdateError = true;
        }
 
    }
}

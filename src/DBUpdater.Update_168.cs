/*
 * Builds one large T-SQL batch that updates the presentation catalog and runs it in a single call.
 * Text is added to a StringBuilder in a fixed order: variable declarations; one block per
 * presentation that finds or creates the presentation row and links it to libraries, diagnoses and
 * treatments through link tables; insert-only manufacturer entries; a keyword update; a script
 * taken from a resource; and library links for existing presentations. The four GUID variables are
 * shared by every block, so each block reads whatever an earlier block last assigned. The result
 * of that single execution decides whether version 168 is recorded or the error flag is raised.
 */
using System;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Runs synchronously and returns nothing. The caller learns the outcome only through the
        /// version written by SetDBVersion or through the UpdateError flag. Nothing reaches the
        /// database until the whole text has been built. An exception thrown while building it, for
        /// example during the resource lookup, is not caught here, so it leaves the database
        /// untouched and UpdateError unset. Each block shown here looks up rows by name before it
        /// inserts and guards each link row with IF NOT EXISTS. Running the method again on a
        /// database that already holds these rows therefore adds no duplicate rows from these
        /// blocks.
        /// </summary>
        public void Update_168()
        {
            // The builder starts with a capacity of 1,024,000 characters. StringBuilder grows on
            // its own if the text goes past that, so the number affects only how memory is
            // allocated, not the result. The builder is local to this call and is read once, by
            // ToString when the command runs.
            System.Text.StringBuilder strSB = new System.Text.StringBuilder(1024000);
            // All four variables are declared once, at the top, because T-SQL variables are scoped
            // to a batch. Every later block, including the resource text appended near the end, is
            // joined into this same batch and reuses them. A freshly declared variable is NULL,
            // which the IS NULL checks rely on. Splitting the text into separate batches would
            // make later references to these variables fail. Declaring any of them a second time
            // inside the same batch is also an error. The trailing empty string adds nothing.
            strSB.Append("DECLARE @diagID uniqueidentifier\n" +
                         "DECLARE @treatID uniqueidentifier\n" +
                         "DECLARE @presID uniqueidentifier\n" +
                         "DECLARE @libID uniqueidentifier\n" +
                         "");
            // First full find-or-create block; the presentation blocks after it repeat this
            // pattern. SET @presID = (SELECT ...) gives NULL when no row has this description, so
            // the IF branch inserts a row with a NEWID key. When the row exists, only presKeywords
            // is rewritten and the other stored columns stay as they are. If two rows shared the
            // description, the scalar subquery would raise an error. Worked count for an empty
            // catalog: one presentation, one library, the 'Class I' diagnosis, the 'Surgery' and
            // 'Extraction' treatments, and 1 + 1 + 2 + 2 = 6 link rows.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Four Bicuspid Extraction (Class I Protrusion)', 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax', 'ClassIBimaxProtrusionFourBicuspidExtract_Watermarked', 'ClassIBimaxProtrusionFourBicuspidExtract_Watermarked', '', -1, 0, '20161128', 0, 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax' WHERE presID = @presID\n" +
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
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "");//4 bic
            // The crowding presentation block stops after the diagnosis link: it looks up and
            // links no treatment. @treatID still holds the 'Extraction' ID from the block above,
            // but nothing here reads it. The 'Class I' lookup finds the row the previous block
            // created or found. So on a first run this block adds at most three rows: the
            // presentation, its library link and its diagnosis link. On later runs the ELSE branch
            // only rewrites presKeywords. The IF NOT EXISTS guards find both link rows already
            // present and skip them.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Crowding Class I (Non-extraction, protrusion)', 'Class I, Class 1, crowding, crowded, negative arch length, ALD', 'ClassICrowdingNoExtractBimaxProtrusion_Watermarked', 'ClassICrowdingNoExtractBimaxProtrusion_Watermarked', '', -1, 0, '20161128', 0, 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD' WHERE presID = @presID\n" +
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
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
        "");
            // Same shape as the block above, but linked to the 'Class III' diagnosis, which is
            // created here if the catalog lacks it. Later blocks that look up 'Class III' then
            // find this row instead of inserting another. Diagnosis names are compared under the
            // database collation. A different spelling in a later block would therefore create a
            // second diagnosis row rather than reuse this one. A new row here gets presSurgeryOnly
            // 0, like the two blocks before it.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Maxillary Incisor Flare (Class III Correction)', 'Class III, Dental, Flare, Mandible, Lower, Class 3', 'ClassIIIMxIncisorFlareForCorrection_Watermarked', 'ClassIIIMxIncisorFlareForCorrection_Watermarked', '', -1, 0, '20161128', 0, 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3' WHERE presID = @presID\n" +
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
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
        "");
            // Links one presentation to six diagnoses in turn: Arch Crowding, Overjet, Class II,
            // Overbite, Vertical Excess/Open Bite and Asymmetry. Under each diagnosis it links the
            // same four treatments: Fixed/Removable Appliances, Multi-Phase, Braces and
            // Distalization. @diagID is reassigned at the start of each diagnosis section, so
            // every AquariumDiagTreatment insert pairs the treatment with the diagnosis set just
            // above it. TreatPresentation rows depend only on the treatment and the presentation.
            // So the first section creates four of them, and the guards skip those same pairs in
            // the other five sections. First-run totals: 6 diagnosis links, 24 diagnosis-treatment
            // pairs and 4 treatment links.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pendulum Appliance')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Pendulum Appliance', 'Distalize, appliance, appliances', 'PendulumAppliance_Watermarked', 'PendulumAppliance_Watermarked', '', -1, 0, '20161128', 0, 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Distalize, appliance, appliances' WHERE presID = @presID\n" +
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
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
        "");
            // Same per-diagnosis layout, with six diagnoses: Arch Crowding, Transverse/Crossbite,
            // Overjet, Class II, Overbite and Vertical Excess/Open Bite. Under each it links three
            // treatments: Headgear, Distalization and Multi-Phase. Worked count for a first run
            // after the block above: 6 diagnosis links and 6 x 3 = 18 diagnosis-treatment checks.
            // Ten of those checks match pairs the previous block already created (five shared
            // diagnoses times Distalization and Multi-Phase), which leaves 8 new pairs. The block
            // also adds 3 treatment links. No earlier block in this method uses 'Headgear' or
            // 'Transverse/Crossbite'.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'High Pull Headgear with Bionator')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'High Pull Headgear with Bionator', 'Headgear, Facebow, Intrusion, Nightgear, appliance', 'HeadgearHighPullBionator_Watermarked', 'HeadgearHighPullBionator_Watermarked', '', -1, 0, '20161128', 0, 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance' WHERE presID = @presID\n" +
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
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Headgear')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Headgear', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Headgear')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Headgear', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Headgear')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Headgear', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Headgear')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Headgear', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Headgear')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Headgear', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Headgear')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Headgear', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
        "");
            // On insert this presentation gets presSurgeryOnly 1, unlike the blocks above. It is
            // linked to two libraries, and @libID is reused for both: the first lookup and link
            // finish before the second library lookup overwrites @libID. Swapping those steps
            // would link the presentation to the wrong library. The diagnosis is 'Class III',
            // which exists by now on a first run. The only treatment is 'Surgery', which the first
            // block created or found. The ELSE branch rewrites only keywords, so presSurgeryOnly
            // is set only when this block creates the row.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Maxillary Advance/Mandibular Setback CW Rotation', 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation', 'MxAdvanceMdSetbackCW_Watermarked', 'MxAdvanceMdSetbackCW_Watermarked', '', -1, 0, '20161128', 0, 0, 1)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation' WHERE presID = @presID\n" +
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
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
        "");
            // This presentation uses the same two-library layout as the block above, again with
            // presSurgeryOnly 1 on insert. It brings in the 'Orientation' diagnosis and the
            // 'Records' treatment. Each is created if absent and gets one link row for each
            // relation. After this block @diagID holds the 'Orientation' ID and @treatID holds the
            // 'Records' ID. The blocks that follow, up to the resource script, assign only
            // @presID. So these two values stay in the variables until something later in the
            // batch reassigns them.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Panoramic Radiograph (Patient)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Panoramic Radiograph (Patient)', 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray', 'PanoramicXRay_Watermarked', 'PanoramicXRay_Watermarked', '', -1, 0, '20161128', 0, 0, 1)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray' WHERE presID = @presID\n" +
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
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Records')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Records', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
        "");
            // First of the manufacturer entries, which differ from the blocks above in three ways.
            // Their insert column list includes presManufacturer, given 1, and leaves out
            // presSurgeryOnly. They have no ELSE branch, so an existing row is left exactly as
            // stored, keywords included. They make no library, diagnosis or treatment links. The
            // match is on presDescription, so if a stored row's description were renamed, the next
            // run would insert a second row with this text.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'The Spot')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'The Spot', 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot', 'OMBRE-TheSpot', 'OMBRE-TheSpot', '', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // Another insert-only movie entry: movie and thumbnail names are set and presImageFile
            // is empty. The value list lines up position by position with the column list. So
            // presManufacturer gets the 1 that follows presExternal's 0, and presDateAdded gets
            // the quoted literal after that. Adding or removing a column means editing both lists
            // together. Otherwise SQL Server rejects the insert for a count mismatch, or a value
            // lands in the wrong column when types allow it.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'V Swallow')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'V Swallow', 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow', 'OMBRE-VSwallow', 'OMBRE-VSwallow', '', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // Image-only entry: presMovieFile and presThumbFile are empty strings and
            // presImageFile carries the name, the reverse of the two movie entries before it. SQL
            // Server stores the empty strings as given, not as NULL. Like every manufacturer
            // block, it is skipped entirely when a row with this description already exists.
            // Changing its keywords in this text therefore has no effect on databases where the
            // row is already present.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Distalizer', 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company', '', '', 'Carriere-Distalizer', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // Second image-only entry. It has the same keyword list as the block above, so a
            // keyword search that matches one of them also matches the other. Its description
            // differs from the previous one only by the trailing word. That is enough for the
            // presDescription lookup to treat it as a separate row, so both are inserted on a
            // first run.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer Progress')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Distalizer Progress', 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company', '', '', 'Carriere-DistalizerProgress', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // Image-only entry whose keywords are about brackets and self-ligating braces instead
            // of distalizers. Every new presentation row in this method, clinical or manufacturer,
            // gets presIndex -1, presExternal 0 and presHidden 0. Only presManufacturer and
            // presSurgeryOnly vary between the two kinds of insert.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere SLB2')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere SLB2', 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company', '', '', 'Carriere-SLB2', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // Last image-only manufacturer entry; its keywords are the same as the previous
            // block's. The two blocks differ only in presDescription and presImageFile. If the
            // description here were left equal to the previous one, the lookup would find the row
            // inserted just before, and this insert would be skipped.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere SLB Detail')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere SLB Detail', 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company', '', '', 'Carriere-SLBDetail', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // A movie entry again: presMovieFile and presThumbFile share one name and
            // presImageFile is empty. Its keyword list combines the distalizer terms and the
            // bracket terms used by the image entries above. Keyword searches for either group
            // therefore return this entry as well.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer Treatment')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Distalizer Treatment', 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company', 'Carriere-DistalizerandSLBTreatment', 'Carriere-DistalizerandSLBTreatment', '', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // Final manufacturer entry, also a movie entry with a shared movie and thumbnail name.
            // As with the others, it is inserted only if no row has this description. Once
            // inserted, nothing in this method changes it on later runs.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Class II Distalizer')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Class II Distalizer', 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,', 'Carriere-ClassIIDistalizer', 'Carriere-ClassIIDistalizer', '', -1, 0, 1, '20161128', 0, 0)\n" +
                         "END\n" +
        "");
            // Unlike the find-or-create blocks, this is a plain UPDATE keyed on presDescription.
            // It rewrites the default keyword column and four suffixed keyword columns on every
            // row described as 'Class III Dental'. If no such row exists, it does nothing and
            // raises no error. The N prefix makes each literal nvarchar, which keeps the non-Latin
            // characters intact. Without it SQL Server would first convert the text through the
            // database code page and could store question marks. It assigns no GUID variable, so
            // all four keep their earlier values.
            strSB.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Underbite, Class 3', presKeywords1041 = N'III級, 反対咬合, 3級', presKeywords1049 = N'Класс III, Недокус, Класс 3', presKeywords1046 = N'Classe III, mordida invertida, Classe 3', presKeywords1036 = N'Classe III, Infraclusion, Classe 3' WHERE presDescription = 'Class III Dental'\n" +
        "");

            // Appends a script held in a resource, after passing it through FormatResourceString.
            // Its text becomes part of the same batch. It runs after everything above and before
            // the blocks below, it can use the four declared variables, and whatever it leaves in
            // them is what the next blocks see. The next block starts with SET and has no leading
            // separator. The formatted text therefore has to end in whitespace or a statement
            // terminator for the two to parse as separate statements.
            strSB.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.PreventDuplicates.Dec16_video1));


            // Adds one treatment link to an existing presentation. It only looks up 'Invisible
            // Aligners with Attachments' and never inserts it. It then finds or creates
            // 'Fixed/Removable Appliances' and links it. This block does not assign @diagID, so
            // the diagnosis side of the AquariumDiagTreatment link is whatever value the batch
            // last stored there. Reordering the earlier blocks or changing the resource script
            // changes which diagnosis receives this pair.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners with Attachments')\n" +
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n" +
                         "");
            // Start of a run of blocks that attach existing presentations to one further library,
            // the one looked up by name in each block below. Each block only looks up the
            // presentation by description; none creates or updates it. On a database without the
            // library, this first block inserts it and the following blocks find that row. The IF
            // NOT EXISTS guard adds at most one AquariumPresLibrary row per presentation. Links a
            // presentation already has to other libraries stay, because nothing is deleted.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Airway Obstruction Adenoids (no text)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Same linking step for the adenoid presentation whose description has no '(no text)'
            // suffix. The two descriptions differ only by that suffix, so each lookup matches its
            // own row and each gets its own link.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Airway Obstruction Adenoids')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Repeats the library lookup instead of relying on @libID from the block above. The
            // result is the same ID, but each block in this run stays self-contained. Any one of
            // them can be removed or moved without changing what the others link.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Thumb Habit Appliance')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // @presID is reassigned at the start of each block, so a block never links the
            // presentation from the block before it. If the lookup finds no row, the variable
            // holds NULL until the next block's SET.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tongue Habit Appliance')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Once a link row for this library and presentation exists, the whole block does
            // nothing beyond its two lookups. The same holds for every other block in this run.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Flossing')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Descriptions are compared under the database collation, so whether letter case
            // matters depends on that setting. A difference in punctuation or inner wording always
            // prevents a match.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Flossing Poor Hygiene')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // First of three serial extraction links, told apart only by the abbreviation in
            // parentheses. The parentheses and periods are part of the description text the lookup
            // has to match.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Md.)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // The description here joins the two abbreviations with 'and' inside the parentheses.
            // That text has to match the stored description for the lookup to find the row.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx. and Md.)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Completes the three serial extraction links. Each assigns @presID separately, so
            // each block links only its own presentation.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx.)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Once the library exists, the @libID value found here is the same as in the
            // neighbouring blocks, because the lookup returns the same single row each time. If
            // the table held two rows with this library name, this SET would raise a
            // multiple-value subquery error instead.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Space Maintainer Unilateral')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Three steps, like the rest of the run: look up the presentation, find or create the
            // library, and add the link if it is absent.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Space Regainer')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // The parenthesised qualifier belongs to the description, so the lookup matches only
            // the row stored with that exact qualifier.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Brushing (no braces)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // This description contains a spaced hyphen, which the lookup compares like any other
            // character in the text.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Brushing - Poor Hygiene (no braces)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // First of four blocks whose descriptions begin 'Normal Eruption' and differ only in
            // the parenthesised view. Each of the four is looked up and linked on its own.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Normal Eruption (Mouth Closed)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // First of four early-loss links in a row: first molar, the 'Md.' variant, the 'Mx.'
            // variant and second molar.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Early Loss Primary First Molar')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // The link check uses both libID and presID. Linking this presentation therefore has
            // no effect on whether the next block's presentation gets its own row.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Early Loss Md. Primary Molars')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // By this point the library lookup finds the row an earlier block in this batch
            // inserted or found, so the IF branch that creates it is skipped.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Early Loss Mx. Primary Molars')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Last of the early-loss group. Each insert gives plibID a fresh NEWID, so link keys
            // never repeat, and duplicate prevention rests only on the IF NOT EXISTS check.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Early Loss Primary Second Molar')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // This mouth-open entry is a separate row from the mouth-closed entry earlier in the
            // run, and it gets its own link.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Normal Eruption (Mouth Open)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // The lookup must match the full parenthesised text, so the similar 'Panoramic View'
            // entry in the next block is not picked up here.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Normal Eruption (Panoramic Expansion View)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Fourth 'Normal Eruption' link; like the others, it makes no change if the link is
            // already there.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Normal Eruption (Panoramic View)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");
            // Last block appended before the script runs, so the final string ends with this
            // block's END and a newline.
            strSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Retained Deciduous Second Molar (Ankylosed)')\n" +
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pedo')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n" +
                         "");

            // A new connection object is created for this one command and held only in this local
            // variable. Which database it targets is decided inside dbConnection, not here.
            Imaging.SQL.dbConnection newconn = new Imaging.SQL.dbConnection();
            // The whole script, declarations included, is sent in one ExecuteCommand call, so the
            // T-SQL variables live for exactly this batch. Only a return value greater than zero
            // counts as success; zero or a negative value takes the error branch. What that number
            // counts is decided inside ExecuteCommand. If ExecuteCommand throws instead of
            // returning, neither branch runs, and this method changes neither the version nor
            // UpdateError.
            if (newconn.ExecuteCommand(strSB.ToString()) > 0)
            {
                // The new version is recorded only after the command reports success. On failure
                // this method leaves the recorded version alone, and the guarded blocks shown here
                // can run again without adding duplicate rows.
                SetDBVersion("168");
            }
            else
            {
                // Sets the shared UpdateError flag instead of throwing, so the caller has to check
                // it. This method only ever sets the flag to true and never clears it, so a true
                // value left by an earlier update stays set even after a successful run here.
                UpdateError = true;
            }
        }
    }
}

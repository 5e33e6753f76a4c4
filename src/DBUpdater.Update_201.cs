/*
 * Builds one large T-SQL script and runs it against the database to upgrade it to version 201,
 * adding or refreshing six presentation records. For each presentation, the script finds or
 * creates the row by its description, links it to one or more libraries, links it to diagnoses,
 * and for some diagnoses links treatments to both the diagnosis and the presentation. Every
 * lookup-or-insert step follows the same find-then-create pattern, so running the script again
 * adds no duplicate link rows. The four ID variables declared at the top are shared by all six
 * blocks, so the blocks must stay in one batch and keep their order. The outcome of the single
 * execute call decides whether the version is recorded or UpdateError is set.
 */
using Imaging.SQL;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Appends a fixed header and six presentation blocks into one string, then sends that
        /// whole string to the database in a single ExecuteCommand call. Success is judged only by
        /// that call's return value: a positive result records version "201" through SetDBVersion,
        /// and anything else sets UpdateError. The method takes no input and returns nothing, so
        /// callers must read UpdateError to learn whether the step failed.
        /// </summary>
        public void Update_201()
        {
            // The initial capacity of 1024000 characters is only a starting buffer size, not a
            // limit. StringBuilder grows on its own if the appended script is longer, so adding
            // more blocks below needs no change here.
            StringBuilder SQL = new StringBuilder(1024000);
            // The four uniqueidentifier variables are declared once for the whole batch and
            // reassigned by every block that follows. T-SQL does not allow the same variable to be
            // declared twice in one batch, so new blocks must reuse these names and must not
            // repeat the DECLARE lines. The blocks also must not be split by a batch separator, or
            // the later blocks would lose these declarations.
            SQL.Append("DECLARE @diagID uniqueidentifier\n" +
"DECLARE @treatID uniqueidentifier\n" +
"DECLARE @presID uniqueidentifier\n" +
"DECLARE @libID uniqueidentifier\n");
            // First block, and the model for all six. SET @presID = (SELECT ...) leaves the
            // variable NULL when no row matches the description. In that case the block generates
            // a new ID with NEWID() and inserts a full row; otherwise it only rewrites
            // presKeywords, so an existing row keeps its movie, thumbnail and flag values. If more
            // than one row shared the description, the scalar subquery would raise an error in SQL
            // Server, so descriptions and names must be unique. This block adds two library links
            // and one diagnosis link, and no treatments, with presSurgeryOnly set to 1.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'TMJ Resorption Airway (Disc Degeneration)', 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate', 'CondylarResorptionAirwayDiscDegeneration_Watermarked', 'CondylarResorptionAirwayDiscDegeneration_Watermarked', '', -1, 0, '20190130', 0, 0, 1)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate' WHERE presID = @presID\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n");
            // Second block. It adds three library links and two diagnoses, and each diagnosis gets
            // three treatments. A treatment step uses the current @diagID and @presID, so it must
            // come after the diagnosis it belongs to. For example, under 'Development' the
            // 'Preventive' step inserts a diagnosis–treatment row and a treatment–presentation
            // row. Under 'Arch Crowding' the same 'Preventive' ID yields a new diagnosis–treatment
            // pair, but the treatment–presentation pair already exists, so NOT EXISTS skips that
            // insert.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Maxillary Deciduous Canine Extraction (Mixed Dentition)', 'Extraction, Exo, eruption', 'ExtractMxCanineMixedDentition_Watermarked', 'ExtractMxCanineMixedDentition_Watermarked', '', -1, 0, '20190130', 0, 0, 1)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Extraction, Exo, eruption' WHERE presID = @presID\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n" +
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
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n" +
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
"END\n");
            // Third block. It follows the first block's two library links and 'TMJ' diagnosis,
            // then adds a single 'Surgery' treatment. Because @diagID still holds the 'TMJ' ID at
            // that point, the treatment links to that diagnosis and to this presentation. If this
            // diagnosis and treatment rows already exist from an earlier run, each IF NOT EXISTS
            // guard finds them and no row is added twice.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'TMJ Arthroplasty (Disc Degeneration)', 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function', 'TMJArthroplastyDiscDegeneration_Watermarked', 'TMJArthroplastyDiscDegeneration_Watermarked', '', -1, 0, '20190130', 0, 0, 1)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function' WHERE presID = @presID\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\n" +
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
"END\n");
            // Fourth block. Its presSurgeryOnly value is 0, unlike the first three blocks, and it
            // links to only one library. It then runs through eight diagnoses in turn, each with a
            // find-or-create followed by a guarded link, and no treatment steps. Each diagnosis
            // lookup overwrites @diagID, so only the link made right after each lookup uses that
            // value. For example, 'Overjet' and 'Class II' each get their own
            // diagnosis–presentation row, tied to the presentation found at the start of this
            // block.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)', 'Aligners, Clear, invisible, appliance, Invisalign, elastics', 'InvisibleAlignersPrecisionCutsElasticsNoAttachClassII_Watermarked', 'InvisibleAlignersPrecisionCutsElasticsNoAttachClassII_Watermarked', '', -1, 0, '20190130', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics' WHERE presID = @presID\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n");
            // Fifth block. It has the same shape as the fourth: one library link, presSurgeryOnly
            // 0, and diagnosis links only. It uses six diagnoses, with 'Class III' in place of
            // 'Overjet', 'Class II' and 'Overbite'. Diagnoses already created by the fourth block,
            // such as 'Arch Crowding', are found by name here rather than inserted again. Only a
            // new diagnosis–presentation row is added, because @presID now holds this block's
            // presentation.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Invisible Aligners Elastics Class III (Precision Cuts)', 'Aligners, Clear, invisible, appliance, Invisalign, elastics', 'InvisibleAlignersPrecisionCutsElasticsClassIII_Watermarked', 'InvisibleAlignersPrecisionCutsElasticsClassIII_Watermarked', '', -1, 0, '20190130', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics' WHERE presID = @presID\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n");
            // Sixth block. It matches the fifth block's diagnosis list and library link, but uses
            // a different description and different media file names. The lookup is by
            // description, so a row that differs from the fifth block only by the "No Attachments"
            // wording counts as a separate presentation. Every library and diagnosis it uses
            // already exists by this point in the batch, so on a first run it adds only the
            // presentation row and its link rows.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)', 'Aligners, Clear, invisible, appliance, Invisalign, elastics', 'InvisibleAlignersPrecisionCutsElasticsNoAttachClassIII_Watermarked', 'InvisibleAlignersPrecisionCutsElasticsNoAttachClassIII_Watermarked', '', -1, 0, '20190130', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics' WHERE presID = @presID\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n");
            // The finished script goes to the database as one command string, so every block runs
            // in the order it was appended. The order matters because each block depends on the
            // variables the earlier steps set.
            dbConnection con = new dbConnection();
            // Only a return value greater than zero counts as success. Zero or a negative value
            // falls through to the error branch, so the version is never recorded unless this
            // single call reports a positive result.
            if (con.ExecuteCommand(SQL.ToString()) > 0)
            {
                // The version string is written only on the success path. That lets the caller
                // tell that the database has reached version 201 and should not expect this step
                // again.
                SetDBVersion("201");
            }
            else
            {
                // On failure the flag is set and the version is left unchanged, so version 201 is
                // not recorded. The method neither throws nor retries, so the caller must check
                // UpdateError itself.
                UpdateError = true;
            }
        }
    }
}

/*
 * Brings the Aquarium catalog tables up to database version 11 by building one large T-SQL script
 * in memory and running it in a single call. The script first makes sure three pin presentations
 * exist, renames and re-points a few existing entries, and merges duplicate treatments and
 * presentations into the entries that survive. It then runs a series of blocks that each find or
 * create a diagnosis, usually a treatment, and a presentation, and link them through the three
 * association tables. Three script variables (@diagID, @treatID and @presID) carry IDs from one
 * statement to the next, so statement order inside the script matters. The version is recorded
 * only when the command's result is above zero.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {

        /// <summary>
        /// Works in two phases: first it appends every statement to one StringBuilder, then it
        /// sends the finished text through dbConnection.ExecuteCommand in one call. Because all
        /// statements share one batch, variables declared near the top stay visible to every later
        /// statement. Each block checks before it inserts, so running the script again finds the
        /// rows and links it created before and adds none of them again.
        /// </summary>
        public void Update_11()
        {
            // The initial capacity is only a starting buffer size. StringBuilder grows past it if
            // the script gets longer, so adding blocks never needs this number changed.
            StringBuilder sqlCmd = new StringBuilder(1024000);

            // The three IDs are declared once for the whole batch and start as NULL. Each block
            // overwrites them with SET, and a variable keeps its last value until the next SET, so
            // a block's link inserts use whatever the three IDs hold at that point. Declaring the
            // same name twice in one batch is an error, so new blocks must reuse these instead of
            // declaring them again.
            sqlCmd.Append("DECLARE @diagID uniqueidentifier\n");
            sqlCmd.Append("DECLARE @treatID uniqueidentifier\n");
            sqlCmd.Append("DECLARE @presID uniqueidentifier\n");

            // Tomas TAD presentations
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tomas TAD Pin Pre Drilling')\n");
            // Find-or-create pattern: the SET above gives NULL when no row has that description.
            // In that case this branch creates the row, and otherwise the existing presID is kept
            // and nothing is inserted. If two rows shared the description, the scalar subquery
            // would raise an error instead of picking one.
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            // The GUID is generated into the variable before the INSERT, so the new row's key and
            // @presID are the same value and later statements can refer to the new row.
            sqlCmd.Append("SET @presID = NEWID()\n");
            // These pin presentations fill presImageFile and leave the movie and thumbnail columns
            // empty, unlike the video presentations further down, which fill movie and thumbnail
            // and leave the image empty. presIndex and presExternal get the same constants in
            // every presentation insert in this script.
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Tomas TAD Pin Pre Drilling', 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum', '', '', 'Dentaurum-TomasPreDrillingSelfTapping', -1, 0)\n");
            sqlCmd.Append("END\n");

            // Second pin presentation, same find-or-create shape. It reuses @presID, which the
            // previous block's value no longer needs.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tomas TAD Pin Adhesive & Connector')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            // Same keyword list as the other two pin entries. Only the description and the image
            // name differ.
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Tomas TAD Pin Adhesive & Connector', 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum', '', '', 'Dentaurum-TomasPinAdhesiveAndConnector', -1, 0)\n");
            sqlCmd.Append("END\n");

            // Third pin presentation. None of these three blocks writes any diagnosis or treatment
            // link, so they only make sure the presentation rows exist.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tomas TAD Pin Adhesive Removal')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Tomas TAD Pin Adhesive Removal', 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum', '', '', 'Dentaurum-TomasPinRemoval', -1, 0)\n");
            sqlCmd.Append("END\n");

            


            // The rename matches on the old text only, so on a rerun no row has that description
            // any more and the UPDATE changes nothing.
            sqlCmd.Append("UPDATE AquariumPresentation SET presDescription = 'First Bicuspid Extraction Therapy' WHERE presDescription = '1st Bicuspid Extraction Therapy'\n");
            // This sets the media on the 'Serial Extraction Therapy' presentation. It runs before
            // the presentation merge further down, which keeps this same row, so the surviving
            // presentation already has the new movie and thumbnail when the duplicate is removed.
            sqlCmd.Append("UPDATE AquariumPresentation SET presMovieFile = 'SerialExtractionTextured_Watermarked', presThumbFile = 'SerialExtractionTextured_Watermarked' WHERE presDescription = 'Serial Extraction Therapy'\n");
            // Change presentation to Class III, Skeletal
            sqlCmd.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Skeletal' WHERE presDescription = 'Mandibular Setback Surgery'\n");
            
            // A second treatment ID is needed because a merge must hold the row being removed and
            // the row being kept at the same time.
            sqlCmd.Append("DECLARE @treatID2 uniqueidentifier\n");
            // convert Serial Extraction Therapy to Serial extraction
            sqlCmd.Append("SET @treatID2 = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Serial Extraction Therapy')\n");
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Serial Extraction')\n");
            // Links are re-pointed before the delete, so no association row is left referring to a
            // treatment that no longer exists. Doing the DELETE first would leave those links
            // pointing at a missing row.
            sqlCmd.Append("UPDATE AquariumTreatPresentation SET treatID = @treatID WHERE treatID = @treatID2\n");
            // Diagnosis-to-treatment links get the same re-pointing as the presentation links
            // above. Both association tables have to be updated before the treatment row can go.
            sqlCmd.Append("UPDATE AquariumDiagTreatment SET treatID = @treatID WHERE treatID = @treatID2\n");
            // On a rerun the old treatment is already gone, @treatID2 is NULL, and with the
            // default ANSI_NULLS setting 'treatID = NULL' matches no rows. The two UPDATEs and
            // this DELETE then change nothing.
            sqlCmd.Append("DELETE FROM AquariumTreatment WHERE treatid = @treatID2\n");

            // convert 1st bicuspid extraction to first bicuspid extraction
            sqlCmd.Append("SET @treatID2 = (SELECT treatID FROM AquariumTreatment WHERE treatName = '1st Bicuspid Extraction')\n");
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'First Bicuspid Extraction')\n");
            sqlCmd.Append("UPDATE AquariumTreatPresentation SET treatID = @treatID WHERE treatID = @treatID2\n");
            sqlCmd.Append("UPDATE AquariumDiagTreatment SET treatID = @treatID WHERE treatID = @treatID2\n");
            // Runs last for the same reason as before: both association tables must stop referring
            // to this treatment before its row is removed.
            sqlCmd.Append("DELETE FROM AquariumTreatment WHERE treatid = @treatID2\n");

            // Serial Extraction -> Serial Extraction Therapy
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy')\n");
            // Declared here, just before its first use. It is still batch-scoped, so it cannot be
            // declared again later in the script.
            sqlCmd.Append("DECLARE @presID2 uniqueidentifier\n");
            // NULL on a rerun once the duplicate presentation is gone, which makes the three
            // statements below match no rows.
            sqlCmd.Append("SET @presID2 = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction')\n");
            // Diagnosis links are moved over to the kept presentation, so diagnoses that showed
            // the removed entry now show the kept one.
            sqlCmd.Append("UPDATE AquariumDiagPresentation SET presID = @presID WHERE presID = @presID2\n");
            // Treatment links to the removed presentation are deleted rather than re-pointed, so
            // after the merge the kept presentation has only the treatment links it already had.
            sqlCmd.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID2\n");
            // The presentation row is deleted only after both association tables have stopped
            // referring to it.
            sqlCmd.Append("DELETE FROM AquariumPresentation WHERE presID = @presID2\n");


            // Each full block from here on has the same shape: find or create a diagnosis by name,
            // then a treatment, then a presentation, and then add the three pairwise links only
            // where they are missing.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Tooth Replacement')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Tooth Replacement', 0)\n");
            sqlCmd.Append("END\n");

            // Treatments are found by exact treatName. A new row gets its GUID from NEWID()
            // through @treatID, the same way as presentations.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Single Posterior Tooth Replacement Implant')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Single Posterior Tooth Replacement Implant', 0)\n");
            sqlCmd.Append("END\n");

            // This presentation fills the movie and thumbnail names with the same value and leaves
            // presImageFile empty, the opposite of the pin entries at the top.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Posterior Tooth Implant')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Posterior Tooth Implant', 'Implant', 'SinglePosteriorImplantTextured_Watermarked', 'SinglePosteriorImplantTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            // Link guard. Example: on a first run where all three rows were just created, none of
            // the three checks finds a pair, so three link rows are inserted; on a rerun all three
            // find their pair and insert nothing. Each link row gets its own NEWID() key.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            // Diagnosis and presentation are also linked directly, not only through the treatment,
            // so this pair gets its own existence check.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            // Third side of the link triangle: the treatment and the presentation chosen in this
            // block.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // This block sets only @diagID and @presID. There is no treatment lookup, so the three
            // link checks below run with @treatID as the previous block left it.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Lip Posture Class II Overbite')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Lip Posture Class II Overbite', 0)\n");
            sqlCmd.Append("END\n");

            // The description in parentheses is the lookup key, so changing it here would make a
            // rerun insert a second presentation instead of finding this one.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Overbite)')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Lip Posture (Overbite)', 'Lips, posture, profile, overbite', 'LipPostureClassIIOverbiteTextured_Watermarked', 'LipPostureClassIIOverbiteTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            // Because @treatID was not reset in this block, this check compares against the
            // treatment found or created in the tooth implant block above.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");

            // Same two-entity shape as the overbite block: a diagnosis and a presentation, with no
            // treatment of its own.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Lip Posture Class II Overjet')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Lip Posture Class II Overjet', 0)\n");
            sqlCmd.Append("END\n");

            // A lookup key separate from the diagnosis name: the diagnosis says 'Class II
            // Overjet', the presentation says '(Overjet)'.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Overjet)')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Lip Posture (Overjet)', 'Lips, posture, profile, overjet', 'LipPostureClassIIOverjetTextured_Watermarked', 'LipPostureClassIIOverjetTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            // The link checks repeat unchanged; only the IDs in the variables differ from the
            // block above.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");

            // Third lip posture diagnosis in a row without a treatment lookup, so @treatID is
            // still the value from the implant block.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Lip Posture Class II Div 2')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Lip Posture Class II Div 2', 0)\n");
            sqlCmd.Append("END\n");

            // Keywords and media names are written only when the row is created. An existing row
            // with this description keeps its current values, because the block never updates it.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Class II Div 2)')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Lip Posture (Class II Div 2)', 'Lips, posture, profile, overbite div. 2', 'LipPostureClassIIDiv2Textured_Watermarked', 'LipPostureClassIIDiv2Textured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");

            // Starts the first of three blocks that share the 'Class II Skeletal' diagnosis. The
            // first run creates it here if it is missing.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II Skeletal')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II Skeletal', 0)\n");
            sqlCmd.Append("END\n");
            
            // From here on each block sets its own treatment again, so @treatID no longer carries
            // over.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Mandibular Advancement Lips Closed')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Mandibular Advancement Lips Closed', 0)\n");
            sqlCmd.Append("END\n");

            // This presentation's description adds 'Surgery' to the treatment name, so the two
            // tables are searched with different strings.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Advancement Surgery Lips Closed')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Mandibular Advancement Surgery Lips Closed', 'Jaw Advancement, Lips Closed', 'MandibularAdvancementLipsClosedTextured_Watermarked', 'MandibularAdvancementLipsClosedTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            // Links the shared diagnosis to this block's treatment. The later Class II Skeletal
            // blocks add their own pairs next to this one.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // Looks the diagnosis up again even though @diagID already holds it. On a first run
            // this finds the row created two blocks up, so only one 'Class II Skeletal' row
            // exists.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II Skeletal')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II Skeletal', 0)\n");
            sqlCmd.Append("END\n");

            // The treatment name uses a lowercase 'closed' and the presentation below uses
            // 'Closed'. The lookup compares the exact text given, and the insert stores it as
            // written.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Maxillary Impaction, Segmentation (Skeletal Open Bite) Lips closed')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Maxillary Impaction, Segmentation (Skeletal Open Bite) Lips closed', 0)\n");
            sqlCmd.Append("END\n");

            // Segmental variant. Its description differs from the next block's only by
            // '(Segmental)', so each block finds its own presentation.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Impaction Surgery (Segmental) Lips Closed')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Maxillary Impaction Surgery (Segmental) Lips Closed', 'Maxillary Impaction Segmental, Segmental Impaction, Lips Closed', 'MaxillaryImpactionOpenBiteSegmentalLipsClosedTextured_Watermarked', 'MaxillaryImpactionOpenBiteSegmentalLipsClosedTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            // With the diagnosis repeated, this check prevents a second link only for this exact
            // diagnosis and treatment pair. A different treatment still gets its own link.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // Third lookup of the same diagnosis. It resolves to the same row as the two blocks
            // before.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II Skeletal')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II Skeletal', 0)\n");
            sqlCmd.Append("END\n");

            // The non-segmental treatment. The @treatID it leaves stays in place for the next two
            // blocks, which do no treatment lookup of their own.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Maxillary Impaction (Skeletal Open Bite) Lips closed')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Maxillary Impaction (Skeletal Open Bite) Lips closed', 0)\n");
            sqlCmd.Append("END\n");

            // Ends with the last @presID set before the lip posture block below overwrites it.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Impaction Surgery Lips Closed')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Maxillary Impaction Surgery Lips Closed', 'Maxillary Impaction, Impaction, Lips Closed', 'MaxillaryImpactionOpenBiteLipsClosedTextured_Watermarked', 'MaxillaryImpactionOpenBiteLipsClosedTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // A diagnosis and presentation only. The links below use @treatID as set by the
            // maxillary impaction block just above.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Lip Posture Class III')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Lip Posture Class III', 0)\n");
            sqlCmd.Append("END\n");

            // The 'Class III' keyword here sits alongside the keyword change made near the top,
            // where the 'Mandibular Setback Surgery' keywords were replaced with 'Class III,
            // Skeletal'.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Underbite)')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Lip Posture (Underbite)', 'Lips, posture, profile, underbite, Class III', 'LipPostureClIIIUnderbiteTextured_Watermarked', 'LipPostureClIIIUnderbiteTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // First of two blocks for 'Class III Dental'. This one also skips the treatment lookup
            // and links to the @treatID still held from the impaction block.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III Dental')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III Dental', 0)\n");
            sqlCmd.Append("END\n");

            // The presentation description is the same text as the diagnosis name, but the two
            // live in different tables, so the lookups do not interfere.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class III Dental')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Class III Dental', 'Class III, Underbite', 'ClassIIIDentalTextured_Watermarked', 'ClassIIIDentalTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // Looks up 'Class III Dental' again and, on a first run, finds the row just created
            // above, so the two blocks share one diagnosis.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III Dental')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III Dental', 0)\n");
            sqlCmd.Append("END\n");

            // From here on every block again resolves its own treatment.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Reverse Headgear')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Reverse Headgear', 0)\n");
            sqlCmd.Append("END\n");

            // An image-only presentation with empty keywords. The media columns follow the same
            // layout as the pin entries at the top.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Reverse Headgear Appliance')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Reverse Headgear Appliance', '', '', '', 'ReverseHeadgear', -1, 0)\n");
            sqlCmd.Append("END\n");

            // Links the Class III Dental diagnosis to this treatment. This is separate from the
            // link the previous block added, which used the carried-over treatment.
            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // New diagnosis for the setback surgery, separate from the 'Class III Dental' row
            // above.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III Skeletal')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III Skeletal', 0)\n");
            sqlCmd.Append("END\n");

            // The @treatID set here stays in place through the two lip posture blocks that follow,
            // since neither of them looks up a treatment.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Mandibular Setback Lips Closed')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Mandibular Setback Lips Closed', 0)\n");
            sqlCmd.Append("END\n");

            // Unlike the updated 'Mandibular Setback Surgery' entry near the top, this
            // presentation is found or created by its own 'Lips Closed' description.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Setback Surgery Lips Closed')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Mandibular Setback Surgery Lips Closed', 'Class III, Underbite, Skeletal, Lips Closed', 'MandibularSetbackLipsClosedTextured_Watermarked', 'MandibularSetbackLipsClosedTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // A diagnosis and presentation only. The links below use the setback treatment still
            // held in @treatID.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Lip Posture Crossbite')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Lip Posture Crossbite', 0)\n");
            sqlCmd.Append("END\n");

            // The presentation's keywords list 'Class I', while the diagnosis name has no class.
            // Neither value affects the lookups, which use only the description.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Crossbite)')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Lip Posture (Crossbite)', 'Class I, Crossbite, Lip Posture, Profile', 'LipPostureClassICrossBiteTextured_Watermarked', 'LipPostureClassICrossBiteTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // The diagnosis name writes 'Openbite' as one word and the presentation below writes
            // 'Open Bite'. Each lookup has to keep its own spelling to find the row on a rerun.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Lip Posture Openbite')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Lip Posture Openbite', 0)\n");
            sqlCmd.Append("END\n");

            // Last presentation in this run of lip posture blocks. After this block, @presID is
            // overwritten by the hygiene block below.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Open Bite)')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Lip Posture (Open Bite)', 'Lips, posture, profile, open bite', 'LipPostureClassIOpenBiteTextured_Watermarked', 'LipPostureClassIOpenBiteTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // First of two blocks under the 'Oral Hygiene' diagnosis. The second finds the row
            // created here.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Oral Hygiene')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Oral Hygiene', 0)\n");
            sqlCmd.Append("END\n");

            // This block goes back to a full diagnosis, treatment and presentation triple.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Proxabrush Poor Hygiene')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Proxabrush Poor Hygiene', 0)\n");
            sqlCmd.Append("END\n");

            // The media names are stored exactly as given and are separate strings from the
            // description and keywords, so they must match the asset names as written, spelling
            // included.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Brushing with Proxabrush Poor Hygiene')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Brushing with Proxabrush Poor Hygiene', 'Proxabrush, Poor Hygiene', 'ProxabrushBadHygeineTextured_Watermarked', 'ProxabrushBadHygeineTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // Looks up the diagnosis created or found by the previous block, so both hygiene
            // treatments attach to one 'Oral Hygiene' row.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Oral Hygiene')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Oral Hygiene', 0)\n");
            sqlCmd.Append("END\n");

            // A second treatment under the same diagnosis. Its link check is for its own pair, so
            // it does not clash with the first hygiene link.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Brushing with Braces Poor Hygiene')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Brushing with Braces Poor Hygiene', 0)\n");
            sqlCmd.Append("END\n");

            // Find-or-create by this exact description. Other text in the same row is only written
            // when it is inserted.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Brushing Techniques Poor Hygiene')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Brushing Techniques Poor Hygiene', 'Brushing, Poor Hygiene', 'TeethbrushingBracesBadHygeineTextured_Watermarked', 'TeethbrushingBracesBadHygeineTextured_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // Records diagnosis; the block builds the full triple as before.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Patient Records')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Patient Records', 0)\n");
            sqlCmd.Append("END\n");

            // The treatment name and the presentation description word the same subject
            // differently, so each is looked up in its own table with its own text.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Patient having Panoramic Radiograph')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Patient having Panoramic Radiograph', 0)\n");
            sqlCmd.Append("END\n");

            // Image-only presentation, like the pin and headgear entries: empty movie and
            // thumbnail, filled presImageFile.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Panoramic Radiograph (Patient)')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Panoramic Radiograph (Patient)', 'Pan X-ray, Records, Patient Records', '', '', 'PatientHavingPanoramicRadiograph', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // Orientation diagnosis, followed by its own treatment and a narrated video
            // presentation.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Patient Orientation')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Patient Orientation', 0)\n");
            sqlCmd.Append("END\n");

            // Treatment and presentation below use long and short forms of the same title. Only
            // the exact strings written here are matched.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Introduction to Orthodontics')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Introduction to Orthodontics', 0)\n");
            sqlCmd.Append("END\n");

            // The media names here lack the 'Textured' part the other video entries have. They are
            // stored exactly as given.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Intro to Ortho')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Intro to Ortho', 'Introduction, Overview, Narrated, Voice', 'IntroToOrtho_Watermarked', 'IntroToOrtho_Watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sqlCmd.Append("END\n");


            // The final block. The values it leaves in the three variables are not used
            // afterwards, because the script ends here.
            sqlCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Other Treatments')\n");
            sqlCmd.Append("IF (@diagID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @diagID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Other Treatments', 0)\n");
            sqlCmd.Append("END\n");

            // Lowercase 'intrusion' in the treatment name differs from the presentation
            // description below. Each must stay as written to be found on a rerun.
            sqlCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD Molar intrusion')\n");
            sqlCmd.Append("IF (@treatID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @treatID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD Molar intrusion', 0)\n");
            sqlCmd.Append("END\n");

            // Media names in this entry are partly lowercase. They are stored exactly as given,
            // like every string in the script.
            sqlCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Molar Intrusion Therapy')\n");
            sqlCmd.Append("IF (@presID IS NULL)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("SET @presID = NEWID()\n");
            sqlCmd.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'TAD Molar Intrusion Therapy', 'TAD, Intrusion, Molar Intrustion', 'TADMolarintrusiontextured_watermarked', 'TADMolarintrusiontextured_watermarked', '', -1, 0)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sqlCmd.Append("END\n");

            sqlCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sqlCmd.Append("BEGIN\n");
            sqlCmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            // Last link insert. After this the script text is complete and goes to the database in
            // one piece.
            sqlCmd.Append("END\n");


            // The connection object is created only now, after the whole script is built, so no
            // database work happens while the text is being assembled.
            dbConnection dbSQL = new dbConnection();
            // The whole script is sent as one command. Only a result greater than zero counts as
            // success here, and zero or a negative result goes to the error branch.
            if (dbSQL.ExecuteCommand(sqlCmd.ToString()) > 0)
            {
                // Records version 11 only on the success path, so a failed run leaves the stored
                // version as it was before this method ran.
                SetDBVersion("11");
            }
            else
            {
                // Sets the class-level flag instead of throwing. A caller sees the failure only by
                // checking UpdateError after this method returns.
                UpdateError = true;
            }
        }

    }
}

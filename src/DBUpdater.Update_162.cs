/*
 * Builds one long T-SQL batch and runs it once. The batch adds or refreshes several presentation
 * rows and links them to libraries, diagnoses and treatments. It then adds a group of insert-only
 * presentation rows and deletes four presentation rows along with their links. Four variables
 * declared at the top carry IDs from block to block: a presentation block sets @presID, and the
 * library, diagnosis and treatment blocks after it attach to that ID until the next presentation
 * block replaces it. Every insert is guarded by a lookup or an IF NOT EXISTS, so a rerun finds
 * existing rows instead of adding new ones. A command result above zero sets the version to 162;
 * any other result sets UpdateError.
 */
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    /// <summary>
    /// Update the Aquarium database
    /// </summary>
    public partial class DBUpdater
    {
        /// <summary>
        /// Update to DB version 162
        /// </summary>
        public void Update_162()
        {
            // The capacity is only a starting size in characters. StringBuilder grows past it if
            // the script gets longer, so adding more blocks needs no change here.
            StringBuilder s = new StringBuilder(1024000);
            // The variables are declared once for the whole batch, and every block below reuses
            // them with SET. Declaring the same name a second time anywhere in the batch would
            // make it fail.
            s.Append("DECLARE @diagID uniqueidentifier\n");
            s.Append("DECLARE @treatID uniqueidentifier\n");
            s.Append("DECLARE @presID uniqueidentifier\n");
            s.Append("DECLARE @libID uniqueidentifier\n");

            // Ortho Class III retract incisors
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class III (Retract Md. Incisors)')\n");
            // The SET just above leaves @presID NULL when no row has this exact description, and
            // that NULL is what picks the insert branch. If two rows shared the description, the
            // scalar subquery would raise an error rather than pick one.
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            // The key is made with NEWID() before the INSERT, so the same value stays in @presID
            // for the library and diagnosis blocks that follow.
            s.Append("SET @presID = NEWID()\n");
            // Text values are written straight into the SQL string, so any new value containing a
            // single quote must have it doubled. The description inserted here must match the
            // lookup text exactly; otherwise the next run would not find this row and would insert
            // another.
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class III (Retract Md. Incisors)', 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction', 'ClassIIIMdIncisorRetractForCorrection_Watermarked', 'ClassIIIMdIncisorRetractForCorrection_Watermarked', '', -1, 0, '20160719', 0, 0, 0)\n");
            s.Append("END\n");
            s.Append("ELSE\n");
            s.Append("BEGIN\n");
            // For an existing row only presKeywords is rewritten. File names, flags and every
            // other column keep their stored values, so a rerun refreshes the keywords and changes
            // nothing else.
            s.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction' WHERE presID = @presID\n");
            s.Append("END\n");

            // library
            s.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // The library is found by name and created only if it is absent. Each later library
            // block repeats this lookup, so once the row exists they all resolve to the same
            // libID.
            s.Append("IF (@libID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @libID = NEWID()\n");
            s.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            s.Append("END\n");
            // The pair check stops a rerun from adding a second (libID, presID) row. At this point
            // @presID still holds the presentation set in the block above.
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            // The link row gets its own NEWID() key inline, because nothing later in the batch
            // refers to it.
            s.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            s.Append("END\n");

            // diagnosis
            s.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            // The diagnosis follows the same find-or-create pattern, keyed on diagName. @diagID
            // stays set after this block.
            s.Append("IF (@diagID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @diagID = NEWID()\n");
            s.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            s.Append("END\n");
            // Links the diagnosis to whichever presentation @presID holds right now. This block
            // must stay after its presentation block and before the next SET @presID.
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            s.Append("END\n");

            // Ortho crown lengthening and gingivectomy
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Crown Lengthening (Laser)')\n");
            // The lookup above replaces @presID with the second presentation. The library block
            // and the three treatment blocks that follow all attach to it, not to the first
            // presentation.
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Crown Lengthening (Laser)', 'gingiva, gingivectomy, gums, laser, tissue,', 'LaserGingivectomyCrownLengthening_Watermarked', 'LaserGingivectomyCrownLengthening_Watermarked', '', -1, 0, '20160719', 0, 0, 0)\n");
            s.Append("END\n");
            s.Append("ELSE\n");
            s.Append("BEGIN\n");
            s.Append("UPDATE AquariumPresentation SET presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,' WHERE presID = @presID\n");
            s.Append("END\n");

            // library
            s.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // Orthodontics was already found or created by the earlier library block, so from here
            // on this lookup only ever finds the existing row.
            s.Append("IF (@libID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @libID = NEWID()\n");
            s.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            s.Append("END\n");

            // treatment
            s.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Treatments follow the find-or-create pattern on treatName. This block and the next
            // two each overwrite @treatID and link to the same @presID.
            s.Append("IF (@treatID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @treatID = NEWID()\n");
            s.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            s.Append("END\n");
            // Only a treatment-to-presentation link is made here. No diagnosis is linked to this
            // presentation.
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            s.Append("END\n");

            // treatment
            s.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            // Because @treatID is overwritten by its own lookup, each treatment block depends on
            // nothing before it except the shared @presID.
            s.Append("IF (@treatID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @treatID = NEWID()\n");
            s.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            s.Append("END\n");

            // treatment
            s.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // The name contains a slash. The lookup and the insert must use the same text so that
            // the guard finds the row on the next run.
            s.Append("IF (@treatID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @treatID = NEWID()\n");
            s.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            s.Append("END\n");

            // Surgery IVRO
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Setback IVRO')\n");
            // This presentation gets two library links, a diagnosis link and a treatment link, all
            // from the blocks below it, which read @presID in turn.
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            // Unlike the two presentations above, this insert writes 1 into presSurgeryOnly. The
            // else branch below never touches that column for a row that already exists.
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Mandibular Setback IVRO', 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback', 'MdSetbackIVRO_Watermarked', 'MdSetbackIVRO_Watermarked', '', -1, 0, '20160719', 0, 0, 1)\n");
            s.Append("END\n");
            s.Append("ELSE\n");
            s.Append("BEGIN\n");
            s.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback' WHERE presID = @presID\n");
            s.Append("END\n");

            // library
            s.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // A presentation can sit in more than one library. This block and the next each add
            // their own (libID, presID) pair, and each IF NOT EXISTS checks only its own pair.
            s.Append("IF (@libID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @libID = NEWID()\n");
            s.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            s.Append("END\n");

            // library
            s.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            // The second library is looked up by a different name, so @libID changes here while
            // @presID stays the same.
            s.Append("IF (@libID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @libID = NEWID()\n");
            s.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            s.Append("END\n");

            // diagnosis
            s.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            // The lookup is repeated instead of reusing @diagID from the earlier diagnosis block.
            // That keeps this block correct if blocks in between are moved, and it resolves to the
            // same row.
            s.Append("IF (@diagID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @diagID = NEWID()\n");
            s.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            s.Append("END\n");

            // treatment
            s.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            // After this block both @diagID and @treatID are set, and the diagnosis-to-treatment
            // step below needs both of them.
            s.Append("IF (@treatID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @treatID = NEWID()\n");
            s.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            s.Append("END\n");
            // Links the diagnosis straight to the treatment, reading @diagID from the diagnosis
            // block just above. Keep that block ahead of this one so the two variables belong
            // together.
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            s.Append("END\n");
            // The treatment is also linked to the presentation itself. That is a separate table
            // and a separate pair check from the diagnosis-to-treatment link.
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            s.Append("END\n");

            // Connective Tissue Graft
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Connective Tissue Graft')\n");
            // This presentation is also inserted with presSurgeryOnly set to 1. It gets two
            // library links and one treatment link but no diagnosis link.
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Connective Tissue Graft', 'graft, connective tissue, grafting', 'ConnectiveTissueGraft_Watermarked', 'ConnectiveTissueGraft_Watermarked', '', -1, 0, '20160719', 0, 0, 1)\n");
            s.Append("END\n");
            s.Append("ELSE\n");
            s.Append("BEGIN\n");
            s.Append("UPDATE AquariumPresentation SET presKeywords = 'graft, connective tissue, grafting' WHERE presID = @presID\n");
            s.Append("END\n");

            // library
            s.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // Same two-library pattern as the presentation before it. Both library names resolve
            // to rows that earlier blocks already found or created.
            s.Append("IF (@libID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @libID = NEWID()\n");
            s.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            s.Append("END\n");

            // library
            s.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            s.Append("IF (@libID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @libID = NEWID()\n");
            s.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            s.Append("END\n");

            // treatment
            s.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            // Only the treatment-to-presentation pair is checked here, since no
            // diagnosis-to-treatment link is made for this presentation.
            s.Append("IF (@treatID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @treatID = NEWID()\n");
            s.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            s.Append("END\n");
            s.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            s.Append("BEGIN\n");
            s.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            s.Append("END\n");

            // Ortho Harp
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Harp')\n");
            // From here each block inserts one presentation only when its description is absent.
            // There is no ELSE branch and no link blocks after it, so an existing row with the
            // same description is left exactly as it is.
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            // These inserts list presManufacturer, set to 1, and leave out presSurgeryOnly, so the
            // table's own handling of an unlisted column decides that value. The movie and
            // thumbnail columns share one file name, and presImageFile is empty.
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Ortho Harp', 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing', 'HarpOrtho-HowToFloss', 'HarpOrtho-HowToFloss', '', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho Plaque HD Ortho bonding day
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Plaque HD Bonding Day')\n");
            // @presID is reassigned by each of these lookups. Nothing after them reads it until
            // the delete section sets it again.
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Plaque HD Bonding Day', 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video', 'PlaqueHD-BondingDayVideo', 'PlaqueHD-BondingDayVideo', '', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho Plaque HD Ortho Lobby
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Plaque HD Pediatric Lobby Video')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Plaque HD Pediatric Lobby Video', 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video', 'PlaqueHD-PediatricLobbyVideo', 'PlaqueHD-PediatricLobbyVideo', '', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Teen video
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Teen Video')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Teen Video', 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video', '3M-AestheticTeen', '3M-AestheticTeen', '', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Treatment choice video
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Treatment Choice Video')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Treatment Choice Video', 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video', '3M-AestheticTreatmentChoice', '3M-AestheticTreatmentChoice', '', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces video
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Brackets Video')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Brackets Video', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video', '3M-ClarityBraces', '3M-ClarityBraces', '', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Brackets (1)')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            // From this block on, presMovieFile and presThumbFile are empty and the single file
            // name goes in presImageFile instead.
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Brackets (1)', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity', '', '', '3M-ClarityBracesBlondeMaleTeen', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Brackets (2)')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Brackets (2)', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity', '', '', '3M-ClarityBracesBlondeTeen', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Brackets (3)')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Brackets (3)', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity', '', '', '3M-ClarityBracesBrunetteTeen', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Brackets (4)')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Brackets (4)', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity', '', '', '3M-ClarityBracesDarkHairTeen', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Brackets Colors')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Brackets Colors', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity', '', '', '3M-ClarityBracesKidsColoredElastics', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Brackets Smile')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Brackets Smile', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity', '', '', '3M-ClarityBracesSmileCloseup', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Clarity Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Clarity Bracket')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Clarity Bracket', 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity', '', '', '3M-ClarityBracket', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M Incognito Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Incognito Logo')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Incognito Logo', 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito', '', '', '3M-IncognitoBracesLogo', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho 3M SmartClip Braces
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Smart Clip Logo')\n");
            s.Append("IF (@presID IS NULL)\n");
            s.Append("BEGIN\n");
            s.Append("SET @presID = NEWID()\n");
            s.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Smart Clip Logo', 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip', '', '', '3M-SmartClipBracesLogo', -1, 0, 1, '20160719', 0, 0)\n");
            s.Append("END\n");

            // Ortho Unitek Victory Series Gold on Woman
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Unitek Victory Series (TM) Gold on Woman')\n");
            // The delete blocks turn the guard around: they act only when the description is
            // found. A missing row makes the block do nothing, so the batch can run again after
            // the rows are gone.
            s.Append("IF (@presID IS NOT NULL)\n");
            s.Append("BEGIN\n");
            // Rows in the three link tables are removed before the presentation row. That way no
            // link is left pointing at a presID that no longer exists.
            s.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            // Only the presentation row is removed. Libraries, diagnoses and treatments it was
            // linked to stay in place even if nothing else links to them.
            s.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            s.Append("END\n");

            // Ortho Unitek Clarity Bracket
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Unitek Clarity(TM)  Bracket')\n");
            // The lookup text must match the stored description exactly, including the two spaces
            // before the last word. Any other spacing finds nothing, and the block then skips the
            // delete.
            s.Append("IF (@presID IS NOT NULL)\n");
            s.Append("BEGIN\n");
            s.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            s.Append("END\n");

            // Ortho Unitek Clarity Bracket with hook
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Unitek Clarity(TM) Bracket with Hook')\n");
            s.Append("IF (@presID IS NOT NULL)\n");
            s.Append("BEGIN\n");
            s.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            s.Append("END\n");

            // Ortho Unitek Clarity Bracket in package
            s.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Unitek Clarity(TM) Bracket in Package')\n");
            s.Append("IF (@presID IS NOT NULL)\n");
            s.Append("BEGIN\n");
            s.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            s.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            s.Append("END\n");

            // Update
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
            // A result greater than zero counts as success. Zero or a negative result falls
            // through to the error flag and leaves the version unchanged.
            if (db.ExecuteCommand(s.ToString()) > 0)
            {
                // The version is recorded only after the command reports success, so a failed run
                // leaves the stored version where it was.
                SetDBVersion("162");
            }
            else
            {
                // The flag is only ever set in this method, never cleared, and what happens next
                // is left to the code that reads it.
                UpdateError = true;
            }
        }
    }
}

/*
 * Builds long T-SQL scripts as text and runs each one as a single command, recording the new
 * database version when the run succeeds. Update_210 adds presentations by get-or-create: each
 * block looks a row up by its name, inserts it with a new id if it is absent, and links it to
 * libraries, diagnoses and, for some blocks, a treatment. Every link insert in Update_210 checks
 * first whether the link already exists. Update_211 links one existing presentation to a
 * diagnosis, appends SQL text taken from resource strings, and rewrites keyword lists on
 * presentations matched by description. Both methods end the same way: they run the built text
 * once through a new dbConnection, then either call SetDBVersion or set UpdateError.
 */
using AQ.Utility;
using Resources = AQ.Utility.Resources;
using Imaging;
using Imaging.SQL;
using Imaging.Utility;
using System.Linq;
using System.Text;
using System.Windows.Threading;

namespace AquariumBrowser {
    public partial class DBUpdater {

        //Add video "Vertical Maxillary Excess"
        //Add video "Total Mandibular Subapical Osteotomy"
        //Add video "Mandibular Body Osteotomy (Retraction)"
        //Add video "Mandibular Anterior Subapical Osteotomy"
        public void Update_210() {
            // The builder is created with room for 1,024,000 characters, so the whole script can
            // be appended without the buffer growing along the way. Every fragment below ends in
            // "\n", which keeps each statement on its own line once the pieces are joined.
            StringBuilder sb = new StringBuilder(1024000);

            // These variables exist only for this one batch, and T-SQL starts each of them as
            // NULL. Each block below overwrites them, so every link insert uses the id set most
            // recently above it. Moving a block, or removing a lookup from one, would change which
            // row the following links point to.
            sb.Append("DECLARE @diagID uniqueidentifier\n");
            sb.Append("DECLARE @treatID uniqueidentifier\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");
            sb.Append("DECLARE @libID uniqueidentifier\n");

            // A scalar subquery that finds no row yields NULL, which sends the script into the
            // insert branch. If more than one row has this description, the assignment raises an
            // error, so descriptions must stay unique for this lookup pattern to work.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Airway (Narrow Arches)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                // The new row gets a fresh id from NEWID(), and @presID keeps that id for the link
                // inserts below. The file name columns use the same base name, and the image
                // column is an empty string. On a second run the lookup finds this row, so the
                // ELSE branch runs and no second row is inserted.
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Airway (Narrow Arches)', 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing', 'AirwayNarrowArches_Watermarked', 'AirwayNarrowArches_Watermarked', '', -1, 0, '20190801', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                // For a presentation that already exists, only presKeywords is rewritten. Its file
                // names, index, flags and other columns keep whatever the database already holds.
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing' WHERE presID = @presID\n");
            sb.Append("END\n");

            // Libraries use the same get-or-create pattern, keyed on libName. The library is
            // looked up again in every block, so each block does not depend on what an earlier
            // block left in @libID.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @libID = NEWID()\n");
                sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sb.Append("END\n");

            // The existence check on the exact (libID, presID) pair makes this link insert do
            // nothing when the pair is already present. Rerunning the script therefore leaves one
            // link row per pair.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // The diagnosis is found by diagName, or created with diagExternal set to 0 when
            // absent. The returned id is then used to join the presentation to that diagnosis.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            sb.Append("END\n");

            // This links the presentation from the current block to the diagnosis, again guarded
            // against an existing pair. The same check pattern is used for every join table in
            // this method.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");


            // The second block repeats the first for a variant row that differs only in
            // description and file base names. The keywords are identical to the first block, so
            // both rows match the same searches.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Airway (Narrow Arches) (no text)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                // The inserted values line up with the column list position by position, so any
                // column added to the list needs a value at the same position.
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Airway (Narrow Arches) (no text)', 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing', 'AirwayNarrowArches_NoText_Watermarked', 'AirwayNarrowArches_NoText_Watermarked', '', -1, 0, '20190801', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing' WHERE presID = @presID\n");
            sb.Append("END\n");

            // @libID is set to the same library as before; the lookup is repeated only to keep the
            // block self-contained.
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

            // The link below reuses the diagnosis found in the first block, so both variants
            // appear under it as separate presentations.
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


            // The third block follows the same sequence of steps: get-or-create the presentation,
            // get-or-create the library, link them, then get-or-create the diagnosis and link it.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Airway Obstruction Tonsils')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                // The keyword list here is shorter than in the first two blocks, and the ELSE
                // branch below writes the same list back for an existing row.
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Airway Obstruction Tonsils', 'Airway, Tonsils, Obstruction, Mouth breathing', 'AirwayObstructionTonsils_Watermarked', 'AirwayObstructionTonsils_Watermarked', '', -1, 0, '20190801', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing' WHERE presID = @presID\n");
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


            // This is the variant without text for the previous block; it shares that block's
            // keywords and diagnosis link.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Airway Obstruction Tonsils (no text)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Airway Obstruction Tonsils (no text)', 'Airway, Tonsils, Obstruction, Mouth breathing', 'AirwayObstructionTonsils_NoText_Watermarked', 'AirwayObstructionTonsils_NoText_Watermarked', '', -1, 0, '20190801', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing' WHERE presID = @presID\n");
            sb.Append("END\n");

            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @libID = NEWID()\n");
                sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sb.Append("END\n");

            // The (libID, presID) pair is new here because @presID now holds this block's id, even
            // though @libID is unchanged.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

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


            // From here on, each block inserts presSurgeryOnly as 1 instead of 0, and links its
            // presentation to two libraries instead of one.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                // As with the other inserts, the values passed here apply only when the row is
                // created; on an existing row only the keyword list below is refreshed.
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Vertical Maxillary Excess (Diagnosis)', 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess', 'VerticalMaxillaryExcess_Watermarked', 'VerticalMaxillaryExcess_Watermarked', '', -1, 0, '20190801', 0, 0, 1)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess' WHERE presID = @presID\n");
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

            // @libID is now replaced with the second library's id while @presID still holds this
            // block's presentation. For example, after this block the presentation has two link
            // rows: one for each library, each with the same presID.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @libID = NEWID()\n");
                sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n");
            sb.Append("END\n");

            // This is the same guarded insert as above, now for the second library, so running the
            // script twice still leaves exactly two library links for this presentation.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // This block links its presentation to four diagnoses in a row. Each lookup reassigns
            // @diagID, and the guarded insert right after it uses the value just set, so each
            // diagnosis is used once.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // A diagnosis created here by name is reused by the later blocks that look up the same
            // name, rather than being created again.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The name contains a slash, and it must match the stored diagName exactly because the
            // lookup uses equality.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // This is the fourth and last diagnosis for this presentation; the next block starts
            // by reassigning @presID.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");


            // This block adds a treatment chain as well: the presentation is linked to a
            // diagnosis, that diagnosis to a treatment, and the treatment back to the
            // presentation.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Total Mandibular Subapical Osteotomy')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                // The keywords mix capitalised and lower-case terms; they are stored as written,
                // and the ELSE branch writes back the same text.
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Total Mandibular Subapical Osteotomy', 'Jaw Advancement, Surgery, Lower, mandibular', 'TotalMdSubapicalOsteotomy_Watermarked', 'TotalMdSubapicalOsteotomy_Watermarked', '', -1, 0, '20190801', 0, 0, 1)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular' WHERE presID = @presID\n");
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

            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @libID = NEWID()\n");
                sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // The diagnosis lookup must come before the treatment links, because the
            // diagnosis-treatment insert below reads @diagID. If this step were moved after them,
            // the treatment would be linked to whatever diagnosis the previous block left behind.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The treatment is found by treatName, or created with treatExternal set to 0 when
            // absent. Blocks that need it look it up again rather than relying on an earlier
            // block.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sb.Append("END\n");

            // This links the current diagnosis to the treatment. The pair is shared across blocks,
            // so a later block that uses the same diagnosis and treatment finds the pair and skips
            // the insert.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            // This closes the chain by linking the treatment directly to this block's
            // presentation, again skipping the insert when the pair already exists.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");


            // This block repeats the treatment chain for a presentation filed under a different
            // diagnosis; its keywords are shared with the final block.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Mandibular Body Osteotomy (Retraction)', 'Class III, Skeletal, Surgery, Negative overjet, retraction', 'MdBodyOsteotomyRetraction_Watermarked', 'MdBodyOsteotomyRetraction_Watermarked', '', -1, 0, '20190801', 0, 0, 1)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction' WHERE presID = @presID\n");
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

            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @libID = NEWID()\n");
                sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // Here @diagID takes the new diagnosis, so the diagnosis-treatment link below pairs
            // this diagnosis with the treatment instead of the one used in the previous block.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The treatment is the same one the previous block found or created, so this lookup
            // returns its existing id.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sb.Append("END\n");

            // In this block the pair is new, because @diagID changed, so a row is inserted on the
            // first run.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");


            // The final block uses the same keywords, libraries, diagnosis and treatment as the
            // previous one; only the description and file base names differ.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @presID = NEWID()\n");
                sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Mandibular Anterior Subapical Osteotomy', 'Class III, Skeletal, Surgery, Negative overjet, retraction', 'MdAnteriorSubapicalOsteotomy_Watermarked', 'MdAnteriorSubapicalOsteotomy_Watermarked', '', -1, 0, '20190801', 0, 0, 1)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
                sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction' WHERE presID = @presID\n");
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

            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
                sb.Append("SET @libID = NEWID()\n");
                sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");

            // After the previous block this diagnosis already exists, so the lookup returns its id
            // and the insert branch is skipped.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sb.Append("END\n");
            
            // This pair was inserted by the previous block, so here the existence check finds it
            // and no row is added.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            // The treatment-presentation pair is still new, because @presID belongs to this block;
            // this is the last statement in the script.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
                sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");


            // The whole script is sent as one command on a newly created connection, so every
            // block above runs in a single batch and the variables carry over between blocks.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // A result greater than zero records version "210"; any other result sets UpdateError
            // and leaves the recorded version unchanged.
            if (conn.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("210");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Links one presentation to a diagnosis by name, appends SQL from resource strings, and
        /// rewrites keyword lists on a set of presentations matched by description. It then records
        /// version "211" when the run returns a positive result.
        /// </summary>
        public void Update_211() {
            // The buffer is preallocated to the same 1,024,000 characters as in Update_210, and
            // the script is again run as one batch at the end.
            StringBuilder sb = new StringBuilder(1024000);
            
            // Only three ids are needed here; this method declares no library variable and creates
            // no library rows.
            sb.Append("DECLARE @diagID uniqueidentifier\n");
            sb.Append("DECLARE @treatID uniqueidentifier\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");

            // Both ids are read by exact name with a scalar subquery; no get-or-create branch
            // follows, so the statement below uses whatever the lookups return.
            sb.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Vertical Excess/Open Bite')\n");
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Overjet Class II Mx. Vertical Skeletal Excess')\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");

            //Tags for Mandibular Advancement Videos
            //Tags for Mandibular Advancement Lips Closed
            //Tags for Mandibular Advancement with Genioplasty
            sb.Append(DolphinSettings.FormatResourceString(Resources.PreventDuplicates.Aug19_video1));
            // The resource text is passed through FormatResourceString and appended as it is
            // returned. Because the next fragment is concatenated directly, each resource string
            // must end with a line break or statement boundary so it does not run into the
            // following UPDATE.
            sb.Append(DolphinSettings.FormatResourceString(Resources.PreventDuplicates.Aug19_video2));
            // Each UPDATE matches by presDescription and replaces the whole keyword list. If no
            // row has that description, the statement changes nothing and the script carries on.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular, teledontics' WHERE presDescription = 'Mandibular Advancement'\n");
            // Descriptions must match the stored text exactly, including parentheses and spacing,
            // or the row is left with its old keywords.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction, teledontics' WHERE presDescription = 'Mandibular Advancement (CW rotation)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Jaw Advancement, Lips Closed, Surgery, lower, mandibular, teledontics' WHERE presDescription = 'Mandibular Advancement Lips Closed'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular, Chin Advancement, Chin, Profile, Surgery, Genio, Advancement, teledontics' WHERE presDescription = 'Mandibular Advancement with Genioplasty'\n");

            //Tags for Maxillary / Mandibular Impaction (CCW rotation) 
            //Tags for Maxillary / Mandibular Impaction (CCW rotation + genioplasty)
            //Tags for Maxillary / Mandibular Advancement (for airway + text)
            //Tags for Maxillary / Mandibular Advancement (for airway + NO text)
            //Tags for Maxillary / Mandibular Advancement with genioplasty (for airway + text)
            //Tags for Maxillary / Mandibular Advancement with genioplasty (for airway + NO text)
            sb.Append(DolphinSettings.FormatResourceString(Resources.PreventDuplicates.Aug19_video3));
            // These resource strings are appended in order before the keyword updates below, so
            // the SQL they carry runs first within the same batch.
            sb.Append(DolphinSettings.FormatResourceString(Resources.PreventDuplicates.Aug19_video4));
            sb.Append(DolphinSettings.FormatResourceString(Resources.PreventDuplicates.Aug19_video5));
            sb.Append(DolphinSettings.FormatResourceString(Resources.PreventDuplicates.Aug19_video6));
            // Several descriptions below share one keyword list; each statement still updates only
            // the rows whose description matches it exactly.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction, teledontics' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, teledontics' WHERE presDescription = 'Maxillary/Mandibular Advancement (for airway)'\n");
            // This statement differs from the one above only in the description it matches, so
            // each variant row gets the same keywords.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, teledontics' WHERE presDescription = 'Maxillary/Mandibular Advancement (for airway, no text)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, genioplasty, genio, chin, teledontics' WHERE presDescription = 'Maxillary/Mandibular Advancement with genioplasty (for airway)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, genioplasty, genio, chin, teledontics' WHERE presDescription = 'Maxillary/Mandibular Advancement with genioplasty (for airway, no text)'\n");
            // The last two statements differ only in the description they match and write the same
            // keyword list.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction, teledontics' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction, teledontics' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");

            // This resource text is appended last, so it runs after every keyword update in the
            // batch.
            sb.Append(DolphinSettings.FormatResourceString(Resources.PreventDuplicates.Aug19_video7));

            // As in Update_210, one new connection runs the whole batch in a single call.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // A result greater than zero records version "211"; otherwise UpdateError is set and
            // the recorded version stays where it was.
            if (conn.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("211");
            else
                UpdateError = true;
        }

    }
}

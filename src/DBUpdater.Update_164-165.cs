/*
 * Brings the database schema content up to versions 164 and 165. Each method builds a single T-SQL
 * batch in a StringBuilder, sends it through one dbConnection.ExecuteCommand call, and then either
 * records the new version with SetDBVersion or sets UpdateError. Update_164 only fills
 * per-language description and keyword columns on existing presentation rows, matching on the
 * base-language text. Update_165 adds or refreshes presentations, links one of them to a library
 * and nine diagnoses, removes six presentations with their link rows, and renames two libraries.
 * Most of its blocks look a row up first, so running the batch again does not add duplicate rows.
 */
using Imaging.SQL;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Writes localized text into presDescription1041 and presKeywords1041, matching each row
        /// by exact equality on the base column (presDescription or presKeywords). Rows whose base
        /// text differs in any character, including case under a case-sensitive collation or a
        /// trailing comma, keep their localized column unchanged.
        /// </summary>
        public void Update_164()
        {
            // The capacity is a character count, reserved up front so the many appends do not
            // force the buffer to grow repeatedly.
            StringBuilder sb = new StringBuilder(1024000);

            // Every statement ends in "\n" and none uses GO, so the concatenated string runs as
            // one batch; the N prefix keeps the non-Latin text as Unicode rather than converting
            // it to the column's code page.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'III級 (Retract Md. Incisors)' WHERE presDescription = 'Class III (Retract Md. Incisors)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'歯肉切除をともなう歯冠長延長術' WHERE presDescription = 'Crown Lengthening (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎後退術（垂直骨切り）' WHERE presDescription = 'Mandibular Setback IVRO'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'歯肉退縮部への結合組織移植' WHERE presDescription = 'Connective Tissue Graft'\n");

            // From here, the localized value is mostly the same text as the base value, so these
            // rows show the base-language name in the localized column.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Ortho Harp' WHERE presDescription = 'Ortho Harp'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Plaque HD Bonding Day' WHERE presDescription = 'Plaque HD Bonding Day'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Plaque HD Pediatric Lobby Video' WHERE presDescription = 'Plaque HD Pediatric Lobby Video'\n");
            // The value written here does not equal the match text, so the localized and base
            // descriptions of this row end up different.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Video Teen' WHERE presDescription = '3M Teen Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Treatment Choice Video' WHERE presDescription = '3M Treatment Choice Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Brackets Video' WHERE presDescription = '3M Clarity Brackets Video'\n");
            
            // The numbered variants each need their own statement because the WHERE compares whole
            // strings; a row named with a number outside (1) to (4) gets no localized description.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Brackets (1)' WHERE presDescription = '3M Clarity Brackets (1)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Brackets (2)' WHERE presDescription = '3M Clarity Brackets (2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Brackets (3)' WHERE presDescription = '3M Clarity Brackets (3)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Brackets (4)' WHERE presDescription = '3M Clarity Brackets (4)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Brackets Colors' WHERE presDescription = '3M Clarity Brackets Colors'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Brackets Smile' WHERE presDescription = '3M Clarity Brackets Smile'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Clarity Bracket' WHERE presDescription = '3M Clarity Bracket'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Incognito Logo' WHERE presDescription = '3M Incognito Logo'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Smart Clip Logo' WHERE presDescription = '3M Smart Clip Logo'\n");

            // Keywords
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'III級, クラスIII, 前突, 下顎, 牽引, リトラクション' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction'\n");
            // The match text ends in a comma, so only rows whose stored keyword list has that same
            // trailing comma are updated.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯肉, 歯肉切除, ガム, レーザー, 柔組織,' WHERE presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'III級, 反対咬合, 骨格, 外科, 垂直骨切り, 後退, セットバック, IVRO' WHERE presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback'\n");
            // The localized keyword list can have fewer entries than the base list; the two
            // columns are not required to stay in step entry by entry.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'移植, 結合組織, 歯肉退縮' WHERE presKeywords = 'graft, connective tissue, grafting'\n");

            // These vendor keyword rows are copied over unchanged, so searches on the localized
            // column find the same terms as on the base column.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Manufacturer, Mfg, Company, Vendor, 3M, Incognito' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip'\n");

            // The whole batch goes to the server in one call; a failure part way through is
            // handled by dbConnection and the server, not by this method.
            dbConnection sqldb = new dbConnection();
            int rowCount = sqldb.ExecuteCommand(sb.ToString());

            // Only a positive count advances the stored version to "164"; zero or less leaves the
            // version as it was and sets UpdateError, so callers can see the step did not take.
            if (rowCount > 0)
                SetDBVersion("164");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Runs a find-or-create script. It adds or refreshes one presentation and links it to a
        /// library and nine diagnoses. It inserts five presentations that are missing, deletes six
        /// presentations with their link rows, and renames two libraries or merges them into their
        /// new names. The blocks must stay in this order, because the library lookup near the top
        /// depends on which library names exist before the rename at the end.
        /// </summary>
        public void Update_165()
        {
            // Same preallocated character capacity as in Update_164.
            StringBuilder sb = new StringBuilder(1024000);

            // These T-SQL variables live for the whole batch and are reused by block after block,
            // so each block must SET them before reading them.
            sb.Append("DECLARE @diagID uniqueidentifier\n");
            sb.Append("DECLARE @treatID uniqueidentifier\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");
            sb.Append("DECLARE @libID uniqueidentifier\n");

            // Add Invisible Aligners with Attachments
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners with Attachments')\n");
            // SET from a subquery that finds no row leaves @presID NULL, which is what routes a
            // missing presentation to the insert branch. If the description matched more than one
            // row, the subquery would raise an error.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            // The fresh id is kept in @presID so the library and diagnosis link inserts below
            // attach to the row just created.
            sb.Append("SET @presID = NEWID()\n");
            // The column list names presSurgeryOnly but not presManufacturer, unlike the inserts
            // further down, which set presManufacturer and omit presSurgeryOnly.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Invisible Aligners with Attachments', 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments', 'InvisibleAlignersAttachments_Watermarked', 'InvisibleAlignersAttachments_Watermarked', '', -1, 0, '20160922', 0, 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // For an existing row only the keywords are rewritten; its file names, index, hidden
            // flag and other columns stay as they are.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments' WHERE presID = @presID\n");
            sb.Append("END\n");
            // The presentation is linked to 'Dolphin Ortho' if that library already exists, else to
            // 'Orthodontics', before the rename further down in this batch. The link follows the
            // library row through the rename.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // When neither library name exists, a new library is created under the old name, and
            // the rename step at the end of this batch then gives it the new name and the
            // per-language names.
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            // This guard and the matching guards below are what let the batch run more than once
            // without piling up duplicate link rows for the same pair of ids.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            // Each of the nine diagnosis blocks repeats one pattern: look the diagnosis up by
            // exact name, create it if it is missing, then link it to @presID if not already
            // linked. Adding a diagnosis means copying a whole block, keeping the SET before the
            // IF.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            // A created diagnosis gets only its id, name and diagExternal, so any other columns
            // take their table defaults.
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sb.Append("END\n");
            // @presID still holds the presentation from the top of the script here, because
            // nothing between reassigns it.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // The slash is part of the stored name, so the lookup only matches a row spelled
            // exactly this way.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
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
            // The 'Class II' and 'Class III' lookups are exact comparisons, so neither matches the
            // other's row.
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
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // As with the others, a name spelled any other way would not match, and this block
            // would create a second diagnosis row.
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
            // Last diagnosis link for this presentation; from the next block on, @presID is
            // reassigned for other presentations.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // Carriere Motion Class III SLX
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Motion Class III SLX')\n");
            // The block has no ELSE branch, so a presentation that already exists is left fully
            // untouched, keywords included.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // This batch inserts these presentations without any library or diagnosis links; they
            // have only the presentation row.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Motion Class III SLX', 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company', 'Carriere-MotionClassIIISLX', 'Carriere-MotionClassIIISLX', '', -1, 0, 1, '20160922', 0, 0)\n");
            sb.Append("END\n");

            // Carriere Motion Class II SLX
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Motion Class II SLX')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Same insert-if-missing pattern as the block above, keyed on a different description
            // and media file name.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Motion Class II SLX', 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company', 'Carriere-MotionClassIISLX', 'Carriere-MotionClassIISLX', '', -1, 0, 1, '20160922', 0, 0)\n");
            sb.Append("END\n");

            // Carriere Patients Before and After
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Patients Before and After')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // presMovieFile and presThumbFile share one value, as in the other inserts.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Patients Before and After', 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company', 'Carriere-PatientsBeforeAfter', 'Carriere-PatientsBeforeAfter', '', -1, 0, 1, '20160922', 0, 0)\n");
            sb.Append("END\n");

            // Carriere Patient Video
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Patient Video')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The keyword list here carries both 'Patient' and 'Patients', so a search on either
            // form matches.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Patient Video', 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company', 'Carriere-PatientVideo', 'Carriere-PatientVideo', '', -1, 0, 1, '20160922', 0, 0)\n");
            sb.Append("END\n");

            // 3M Aesthetic Class II Treatment
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3M Aesthetic Class II Treatment')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Last of the insert-only blocks; the next blocks remove presentations instead of
            // adding them.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '3M Aesthetic Class II Treatment', 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video', '3M-AestheticClassIITreatment', '3M-AestheticClassIITreatment', '', -1, 0, 1, '20160922', 0, 0)\n");
            sb.Append("END\n");

            // DELETE Carriere Distalizer
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer')\n");
            // IS NOT NULL here makes each removal a no-op when the description is not present, so
            // rerunning the batch is harmless.
            sb.Append("IF (@presID IS NOT NULL)\n");
            sb.Append("BEGIN\n");
            // The three link tables are cleared before the presentation row, so no library,
            // treatment or diagnosis link is left pointing at the removed id.
            sb.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            // The presentation row itself goes last, after every row that refers to it by presID.
            sb.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            sb.Append("END\n");

            // DELETE Carriere Distalizer Progress
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer Progress')\n");
            // Same removal pattern as above, keyed on a different exact description.
            sb.Append("IF (@presID IS NOT NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            sb.Append("END\n");

            // DELETE Carriere SLB2
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere SLB2')\n");
            // Rows whose description differs even slightly from this text are not removed.
            sb.Append("IF (@presID IS NOT NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            sb.Append("END\n");

            // DELETE Carriere SLB Detail
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere SLB Detail')\n");
            // Same four-step removal; only the lookup text changes.
            sb.Append("IF (@presID IS NOT NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            sb.Append("END\n");

            // DELETE Carriere Distalizer Treatment
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer Treatment')\n");
            // The link tables are again cleared before the presentation row.
            sb.Append("IF (@presID IS NOT NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            sb.Append("END\n");

            // DELETE Carriere Class II Distalizer
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Class II Distalizer')\n");
            // Last removal block; @presID is not read again after it.
            sb.Append("IF (@presID IS NOT NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            sb.Append("END\n");

            // Library Renaming
            sb.Append(" SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n");
            // If the new library name is not yet present, the old row is renamed in place. It
            // keeps its libID, so all existing presentation links, including the one added at the
            // top of this batch, carry over to the new name.
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            // The per-language name columns are filled in the same statement as the rename, so a
            // renamed row never lacks its localized names.
            sb.Append("UPDATE AquariumLibrary SET libName = 'Dolphin Ortho', libName1041 = N'Dolphin 矯正', libName1049 = N'Dolphin Орто', libName2052 = N'Dolphin 正畸', libName1046 = N'Dolphin Orto', libName1028 = N'Dolphin 矯正', libName1034 = N'Dolphin Orto', libName1036 = N'Dolphin Ortho' WHERE libName = 'Orthodontics'\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // Both names exist here, so the old library is merged away. Its links are deleted, and
            // presentations linked only to it lose their library link. If the old name is missing,
            // @libID becomes NULL and the deletes match no rows under the default ANSI_NULLS
            // setting.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // Link rows are removed before the library row so none keep the deleted libID.
            sb.Append("DELETE FROM AquariumPresLibrary WHERE libID = @libID\n");
            sb.Append("DELETE FROM AquariumLibrary WHERE libID = @libID\n");
            sb.Append("END\n");
            
            // The same rename-or-merge logic runs for the surgery library, under its own old and
            // new names.
            sb.Append(" SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            // As above, the rename keeps libID, so existing surgery presentation links survive.
            sb.Append("UPDATE AquariumLibrary SET libName = 'Dolphin Surgery', libName1041 = N'Dolphin 外科治療', libName1049 = N'Dolphin Хирургия', libName2052 = N'Dolphin 正颌外科', libName1046 = N'Dolphin Cirurgia', libName1028 = N'Dolphin 口腔外科', libName1034 = N'Dolphin Cirugía', libName1036 = N'Dolphin Chirurgie' WHERE libName = 'Surgery'\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // The surgery library's links and row are removed only when the new name already
            // exists.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            sb.Append("DELETE FROM AquariumPresLibrary WHERE libID = @libID\n");
            sb.Append("DELETE FROM AquariumLibrary WHERE libID = @libID\n");
            sb.Append("END\n");

            dbConnection sqldb = new dbConnection();
            // All the blocks above run in this one call, as a single batch.
            int rowCount = sqldb.ExecuteCommand(sb.ToString());

            // A positive count moves the stored version to "165". Otherwise UpdateError is set and
            // the version stays at its previous value.
            if (rowCount > 0)
                SetDBVersion("165");
            else
                UpdateError = true;
        }
    }
}

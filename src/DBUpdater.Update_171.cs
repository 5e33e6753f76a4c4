/*
 * Sends one T-SQL batch that adds or refreshes four presentations and wires them into libraries,
 * diagnoses and treatments. Each step looks up a row by its name and creates it with NEWID() only
 * when it is missing. Link rows are inserted only when the same pair is not already linked, so
 * running the batch again does not duplicate rows. Four batch variables are reused throughout.
 * Each link block therefore acts on whatever presentation, library, diagnosis or treatment the
 * most recent SET chose, which makes the order of the blocks part of the logic. Version 171 is
 * recorded only when ExecuteCommand returns more than zero.
 */
using System.Text;
using Imaging;
using Imaging.SQL;
using System.Windows;
using AQ.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_171()
        {
            // The whole script is built into one string and sent as a single batch. This matters
            // because T-SQL variables last only for the batch they are declared in; splitting the
            // script across calls would lose them.
            StringBuilder sCommand = new StringBuilder(1024000);

            // These DECLAREs must come before any SET that uses the variables. A variable name may
            // be declared only once per batch, so every later block reassigns these four instead
            // of declaring new ones.
            sCommand.Append("DECLARE @diagID uniqueidentifier\n"); 
	        sCommand.Append("DECLARE @treatID uniqueidentifier\n"); 
            sCommand.Append("DECLARE @presID uniqueidentifier\n"); 
	        sCommand.Append("DECLARE @libID uniqueidentifier\n"); 

			// A scalar subquery in SET gives NULL when no row matches, which leads into the insert
			// branch. If more than one presentation had this description, SQL Server would raise
			// an error and the whole command would fail.
			sCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sealants')\n"); 
            sCommand.Append("IF (@presID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            // The key is generated into @presID before the INSERT. That way the same value is both
            // stored in the new row and used by the link inserts that follow.
            sCommand.Append("SET @presID = NEWID()\n");
            // The keyword text must match the WHERE clauses in Update_172 exactly, including the
            // double space before "preventive". Otherwise the translated keywords there would not
            // be applied to this row.
            sCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Sealants', 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive', 'Sealants_Watermarked', 'Sealants_Watermarked', '', -1, 0, '20170123', 0, 0, 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("ELSE\n");
            sCommand.Append("BEGIN\n");
	        // An existing row only has its keywords refreshed. Its file names, flags and index
	        // keep whatever values they already had.
	        sCommand.Append("UPDATE AquariumPresentation SET presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive' WHERE presID = @presID\n");
            sCommand.Append("END\n");
            
            // The library lookup follows the same get-or-create pattern as the presentation
            // lookup: fetch the ID by name, and insert a row with a fresh NEWID() only when the
            // lookup gives NULL.
            sCommand.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n"); 
            sCommand.Append("IF (@libID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @libID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            sCommand.Append("END\n");
            // This guard means that running the batch a second time adds no second link for the
            // same library and presentation pair. Each new link row gets its own plibID from
            // NEWID().
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sCommand.Append("END\n");

			// A diagnosis is resolved by name, created if it is absent, and then linked to the
			// presentation currently held in @presID.
			sCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n"); 
            sCommand.Append("IF (@diagID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @diagID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
            sCommand.Append("END\n");
            // The check is on the diagnosis and presentation pair, not on dpresID. That is why a
            // presentation already linked to this diagnosis is skipped even though NEWID() would
            // produce a new key.
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sCommand.Append("END\n");

			// Overwriting @presID here moves the target of every link block, up to the next
			// presentation lookup, to this second presentation.
			sCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Patient Photos (Records)')\n"); 
            sCommand.Append("IF (@presID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @presID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Patient Photos (Records)', 'photos, records, pictures, photographs', 'PatientPhotos_Watermarked', 'PatientPhotos_Watermarked', '', -1, 0, '20170123', 0, 0, 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("ELSE\n");
            sCommand.Append("BEGIN\n");
	        sCommand.Append("UPDATE AquariumPresentation SET presKeywords = 'photos, records, pictures, photographs' WHERE presID = @presID\n");
            sCommand.Append("END\n");
            
            // The second presentation is linked to a different library than the first. Because
            // @libID is simply overwritten, the earlier library link is not affected.
            sCommand.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n"); 
            sCommand.Append("IF (@libID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @libID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sCommand.Append("END\n");

			// The same diagnosis is resolved again rather than reusing the value from the first
			// presentation's block. This keeps each block correct on its own, whatever @diagID
			// held before.
			sCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n"); 
            sCommand.Append("IF (@diagID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @diagID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sCommand.Append("END\n");

            // This treatment block relies on @diagID from the block just above. It links the
            // diagnosis to the treatment and the treatment to the current presentation. Moving it
            // above the diagnosis lookup would link the wrong diagnosis.
            sCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Records')\n");
            sCommand.Append("IF (@treatID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @treatID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Records', 0)\n");
            sCommand.Append("END\n");
            // The diagnosis-to-treatment link does not involve any presentation. When the same
            // diagnosis and treatment pair appears again for another presentation, this guard
            // skips it and only the treatment-to-presentation link below is added.
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sCommand.Append("END\n");

			// This third presentation differs from the first two in that presSurgeryOnly is
			// inserted as 1 instead of 0. The other inserted values follow the same layout as
			// before.
			sCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)')\n"); 
            sCommand.Append("IF (@presID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @presID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Maxillary & Mandibular Advance (CCW Segmental)', 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation', 'MxMdAdvanceCCWSegmental_Watermarked', 'MxMdAdvanceCCWSegmental_Watermarked', '', -1, 0, '20170123', 0, 0, 1)\n");
            sCommand.Append("END\n");
            sCommand.Append("ELSE\n");
            sCommand.Append("BEGIN\n");
	        sCommand.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation' WHERE presID = @presID\n");
            sCommand.Append("END\n");

            // The third presentation is linked to two libraries. @presID stays the same while
            // @libID is reassigned for each library block.
            sCommand.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n"); 
            sCommand.Append("IF (@libID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @libID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sCommand.Append("END\n");

            // The second library lookup for this presentation creates that library on demand, in
            // the same way as the first.
            sCommand.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n"); 
            sCommand.Append("IF (@libID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @libID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sCommand.Append("END\n");

			// From here on, four more diagnoses are each linked to the third presentation and each
			// paired with the same treatment. A later change that removes one of these blocks
			// therefore removes only that diagnosis's links.
			sCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n"); 
            sCommand.Append("IF (@diagID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @diagID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sCommand.Append("END\n");

            // Example: on a database with no "Surgery" treatment, this lookup gives NULL and the
            // row is inserted. The lookups at the next four treatment blocks then find it, so they
            // only add missing links and no duplicate treatment rows are created.
            sCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sCommand.Append("IF (@treatID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @treatID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sCommand.Append("END\n");
            // Each diagnosis gets its own link to the treatment. @diagID has just been set for
            // this block, so the guard checks the pair for this diagnosis only.
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sCommand.Append("END\n");

            // As with the blocks above, @presID still holds the third presentation, so this
            // diagnosis is linked to it.
            sCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n"); 
            sCommand.Append("IF (@diagID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @diagID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sCommand.Append("END\n");

            // The treatment lookup repeats for each diagnosis. This keeps every
            // diagnosis-and-treatment block self-contained at the cost of re-reading the same row.
            sCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sCommand.Append("IF (@treatID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @treatID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sCommand.Append("END\n");

			// This block follows the same pattern as the diagnosis blocks above; only the
			// diagnosis name differs.
			sCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n"); 
            sCommand.Append("IF (@diagID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @diagID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sCommand.Append("END\n");

            sCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sCommand.Append("IF (@treatID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @treatID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sCommand.Append("END\n");

			// The next two diagnoses again use the current @presID and reuse the treatment created
			// or found earlier.
			sCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n"); 
            sCommand.Append("IF (@diagID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @diagID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sCommand.Append("END\n");

            sCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sCommand.Append("IF (@treatID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @treatID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sCommand.Append("END\n");

			// This is the last diagnosis block for the third presentation. After it, @presID is
			// reassigned by the next lookup, and no further links refer to the third presentation.
			sCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n"); 
            sCommand.Append("IF (@diagID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @diagID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sCommand.Append("END\n");

            sCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sCommand.Append("IF (@treatID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @treatID = NEWID()\n");
            sCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sCommand.Append("END\n");
            sCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sCommand.Append("END\n");

			// The fourth presentation is only inserted when missing. There is no ELSE branch and
			// no link block, so an existing row is left untouched and a new row is attached to no
			// library, diagnosis or treatment.
			sCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Motion Clear Class II')\n"); 
            sCommand.Append("IF (@presID IS NULL)\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @presID = NEWID()\n");
            // This column list includes presManufacturer, set to 1, and leaves out
            // presSurgeryOnly. The omitted column gets its table default, or NULL if it has none.
            sCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Carriere Motion Clear Class II', 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,', 'Carriere-MotionClearClassII', 'Carriere-MotionClearClassII', '', -1, 0, 1, '20170123', 0, 0)\n");
            sCommand.Append("END\n");

            dbConnection sqlConn = new dbConnection();
            // The return value of ExecuteCommand is the only success signal. When it is above
            // zero, version 171 is recorded; otherwise UpdateError is set and the version stays as
            // it was.
            if (sqlConn.ExecuteCommand(sCommand.ToString()) > 0)
                SetDBVersion("171");
            else
                UpdateError = true;
        }
    }

}

/*
 * Builds one long T-SQL batch as a string and sends it to the database in a single command, so
 * that the catalogue tables hold a fixed set of presentation rows and their links. For six
 * presentations the batch finds or creates the presentation row, the 'Orthodontics' library row,
 * each named diagnosis and the treatment row. It then adds any missing rows to the four link
 * tables that join them. Next, three more presentations are inserted only if absent, and existing
 * presentations found by description get new keywords, names or dates. The method records database
 * version "69" only when the command's result is above zero, and otherwise sets UpdateError.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing; its results are the database changes and either
        /// SetDBVersion("69") or UpdateError. The script is written to be run more than once: every
        /// insert is guarded by a lookup or an IF NOT EXISTS test. On a second run the guarded
        /// parts insert nothing, and the rest overwrites keywords with the same values or updates
        /// no rows. Everything happens inside one SQL batch, so the T-SQL variables declared at the
        /// top keep their values from one block to the next.
        /// </summary>
        public void Update_69()
        {
            // The capacity is counted in characters and is set far above the script's length, so
            // the builder never needs to grow while the roughly eleven hundred appends run. Each
            // appended piece ends in "\n". Without it, adjacent keywords would fuse into one
            // token: "END" followed by "ELSE" would read "ENDELSE" and the batch would fail to
            // parse.
            StringBuilder sql = new StringBuilder(1024000);
            // The four variables are declared once for the whole batch and reassigned block by
            // block. Because a T-SQL variable lives until the end of its batch, the script has to
            // be sent as one string; if it were split into separate commands, the later parts
            // would refer to undeclared variables.
            sql.Append("DECLARE @diagID uniqueidentifier\n");
            sql.Append("DECLARE @treatID uniqueidentifier\n");
            sql.Append("DECLARE @presID uniqueidentifier\n");
            sql.Append("DECLARE @libID uniqueidentifier\n");
            // A scalar subquery in SET yields NULL when no row matches. That NULL is what the
            // following IF tests. The match is exact equality on the description, so a row whose
            // text differs in any character counts as missing. A scalar subquery may return at
            // most one row; if two presentations share this description, SQL Server raises an
            // error for this statement.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Md.)')\n");
            // The branches are grouped by BEGIN/END, which is only T-SQL flow control. The script
            // never opens a transaction of its own, so each statement takes effect as it runs.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            // The key is generated in SQL and held in @presID before the INSERT. The same value
            // can then be written into the link tables further down without reading it back. Each
            // run that reaches this branch creates a fresh key.
            sql.Append("SET @presID = NEWID()\n");
            // The column list and the VALUES list must stay in the same order and count: eleven
            // names and eleven values. presMovieFile and presThumbFile get the same base name. The
            // index, external, date, hidden and trailing flag values are identical in every
            // presentation insert of the first six. Any single quote inside a literal would have
            // to be doubled ('') to keep the batch parseable.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Serial Extraction Therapy (Md.)', 'Extraction, Exo, eruption', 'SerialExtractionMd_Watermarked', 'SerialExtractionMd_Watermarked', '', -1, 0, '20090202', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // This branch runs when the description already exists. It replaces only presKeywords,
            // so the file names, index and date of an existing row stay as they were. The whole
            // keyword string is overwritten, not merged: any keywords the row held before are
            // lost.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Extraction, Exo, eruption' WHERE presID = @presID\n");
            sql.Append("END\n");
            // The library is looked up again for every presentation, even though the name is the
            // same each time. After the first block has inserted it, this SET finds the row and
            // the NULL branch below is skipped.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");
            // The link tables get no key from the pair itself; each row has its own NEWID key.
            // This existence test is therefore what stops a rerun from adding a second identical
            // pair. Removing the test would add one more duplicate link per run.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            // NEWID() is called inline, so the link's own key is never stored in a variable;
            // nothing later in the script refers to it.
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");
            // The diagnosis has to be resolved before the diagnosis–presentation link below,
            // because the link insert reads @diagID. That variable now holds whatever diagnosis
            // this SET finds or the next INSERT creates, replacing the value from any earlier
            // block.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            // Diagnosis rows created here get diagExternal 0, and treatments created later get
            // treatExternal 0. A diagnosis that already exists keeps its own flag, because the
            // script only inserts and never updates this table.
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            sql.Append("END\n");
            // Guarded like the library link: the pair (current @diagID, current @presID) is added
            // only when absent. So a presentation linked to this diagnosis by an earlier run or
            // block is not linked twice.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            // Every treatment lookup in the batch uses the same name. On an empty database the
            // first block creates the row, and every later block finds it again. From then on
            // @treatID keeps the same value, and only the diagnosis changes from block to block.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            // Same order as the diagnosis insert: the key is set in @treatID first so that both
            // treatment link tables below can use it.
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            // This pairs the current diagnosis with the treatment. A diagnosis already paired with
            // this treatment, by an earlier block for another presentation or by an earlier run,
            // is skipped. For example, 'Arch Crowding' is paired here once, and the later
            // presentations' 'Arch Crowding' blocks find the pair and add nothing.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            // The test depends only on the treatment and the presentation, not on the diagnosis.
            // For a new presentation, only its first diagnosis block actually inserts here. Every
            // later block for the same presentation finds the pair that block wrote and skips the
            // insert.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Trace on an empty database: the first block has created the presentation, the
            // library, 'Development', the treatment and all four links. This second block creates
            // 'Arch Crowding' and its presentation link. It finds the treatment, adds the 'Arch
            // Crowding'–treatment pair, and skips the treatment–presentation pair that already
            // exists.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            // Here the lookup always finds the row, because the first block has just guaranteed
            // it. The NULL branch below can only run if the row was deleted in between.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            // This reaches the same decision as the check in the previous diagnosis block, since
            // neither @treatID nor @presID has changed. It inserts nothing unless that earlier
            // insert failed.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // @presID is overwritten here. All links for the previous presentation were already
            // written, so later statements only touch this second presentation. The earlier key is
            // not needed again, and none of the later statements reads it.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx. and Md.)')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // This insert differs from the first presentation's insert only in the description and
            // the shared movie and thumbnail base name. The keyword text is identical, so the ELSE
            // branch writes the same keywords as the first block.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Serial Extraction Therapy (Mx. and Md.)', 'Extraction, Exo, eruption', 'SerialExtractionMxMd_Watermarked', 'SerialExtractionMxMd_Watermarked', '', -1, 0, '20090202', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Extraction, Exo, eruption' WHERE presID = @presID\n");
            sql.Append("END\n");
            // This repeats the library lookup. After the first presentation it always finds the
            // row, so only the link test that follows can lead to an insert.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");
            // This presentation gets the same two diagnoses as the previous one, 'Development' and
            // then 'Arch Crowding'. Both diagnoses and their treatment pairs already exist by now,
            // so on an empty database only the two presentation links and one
            // treatment–presentation link are new.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            // The check finds the 'Development'–treatment pair written in the first presentation's
            // block, so nothing is inserted. A pair in this table is per diagnosis, not per
            // presentation.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // For the second diagnosis of this presentation, both IF NOT EXISTS tests below on
            // treatment pairs come out false on a run where the first presentation's blocks
            // succeeded. Only the diagnosis–presentation link is added.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // This is the third presentation of the six. It is linked to eight diagnoses in turn:
            // 'Arch Crowding', 'Transverse/Crossbite', 'Overjet', 'Class II', 'Class III',
            // 'Overbite', 'Vertical Excess/Open Bite' and 'Asymmetry'. Each block has the same six
            // steps as before. Only 'Arch Crowding' exists already from the earlier presentations.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pendex appliance')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // The keyword string contains repeated words, for example 'Expander' twice and 'Key'
            // in two cases. The script stores it as one literal and does not split or deduplicate
            // it, so the same text lands in the column.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Pendex appliance', 'Expander, RPE, Expansion, key, braces, Distalize, Expander, Widening, Palate, Palatal, Key, Screw', 'PendexAppliance_Watermarked', 'PendexAppliance_Watermarked', '', -1, 0, '20090202', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // For an existing row, this replaces the whole keyword text with the insert's text.
            // After either branch, the row therefore carries exactly the same keywords.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Expansion, key, braces, Distalize, Expander, Widening, Palate, Palatal, Key, Screw' WHERE presID = @presID\n");
            sql.Append("END\n");
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");
            // Because 'Arch Crowding' was created earlier in this batch or in a prior run, this
            // SET finds it. Only the link to this presentation can be new, and the
            // diagnosis–treatment pair already exists.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            // This finds the pair written for 'Arch Crowding' under the first presentation. The
            // test that follows is the first one for this presentation's treatment link, so on a
            // fresh run that link is inserted.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The slash is part of the stored name. Matching is by plain equality, so this lookup
            // and the insert below must use the identical text; a different spacing around the
            // slash would create a second diagnosis.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            // On an empty database, 'Transverse/Crossbite' is created here. The later blocks for
            // the next three presentations then find it with their lookups and never insert it
            // again.
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            // This pair is new on a fresh run, because 'Transverse/Crossbite' was just created. On
            // every later presentation's 'Transverse/Crossbite' block the test finds it and skips
            // the insert.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            // Skipped on a fresh run: the 'Arch Crowding' block for this presentation has already
            // linked the treatment to @presID.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Overjet' follows the same pattern: created here if missing, then linked to the
            // presentation and to the treatment. Each later presentation that lists it reuses the
            // same row by name.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Class II' and 'Class III' are separate rows, because the lookup compares whole
            // strings. 'Class II' does not match 'Class III', so each gets its own key and its own
            // links.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            // The insert repeats the literal used in the lookup above. If only one of the two
            // literals were edited, every rerun would fail the lookup and insert another diagnosis
            // with the new name.
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The block for 'Class III' follows the same pattern, run against the current @presID
            // of this third presentation.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The 'Overbite' block follows the same pattern. Between blocks only @diagID changes,
            // because @treatID and @presID are re-read or left as they are.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The slash in 'Vertical Excess/Open Bite' is again stored literally and must match in
            // both places, as with 'Transverse/Crossbite'.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Asymmetry' is the last diagnosis for this presentation. After it, the presentation
            // is linked to eight diagnoses and to the treatment once.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // This is the fourth presentation. It gets nine diagnoses: the eight of the previous
            // presentation plus 'Arch Spacing', which appears second. The same nine diagnoses in
            // the same order are used for the two presentations after it.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lingual brackets')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // This insert differs from the earlier ones only in its literals. The keyword text
            // here is also what the ELSE branch writes.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lingual brackets', 'Braces, Lingual, bracket', 'LingualBraces_Watermarked', 'LingualBraces_Watermarked', '', -1, 0, '20090202', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // On a rerun this rewrites the same keywords the insert set, so the row's state does
            // not depend on how many times the script has run.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Braces, Lingual, bracket' WHERE presID = @presID\n");
            sql.Append("END\n");
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");
            // 'Arch Crowding' already exists and is already paired with the treatment. Only this
            // presentation's diagnosis link and its treatment link can be inserted here.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Arch Spacing' first appears in this block. On an empty database it is created here,
            // and its diagnosis–treatment pair is added in the same block. The next two
            // presentations then find both.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            // A new pair on a fresh run, because 'Arch Spacing' was just created. The later 'Arch
            // Spacing' blocks find it.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Every diagnosis from here on was created for the previous presentation. On a fresh
            // run each of these blocks adds only the diagnosis–presentation link.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Class II' again. Its lookup finds the row from the previous presentation, and the
            // diagnosis insert below does not run unless that row is gone.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Overbite' follows the same pattern. Its treatment pair and this presentation's
            // treatment link both exist by now, so only the diagnosis link may be new.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The last diagnosis block for the fourth presentation. Nine diagnosis links now join
            // it to the catalogue.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // This is the fifth presentation, with the same nine diagnoses as the fourth. The
            // lookup is exact, so this description is independent of the fourth presentation's
            // description and of the sixth, which adds a suffix to this text.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco STb Lingual braces')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // The keyword list adds two terms to the fourth presentation's list. As elsewhere, the
            // ELSE branch writes the same text for an existing row.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Ormco STb Lingual braces', 'Braces, Lingual, Ormco, STb, bracket', 'LingualBracesOrmcoSTb_Watermarked', 'LingualBracesOrmcoSTb_Watermarked', '', -1, 0, '20090202', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Braces, Lingual, Ormco, STb, bracket' WHERE presID = @presID\n");
            sql.Append("END\n");
            // The library lookup again finds the row created earlier, and the test that follows
            // adds this presentation's library link only once.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Arch Spacing' exists by now, so only the link to this presentation is new on a
            // fresh run.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The blocks repeat in the same order as for the fourth presentation. Keeping the
            // order lets a reader compare the two presentations block by block; the database
            // result does not depend on it.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Class II' again. Each block still runs its own lookups rather than reusing keys
            // from earlier blocks, so every block stands alone and can be moved or removed without
            // breaking the others.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Overbite', linked to the fifth presentation in the same way as to the third and
            // fourth.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The last of the fifth presentation's nine diagnosis blocks.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // This is the sixth presentation. Its description is the fifth presentation's text
            // plus a suffix. Equality matching treats it as a different row, so a seventh-run
            // rename of either description would not affect the other.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco STb Lingual braces (360 view)')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // The keywords are identical to the fifth presentation's, while the movie and
            // thumbnail base name differs. The two rows are told apart by description and file
            // name, not by keywords.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Ormco STb Lingual braces (360 view)', 'Braces, Lingual, Ormco, STb, bracket', 'LingualBracesOrmcoSTb360_Watermarked', 'LingualBracesOrmcoSTb360_Watermarked', '', -1, 0, '20090202', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Braces, Lingual, Ormco, STb, bracket' WHERE presID = @presID\n");
            sql.Append("END\n");
            // The library lookup for the last of the six linked presentations; its library link
            // follows.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // 'Arch Spacing' is found and linked to this presentation; on a fresh run only the
            // diagnosis–presentation link is new.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The 'Overjet' block follows the same pattern against the sixth presentation's
            // @presID.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The 'Class III' block follows the same pattern; both the diagnosis and its treatment
            // pair exist already.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The final diagnosis block of the batch. After it, @diagID, @treatID and @libID are
            // no longer read; only @presID is reused below.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // The next three presentations get a different treatment: each is inserted only when
            // its description is missing. There is no ELSE branch, so an existing row is left
            // unchanged, keywords included. They get no library, diagnosis or treatment links.
            // @presID is reused only to carry the new key into the insert.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'SureSmile Robot')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // Unlike the six inserts above, this column list includes presManufacturer, set to 1,
            // so it has twelve columns and twelve values. The movie and thumbnail base names here
            // contain a hyphen and no watermark suffix.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'SureSmile Robot', 'SureSmile, Sure Smile, Robot, Vendor, Company, Mfg, Manufacturer, OraMetrix', 'SureSmile-Robot', 'SureSmile-Robot', '', -1, 0, 1, '20090202', 0, 0)\n");
            sql.Append("END\n");
            // This follows the same insert-if-missing pattern, with a different description and
            // file base name. The column list and values match the previous insert apart from
            // those literals.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'SureSmile Scanner')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'SureSmile Scanner', 'SureSmile, Sure Smile, Scan, scanner, image, computer, Vendor, Company, Mfg, Manufacturer, OraMetrix', 'SureSmile-Scan', 'SureSmile-Scan', '', -1, 0, 1, '20090202', 0, 0)\n");
            sql.Append("END\n");
            // The third of the three unlinked inserts. Its keyword list is the longest of the
            // three, and it sets presManufacturer to 1 like the others.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'SureSmile Software')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'SureSmile Software', 'SureSmile, Sure Smile, Scan, software, computer, Vendor, Company, Mfg, Manufacturer, treatment, simulation, OraMetrix', 'SureSmile-SoftwareTreatmentSim', 'SureSmile-SoftwareTreatmentSim', '', -1, 0, 1, '20090202', 0, 0)\n");
            sql.Append("END\n");
            // From here the script runs plain UPDATE statements keyed on description. An UPDATE
            // whose WHERE matches no row changes nothing and raises no error, so a database that
            // never had a given presentation passes through unchanged. If two rows share a
            // description, both are updated.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Elastics, tie in, ties, chains, colors, colored, color, ligate, ligation, braces' WHERE presDescription = 'Elastomeric Chain Ligation (Colored 3-3)'\n");
            // This sets the same keyword text as the statement above, for a different description.
            // The two rows end up with equal keywords.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Elastics, tie in, ties, chains, colors, colored, color, ligate, ligation, braces' WHERE presDescription = 'Elastomeric Chain Ligation (Colored full arch)'\n");
            // The three rows selected by this statement and the two after it get keyword lists
            // that differ in one colour word.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Elastics, tie in, ties, donuts, clear, ligate, ligation, braces' WHERE presDescription = 'Elastomeric Ligation (Clear)'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Elastics, tie in, ties, donuts, colors, colored, color, ligate, ligation, braces' WHERE presDescription = 'Elastomeric Ligation (Colored)'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Elastics, tie in, ties, donuts, grey, gray, ligate, ligation, braces' WHERE presDescription = 'Elastomeric Ligation (Grey)'\n");
            // The list contains 'bracket' twice. It is stored verbatim, like every keyword literal
            // in this script.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Bracket, clip, ligation, tie in, braces, bracket, self-ligation, ligating' WHERE presDescription = 'Self Ligating Bracket'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'surgery, hooks, ligation, ties, steel ties, steel, braces' WHERE presDescription = 'Surgery Hooks on Archwire'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Wires, ligatures, tie in, ties, ligate, teflon, clear, ligation, braces' WHERE presDescription = 'Tie Wire Ligation (Teflon)'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Wires, ligatures, tie in, ties, ligate, ligation, braces' WHERE presDescription = 'Tie Wire Ligation'\n");
            // Order matters here. This statement finds the row by its current description. The
            // rename further down changes that description, so this update has to run first. Trace
            // on a database that has the row: keywords are set now, and the rename then changes
            // the name. On a rerun, this statement matches nothing and leaves the keywords alone.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'X-bow, Xbow, Expander, Widening, Palate, Palatal, Key, Screw, Crossbow' WHERE presDescription = 'Crossbow Appliance'\n");
            // This statement and the three after it set the expansion keywords on four rows. Two
            // of those rows share one list and the other two share another; the lists differ in a
            // single word.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Haas, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces After'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Haas, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces During'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Hyrax, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces After'\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Hyrax, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces During'\n");
            // This renames the presentation and sets its date in the same statement. After it
            // runs, lookups by the old description find nothing, both the keyword update above on
            // a later run and any future script that uses the old text.
            sql.Append("UPDATE AquariumPresentation SET presDescription = 'Higgins Xbow(tm) Class II Corrector', presDateAdded = '20090202' WHERE presDescription = 'Crossbow Appliance'\n");
            // The WHERE compares the whole text. The '(Md.)' and '(Mx. and Md.)' rows created
            // earlier in this batch are therefore not renamed; only a row whose description is
            // exactly the short form is. After this, the batch can hold three serial-extraction
            // rows with distinct descriptions.
            sql.Append("UPDATE AquariumPresentation SET presDescription = 'Serial Extraction Therapy (Mx.)', presDateAdded = '20090202' WHERE presDescription = 'Serial Extraction Therapy'\n");
            // Only the date column changes here. Description and keywords stay as they are, and a
            // missing row is skipped without error.
            sql.Append("UPDATE AquariumPresentation SET presDateAdded = '20090202' WHERE presDescription = 'Class II Div 2'\n");
            sql.Append("UPDATE AquariumPresentation SET presDateAdded = '20090202' WHERE presDescription = 'Intro to Ortho'\n");
            // A new connection object is created for this one command. Nothing in the method keeps
            // it afterwards.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // ToString() produces the full script, and it is sent as one command, so the T-SQL
            // variables stay valid across all blocks. Success is judged only by the returned value
            // being above zero.
            if (conn.ExecuteCommand(sql.ToString()) > 0)
            {
                // The version is recorded only in this branch. A run whose result is zero or less
                // leaves the stored version unchanged.
                this.SetDBVersion("69");
            }
            else
            {
                // This method sets UpdateError on failure and never clears it on success. A caller
                // checking the flag after several updates sees true if any of them set it, unless
                // other code resets it.
                UpdateError = true;
            }
        }
    }
}

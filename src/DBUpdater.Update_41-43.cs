/*
 * Moves the imaging database's schema and seed data forward through versions 41, 42 and 43, with
 * one method per version. Each method builds a single T-SQL batch as text and sends it through one
 * dbConnection.ExecuteCommand call. Update_41 seeds a presentation and links it to nine diagnoses
 * and to two treatments. Update_42 adds a web link column to AquariumPresentation, and Update_43
 * creates an AquariumEmail table. Inserts and schema changes sit behind existence checks, so a
 * re-run adds no duplicates. Each method records its own version only on a positive result and
 * otherwise sets UpdateError; nothing here enforces the order in which they are called.
 */
using System;
using System.Linq;
using System.Text;
using Imaging.SQL;
using Imaging.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        #region Update_41
        /// <summary>
        /// Builds one batch that finds or creates the 'Block Bone Graft for Implant' presentation.
        /// For each of nine diagnoses it then finds or creates the diagnosis, links it to the
        /// presentation, and, for both 'Implant' and 'Surgery', finds or creates the treatment and
        /// links it to the diagnosis and to the presentation. The three T-SQL variables are
        /// overwritten as the batch runs, so every link insert uses whatever the latest SET left in
        /// them. Each link block must therefore stay after the SETs of the ids it reads.
        /// </summary>
        public void Update_41()
        {
            // The 1,024,000-character capacity only presizes the buffer, and StringBuilder grows
            // past it if needed. Every appended statement ends in a newline so statements stay
            // separated in the text sent to the server.
            System.Text.StringBuilder sbCmds = new System.Text.StringBuilder(1024000);
            // T-SQL variables live for the whole batch, which is why the complete script goes to
            // the server in one ExecuteCommand call; split across calls, later statements would no
            // longer see these declarations.
            sbCmds.Append("DECLARE @diagID uniqueidentifier\n");
            sbCmds.Append("DECLARE @treatID uniqueidentifier\n");
            sbCmds.Append("DECLARE @presID uniqueidentifier\n");

            // A scalar subquery that finds no row leaves @presID NULL, and the IF below uses that
            // to decide on an insert. If two rows shared this description, SQL Server would reject
            // the subquery for returning more than one value and the whole batch would fail.
            sbCmds.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Block Bone Graft for Implant')\n");
            // The test is on the variable, not the table, so it reflects only the lookup just
            // above.
            sbCmds.Append("IF (@presID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            // The new id is generated into the variable before the INSERT so the same value is
            // both stored and available to the link inserts further down.
            sbCmds.Append("SET @presID = NEWID()\n");
            // This row is found again only by its description, so changing the description text
            // here would make a re-run insert a second presentation instead of reusing the first.
            sbCmds.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Block Bone Graft for Implant', 'Implant, Crown, Missing Teeth, Grafting', 'ImplantBlockBoneGraftTextured_Watermarked', 'ImplantBlockBoneGraftTextured_Watermarked', '', -1, 0)\n");
            sbCmds.Append("END\n");


            // Same find-or-create pattern as the presentation, keyed on diagName. This is the
            // first of nine diagnosis blocks, and each one overwrites @diagID, so the links that
            // follow a block refer to that block's diagnosis.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sbCmds.Append("END\n");

            // The link row gets its own fresh NEWID() key, so this IF NOT EXISTS test on the
            // (diagID, presID) pair is what keeps re-runs from adding duplicate links; nine
            // diagnoses give at most nine such rows.
            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            // The treatment lookup is repeated inside every diagnosis block rather than done once.
            // After the first block 'Implant' exists, so later lookups just reload its id into
            // @treatID.
            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            // Diagnosis-to-treatment links depend on the current @diagID, so on a first run each
            // of the nine blocks adds new rows here: nine diagnoses times two treatments gives up
            // to 18 AquariumDiagTreatment rows.
            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            // This link depends only on the treatment and the presentation, so only the first
            // diagnosis block can insert it. In the eight later blocks the existence check finds
            // the pair and skips, leaving at most two AquariumTreatPresentation rows.
            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            // Second treatment for the same diagnosis. @treatID is overwritten here, so the
            // Implant links above must be emitted before this SET.
            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Second diagnosis. From here on each block repeats the same sequence against the
            // unchanged @presID: diagnosis find-or-create, diagnosis-to-presentation link, then
            // Implant and Surgery with two links each.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            // Reloads the existing Implant id because @treatID still holds the Surgery id from the
            // previous block. Without this SET the new diagnosis would be linked to Surgery only
            // and never to Implant.
            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Third diagnosis. The slash is an ordinary character in the literal. The lookup must
            // match the stored name exactly under the column's collation, otherwise a second
            // diagnosis row is created.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Fourth diagnosis, same sequence. The batch depends only on the order of steps inside
            // each block, not on the order of the diagnosis blocks relative to each other, because
            // every block sets both ids afresh before using them.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Fifth diagnosis. Names are compared with '=' rather than LIKE, so 'Class II' and the
            // 'Class III' below stay separate rows even though one is a prefix of the other.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Sixth diagnosis, looked up by exact name as above.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Seventh diagnosis. As in every block, an existing diagnosis with this name is reused
            // and only its missing links are added.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Eighth diagnosis, under the same exact-match rule on the full name, slash included.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Ninth and last diagnosis block; its links end the seeding part of the batch.
            sbCmds.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sbCmds.Append("IF (@diagID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @diagID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");


            sbCmds.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sbCmds.Append("IF (@treatID IS NULL)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("SET @treatID = NEWID()\n");
            sbCmds.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sbCmds.Append("END\n");

            sbCmds.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sbCmds.Append("BEGIN\n");
            sbCmds.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sbCmds.Append("END\n");

            // Sets presmanufacturer to 1 for presentations whose keywords contain 'manufacturer'
            // anywhere, through the leading and trailing % wildcards. Rows that already have a
            // non-null value are left alone, so re-running keeps earlier values. The statement
            // expects AquariumPresentation to already have a presmanufacturer column, since this
            // batch does not add one. Whether the match ignores case depends on the column's
            // collation.
            sbCmds.Append("update aquariumpresentation set presmanufacturer = 1 where presmanufacturer is null and preskeywords like '%manufacturer%'\n");

            // Each update step creates its own dbConnection instead of sharing one with the other
            // steps in this class.
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
            // The whole script runs as one command. A result greater than zero advances the stored
            // version. Zero or a negative result sets UpdateError, and this method then leaves the
            // version unchanged.
            if (db.ExecuteCommand(sbCmds.ToString()) > 0)
            {
                // The version string matches the method's number, as in Update_42 and Update_43.
                SetDBVersion("41");
            }
            else
                UpdateError = true;
        }
        #endregion

        #region Update_42
        /// <summary>
        /// Adds a TEXT column presWebLink to AquariumPresentation unless the catalog's
        /// INFORMATION_SCHEMA already lists it, so running this on a database that has the column
        /// leaves the schema as it is.
        /// </summary>
        public void Update_42()
        {
            // The catalog name is placed inside square brackets, so each ']' is doubled to keep it
            // from closing the identifier early; for example Data]Test becomes [Data]]Test]. A
            // null setting is turned into an empty string first so Replace is never called on
            // null.
            string catalog = (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]");
            System.Text.StringBuilder sbCmds = new System.Text.StringBuilder(1024000);
            // USE switches the session to the configured catalog, so the unqualified
            // AquariumPresentation in the ALTER TABLE below resolves there.
            sbCmds.Append("USE [" + catalog + "]\n");
            // This SQL line comment relies on its trailing newline; without it the comment would
            // swallow the IF statement appended next.
            sbCmds.Append("-- create web link field\n");
            // The check is qualified with the catalog name so it reads that catalog's column
            // metadata. It filters on table and column names only, not on schema.
            sbCmds.Append("IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presWebLink')\n");
            sbCmds.Append("BEGIN\n");
            // No default is given, so existing rows get NULL in the new column.
            sbCmds.Append("ALTER TABLE AquariumPresentation ADD [presWebLink] TEXT\n");
            sbCmds.Append("END\n");

            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
            // As in Update_41, only a positive result records version 42; otherwise UpdateError is
            // set.
            if (db.ExecuteCommand(sbCmds.ToString()) > 0)
            {
                SetDBVersion("42");
            }
            else
                UpdateError = true;
        }
        #endregion

        #region Update_43
        /// <summary>
        /// Creates the AquariumEmail table in the configured catalog when no table of that name
        /// exists there. The table has a uniqueidentifier emailID and four nullable text columns.
        /// </summary>
        public void Update_43()
        {
            // Escaped as in Update_42. Here the name is used twice, in the existence check and in
            // the USE.
            string catalog = (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]");
            System.Text.StringBuilder sbCmds = new System.Text.StringBuilder(1024000);


            sbCmds.Append("-- create presentation table\n");
            // The check runs before any USE, so it names the catalog explicitly. It matches the
            // table name in any schema, while the CREATE below targets dbo.
            sbCmds.Append("IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumEmail')\n");
            sbCmds.Append("BEGIN\n");
            // USE sits inside the BEGIN block, so the session switches catalog only when the table
            // is missing. The CREATE TABLE needs it because its table name is not qualified with
            // the catalog.
            sbCmds.Append("USE [" + catalog + "]\n");
            sbCmds.Append("CREATE TABLE [dbo].[AquariumEmail] (\n");
            // ROWGUIDCOL marks emailID as the table's row GUID column. The column is NOT NULL with
            // no declared DEFAULT, so each insert has to supply an id, for example from NEWID().
            sbCmds.Append("            [emailID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
            // The description is capped at 4096 characters, while header, footer and subject use
            // TEXT with no declared length.
            sbCmds.Append("            [emailDescription] [varchar] (4096) NULL,\n");
            sbCmds.Append("            [emailHeader] [text] NULL,\n");
            sbCmds.Append("            [emailFooter] [text] NULL,\n");
            sbCmds.Append("            [emailSubject] [text] NULL\n");
            // ON [PRIMARY] places the table in the database's PRIMARY filegroup.
            sbCmds.Append(") ON [PRIMARY]\n");
            sbCmds.Append("END\n");

            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
            // Same result handling as the other steps: version 43 is recorded only on a positive
            // result.
            if (db.ExecuteCommand(sbCmds.ToString()) > 0)
            {
                SetDBVersion("43");
            }
            else
                UpdateError = true;
        }
        #endregion
    }
}

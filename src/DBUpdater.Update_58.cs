/*
 * Builds one large T-SQL batch that adds five presentation rows, the diagnosis and treatment rows
 * they refer to, and the link rows that join them, then runs the batch in a single call. Version
 * 58 is recorded only when that call returns a value greater than zero. Each presentation,
 * diagnosis and treatment is first looked up by its name or description and inserted with NEWID()
 * only when missing. Each link row is guarded by IF NOT EXISTS, so running the batch a second time
 * adds nothing. Three batch variables, @presID, @diagID and @treatID, carry the current rows from
 * one statement to the next, so every link block depends on the lookups placed above it in the
 * string. The first presentation is linked to ten diagnoses and one treatment, the next three to
 * nine diagnoses and two treatments each, and the fifth is inserted with no links.
 */
using System.Text;
using Microsoft.Win32;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        //NOTICE!!!!! This update corresponds to DB version 58.

        /// <summary>
        /// Updates the database to version 58.
        /// </summary>
        public void Update_58()
        {
            // The capacity is counted in characters, so 1,024,000 reserves about 2,048,000 bytes
            // of UTF-16 buffer up front. It is only a starting size; Append grows the builder past
            // it if the script gets longer. Every statement goes into this one builder so that all
            // of them reach the server as a single batch and share the variables declared next.
            StringBuilder UpdateCommand = new StringBuilder(1024000);
            // T-SQL variables exist only within the batch that declares them, which is why the
            // whole script is one string with no GO separators. Splitting it into batches would
            // make later references to @diagID fail as undeclared. A newly declared
            // uniqueidentifier starts as NULL.
            UpdateCommand.Append("DECLARE @diagID uniqueidentifier\n");
            // @treatID is reassigned before every DiagTreatment and TreatPresentation block,
            // because later sections alternate between two treatments. Each link statement reads
            // whichever treatment was assigned most recently in the script text.
            UpdateCommand.Append("DECLARE @treatID uniqueidentifier\n");
            // @presID is set once per presentation section. Every DiagPresentation and
            // TreatPresentation check reads it until the next presentation lookup overwrites it,
            // so where each lookup sits in the script decides which presentation a link row points
            // at.
            UpdateCommand.Append("DECLARE @presID uniqueidentifier\n");

            //New Presentation
            UpdateCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Direct Bonding Procedure')\n");
            // The SET above assigns the result of a scalar subquery. When no row has that
            // description the variable becomes NULL; when two or more rows share it, SQL Server
            // raises a subquery error instead of picking one. This NULL test is what turns the
            // lookup into find-or-create.
            UpdateCommand.Append("IF (@presID IS NULL)\n");
            // BEGIN and END make both the key generation and the insert conditional. Without them
            // a T-SQL IF governs only the next statement, and the INSERT would run on every
            // execution.
            UpdateCommand.Append("BEGIN\n");
            // The key is generated into @presID before the insert, so the same value is written to
            // the new row and also kept in the variable for the link blocks that follow. Writing
            // NEWID() directly into the VALUES list would leave @presID NULL.
            UpdateCommand.Append("SET @presID = NEWID()\n");
            // When a row with this description already exists, this insert is skipped, so the
            // keywords and file names here apply only to a newly created row and never update an
            // existing one. The movie and thumbnail columns get the same base name and the image
            // column gets an empty string. The values -1, 0, 0 and 0 for presIndex, presExternal,
            // presHidden and the last column are the same in all five presentation inserts of this
            // script.
            UpdateCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Direct Bonding Procedure', 'Braces, brackets, bonding, initial bonding, direct bonding', 'BracesDirectBondingProcedure_Watermarked', 'BracesDirectBondingProcedure_Watermarked', '', -1, 0, '20080808', 0, 0)\n");
            // Each statement ends with a newline because the builder joins raw text. Without it
            // this END would run into the next SET as ENDSET, and the batch would fail to parse.
            UpdateCommand.Append("END\n");

            //Arch Crowding
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            // Diagnoses are matched on diagName alone. An existing row with this name is reused
            // with whatever diagExternal value it already has; the 0 below applies only to a row
            // this block creates.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            // The new key stays in @diagID after END. That is what lets the DiagPresentation and
            // DiagTreatment checks below refer to the diagnosis whether it was just created or
            // already existed.
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Compares the pair (Arch Crowding, Direct Bonding Procedure) using the IDs resolved
            // above. If the link is already there nothing is written, which is why a second run of
            // the script adds no row at this point.
            UpdateCommand.Append("BEGIN\n");
            // The link row's own key comes from NEWID() inline because no later statement needs to
            // refer back to it, unlike the diagnosis, treatment and presentation keys kept in
            // variables.
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // Same find-or-create pattern, keyed on treatName. On a database with no row by this
            // name, this block creates it, and every later lookup for the same string finds that
            // row, so the script inserts at most one such treatment.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // The pair is (@diagID, @treatID) as they stand at this moment, so this block has to
            // follow both the diagnosis lookup and the treatment lookup. Placed above the
            // treatment lookup at this first block, it would test and insert a still-NULL
            // @treatID.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // This pair depends only on @treatID and @presID, and neither resolves to a different
            // row in any of this section's ten diagnosis blocks. So only this first block can
            // insert it; the nine later TreatPresentation checks in the section find it present.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Arch Spacing
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            // Reassigning @diagID replaces Arch Crowding. Every link statement from here until the
            // next diagnosis lookup refers to Arch Spacing, while @presID still holds Direct
            // Bonding Procedure.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // On a database that has none of these links, this is the second of up to ten
            // DiagPresentation rows the Direct Bonding section can add, one per diagnosis name.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // @treatID already holds this row from the previous block, and the subquery returns
            // the same ID, so the value does not change. The repeated lookup means this block
            // still resolves the treatment correctly if the block above it is removed.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds the (Arch Spacing, Fixed/Removable Appliances) link. Across this section's ten
            // diagnoses, up to ten such diagnosis-to-treatment rows are built.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // After the Arch Crowding block the (Fixed/Removable Appliances, Direct Bonding
            // Procedure) pair exists, so this EXISTS test is true and the insert is skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Transverse/Crossbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            // The slash in this name has no special meaning inside a T-SQL string literal. A
            // single quote would: it must be doubled as '' to stay inside the literal, both in the
            // lookup and in the matching INSERT.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Third DiagPresentation candidate for Direct Bonding Procedure. The pair is checked
            // before inserting, so a rerun skips it instead of attempting a second identical row.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // Treatment names are compared with = under the column's collation, so internal
            // spacing and punctuation must match. A row stored as 'Fixed / Removable Appliances'
            // would not be found, and a second row with this spelling would be created.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Links Transverse/Crossbite to the treatment. The order of diagnosis,
            // DiagPresentation, treatment, then DiagTreatment is what gives this check a non-NULL
            // @diagID and a current @treatID.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Finds the pair already present, because neither ID differs from the one the Arch
            // Crowding block used.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overjet
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            // From here @diagID is Overjet. The DiagPresentation and DiagTreatment checks below
            // test only this diagnosis, so nothing in this block touches the links of earlier
            // diagnoses.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // After this block up to four DiagPresentation rows exist for Direct Bonding
            // Procedure: Arch Crowding, Arch Spacing, Transverse/Crossbite and Overjet.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // The treatment is resolved again before its link checks. If this block were copied
            // into a section where @treatID held another treatment, the lookup would still point
            // it at Fixed/Removable Appliances.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // If Overjet was created a few statements earlier, this pair cannot exist yet and the
            // insert runs. If Overjet existed before the script, the outcome depends on which
            // links the table already holds.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // The same pair as the first block of the section, so on every pass it is found and
            // skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class II
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            // 'Class II' and 'Class III' are different values for the = comparison, so this lookup
            // cannot return the Class III row, and the Class III lookup further down cannot return
            // this one.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // EXISTS only tests whether a row exists, so SELECT * here costs nothing extra; the
            // column list is ignored.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // The lookup sits between the diagnosis link and the treatment link. This keeps
            // @diagID unchanged while @treatID is resolved, because the two variables are assigned
            // independently.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Class II, Fixed/Removable Appliances) when missing. This is the fifth of the
            // section's up to ten DiagTreatment rows.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Skipped as in the blocks before it. The insert inside would run only if the pair had
            // been removed between statements.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class III
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            // The subquery must return at most one row. With two diagnoses named 'Class III', this
            // statement raises an error rather than choosing one.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Sixth DiagPresentation candidate for Direct Bonding Procedure, using the Class III
            // ID just resolved.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // Finds the treatment row created or found in the Arch Crowding block. The BEGIN
            // branch below runs only on a database where that row has disappeared in the meantime.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // The pair uses the freshly resolved Class III ID. Had the diagnosis lookup above been
            // left out, this check would reuse the Class II ID and skip as a duplicate.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // The treatment-to-presentation pair for this section is already in place, so the
            // check passes over it.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            // Starts the Overbite block. Until the next SET @diagID, every link row refers to this
            // diagnosis.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // A diagnosis that already has this presentation from earlier data is left as it is;
            // only a missing pair is added.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // Lookups are read-only unless the name is missing, so repeating them here changes no
            // data on a database that already has the treatment.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Overbite, Fixed/Removable Appliances) when missing. Because the check uses
            // both IDs, an Overbite link to any other treatment does not stop this insert.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Finds the existing pair and skips. The condition is evaluated again on each pass, so
            // reordering blocks cannot create a duplicate.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Vertical Excess/Open Bite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            // The name includes a slash and spaces and must match the stored diagName as written,
            // since the comparison is the same = used everywhere in the script.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Eighth DiagPresentation candidate for Direct Bonding Procedure.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // The result is the same treatment ID as in every earlier block of this section.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds the link only if Vertical Excess/Open Bite has no row with this treatment. An =
            // test against a NULL @diagID would never match, so the value resolved just above is
            // what makes the check meaningful.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Already present; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Asymmetry
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            // Asymmetry is the last diagnosis the later sections share with this one. Each of them
            // repeats the same nine names in the same order.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Ninth DiagPresentation candidate. The row key is generated fresh on each insert, so
            // it is not tied to the diagnosis or presentation IDs.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // Looked up again so this block does not rely on the value left by the Overbite or
            // Vertical Excess blocks.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Asymmetry, Fixed/Removable Appliances) when missing. The later sections check
            // the same pair again and find it.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Already present from the first block of this section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Orientation
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n");
            // Orientation appears only in this Direct Bonding section. The three later
            // presentation sections do not link to it, so at most one DiagPresentation row is
            // added for it.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Tenth and last DiagPresentation candidate for Direct Bonding Procedure. On a fresh
            // database this section adds up to 10 such rows, 10 DiagTreatment rows and 1
            // TreatPresentation row.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // After this lookup @treatID still holds Fixed/Removable Appliances when the next
            // section starts. The next section's first treatment lookup resolves the same row
            // again.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Orientation, Fixed/Removable Appliances) when missing. Because no later
            // section mentions Orientation, this is the only check for this pair.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Last TreatPresentation check for Direct Bonding Procedure. Like the other nine after
            // the first, it finds the pair and skips.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //New Presentation
            UpdateCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastomeric Ligation (Clear)')\n");
            // Switching @presID makes every link block until the next presentation lookup point at
            // Elastomeric Ligation (Clear). @diagID still holds Orientation and @treatID holds
            // Fixed/Removable Appliances until they are reassigned below.
            UpdateCommand.Append("IF (@presID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @presID = NEWID()\n");
            // Created only when the lookup found nothing. The movie and thumbnail columns again
            // share one base name, and the column list matches the first presentation's eleven
            // columns one-to-one.
            UpdateCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastomeric Ligation (Clear)', 'Elastics, tie in, ties, donuts, clear, ligate', 'BracketLigationElasticsClear_Watermarked', 'BracketLigationElasticsClear_Watermarked', '', -1, 0, '20080808', 0, 0)\n");
            UpdateCommand.Append("END\n");

            //Arch Crowding
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            // Arch Crowding is looked up again because @diagID still holds Orientation from the
            // end of the previous section. Without this step the first links for the Clear
            // presentation would go to Orientation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds the pair (Arch Crowding, Elastomeric Ligation (Clear)). This section links its
            // presentation to nine diagnoses, all of the first section's except Orientation.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // Resolves the first of the two treatments this section links. Each diagnosis block
            // here runs a Fixed/Removable pass followed by a Braces pass.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // (Arch Crowding, Fixed/Removable Appliances) was already checked in the first
            // section, so this finds it and inserts nothing. The same holds for every
            // Fixed/Removable DiagTreatment check in this section and the next two.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // First TreatPresentation check for the Clear presentation, so this is where
            // (Fixed/Removable Appliances, Elastomeric Ligation (Clear)) can be added. The eight
            // later Fixed/Removable checks in this section find it.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Overwrites @treatID with the second treatment while @diagID still holds Arch
            // Crowding, so the next two link blocks attach Braces to the same diagnosis and
            // presentation. On a database without a Braces row, this block creates it and every
            // later Braces lookup finds it.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Arch Crowding, Braces). Braces links first appear in this section, so up to
            // nine are added here, one per diagnosis.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // (Braces, Elastomeric Ligation (Clear)) is added here at most once; the later Braces
            // blocks in this section find it.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Arch Spacing
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            // Replaces Arch Crowding in @diagID. @presID is unchanged, so the links below still
            // target the Clear presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Second DiagPresentation candidate for the Clear presentation. Its Direct Bonding
            // link from the first section is a different pair, so it does not block this insert.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            // This lookup matters here in a way it does not in the first section. @treatID holds
            // Braces from the previous block, and without this step the next two checks would
            // repeat the Braces pairs instead of testing Fixed/Removable Appliances.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section and skipped. Only the Braces link for Arch Spacing can
            // be new in this block.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // The Fixed/Removable-to-Clear pair was settled in the Arch Crowding block; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Switches @treatID to Braces again. The diagnosis stays Arch Spacing because no
            // diagnosis lookup sits between this block and the one above.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Arch Spacing, Braces) when missing. This is the second of up to nine such
            // rows.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Already added or found by the first Braces block of this section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Transverse/Crossbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            // Same lookup as in the first section. It returns the ID that section found or
            // created, so links added here join the same diagnosis row.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds the Clear presentation for Transverse/Crossbite when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Finds the pair from the first section and skips. A diagnosis therefore ends up with
            // at most one link to each treatment however many sections mention it.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Transverse/Crossbite. The subquery returns the row resolved in the
            // Arch Crowding block of this section.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Transverse/Crossbite, Braces) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // The presentation-to-treatment pair does not involve the diagnosis, so it is already
            // present; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overjet
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            // Sets @diagID to Overjet. The diagnosis lookups in this section follow the same order
            // as in the first section.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Overjet, Elastomeric Ligation (Clear)) when missing; fourth of up to nine in
            // this section.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Present since the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces again for Overjet. Because @treatID alternates inside every diagnosis block
            // of this section, neither treatment lookup can be dropped without the link checks
            // after it using the other treatment.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Overjet, Braces) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class II
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            // Class II diagnosis for the Clear presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Class II, Elastomeric Ligation (Clear)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Class II.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Class II, Braces) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class III
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            // Class III diagnosis for the Clear presentation. The lookup fails with an error
            // rather than guessing if the name were ever duplicated.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Class III, Elastomeric Ligation (Clear)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Class III.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Class III, Braces) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            // Overbite diagnosis for the Clear presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Overbite, Elastomeric Ligation (Clear)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Overbite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Overbite, Braces) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Vertical Excess/Open Bite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            // Vertical Excess/Open Bite for the Clear presentation. It must match the exact string
            // used in the first section so that both sections resolve the same row.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds this diagnosis's Clear presentation link when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Vertical Excess/Open Bite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Vertical Excess/Open Bite, Braces) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Asymmetry
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            // Last diagnosis of the Clear section; Orientation is not repeated after it.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Ninth DiagPresentation candidate for the Clear presentation.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Asymmetry. @treatID is left holding Braces when the next section
            // begins.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Adds (Asymmetry, Braces), the ninth Braces link. This section as a whole can add at
            // most 9 DiagPresentation rows, 9 Braces DiagTreatment rows and 2 TreatPresentation
            // rows, 20 in all.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Already present from the Arch Crowding block of this section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //New Presentation
            UpdateCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastomeric Ligation (Grey)')\n");
            // After this @presID points at Elastomeric Ligation (Grey). This section repeats the
            // Clear section's nine diagnoses and two treatments, so every DiagTreatment pair it
            // checks already exists, and only its 9 DiagPresentation rows and 2 TreatPresentation
            // rows can be new.
            UpdateCommand.Append("IF (@presID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @presID = NEWID()\n");
            // The description differs from the Clear presentation only in the parenthesised word,
            // which is enough for the = lookup above to treat them as separate rows.
            UpdateCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastomeric Ligation (Grey)', 'Elastics, tie in, ties, donuts, grey, gray, ligate', 'BracketLigationElasticsGrey_Watermarked', 'BracketLigationElasticsGrey_Watermarked', '', -1, 0, '20080808', 0, 0)\n");
            UpdateCommand.Append("END\n");

            //Arch Crowding
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            // @diagID still holds Asymmetry from the previous section, so this reassignment is
            // what starts the Grey links at Arch Crowding.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Arch Crowding, Elastomeric Ligation (Grey)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Present since the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // First Fixed/Removable check for the Grey presentation, so (Fixed/Removable
            // Appliances, Elastomeric Ligation (Grey)) can be inserted here and nowhere later in
            // the section.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // @treatID was just set to Fixed/Removable Appliances, so this switch back to Braces
            // is required before the Braces link checks.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Present since the Clear section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Adds (Braces, Elastomeric Ligation (Grey)) at most once; later Braces blocks in this
            // section find it.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Arch Spacing
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            // Arch Spacing for the Grey presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Arch Spacing, Elastomeric Ligation (Grey)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Arch Spacing in the Grey section.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the Clear section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Transverse/Crossbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            // Transverse/Crossbite for the Grey presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds this diagnosis's Grey presentation link when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Transverse/Crossbite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the Clear section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overjet
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            // Overjet for the Grey presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Overjet, Elastomeric Ligation (Grey)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Overjet; the DiagTreatment check after it finds the existing pair.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class II
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            // Class II for the Grey presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Class II, Elastomeric Ligation (Grey)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Class II.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class III
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            // Class III for the Grey presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Class III, Elastomeric Ligation (Grey)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Class III.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            // Overbite for the Grey presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Overbite, Elastomeric Ligation (Grey)) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Overbite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Vertical Excess/Open Bite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            // Vertical Excess/Open Bite for the Grey presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds this diagnosis's Grey presentation link when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Vertical Excess/Open Bite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Asymmetry
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            // Asymmetry, the last diagnosis of the Grey section.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Ninth DiagPresentation candidate for the Grey presentation.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Asymmetry; @treatID still holds Braces when the next section
            // starts.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Already present from the Arch Crowding block of this section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //New Presentation
            UpdateCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tie Wire Ligation (Teflon)')\n");
            // After this @presID points at the tie wire ligation presentation. Its section has the
            // same shape as the Grey one: only 9 DiagPresentation rows and 2 TreatPresentation
            // rows can be new.
            UpdateCommand.Append("IF (@presID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @presID = NEWID()\n");
            // The keyword string is stored as one value, and presImageFile is left empty as in the
            // three presentations before it.
            UpdateCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Tie Wire Ligation (Teflon)', 'Wires, ligatures, tie in, ties, ligate, teflon, clear', 'BracketLigationWiresTeflon_Watermarked', 'BracketLigationWiresTeflon_Watermarked', '', -1, 0, '20080808', 0, 0)\n");
            UpdateCommand.Append("END\n");

            //Arch Crowding
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            // @diagID holds Asymmetry from the previous section until this lookup resets it to
            // Arch Crowding.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Arch Crowding, this presentation) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the first section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // First Fixed/Removable check for this presentation, where that
            // treatment-to-presentation pair can be inserted.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Switches back to Braces for the second pass on Arch Crowding.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the Clear section; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Adds (Braces, this presentation) at most once.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Arch Spacing
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            // Arch Spacing for the tie wire presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Arch Spacing, this presentation) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Arch Spacing.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Transverse/Crossbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            // Transverse/Crossbite for the tie wire presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds this diagnosis's link to the presentation when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Transverse/Crossbite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overjet
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            // Overjet for the tie wire presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Overjet, this presentation) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Overjet.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class II
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            // Class II for the tie wire presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Class II, this presentation) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Class II.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Class III
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            // Class III for the tie wire presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Class III, this presentation) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Class III.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Overbite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            // Overbite for the tie wire presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds (Overbite, this presentation) when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Overbite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Vertical Excess/Open Bite
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            // Vertical Excess/Open Bite for the tie wire presentation.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Adds this diagnosis's link to the presentation when missing.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Braces lookup for Vertical Excess/Open Bite.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Asymmetry
            //Diagnosis
            UpdateCommand.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            // Asymmetry, the last diagnosis linked anywhere in the script.
            UpdateCommand.Append("IF (@diagID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @diagID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // Ninth and last DiagPresentation candidate of the script. Across the four linked
            // sections that makes up to 10 + 9 + 9 + 9 = 37 such rows.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found; skipped.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //Treat
            UpdateCommand.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            // Last treatment lookup in the script; the fifth presentation below uses no treatment.
            UpdateCommand.Append("IF (@treatID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @treatID = NEWID()\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            UpdateCommand.Append("END\n");

            //DiagTreat
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            // Found from the Clear section. Across the script, DiagTreatment rows total at most 10
            // + 9 = 19, all from the first two sections.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            UpdateCommand.Append("END\n");

            //TreatPresentation
            UpdateCommand.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            // Already present from this section's Arch Crowding block. Across the script,
            // TreatPresentation rows total at most 1 + 2 + 2 + 2 = 7.
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            UpdateCommand.Append("END\n");

            //New Presentation
            UpdateCommand.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Wild Smiles Brackets')\n");
            // No link blocks follow this presentation, so it is created or found without being
            // attached to any diagnosis or treatment. @presID is assigned but not read again
            // before the batch ends.
            UpdateCommand.Append("IF (@presID IS NULL)\n");
            UpdateCommand.Append("BEGIN\n");
            UpdateCommand.Append("SET @presID = NEWID()\n");
            // Unlike the other four inserts, this one names presManufacturer and sets it to 1,
            // fills presImageFile, and leaves the movie and thumbnail columns empty. The column
            // list and VALUES list must stay aligned one-to-one, twelve names to twelve values.
            UpdateCommand.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Wild Smiles Brackets', 'Wild Smiles, bracket, Manufacturer, Vendor, Company, Mfg.', '', '', 'WildSmiles-Brackets', -1, 0, 1, '20080808', 0, 0)\n");
            UpdateCommand.Append("END\n");

            // The connection is created only after the whole script is built, so nothing touches
            // the database before this point. All the find-or-create and link logic then runs
            // inside the single ExecuteCommand call below.
            dbConnection conn = new dbConnection();
            // The version is recorded only when the call returns a value greater than zero. On a
            // fresh database up to 80 rows can be inserted: 5 presentations, 10 diagnoses, 2
            // treatments, 37 DiagPresentation, 19 DiagTreatment and 7 TreatPresentation rows. On a
            // database that already holds all of them, every guarded insert is skipped. If the
            // call throws, neither branch runs.
            if (conn.ExecuteCommand(UpdateCommand.ToString()) > 0)
            {
                // The version is passed as the text "58" and set only after the batch call has
                // returned. If the version is not recorded and this method runs again, the guards
                // above pass over rows already written.
                SetDBVersion("58");
            }
            else
            {
                // This method only sets UpdateError, never resets it, and returns nothing, so the
                // flag is the only failure signal it leaves behind. The batch contains no
                // transaction of its own, so rows written before a failure are not rolled back by
                // anything here.
                UpdateError = true;
            }
        }
    }
}

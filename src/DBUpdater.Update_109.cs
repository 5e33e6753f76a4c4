/*
 * Builds one long T-SQL script that registers three presentations and their catalog links, runs it
 * in a single call, and records version 109 only when that call returns a positive value. For each
 * presentation, the script finds or creates the presentation row, a library row, diagnosis rows
 * and treatment rows by name. It holds the current IDs in four script variables that the following
 * link statements read. Link rows in the four join tables are inserted only when the exact pair is
 * missing, so a rerun adds no duplicate pairs. The script ends with keyword and added-date updates
 * to presentations it does not create.
 */
namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		/// <summary>
		/// Takes no input and returns nothing. Every name, keyword and file value is a literal
		/// inside the script, so changing what this step installs means editing those literals. The
		/// outcome is reported only through SetDBVersion or UpdateError. No exception handling
		/// appears here, so a throw while building or executing reaches the caller with neither of
		/// them set.
		/// </summary>
		public void Update_109()
		{
            // Reserves 1,024,000 characters up front. The script is fewer than 1,400 appended
            // fragments and none is longer than about 450 characters, so its size stays near
            // 630,000 at most. The builder therefore does not need to grow while the script is
            // assembled. A smaller capacity would not change the result, only how often the buffer
            // reallocates.
            System.Text.StringBuilder sql = new System.Text.StringBuilder(1024000);

            // All four variables are declared once at the top because a T-SQL variable exists only
            // for the batch that declares it. The whole script must therefore go to the server as
            // a single batch; a GO separator anywhere would end their scope. Every fragment ends
            // in a newline so that consecutive fragments such as END and SET do not run together
            // into one token.
            sql.Append("DECLARE @diagID uniqueidentifier\n");
            // @treatID holds one treatment at a time. Each treatment block overwrites it, and the
            // two link inserts right after it read it at once. A treatment lookup must stay
            // directly ahead of the links that use it, or those links would pick up the previous
            // treatment.
            sql.Append("DECLARE @treatID uniqueidentifier\n");
            // @presID is set at the start of each of the three presentation regions and read by
            // every library, diagnosis and treatment link in that region. Moving a region's
            // statements past the next presentation lookup would attach them to the wrong
            // presentation.
            sql.Append("DECLARE @presID uniqueidentifier\n");
            // @libID gets three lookups in all: Orthodontics, then Surgery, then Orthodontics
            // again. Each value is read only by the presentation-library link insert right after
            // its lookup.
            sql.Append("DECLARE @libID uniqueidentifier\n");

            #region Open Coil (Space Gaining)

            // A scalar subquery in SET yields NULL when no row has this description and raises an
            // error when more than one does. The lookup therefore relies on presDescription
            // matching at most one row. The description must match the INSERT below character for
            // character, or a rerun would miss the row it created and add another.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Open Coil (Space Gaining)')\n");
            // The IF/ELSE separates the first run (create the presentation) from a rerun (refresh
            // its keywords). This lets the script run against a database that already holds some
            // or all of these rows.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            // The ID is generated inside the script rather than read back after the insert, so
            // every later statement can use @presID without a second lookup.
            sql.Append("SET @presID = NEWID()\n");
            // New rows get presIndex -1 and zero in presExternal, presHidden and presDolphinImage,
            // with the same base name in the movie and thumbnail columns. The keyword string is
            // repeated in the ELSE branch's UPDATE. Both copies must be edited together, or fresh
            // and existing databases end up with different keywords.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Open Coil (Space Gaining)', 'Push coil, space gain, crowding, eruption, space opening, coil', 'CoilOpenSpaceGain_Watermarked', 'CoilOpenSpaceGain_Watermarked', '', -1, 0, '20130103', 0, 0)\n");
            sql.Append("END\n");
            // This ELSE pairs with the IF on @presID, so each execution runs exactly one of the
            // two branches: the insert or the keyword update.
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // On an existing row only presKeywords is replaced; the stored file names, index,
            // flags and added date stay as they are. Editing those values in the INSERT above
            // therefore has no effect on databases where this presentation already exists.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil' WHERE presID = @presID\n");
            sql.Append("END\n");

            // The library lookup follows the same rule as the presentation lookup: NULL when
            // absent, an error on more than one match. A library created here on a first run is
            // found again by the Orthodontics lookup in the third region.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            // A created library's ID is generated in the script and kept in @libID for the link
            // check and insert just below.
            sql.Append("SET @libID = NEWID()\n");
            // Only libID and libName are supplied; any other columns of AquariumLibrary get their
            // defaults or NULL, as standard INSERT rules give.
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");
            // The existence test on the exact (libID, presID) pair makes the link repeatable. A
            // second run finds the row from the first and inserts nothing, so reruns add no
            // duplicate pair to this join table.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            // Each link row gets its own fresh NEWID() as its key. The key carries no meaning, so
            // uniqueness of a link rests on the pair check above, not on plibID.
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // First of nine diagnosis groups for the Open Coil presentation: Arch Crowding, Arch
            // Spacing, Transverse/Crossbite, Overjet, Class II, Class III, Overbite, Vertical
            // Excess/Open Bite and Asymmetry. Each group reassigns @diagID, links it to @presID,
            // then walks the same five treatments.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            // Created diagnoses get diagExternal 0, matching the zero that presExternal and
            // treatExternal receive on rows this script creates.
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");
            // The diagnosis-presentation pair is checked before the insert. A rerun, or a pair
            // already added by an earlier step, adds no second copy.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            // dpresID is a fresh GUID per row. What matters in this table is the diagID/presID
            // pair that the check above compares.
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            // Treatment lookups follow the same find-or-create shape as diagnoses. Within an Open
            // Coil group, the five treatments run in this order: Fixed/Removable Appliances,
            // Expansion, Multi-Phase, Distalization, Braces. Each is followed by a
            // diagnosis-treatment link and a treatment-presentation link.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            // A treatment created here is visible to later lookups of the same name in this batch,
            // because the statements run in order against the same database. That is why the
            // repeated lookups further down find a row instead of creating duplicates.
            sql.Append("SET @treatID = NEWID()\n");
            // treatExternal is set to 0 on creation. Existing treatments keep their current value,
            // since no statement in this script updates AquariumTreatment.
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            // This link does not involve @presID, so it is catalog data shared across
            // presentations. The pair Arch Crowding with Fixed/Removable Appliances is created
            // here on a first run, and the same check in the Bonded RPE region later finds it and
            // skips.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            // The order of this link and the treatment-presentation link below does not matter.
            // Both read the same variables and neither reads what the other wrote.
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            // The treatment-presentation link depends only on @treatID and @presID, not on the
            // diagnosis. It is inserted during this first diagnosis group, and the identical
            // checks in the eight later Open Coil groups find it and insert nothing.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            // tpresID is generated per row like the other link keys; the pair check above decides
            // whether a row is written at all.
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Second treatment of the group. After this SET the Fixed/Removable Appliances ID is
            // gone from @treatID, so both of its links had to be emitted above.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            // Expansion is created here only when no row with that exact name exists yet. Later
            // Expansion lookups in this batch, including those in the Bonded RPE region, then
            // resolve to this row.
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Multi-Phase, third of five. The lookup, creation and two link checks have the same
            // shape as the blocks above. Only the name literal differs, and it must be spelled
            // identically in the SELECT and the INSERT.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Distalization appears in all nine Open Coil groups but not in the Bonded RPE region.
            // It is therefore linked to the Open Coil presentation and not to the RPE one.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Braces closes the first group. @treatID keeps the Braces ID until the next group's
            // first treatment lookup replaces it; the statements in between read only @diagID and
            // @presID.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Arch Spacing group. Overwriting @diagID redirects the following link statements to
            // this diagnosis. The presentation stays the same because @presID is not touched again
            // until the next region.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sql.Append("END\n");
            // This is a new diagnosis-presentation pair for the same presentation, so the insert
            // runs on a first run. The treatment-presentation checks in this group, by contrast,
            // find existing rows.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");
            // Worked case: on an empty database the Arch Crowding group inserted Fixed/Removable
            // Appliances, so this SET returns that row's ID and the IF body is skipped. If this
            // lookup text differed by one character, a second treatment row with a near-identical
            // name would be created instead.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");
            // The pair (Arch Spacing, Fixed/Removable Appliances) is new, so this link is created
            // on a first run. Across the nine Open Coil groups that gives up to 9 × 5 = 45
            // diagnosis-treatment rows.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            // On a first run this check finds the row inserted during the Arch Crowding group,
            // because the (Fixed/Removable Appliances, Open Coil) pair is the same. Every
            // treatment-presentation check from here to the end of the region is a no-op, leaving
            // five such links for the presentation.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            // By this point the Arch Crowding group has already found or created Multi-Phase, so
            // the lookup above returns a row and this insert does not run.
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Transverse/Crossbite group. The slash is part of the stored name, not a separator;
            // the whole text is compared as one literal against diagName.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Overjet group, fourth of nine. Each group is a self-contained run of find-or-create
            // steps. Groups can be reordered or removed without breaking the others, as long as
            // each keeps its own @diagID lookup at its head.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Class II group. The name is compared with '=' against diagName, so 'Class II' and
            // 'Class III' resolve to different rows; neither acts as a prefix match for the other.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Class III group. The row found or created here is looked up again at the head of the
            // Facial Asymmetry Surgery region, where it is the only diagnosis.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Overbite group, seventh of nine. From here to the end of the region, the groups
            // differ only in the diagnosis name.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Vertical Excess/Open Bite group. As with Transverse/Crossbite, the slash-containing
            // name is one literal and must be identical in the lookup and the insert.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Asymmetry, the ninth and last Open Coil group. The same diagnosis is linked again to
            // the Bonded RPE presentation at the end of the third region.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            // End of the Open Coil region. On a database with none of these rows, it yields one
            // presentation, one library, nine diagnoses and five treatments. It also yields one
            // library link, nine diagnosis links, 45 diagnosis-treatment links and five
            // treatment-presentation links.
            sql.Append("END\n");

            #endregion

            #region Facial Asymmetry Surgery (2-jaw)

            // The second region reuses the same four variables. This SET replaces the Open Coil
            // ID, so every link below attaches to the surgery presentation.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Facial Asymmetry Surgery (2-jaw)')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // Keywords are stored exactly as written, including their spacing and case. The same
            // literal appears in the ELSE update, and keeping the two equal makes first-run and
            // rerun results match.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Facial Asymmetry Surgery (2-jaw)', 'Asymmetry,Two-jaw, class III, class 3, surgery', 'FacialAsymmetryMxMdSurgery_Watermarked', 'FacialAsymmetryMxMdSurgery_Watermarked', '', -1, 0, '20130103', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // Rerun path for this presentation. As in the first region, only presKeywords changes
            // on an existing row.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Asymmetry,Two-jaw, class III, class 3, surgery' WHERE presID = @presID\n");
            sql.Append("END\n");

            // The Surgery library is a different row from Orthodontics. After this SET, @libID no
            // longer holds the Orthodontics ID, so the third region looks that library up again
            // rather than reusing a remembered value.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            sql.Append("END\n");
            // Repeatable link between the Surgery library and this presentation. The check uses
            // the two IDs just assigned, so it cannot match the Open Coil library link.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // Class III is the only diagnosis linked to this presentation. The first region's
            // Class III group has already found or created the row, so this lookup returns it and
            // only the link check below can add anything new.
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
            // The Surgery treatment shares its name with the Surgery library but lives in a
            // different table. The two are separate rows with separate IDs, and nothing links
            // them.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sql.Append("END\n");
            // Links Class III to Surgery as a catalog pair. It is the only diagnosis-treatment
            // link this region adds, and the only one in the script that involves the Surgery
            // treatment.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            // Single treatment-presentation link for this presentation. On a first run the region
            // yields one library link, one diagnosis link, one diagnosis-treatment link and this
            // one treatment link.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            #endregion

            #region Bonded RPE (Mixed Dentition)

            // Third region. @presID is replaced again, so every link below belongs to the Bonded
            // RPE presentation.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bonded RPE (Mixed Dentition)')\n");
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            // New-row values follow the same pattern as the other two presentations: index -1,
            // zero flags, identical movie and thumbnail base names, and the same added-date
            // literal. The long keyword list is repeated verbatim in the ELSE update and has to
            // stay in step with it.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Bonded RPE (Mixed Dentition)', 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME', 'RPEBondedMixedDentition_Watermarked', 'RPEBondedMixedDentition_Watermarked', '', -1, 0, '20130103', 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME' WHERE presID = @presID\n");
            sql.Append("END\n");

            // Orthodontics is looked up again because the Surgery region overwrote @libID. The
            // first region has already found or created this library, so the lookup returns it and
            // only the link check below can add a row.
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

            // Eight diagnosis groups follow: the Open Coil list without Arch Spacing. Each group
            // here walks four treatments instead of five.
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
            // Treatments in the RPE groups run in this order: Expansion, Fixed/Removable
            // Appliances, Multi-Phase, Braces, with no Distalization. The order changes only which
            // inserts happen first, not the set of rows that results.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            // The (Arch Crowding, Expansion) pair was created in the Open Coil region. In fact all
            // 32 diagnosis-treatment pairs in this region also occur there, so none of these
            // checks inserts a row on a first run.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            // Unlike the diagnosis-treatment pair above, the (Expansion, Bonded RPE) pair is new,
            // so this insert runs on a first run.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Fixed/Removable Appliances comes second in this region. Its row already exists from
            // the first region, so only the treatment-presentation link below can add anything.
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
            // Multi-Phase resolves to the row the first region found or created, so the IF body
            // does not run anywhere in this region.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            // Braces ends each RPE group. The fourth and last treatment-presentation link for this
            // presentation is inserted here on a first run; the same check in the seven later
            // groups skips.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Transverse/Crossbite for RPE. The diagnosis-presentation insert adds a new pair,
            // while all four treatment links below repeat pairs that already exist.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Overjet group for RPE, third of eight. Only its diagnosis-presentation link can be
            // new on a first run.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Class II group for RPE. The @diagID reassignment here is the only change that
            // redirects the links below.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Class III appears in all three regions, and this is its third lookup. The
            // diagnosis-presentation insert adds a pair distinct from the ones made for the other
            // two presentations.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Overbite group for RPE, sixth of eight. It follows the same four-treatment order as
            // the groups above.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Vertical Excess/Open Bite group for RPE, using the same full literal as the Open
            // Coil region, so both resolve to one diagnosis row.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Asymmetry, the last RPE group. After it, the variables keep this group's IDs, but no
            // later statement reads them.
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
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
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            // End of the RPE region. A first run adds one library link, eight diagnosis links and
            // four treatment links, plus no diagnosis-treatment rows, since all 32 pairs came from
            // the Open Coil region.
            sql.Append("END\n");

            #endregion
            // Plain UPDATEs by description with no insert fallback. If no row has the description,
            // nothing changes and no error is raised; if several rows share it, all of them are
            // updated. They read none of the script variables.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil' WHERE presDescription = 'Distal Jet Appliance'\n");
            // Keyword lists are replaced whole, not appended to. Any keyword stored for this
            // presentation that is missing from the literal is dropped.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Brackets, braces, wires, parts, diagram, labels, coil' WHERE presDescription = 'Parts of Braces'\n");
            // The same whole-value replacement for a third presentation. Each of these three lists
            // ends with the term coil, which the Open Coil keywords also contain.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Springs, Canine, Eye tooth, Cuspid, Retraction, distalization, closure, space, coil' WHERE presDescription = 'Canine Retraction Springs'\n");
            // Only presDateAdded changes here, set to the literal used for the three presentations
            // inserted above; the other columns of that row are left untouched.
            sql.Append("UPDATE AquariumPresentation SET presDateAdded = '20130103' WHERE presDescription = 'Acceledent Appliance'\n");

            // The connection is built with no arguments, so no server or database is chosen in
            // this method.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // The entire script is sent in one ExecuteCommand call, which keeps the declared
            // variables in scope for every statement. Only a result greater than zero counts as
            // success; zero or a negative value takes the error branch.
            if (conn.ExecuteCommand(sql.ToString()) > 0)
			{
				// The version string matches this method's number, 109. Copying this method for a
				// later step means changing both the method name and this literal.
				SetDBVersion("109");
			}
			else
			{
				// On failure the flag is set and SetDBVersion is not called, so this method does
				// not advance the stored version.
				UpdateError = true;
			}
		}
	}
}

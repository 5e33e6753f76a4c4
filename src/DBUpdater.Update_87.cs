/*
 * Builds one T-SQL script that adds or refreshes three orthodontic presentations, puts each in the
 * Orthodontics library, and links each to diagnoses and treatments through the link tables. It
 * then runs the whole script in one call and records version 87 when the result is positive. Four
 * T-SQL variables carry IDs from one block to the next, so the blocks must stay in their current
 * order: every link insert uses whatever @presID, @diagID and @treatID the most recent lookups
 * left behind. Nearly every row is looked up before it is inserted, so running the script again
 * mostly adds no rows. The caller sees the outcome only through SetDBVersion or the UpdateError
 * flag.
 */
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
		/// <summary>
		/// Takes no arguments and returns nothing. It appends the SQL text, executes it once, and
		/// branches on the integer that comes back. No database work happens until the whole string
		/// is built, so an error while appending sends nothing to the server.
		/// </summary>
		public void Update_87()
		{
			// The builder starts with room for 1,024,000 characters, which is far more than this
			// script needs. StringBuilder grows by itself if the text ever goes past that, so the
			// number only sizes the first buffer and sets no limit.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(1024000);											
			// All four variables are declared once, at the top of the batch. A T-SQL variable
			// lives for the whole batch, which is why the script has to reach the server as one
			// command: splitting it would leave later blocks using undeclared names. A declared
			// uniqueidentifier starts out NULL.
			sb.Append("DECLARE @diagID uniqueidentifier\n");
			// @treatID is reused by every treatment block. Each block overwrites it, so any
			// diagnosis-treatment or treatment-presentation insert refers to the treatment looked
			// up just before it.
			sb.Append("DECLARE @treatID uniqueidentifier\n");
			// @presID names the presentation being wired up. It changes only at the three movie
			// headers and in the related-treatment section near the end, and every diagnosis,
			// treatment and library link in between attaches to the value it holds at that moment.
			sb.Append("DECLARE @presID uniqueidentifier\n");
			// @libID is looked up again at the start of each movie instead of being kept from the
			// first movie. This keeps each movie section correct even when read or moved on its
			// own.
			sb.Append("DECLARE @libID uniqueidentifier\n");
			
			//Movie #1
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)')\n");
            // The SET above uses a scalar subquery. If no presentation has exactly this
            // description, @presID becomes NULL and the branch below inserts one. If two or more
            // rows match, SQL Server stops with a subquery error, so the descriptions are expected
            // to be unique.
            sb.Append("IF (@presID IS NULL)\n");
            // A T-SQL IF covers only one statement unless BEGIN and END group several. Here both
            // the NEWID assignment and the INSERT must run together, so they are wrapped.
            sb.Append("BEGIN\n");
            // The ID is generated into the variable before the INSERT, not inside it. That keeps
            // the same value available to the library, diagnosis and treatment links further down.
            sb.Append("SET @presID = NEWID()\n");
            // A new row gets the same base name for its movie and thumbnail files, an empty image
            // file name, and 0 in presExternal, presHidden and the last flag column. presKeywords
            // holds one comma-separated string rather than separate rows.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Herbst Appliance Soft Tissue (permanent dentition)', 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances', 'HerbstApplianceSoftTissueAdultDentition_Watermarked', 'HerbstApplianceSoftTissueAdultDentition_Watermarked', '', -1, 0, '20100712', 0, 0)\n");
            sb.Append("END\n");
            // When the presentation already exists, only its keywords are rewritten. File names,
            // flags and the added date stay as they were, so a rerun refreshes search terms
            // without resetting anything else.
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // The WHERE uses the ID found by the lookup above, not the description. As a result,
            // exactly the one matched row is changed.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances' WHERE presID = @presID\n");
            sb.Append("END\n");
            
            // The library is found by exact name. On a fresh database the first movie's block
            // creates Orthodontics, and the same block in the second and third movies finds that
            // row and only adds memberships.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // NULL here means no library has this name. A name that appears more than once makes
            // the subquery fail, as with the presentation lookup.
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            // Only the key and the name are set, so any other columns of the library row take
            // whatever defaults the table defines.
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            // The test on the (libID, presID) pair is what stops a rerun from adding a second
            // membership. The link's own key is a fresh NEWID on every insert, so it could never
            // collide and would not block a duplicate by itself.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            // plibID gets a new GUID each time. Only the pair of IDs identifies the membership.
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            
            #region Diagnotsis
            // This is the first of five diagnoses attached to the first movie. The lookup follows
            // the same rules as the presentation lookup: no match gives NULL and leads to an
            // insert, and more than one match is an error.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            // A created diagnosis gets only its name and diagExternal set to 0. An existing
            // diagnosis with this name is reused unchanged.
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sb.Append("END\n");
            // @presID still holds the first movie here, so this pairs Arch Crowding with that
            // presentation. The pair check keeps reruns from repeating it.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // Every treatment block follows the same fixed order: make sure the treatment row
            // exists, link it to the current diagnosis, then link it to the current presentation.
            // Both link checks rely on @treatID holding a real ID, which the first step
            // guarantees.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            // A new GUID is assigned only when the name lookup found nothing. Otherwise the
            // existing treatment ID is kept and shared by every later link.
            sb.Append("SET @treatID = NEWID()\n");
            // treatExternal is set to 0 for created treatments, matching the flag used for created
            // diagnoses.
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            // This link does not involve the presentation. The pair (Arch Crowding,
            // Fixed/Removable Appliances) is the same whichever movie is being processed, so when
            // the second movie reaches this block the row already exists and is skipped.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            // dtreatID is a fresh GUID. The combination of the two foreign keys is what the check
            // above treats as identity.
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // The treatment-presentation link does not depend on the diagnosis. The pass under
            // Arch Crowding inserts it, and each later diagnosis for the same movie that lists
            // this treatment finds the row and skips it.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            // tpresID is a new GUID per inserted link. The existence test above is keyed on
            // treatID and presID only.
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // The lookup now moves to Braces and overwrites @treatID. @diagID still holds Arch
            // Crowding, so the next two links pair Braces with that diagnosis and with the first
            // movie.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            // Braces is inserted only when no treatment has that exact name. On a fresh database
            // this is the only place in the script that creates it, and all later Braces blocks
            // reuse the row.
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            // The pair (Arch Crowding, Braces) is checked before inserting, so reruns and the
            // second movie's matching block add nothing.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // Braces is linked to the first movie here, once. The same check under the next four
            // diagnoses finds this row.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // Multi-Phase is the third treatment. Its steps are identical to those above; only the
            // name changes, and @treatID is overwritten again.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            // Linking Arch Crowding to Multi-Phase depends only on the two IDs, so the matching
            // block in the second movie skips this insert.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // Distalization is the fourth and last treatment for this diagnosis. After this block
            // @treatID holds its ID until the next diagnosis section looks up Fixed/Removable
            // Appliances again.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            // On a fresh database Distalization is created here. The related-treatment section
            // near the end only looks this name up, so it relies on a row created here or earlier.
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // @diagID moves to Transverse/Crossbite while @presID stays on the first movie. The
            // diagnosis-presentation link below therefore goes to the same presentation as before.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            // This name is created here if missing. The second movie later finds it by the same
            // lookup.
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sb.Append("END\n");
            // This adds the second diagnosis to the first movie. The pair check makes it a
            // one-time insert.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // Worked example: for the first movie, 5 diagnoses times 4 treatments gives 20
            // treatment blocks, but only 4 distinct treatment-presentation pairs. The 4 blocks
            // under Arch Crowding insert those, and the remaining 16 checks, starting here, find a
            // row and skip. All 20 diagnosis-treatment pairs are distinct, so each of those checks
            // can still insert.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            // On a fresh database this INSERT does not run, because Fixed/Removable Appliances was
            // created under Arch Crowding. The block still repeats the guard so it stays correct
            // when run on its own.
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            // The pair (Transverse/Crossbite, Fixed/Removable Appliances) is new at this point in
            // a first run, so this link is inserted.
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // Braces is looked up again and @treatID is overwritten, now paired with
            // Transverse/Crossbite.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // Multi-Phase is paired with Transverse/Crossbite. Only the diagnosis-treatment insert
            // can add a row in a first run.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // Distalization with Transverse/Crossbite follows the same pattern and closes the
            // second diagnosis.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");			
			
            // Overjet is the third diagnosis for the first movie. The lookup or create rules are
            // unchanged, and @presID still points at the first movie.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sb.Append("END\n");
            // Links Overjet to the first movie, skipped when the pair already exists.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The four treatment blocks repeat for Overjet. In a first run each adds one
            // diagnosis-treatment row, and none adds a treatment-presentation row.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
									    
            // Class II is the fourth diagnosis for the first movie.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");
            // Pairs Class II with the first movie if that link is not already present.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // Fixed/Removable Appliances, Braces, Multi-Phase and Distalization are again linked
            // to the current diagnosis, here Class II, in the same order.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
			
            // Overbite is the fifth and last diagnosis for the first movie.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sb.Append("END\n");
            // After this link the first movie has five diagnosis rows in AquariumDiagPresentation.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The last four treatment blocks for the first movie bring its diagnosis-treatment
            // pairs to 20 in a first run.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            // When this block ends, @diagID holds Overbite and @treatID holds Distalization. The
            // next header replaces @presID, and the following blocks reassign the other two before
            // they are used.
            sb.Append("END\n");			
            #endregion			
			
			//Movie #2            
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mara Appliance Soft Tissue (permanent dentition)')\n");
            // Second movie. The SET just above replaces @presID, so every link from here to the
            // next header attaches to this presentation instead of the first. The NULL test works
            // as before.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Same columns and flag values as the first movie. The movie and thumbnail names again
            // share one base name, with the appliance name changed.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Mara Appliance Soft Tissue (permanent dentition)', 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances', 'MaraApplianceSoftTissueAdultDentition_Watermarked', 'MaraApplianceSoftTissueAdultDentition_Watermarked', '', -1, 0, '20100712', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // The keywords differ from the first movie's only in the appliance name. An existing
            // row gets just this column refreshed.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances' WHERE presID = @presID\n");
            sb.Append("END\n");
            
            // On a fresh database the library already exists from the first movie, so only the
            // membership test below can add a row.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            // The membership pair now uses the second movie's ID, so it is new in a first run and
            // gets inserted.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            
            #region Diagnotsis
            // The second movie uses the same five diagnoses in the same order. These rows already
            // exist from the first movie, so each diagnosis block normally adds only the
            // diagnosis-presentation link for the new @presID.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sb.Append("END\n");
            // Arch Crowding is linked to the second movie here. The diagnosis row itself is
            // reused.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            // The pair (Arch Crowding, Fixed/Removable Appliances) was written while the first
            // movie was processed, so this check finds it and skips. The same holds for every
            // diagnosis-treatment check in this section.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // This treatment-presentation check uses the second movie's ID, so in a first run it
            // inserts. It is one of only four such rows for this movie.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Transverse/Crossbite for the second movie. Only the diagnosis-presentation insert
            // below can add a row in a first run.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sb.Append("END\n");
            // Links the second diagnosis to the second movie.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");			
			
            // Overjet for the second movie. The treatment blocks under it find every link already
            // present.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sb.Append("END\n");
            // Adds the Overjet link for the second movie when missing.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
									    
            // Class II for the second movie, following the same pattern.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");
            // Links Class II to the second movie.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
			
            // Overbite is the last diagnosis for the second movie.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sb.Append("END\n");
            // After this, the second movie has the same five diagnosis links as the first.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            // The second movie section ends with @treatID on Distalization. The third movie header
            // replaces @presID next.
            sb.Append("END\n");			
            #endregion
			
			//Movie #3            
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Parts of Braces')\n");
            // Third movie. @presID is replaced by the lookup above, and the NULL test decides
            // between insert and keyword refresh.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Same column layout as the other two movies. The keyword string and file base name
            // are specific to this presentation.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Parts of Braces', 'Brackets, braces, wires, parts, diagram, labels,', 'PartsOfBraces_Watermarked', 'PartsOfBraces_Watermarked', '', -1, 0, '20100712', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // Only the keywords change for an existing row, as in the other movies.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Brackets, braces, wires, parts, diagram, labels,' WHERE presID = @presID\n");
            sb.Append("END\n");
            
            // The library lookup runs a third time. In a first run it finds the row made in the
            // first movie.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            // Adds the third movie to the library unless that pair is already present.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            
            #region Diagnotsis
            // Orientation is the only diagnosis for the third movie. It does not appear earlier in
            // the script, so on a fresh database this block is what creates it.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
            sb.Append("END\n");
            // Links Orientation to the third movie.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // The treatment row is found, not created, in a first run. The diagnosis-treatment
            // pair with Orientation is new, so it is inserted.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            // (Orientation, Fixed/Removable Appliances) is a new pair in a first run.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // This inserts the first treatment link for the third movie.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // Braces is linked to Orientation and to the third movie in the same three steps.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            
            // Orientation gets three treatment blocks, ending with this one, and no Distalization
            // block. The third movie therefore ends up with three treatment links.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            // After this block @treatID holds Multi-Phase and @presID holds the third movie. Both
            // are overwritten by the lookups that follow.
            sb.Append("END\n");
            #endregion
			
			//Related Treatment - Distalization
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
			// The line just above sets @treatID by lookup only; unlike the earlier sections, it
			// does not create Distalization when that name is missing, so the variable can stay
			// NULL. This lookup is for a mixed-dentition presentation that this method never
			// inserts, so @presID is non-NULL only if such a row already exists.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst Appliance Soft Tissue (mixed dentition)')\n");
			// The insert below runs only when both lookups found a row. A NULL in either variable
			// skips the link instead of writing a row with a missing key.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n");
			sb.Append("BEGIN\n");
            // The tpresID is a fresh GUID. This link pairs Distalization with the mixed-dentition
            // Herbst presentation.
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			// @treatID is not looked up again here; it still holds the Distalization result from
			// above. If Distalization was not found, both guarded inserts are skipped, and this
			// one also needs its own presentation lookup to succeed.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mara Appliance Soft Tissue (mixed dentition)')\n");
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n");
			sb.Append("BEGIN\n");
            // This inserts the Distalization link for the mixed-dentition Mara presentation under
            // the same two-variable guard.
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			//Update keywords for Mara in AquariumPresentation
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances' WHERE presDescription = 'Mara Appliance'\n");

            // The UPDATE above matches the exact description 'Mara Appliance', which is a
            // different text from the second movie's description. It rewrites keywords on
            // whichever rows have that exact text and changes nothing when none do.
            Imaging.SQL.dbConnection connection = new Imaging.SQL.dbConnection();
            // The whole script goes to the server in one call, which keeps the declared variables
            // in scope from top to bottom. Every appended line ends with a newline, so keywords
            // from adjacent appends stay apart: "END" followed by "IF" would otherwise become
            // "ENDIF".
            int retVal = connection.ExecuteCommand(sb.ToString());

            // Only a positive return value counts as success. Zero or a negative value takes the
            // error branch. If ExecuteCommand throws, neither branch runs and the exception leaves
            // this method.
            if (retVal > 0)
            {
                // The version string matches the method's name, 87. It is recorded only on the
                // success branch.
                SetDBVersion("87");
            }
            else
            {
                // The flag is set here but never cleared in this method. The method returns
                // normally either way, so callers must check UpdateError to detect a failed run.
                UpdateError = true;
            }
        }
    }
}

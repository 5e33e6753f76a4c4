/*
 * Builds one long T-SQL batch that adds or refreshes six presentation pages, files each in
 * libraries and links it to diagnoses and treatments, then recapitalises several page names, and
 * runs the whole batch in a single call. Every page, library, diagnosis and treatment is first
 * looked up by name and only created with NEWID() when the lookup yields NULL. Every link row is
 * guarded by IF NOT EXISTS, so running the batch again adds no duplicate links. Four variables
 * declared at the top carry the current page, library, diagnosis and treatment ids from one
 * statement to the next, so each link uses whatever id was last assigned above it and the order of
 * the appends matters. A positive result from ExecuteCommand records version 156 through
 * SetDBVersion; any other result sets UpdateError instead.
 */
using Imaging.SQL;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
		/// <summary>
		/// Takes no input and returns nothing. Its outcome shows only in the version recorded by
		/// SetDBVersion or in the UpdateError flag. All of its work happens inside the one SQL
		/// string, so nothing is written to the database until the single ExecuteCommand call at
		/// the end.
		/// </summary>
		public void Update_156()
		{
            // The initial capacity of 1,024,000 characters is about 2 MB, since each .NET char
            // takes two bytes. It only preallocates space: if the appended text grows past it, the
            // builder enlarges itself, and if the text is shorter the spare space is simply
            // unused.
            StringBuilder cmd = new StringBuilder(1024000);
			// Add expander page
			cmd.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");
			// The variables declared just above start as NULL, and SET with a scalar subquery also
			// leaves @presID NULL when no page has this description, which sends control into the
			// insert branch. If two pages ever share the description, the subquery returns more
			// than one value and SQL Server raises an error instead of picking one.
			cmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Arnold Expander')\nIF (@presID IS NULL)\nBEGIN\n");
			// The new row's id comes from NEWID() and is kept in @presID, so every link appended
			// below points at it. The movie and thumbnail columns get the same base name,
			// presIndex is -1 and presSurgeryOnly is 0. The date-added column gets a fixed literal
			// rather than the current date, so a page created on a later run carries the same
			// date.
			cmd.Append("SET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Arnold Expander', 'Expander, molar, Phase I, appliance', 'ArnoldExpander_Watermarked', 'ArnoldExpander_Watermarked', '', -1, 0, '20160328', 0, 0, 0)\n");
			// When the page already exists, it keeps its id, files and flags. Only the keyword
			// list in this ELSE branch is rewritten, so a rerun refreshes the keywords and leaves
			// every other column as it was.
			cmd.Append("END\nELSE\nBEGIN\n");
			// This keyword text matches the text in the INSERT above character for character. If
			// only one of the two is edited, new and upgraded databases end up with different
			// search keywords for the same page.
			cmd.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, molar, Phase I, appliance' WHERE presID = @presID\nEND\n");
			// Orthodontics is resolved by name for each page rather than once for the whole batch.
			// After the first page, the lookup finds the row created or found here, so later pages
			// reuse it instead of creating a second library with the same name.
			cmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\nIF (@libID IS NULL)\nBEGIN\n");
			// Creating the library in this branch means the link check below never runs with a
			// NULL @libID, even on a database that had no Orthodontics library.
			cmd.Append("SET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			// The link table gets its own NEWID() key, so a unique key alone would never reject a
			// repeat. Only this IF NOT EXISTS check on the libID and presID pair stops a rerun
			// from filing the same page twice in one library.
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			// First of eight diagnoses for this page. @diagID is overwritten at the start of each
			// diagnosis group, and every diagnosis-treatment link reads it, so a treatment block
			// has to stay after the diagnosis lookup it belongs to.
			cmd.Append("END\nSET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\nIF (@diagID IS NULL)\nBEGIN\n");
			// diagExternal is 0 for every diagnosis this batch creates. A diagnosis found by name
			// is used as it is, including whatever diagExternal value it already has.
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
			// Links the diagnosis to the page. With eight diagnosis groups, this page gets at most
			// eight rows in AquariumDiagPresentation, one for each distinct diagnosis and page
			// pair.
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			// Treatments are found or created the same way as diagnoses, with treatExternal set to
			// 0 on insert. Each diagnosis on this page is paired with the same three treatments,
			// Expansion, Fixed/Removable Appliances and Multi-Phase, which gives 8 × 3 = 24
			// lookup-and-link blocks for the page.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// AquariumDiagTreatment pairs a diagnosis with a treatment and has no page column, so
			// each pair is shared by all pages. Once Arch Crowding and Expansion are linked here,
			// the same check under a later page finds that row and inserts nothing.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// The treatment-to-page link depends only on @treatID and @presID, not on the
			// diagnosis. On a first run it is inserted in this Arch Crowding group. The identical
			// checks under the seven later diagnoses find it and do nothing, so the 24 checks
			// yield at most three rows.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Second treatment for Arch Crowding. The lookup reassigns @treatID, and the two link
			// checks after it read that value, so the lookup must come before them or the links
			// would go to the previous treatment.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			// Under Arch Crowding this adds the second diagnosis-treatment pair. Each group of
			// three treatment blocks adds up to three pairs for its diagnosis, whichever page the
			// group sits under.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Third and last treatment of the group. After it, a first run has given the page all
			// three of its treatment links, because the treatment set never changes between this
			// page's diagnosis groups.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			// On a first run, Arch Crowding ends this group with three rows in
			// AquariumDiagTreatment. The later pages that reuse these exact pairs rely on them
			// already being there and add nothing for them.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// The pair is new on a first run, because Multi-Phase is reached for the first time
			// just above. Every later Multi-Phase block on this page finds the row made here.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Second diagnosis. Reassigning @diagID ends the Arch Crowding group, and from here
			// every diagnosis-treatment link is made for Transverse/Crossbite until the next
			// diagnosis lookup.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
			// The guard is keyed on the new @diagID, so this inserts a separate page link for
			// Transverse/Crossbite even though the page already has one for Arch Crowding.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			// Expansion was found or created in the Arch Crowding group, so this lookup reloads
			// the same id. The NEWID() branch does not run a second time in one batch while the
			// earlier lookup or insert stays in place above.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// New pair on a first run: Transverse/Crossbite with Expansion has not been linked
			// anywhere earlier in the batch.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// This row was already added in the Arch Crowding group, so the check normally inserts
			// nothing. Because each diagnosis group is complete on its own, deleting or reordering
			// a group still leaves the other groups with all their links.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// The slash in 'Fixed/Removable Appliances' is plain text inside the quoted literal.
			// The name has to match the stored treatName for the lookup to find it; otherwise the
			// insert branch creates a second treatment row under this name.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			// Links Transverse/Crossbite with the appliance treatment. This is a pair the first
			// group could not make, because that group linked the treatment only to Arch Crowding.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Multi-Phase closes the Transverse/Crossbite group with the same three treatments
			// used for every diagnosis on this page.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Third diagnosis. As with the two before it, a lookup miss creates Overjet with
			// diagExternal 0, and a hit reuses the stored id without changing that row.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
			// On a first run this is the third of the page's eight diagnosis links. The guard
			// keeps it at one row even when the batch runs more than once.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			// Traced on a database that already holds every name used here: the lookup hits, the
			// diagnosis-treatment check inserts Overjet with Expansion only if that pair is
			// missing, and the page-link check finds the row from the first group.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Each treatment block always runs three steps in the same order: lookup, diagnosis
			// link, page link. If the lookup were moved below the links, both links would use the
			// treatment left in @treatID by the block before.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			// The appliance treatment gets a pair with Overjet here. It is one of the 24
			// diagnosis-treatment pairs this page can add, eight diagnoses times three treatments.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Multi-Phase is found by name again. Its id does not change between groups, so each
			// reload only refreshes @treatID so that it reads the same value as before.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Fourth diagnosis, Class II. Its three blocks repeat the Overjet group with only the
			// name changed, so a change to this page's treatment list has to be made in all eight
			// groups.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
			// Class II gets its page link here. The existence check uses the diagnosis id, not the
			// name, so it also works when Class II existed before this update with an id created
			// elsewhere.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			// Expansion is reloaded for Class II. Up to this point in the batch the lookup can
			// have missed only once, in the first group.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Fixed/Removable Appliances is reloaded for the Class II pair. Only the
			// diagnosis-treatment check below can add a row, since the page link for this
			// treatment exists from the first group.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Last treatment for Class II. After this block @treatID holds Multi-Phase, but the
			// next diagnosis group reloads Expansion before any link reads it.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Fifth diagnosis, Class III. Its lookup is by exact name, and 'Class III' is a
			// different string from 'Class II', so the two never resolve to the same row.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
			// Adds the Class III link for this page. With this link in place, five of the page's
			// eight diagnosis links exist.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// Adds Class III with Expansion to the shared diagnosis-treatment table. Pages built
			// later in the batch that use this pair find it already there.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Multi-Phase for Class III. As in every group, its page-link check below finds the
			// first group's row and inserts nothing.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Sixth diagnosis, Overbite. As in the groups above, its id replaces the Class III id
			// before any of the Overbite links are made.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
			// Overbite is linked to the page. Together with the five links before it, the page now
			// has six of its eight diagnosis links.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// Links Overbite with Expansion. On a rerun the pair is found and no row is added,
			// because the check depends only on the two ids and not on the page.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Multi-Phase for Overbite. It follows the same lookup-then-two-links order as every
			// treatment block on this page.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Seventh diagnosis. The slash in 'Vertical Excess/Open Bite' is part of the name and
			// has to match the stored diagName for the lookup to hit instead of inserting a new
			// diagnosis.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\nEND\n");
			// Seventh page link for this page. No diagnosis group shares its id, so each page link
			// is a distinct pair.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// Links Vertical Excess/Open Bite with Expansion. This pair is also used by the fifth
			// page, which finds it already present.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Multi-Phase for Vertical Excess/Open Bite. This is the last Multi-Phase block before
			// the final diagnosis group.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Eighth and last diagnosis for this page, Asymmetry. After its three treatment
			// blocks, @presID is replaced by the next page and never points at this page again.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\nEND\n");
			// Last of the eight page links. On a first run the page now has all eight diagnosis
			// links, three treatment links and one library link.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// Links Asymmetry with Expansion, the last new pair this page adds for that treatment.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Final treatment block for the first page. All three treatments now have pairs with
			// each of the eight diagnoses.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			// At this point @diagID holds Asymmetry and @treatID holds Multi-Phase. The next page
			// reassigns @presID and then each other variable before it links anything, so these
			// leftover values are never linked to it.
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

			// Add condylar resorption page
			cmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Condylar Resorption')\nIF (@presID IS NULL)\nBEGIN\n");
			// Same find-or-create pattern for the second page. It is the only page in the batch
			// inserted with presSurgeryOnly set to 1. A Condylar Resorption row that already
			// exists keeps its current presSurgeryOnly value, because the ELSE branch touches only
			// keywords.
			cmd.Append("SET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Condylar Resorption', 'TMJ, TM joint, jaw, jaw joint, resorption,', 'CondylarResorption_Watermarked', 'CondylarResorption_Watermarked', '', -1, 0, '20160328', 0, 0, 1)\n");
			cmd.Append("END\nELSE\nBEGIN\n");
			// The keyword string here is the same as in the INSERT above, including its final
			// character, so new and existing databases end up with the same text.
			cmd.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,' WHERE presID = @presID\nEND\n");
			// By now Orthodontics exists, either from before the update or from the first page, so
			// this lookup only reloads its id into @libID.
			cmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\nIF (@libID IS NULL)\nBEGIN\n");
			cmd.Append("SET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			// The Orthodontics link for this page is checked against the new @presID, so it is
			// added even though the library already holds the first page.
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			// This END closes the link guard. Unlike the first page, the string does not go on to
			// a diagnosis lookup, because a second library follows.
			cmd.Append("END\n");
			// This page is filed in two libraries. @libID is reassigned to Surgery only after the
			// Orthodontics link above has read it, because each link uses the library id current
			// at its own place in the batch.
			cmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\nIF (@libID IS NULL)\nBEGIN\n");
			// Creates Surgery on a database that lacks it. No other page in this batch is filed
			// under this library.
			cmd.Append("SET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
			// The guard is keyed on the Surgery id, so a page that is already filed under
			// Orthodontics still gets its Surgery row.
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			cmd.Append("END\n");
			// TMJ is the only diagnosis linked to this page, and no treatment is linked to it, so
			// the page adds no AquariumDiagTreatment or AquariumTreatPresentation rows.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\nEND\n");
			// The diagnosis link is the last statement for the Condylar Resorption page. @treatID
			// is not touched here and still holds Multi-Phase from the first page.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");

			// Add bridge (mandibular first bicuspid) page
			cmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bridge (Mandibular First Bicuspid)')\nIF (@presID IS NULL)\nBEGIN\n");
			// Third page, a bridge. It goes into Orthodontics only and is linked to a treatment
			// but to no diagnosis. @diagID keeps the TMJ id from the page before and is not read
			// again until the fifth page resets it.
			cmd.Append("SET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Bridge (Mandibular First Bicuspid)', 'Bridge, bicuspid, prosthetics, prosthodontics, missing', 'BridgeMdFirstBicuspid_Watermarked', 'BridgeMdFirstBicuspid_Watermarked', '', -1, 0, '20160328', 0, 0, 0)\n");
			cmd.Append("END\nELSE\nBEGIN\n");
			// Only the keywords are refreshed for an existing bridge page. Its description, files
			// and flags stay as stored.
			cmd.Append("UPDATE AquariumPresentation SET presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing' WHERE presID = @presID\nEND\n");
			cmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\nIF (@libID IS NULL)\nBEGIN\n");
			cmd.Append("SET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			// Files the bridge under Orthodontics. The guard keys on this page's id, so it is
			// independent of the two links made for earlier pages.
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			cmd.Append("END\n");
			// Adjunctive Treatments is looked up by name like every other treatment. It is created
			// here if missing, and the next bridge page then finds it.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\nEND\n");
			// Only a treatment-to-page link is made. Without a diagnosis there is no
			// AquariumDiagTreatment check for this treatment anywhere in the batch.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            
			// Add bridge (maxillary central incisor) page
			cmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bridge (Maxillary Central Incisor)')\nIF (@presID IS NULL)\nBEGIN\n");
			// Fourth page, the maxillary bridge. It goes through the same steps as the bridge
			// above, with its own description, keywords and file base name, and the same
			// date-added literal.
			cmd.Append("SET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Bridge (Maxillary Central Incisor)', 'Bridge, incisor, prosthetics, prosthodontics, missing', 'BridgeMxIncisor_Watermarked', 'BridgeMxIncisor_Watermarked', '', -1, 0, '20160328', 0, 0, 0)\n");
			cmd.Append("END\nELSE\nBEGIN\n");
			// The keyword refresh runs only when the maxillary bridge page already exists. A new
			// page gets the same text from the INSERT above.
			cmd.Append("UPDATE AquariumPresentation SET presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing' WHERE presID = @presID\nEND\n");
			cmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\nIF (@libID IS NULL)\nBEGIN\n");
			cmd.Append("SET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			// Orthodontics link for the fourth page. On a first run the library holds four pages
			// at this point: the first page, the condylar page and both bridges.
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			cmd.Append("END\n");
			// Reloads the treatment found or created under the previous bridge. The guard below is
			// keyed on the new @presID, so this page gets its own link row.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

			// Add mixed teeth expander page
			cmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Quad Helix Appliance (mixed dentition)')\nIF (@presID IS NULL)\nBEGIN\n");
			// Fifth page. It gets the same library, the same eight diagnoses and the same three
			// treatments as the Arnold Expander page, so its 24 treatment blocks mirror the first
			// page's with only @presID different.
			cmd.Append("SET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Quad Helix Appliance (mixed dentition)', 'Quad, Expander, molar, Phase I, appliance', 'QuadHelixMixedDentition_Watermarked', 'QuadHelixMixedDentition_Watermarked', '', -1, 0, '20160328', 0, 0, 0)\n");
			cmd.Append("END\nELSE\nBEGIN\n");
			// An existing Quad Helix page has only its keywords replaced. Its movie file name is
			// not compared or updated.
			cmd.Append("UPDATE AquariumPresentation SET presKeywords = 'Quad, Expander, molar, Phase I, appliance' WHERE presID = @presID\nEND\n");
			cmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\nIF (@libID IS NULL)\nBEGIN\n");
			cmd.Append("SET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			// Every diagnosis and treatment this page uses was found or created under the first
			// page. On a first run only its eight diagnosis links and three treatment links are
			// new, and all 24 diagnosis-treatment checks find existing pairs.
			cmd.Append("END\nSET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
			// A new row is added for Arch Crowding with this page, since the guard compares the
			// Quad Helix id now in @presID.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// Arch Crowding with Expansion was linked under the first page, so this check finds
			// the pair and skips the insert.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// New for this page: the guard is keyed on the Quad Helix id, so the treatment link is
			// inserted even though the same treatment is already linked to the first page.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// Second of this page's three treatment links, made in its first diagnosis group, just
			// as on the first page.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// Third treatment link for Quad Helix. From here on, this page's treatment-to-page
			// checks all find existing rows.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Second diagnosis group, Transverse/Crossbite. Only its page link can be new on a
			// first run; its three diagnosis-treatment pairs come from the first page.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			// The shared pair from the first page's Transverse/Crossbite group is found here, so
			// no row is added.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Overjet, third of this page's eight diagnoses. The lookup hits because the first
			// page created or found Overjet earlier in the same batch.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
			// Page link for Overjet on this page. It is the only insert in this group that can
			// happen on a first run.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Class II group for the fifth page. Like the groups on either side, it only adds the
			// diagnosis-to-page link when run after the first page.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Class III group. Its diagnosis-treatment checks find the pairs made under the first
			// page's Class III group.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Overbite group, sixth of eight for this page. The three treatment blocks after it
			// repeat those of the Class III group above.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Vertical Excess/Open Bite group. The lookup string has to stay identical to the one
			// used under the first page, or a second diagnosis row would be created with the
			// variant name.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Asymmetry, last diagnosis for the fifth page. After its blocks, the next page
			// replaces @presID.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			// Ends the Quad Helix page. Its three treatment links were all made in its first
			// group, so the last 21 treatment-to-page checks insert nothing on a first run.
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

			// Add mixed teeth expander page
			cmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst Expander (mixed dentition)')\nIF (@presID IS NULL)\nBEGIN\n");
			// Sixth page. Its treatment set differs from the two expander pages: Fixed/Removable
			// Appliances, Braces, Multi-Phase and Distalization. It is linked to six diagnoses,
			// which gives 6 × 4 = 24 treatment blocks.
			cmd.Append("SET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Herbst Expander (mixed dentition)', 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander', 'RPEHerbstMixedDentition_Watermarked', 'RPEHerbstMixedDentition_Watermarked', '', -1, 0, '20160328', 0, 0, 0)\n");
			cmd.Append("END\nELSE\nBEGIN\n");
			// Keywords are refreshed for an existing Herbst page. The same long keyword list
			// appears in the INSERT above and has to stay in step with it.
			cmd.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander' WHERE presID = @presID\nEND\n");
			cmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\nIF (@libID IS NULL)\nBEGIN\n");
			cmd.Append("SET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			// Files the Herbst page under Orthodontics. All six pages in this batch end up in that
			// library.
			cmd.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			// Arch Crowding again. Its pairs with Fixed/Removable Appliances and Multi-Phase
			// already exist from the first page. Its pairs with Braces and Distalization are
			// inserted here unless the database already had them.
			cmd.Append("END\nSET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			// This page's groups start with Fixed/Removable Appliances instead of Expansion, and
			// Expansion is not linked to this page anywhere.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Braces, and further down Distalization, are the first treatments in the batch that
			// the earlier pages do not use. A miss creates each once, and every later lookup for
			// it under this page reloads that id.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
			// New pair on a first run, Arch Crowding with Braces. Later expander pages that reused
			// only the first page's three treatments never made it.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// Links Braces to the Herbst page. Braces is linked to no other page in this batch.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Distalization is looked up for the first time in the batch. If it is missing, the
			// insert gives it treatExternal 0 like every treatment created here.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
			// Arch Crowding with Distalization is another pair the earlier pages did not make, so
			// on a first run it is inserted here.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			// Fourth and last treatment link for the Herbst page. Later groups on this page find
			// all four rows already present.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Second group, Transverse/Crossbite, with the same four treatments. Its Braces and
			// Distalization pairs can be new, while its other two pairs were made under the first
			// page.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
			// Transverse/Crossbite with Braces, added here if it is not already in the table.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Distalization is reloaded for Transverse/Crossbite. The insert branch cannot run
			// again in this batch, since the Arch Crowding group found or created the row.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Overjet, third of this page's six diagnoses. Its page link is new on a first run.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
			// Overjet with Braces is a new pair on a first run.
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Class II, fourth of six. Like the groups around it, it pairs the diagnosis with all
			// four of this page's treatments.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Class II with Distalization. This pair is added only under this page in the whole
			// batch.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Class III, fifth of six. Its lookup reuses the row found or created under the first
			// page.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Class III with Distalization, another pair that can only be added under this page.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Overbite, the sixth and last diagnosis for this page. Vertical Excess/Open Bite and
			// Asymmetry are not linked to it.
			cmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\nIF (@diagID IS NULL)\nBEGIN\n");
			cmd.Append("SET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
			// Distalization for Overbite. The page-link check below finds the row made in the Arch
			// Crowding group.
			cmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\nIF (@treatID IS NULL)\nBEGIN\n");
			cmd.Append("SET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
			cmd.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
			cmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			// Last link of the sixth page. After this, no statement reads @presID, @diagID or
			// @treatID.
			cmd.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

			// Fix some page names
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Mandibular Advancement (CW rotation)' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
			// These statements change only capital letters in existing descriptions, matching each
			// row by its old text. If the database collation compares without regard to case, each
			// WHERE also matches a row that was already renamed and writes the same text again.
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary/Mandibular Advancement (for airway, no text)' WHERE presDescription = 'Maxillary/Mandibular advancement (for airway, no text)'\n");
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary/Mandibular Advancement (for airway)' WHERE presDescription = 'Maxillary/Mandibular advancement (for airway)'\n");
			// Matches on the full old description, so a page whose name differs in any other
			// character is left unchanged.
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary/Mandibular Advancement (CCW rotation)' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation + genioplasty)'\n");
			// The longer 'with genioplasty' names are separate rows with their own updates. The
			// shorter descriptions above are not substrings matched against them, because each
			// WHERE compares with = on the whole string.
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary/Mandibular Advancement with genioplasty (for airway, no text)' WHERE presDescription = 'Maxillary/Mandibular advancement with genioplasty (for airway, no text)'\n");
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary/Mandibular Advancement with genioplasty (for airway)' WHERE presDescription = 'Maxillary/Mandibular advancement with genioplasty (for airway)'\n");
			// Only one word changes case in this name. The rest of the description has to match
			// the stored text exactly for the row to be found.
			cmd.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary Posterior Impaction, Slight Advancement with Mandibular Setback' WHERE presDescription = 'Maxillary Posterior Impaction, Slight advancement with Mandibular Setback'\n");
			// Unlike the statements above, this one changes keywords rather than the description,
			// and it selects the row by its current description. The N prefix makes the keyword
			// literal a Unicode string.
			cmd.Append(" UPDATE AquariumPresentation SET presKeywords = N'Surgery, class II, class 2, Mandibular Advancement, lower, two jaw, double jaw' WHERE presDescription = 'Maxillary Posterior Impaction with Mandibular Advancement'\n");
            // A new dbConnection is used for this one command. The batch is passed as one string,
            // which keeps the variables declared at its start in scope for every statement that
            // uses them.
            dbConnection db = new dbConnection();
			// Only a result greater than zero counts as success. Zero or a negative value skips
			// SetDBVersion, so the stored version stays where it was and UpdateError is set. The
			// text passed to SetDBVersion is 156, the same number the method name ends with.
			if (db.ExecuteCommand(cmd.ToString()) > 0)
				SetDBVersion("156");
			else
				UpdateError = true;
		}
    }
}

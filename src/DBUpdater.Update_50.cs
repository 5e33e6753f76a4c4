/*
 * Builds one large T-SQL batch that makes sure a set of presentation records exist and ties most
 * of them to diagnosis and treatment records, then runs the batch and records schema version 50 if
 * the result is positive. The batch reuses three uniqueidentifier variables. @presID is set once
 * per presentation section and stays in force for every block after it, @diagID is reset for each
 * diagnosis, and @treatID for each treatment. Each lookup-or-create step selects a row by its name
 * and inserts one with NEWID() only when the lookup yields NULL. Every link insert is guarded by
 * IF NOT EXISTS, so running the batch again adds no duplicate rows. The blocks must keep their
 * order, because each link insert reads whichever IDs were assigned last.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		#region Updates

		/// <summary>
		/// Performs schema step 50 in two phases. First, every Append adds one line of T-SQL to a
		/// single buffer. Only after the last block is added is the whole text sent in one
		/// ExecuteCommand call. That call's return value decides between SetDBVersion("50") and
		/// setting UpdateError. The method has no try or catch of its own, so anything
		/// ExecuteCommand throws reaches the caller.
		/// </summary>
		public void Update_50()
		{
			// The 1024000 figure is only the starting capacity in characters. StringBuilder grows
			// past it if the script gets longer, so adding more blocks needs no change here.
			// Starting large avoids repeated internal buffer copies while nearly two thousand
			// lines are appended one by one.
			StringBuilder SQLCmdString = new StringBuilder(1024000);
			// All three variables are declared once at the top because a T-SQL variable lives for
			// the whole batch. Every later block reads or overwrites them, so each appended
			// statement must stay in this same string and cannot be sent as a separate command. A
			// freshly declared uniqueidentifier starts as NULL.
			SQLCmdString.Append("DECLARE @diagID uniqueidentifier\n");
			// @treatID is reassigned before each group of treatment links. At any point it holds
			// the ID of the treatment named in the most recent lookup, whether that row was found
			// or just created.
			SQLCmdString.Append("DECLARE @treatID uniqueidentifier\n");
			// @presID is assigned once per presentation section and then read by every link insert
			// in that section. A new section added without its own presentation lookup would
			// attach its links to the previous presentation.
			SQLCmdString.Append("DECLARE @presID uniqueidentifier\n");

			// Scalar subquery lookup by exact description. With no matching row it sets @presID to
			// NULL, which the next IF detects. If two rows ever share this description, SQL Server
			// raises a "subquery returned more than 1 value" error instead of picking one.
			SQLCmdString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '2X4 Appliance (Intrusion)')\n");
			// NULL means no presentation has this description yet, so the BEGIN/END body creates
			// one. When the row exists, the body is skipped and the found ID flows into every link
			// below. This is what lets the batch be run again without duplicating presentations.
			SQLCmdString.Append("IF (@presID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			// The GUID is generated into the variable first, not inline in the INSERT. That way
			// the same value is stored in the new row and also reused by the link inserts that
			// follow.
			SQLCmdString.Append("SET @presID = NEWID()\n");
			// The movie and thumbnail columns receive the same base name, and the image column
			// gets an empty string, with presIndex -1 and presExternal 0. The keywords are one
			// comma-separated literal. A single quote inside any of these literals would have to
			// be doubled, because the values are spliced straight into the SQL text.
			SQLCmdString.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, '2X4 Appliance (Intrusion)', 'braces, intrusion', '2x4ApplianceIntrusionTextured_Watermarked', '2x4ApplianceIntrusionTextured_Watermarked', '', -1, 0)\n");
			// Each Append ends with "\n". Without the separators, adjacent pieces such as END and
			// SET would run together into one token, and the batch would fail to parse.
			SQLCmdString.Append("END\n");
			// First diagnosis for the 2X4 presentation. Lookup-then-create works as it does for
			// the presentation: no row gives NULL and then a fresh GUID, while an existing row
			// supplies its own ID. A duplicated diagName would make this subquery raise an error.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
			// The found branch skips the BEGIN/END body entirely, so an existing diagnosis row
			// keeps all its current column values.
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			// Assigning NEWID() before the INSERT keeps @diagID non-NULL for the link guards
			// below. An equality test against a NULL variable could never match, so every guard
			// would pass and insert rows holding NULL.
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// diagExternal 0 is written only for diagnoses this batch creates. Rows that already
			// exist are not updated, so their diagExternal stays as it was.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
			SQLCmdString.Append("END\n");
			// Guard on the (diagID, presID) pair. On a database without this pair, NOT EXISTS is
			// true and one row is added. On any later run the pair is found and nothing is
			// inserted.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			// The link row gets its own key from an inline NEWID() because nothing later in the
			// batch refers to it.
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// The treatment lookup is repeated under every diagnosis rather than done once, so
			// each block stands on its own. Once this block has found or created 'Fixed/Removable
			// Appliances', every later lookup of the same name takes the found branch.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			// As with diagnoses, an existing treatment row is left exactly as it is. Only a
			// missing name leads to an insert.
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			// The new GUID lands in @treatID before the insert, so both link tables below receive
			// the same treatment ID.
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			// treatExternal 0 is set only on creation, mirroring the diagnosis and presentation
			// inserts.
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Diagnosis-to-treatment rows carry no presentation column. The pair (Arch Crowding,
			// Fixed/Removable Appliances) is therefore shared by every presentation section, and
			// later sections that repeat it find the row and skip the insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			// Reached only when the pair was absent. The key again comes from an inline NEWID()
			// because no later statement needs it.
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Treatment-to-presentation guard. Within the 2X4 section the same (treatment,
			// presentation) pair comes up once per diagnosis, seven times in all. Only the first
			// occurrence inserts; the other six find the row.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			// Trace on an empty link table: here @treatID is Fixed/Removable Appliances and
			// @presID is 2X4, so this insert runs once. The matching blocks under Arch Spacing,
			// Transverse/Crossbite and the later diagnoses see the pair and skip.
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Second treatment for Arch Crowding. @treatID is overwritten here, so the
			// Fixed/Removable Appliances ID is gone from the variable and must be looked up again
			// wherever it is needed next.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			// Creates 'Braces' only when no treatment of that name was found. Whether a name
			// differing only in letter case counts as a match depends on the column's collation.
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Links Arch Crowding to Braces once. The guard turns this into a no-op when the pair
			// already exists from an earlier run.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Braces-to-2X4 link. As with the Fixed/Removable Appliances block, only the first
			// diagnosis in this section actually inserts it.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// 'Multi-Phase' is looked up and linked only in the 2X4 section. The four later
			// presentation sections attach only Fixed/Removable Appliances and Braces, so this
			// method links Multi-Phase to no other presentation.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			// Multi-Phase is created at most once per database. The first run creates it here if
			// absent, and each later lookup in this section finds it.
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			SQLCmdString.Append("END\n");
			// Third diagnosis-treatment pair for Arch Crowding, which completes its three links.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Multi-Phase-to-2X4 link. On an empty link table, the 2X4 presentation has its three
			// treatment links after this block.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Second diagnosis of the 2X4 section. Only @diagID changes here; @presID still holds
			// the 2X4 presentation from the top of the script, which is why no new presentation
			// lookup is needed.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// 'Arch Spacing' is inserted only if the lookup above returned NULL. An existing row
			// of that name supplies its ID instead.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
			SQLCmdString.Append("END\n");
			// The (Arch Spacing, 2X4) pair is new on an empty link table, so the guard passes and
			// one diagnosis-presentation row is added.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances is fetched again because @treatID now holds Multi-Phase
			// from the previous diagnosis. The row that the Arch Crowding block found or created
			// is found here, so the IF body below does not fire.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// (Arch Spacing, Fixed/Removable Appliances) is a new pair. This insert therefore runs
			// on a first pass even though the treatment row itself already existed.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// On a first pass this guard finds the (Fixed/Removable Appliances, 2X4) row inserted
			// under Arch Crowding, so nothing is added. The block is kept so each diagnosis group
			// has the same shape.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces again, for Arch Spacing. The lookup finds the row from the first diagnosis
			// block and puts its ID back into @treatID.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Arch Spacing, Braces) when it is missing. This pair is specific to the
			// diagnosis, so it is new on a first pass.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// On a first pass the duplicate-pair check finds a match, because Braces was already
			// tied to 2X4 under Arch Crowding, and no row is added.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Multi-Phase lookup for Arch Spacing. Once the first diagnosis of the section has
			// run, it takes the same found path as the two treatments before it.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			SQLCmdString.Append("END\n");
			// Third and last diagnosis-treatment link for Arch Spacing. @diagID has not changed
			// since the Arch Spacing lookup, so all three links attach to it.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Already satisfied by the Arch Crowding block on a first pass, so nothing is
			// inserted.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Third diagnosis for 2X4. The slash in 'Transverse/Crossbite' is an ordinary
			// character inside the literal; only a single quote would need escaping.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// Created only if missing. The same name is looked up again in each later presentation
			// section, which then finds this row.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
			SQLCmdString.Append("END\n");
			// Third diagnosis-presentation link for 2X4. On a first pass this presentation has
			// three such links once this block has run.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// From here on, every Fixed/Removable Appliances lookup in the section takes the found
			// branch, since the row was found or created under Arch Crowding.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// New pair (Transverse/Crossbite, Fixed/Removable Appliances), inserted once per
			// database.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// The guard finds the existing treatment-presentation pair, so no insert happens.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces for Transverse/Crossbite. @diagID stays the same through all three treatment
			// blocks of a diagnosis, so every diagnosis-treatment link below attaches to
			// Transverse/Crossbite.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Transverse/Crossbite, Braces) when absent. This is the second of three new
			// diagnosis-treatment rows for this diagnosis on a first pass.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Multi-Phase for Transverse/Crossbite, resolved by name exactly like the other two
			// treatments.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			SQLCmdString.Append("END\n");
			// Completes the three diagnosis-treatment links for Transverse/Crossbite.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fourth diagnosis in the 2X4 section. The order of diagnoses within a section does
			// not change the data produced, because each block resolves its own IDs. What does
			// matter is that the presentation lookup comes first in each section.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// Created with diagExternal 0 only when the name lookup found nothing.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
			SQLCmdString.Append("END\n");
			// (Overjet, 2X4) link. On a first pass this presentation has four diagnosis links
			// after this block.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup for Overjet. It overwrites the Multi-Phase ID left
			// over from Transverse/Crossbite.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// New diagnosis-treatment pair for Overjet; it is skipped on any later run.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// The treatment-presentation guard is satisfied again, as it is under every diagnosis
			// after the first.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces for Overjet; the row is found, not created.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Inserts (Overjet, Braces) if that pair is missing.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// The Braces-to-2X4 link already exists, so the guard skips the insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Multi-Phase for Overjet. Together with the two blocks above, Overjet ends up with
			// three treatment links.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			SQLCmdString.Append("END\n");
			// (Overjet, Multi-Phase) is inserted once per database.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// No insert on a first pass: Multi-Phase was tied to 2X4 under Arch Crowding.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fifth diagnosis. The comparison is on the whole string, so 'Class II' does not match
			// 'Class III', which later sections look up separately.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// Created only when no 'Class II' row exists; otherwise the existing ID is used
			// unchanged.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
			SQLCmdString.Append("END\n");
			// (Class II, 2X4) link, the fifth diagnosis-presentation row for this presentation on
			// a first pass.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Re-fetches Fixed/Removable Appliances for Class II.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// New diagnosis-treatment pair for Class II.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// The existing treatment-presentation pair is found, so nothing is added.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces for Class II, found by name.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Class II, Braces) when missing.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Skipped on a first pass, because the pair was created under Arch Crowding.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Multi-Phase for Class II.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			SQLCmdString.Append("END\n");
			// Third diagnosis-treatment link for Class II.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// This guard finds the existing Multi-Phase-to-2X4 row.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Sixth diagnosis for 2X4. @presID still refers to the 2X4 presentation because no
			// other presentation lookup has run yet.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// 'Overbite' is inserted only if absent.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
			SQLCmdString.Append("END\n");
			// (Overbite, 2X4) diagnosis-presentation link, the sixth for this presentation.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances for Overbite.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// (Overbite, Fixed/Removable Appliances) pair, added once.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// The treatment-presentation link already exists, so no row is added.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces for Overbite.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// (Overbite, Braces) link when missing.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing pair found, nothing inserted.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Multi-Phase for Overbite.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			SQLCmdString.Append("END\n");
			// (Overbite, Multi-Phase) pair, added once.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Guard satisfied, no insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Seventh and last diagnosis of the 2X4 section. There are no blocks here for Class
			// III or Vertical Excess/Open Bite; those names are first looked up in the Elastomeric
			// Ligation section.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// 'Asymmetry' is created with diagExternal 0 only if the lookup found nothing.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
			SQLCmdString.Append("END\n");
			// (Asymmetry, 2X4) diagnosis-presentation link, the seventh for this presentation on a
			// first pass.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances for Asymmetry.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// (Asymmetry, Fixed/Removable Appliances) pair.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing treatment-presentation pair, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces for Asymmetry.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// (Asymmetry, Braces) pair.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Multi-Phase for Asymmetry, the last Multi-Phase lookup in the method.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			SQLCmdString.Append("END\n");
			// (Asymmetry, Multi-Phase) pair, added once.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Section tally on a database that had none of these rows: 1 presentation, 7
			// diagnoses, 3 treatments, 7 diagnosis-presentation links and 21 diagnosis-treatment
			// links (7 x 3). It adds only 3 treatment-presentation links, because each treatment
			// repeats the same pair under all seven diagnoses.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			//
			// Elastomeric Ligation (Colored)
			//

			SQLCmdString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastomeric Ligation (Colored)')\n");
			// The lookup just above replaces @presID, so from here every link insert refers to
			// Elastomeric Ligation (Colored) instead of 2X4. If that lookup found nothing, @presID
			// is NULL and the body below creates the row.
			SQLCmdString.Append("IF (@presID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			// A fresh GUID goes into @presID so the nine diagnosis blocks of this section can use
			// it.
			SQLCmdString.Append("SET @presID = NEWID()\n");
			// A longer keyword list, still one comma-separated literal. The file base name again
			// fills both the movie and thumbnail columns, with an empty image column, presIndex -1
			// and presExternal 0.
			SQLCmdString.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Elastomeric Ligation (Colored)', 'Elastics, tie in, ties, donuts, colors, colored, color, ligate', 'BracketLigationElasticsColoredTextured_Watermarked', 'BracketLigationElasticsColoredTextured_Watermarked', '', -1, 0)\n");
			SQLCmdString.Append("END\n");

			// Arch Crowding is looked up again because @diagID still holds Asymmetry from the
			// previous section. Skipping this lookup would link the wrong diagnosis. On a first
			// pass the row from the 2X4 section is found here.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
			SQLCmdString.Append("END\n");
			// (Arch Crowding, Elastomeric Ligation) is a new pair, so this inserts on a first
			// pass.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// This section and the three after it pair each diagnosis with two treatments only:
			// Fixed/Removable Appliances and Braces.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Skipped on a first pass: (Arch Crowding, Fixed/Removable Appliances) was added in
			// the 2X4 section, and this table does not depend on the presentation.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// This pair is new for this section. The first diagnosis block inserts
			// (Fixed/Removable Appliances, Elastomeric Ligation), and the same check under the
			// other eight diagnoses finds it.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup; the row created or found in the 2X4 section is reused.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Already present from the 2X4 section on a first pass, so no insert happens.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Adds the Braces-to-Elastomeric link once. After this, the presentation has both of
			// its treatment links.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Arch Spacing under the Elastomeric presentation. The diagnosis row is found; only
			// the presentation link is new.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
			SQLCmdString.Append("END\n");
			// (Arch Spacing, Elastomeric Ligation) is inserted when missing.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances is fetched again because @treatID holds Braces from the
			// previous block.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// The diagnosis-treatment pair exists from the 2X4 section, so this is skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// The treatment-presentation pair was added under Arch Crowding in this section, so
			// this is skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces for Arch Spacing.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, skipped on a first pass.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Transverse/Crossbite for Elastomeric Ligation; the row is found by name.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
			SQLCmdString.Append("END\n");
			// New diagnosis-presentation pair for this section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Skipped because the pair exists from the 2X4 section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Skipped because the pair exists from earlier in this section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Already present, no insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Already present, no insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overjet for Elastomeric Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Overjet, Elastomeric Ligation) once.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Found from the 2X4 section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Found from this section's first diagnosis.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Found, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Found, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Class II for Elastomeric Ligation, matched on the exact name as before.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Class II, Elastomeric Ligation) when missing.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, no insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, no insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, no insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, no insert.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Within this method, Class III is first looked up here. On a database without it, the
			// IF body below creates it, and the three later sections then find this row.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// New diagnosis row with diagExternal 0, created only on the NULL branch.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
			SQLCmdString.Append("END\n");
			// (Class III, Elastomeric Ligation) link.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup for Class III.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// (Class III, Fixed/Removable Appliances) never came up in the 2X4 section. On a first
			// pass this is one of the few diagnosis-treatment inserts in this section that
			// actually runs.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// The treatment-presentation pair already exists, so this is skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup for Class III.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Also new on a first pass: (Class III, Braces).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overbite for Elastomeric Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Overbite, Elastomeric Ligation).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Found from the 2X4 section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Found, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Found from the 2X4 section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Found, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Second diagnosis first looked up in this section. Later sections find this row only
			// if their string matches exactly, including the slash. Any difference would make them
			// create a separate row.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			// Created only on the NULL branch, with diagExternal 0.
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
			SQLCmdString.Append("END\n");
			// (Vertical Excess/Open Bite, Elastomeric Ligation) link.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup for Vertical Excess/Open Bite.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// New on a first pass, because this diagnosis had no treatment links from the 2X4
			// section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing treatment-presentation pair, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// (Vertical Excess/Open Bite, Braces) is also new on a first pass.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Ninth and last diagnosis for Elastomeric Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Asymmetry, Elastomeric Ligation).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Found from the 2X4 section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Found, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			// Found from the 2X4 section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Section tally on a first pass: 1 presentation, 2 diagnoses (Class III and Vertical
			// Excess/Open Bite), no new treatments and 9 diagnosis-presentation links. It adds 4
			// diagnosis-treatment links (the two new diagnoses times two treatments) and 2
			// treatment-presentation links.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			//
			// Self Ligating Bracket
			//

			SQLCmdString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Self Ligating Bracket')\n");
			// @presID now switches to Self Ligating Bracket. If the description is not found, the
			// body creates the row; either way every link below refers to this presentation.
			SQLCmdString.Append("IF (@presID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			// New presentation GUID, used by all nine diagnosis links that follow.
			SQLCmdString.Append("SET @presID = NEWID()\n");
			// Same column pattern as the previous movie-based presentations. The keyword literal
			// happens to contain 'bracket' twice; it is stored as given.
			SQLCmdString.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Self Ligating Bracket', 'Bracket, clip, ligation, tie in, braces, bracket', 'BracketLigationSelfLigatingTextured_Watermarked', 'BracketLigationSelfLigatingTextured_Watermarked', '', -1, 0)\n");
			SQLCmdString.Append("END\n");

			// Arch Crowding again; @diagID still holds Asymmetry from the Elastomeric section
			// until this lookup runs.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
			SQLCmdString.Append("END\n");
			// New diagnosis-presentation pair for Self Ligating Bracket.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// On a first pass every diagnosis-treatment check in this section finds an existing
			// row, because the earlier two sections already covered all nine diagnoses with both
			// treatments.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// (Fixed/Removable Appliances, Self Ligating Bracket) is inserted here once and found
			// under the remaining diagnoses.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// (Braces, Self Ligating Bracket) is inserted here once and found under the remaining
			// diagnoses.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Arch Spacing for Self Ligating Bracket.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Arch Spacing, Self Ligating Bracket).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Existing pair from the 2X4 section, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Transverse/Crossbite for Self Ligating Bracket.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds the diagnosis-presentation pair when missing.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Existing pair, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overjet for Self Ligating Bracket.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Overjet, Self Ligating Bracket).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Class II for Self Ligating Bracket.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Class II, Self Ligating Bracket).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Class III is found here on a first pass, because the Elastomeric section created it
			// if it was missing.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Class III, Self Ligating Bracket).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Skipped: (Class III, Fixed/Removable Appliances) was added in the Elastomeric
			// section.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overbite for Self Ligating Bracket.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Vertical Excess/Open Bite is found by the same exact string the Elastomeric section
			// used.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Vertical Excess/Open Bite, Self Ligating Bracket).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			// Existing pair from the Elastomeric section, skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Asymmetry, the last diagnosis for Self Ligating Bracket.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
			SQLCmdString.Append("END\n");
			// Adds (Asymmetry, Self Ligating Bracket).
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Section tally on a first pass: 1 presentation, 9 diagnosis-presentation links and 2
			// treatment-presentation links. Every diagnosis, treatment and diagnosis-treatment row
			// already exists from the first two sections, so those inserts are all skipped.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			//
			// Tie Wire Ligation
			//

			SQLCmdString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tie Wire Ligation')\n");
			// @presID switches to Tie Wire Ligation. The same lookup-or-create step runs, and
			// every link below refers to this ID.
			SQLCmdString.Append("IF (@presID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			// Fresh GUID for the Tie Wire Ligation presentation.
			SQLCmdString.Append("SET @presID = NEWID()\n");
			// Keywords and file base name follow the same single-literal pattern, with presIndex
			// -1 and presExternal 0.
			SQLCmdString.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Tie Wire Ligation', 'Wires, ligatures, tie in, ties, ligate', 'BracketLigationWiresTextured_Watermarked', 'BracketLigationWiresTextured_Watermarked', '', -1, 0)\n");
			SQLCmdString.Append("END\n");

			// Arch Crowding is looked up again, replacing the Asymmetry ID left by the previous
			// section.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
			SQLCmdString.Append("END\n");
			// New (Arch Crowding, Tie Wire Ligation) pair.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup; the row is found.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Inserts (Fixed/Removable Appliances, Tie Wire Ligation) once; later diagnoses in
			// this section find it.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Braces lookup; the row is found.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Inserts (Braces, Tie Wire Ligation) once.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Arch Spacing for Tie Wire Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Transverse/Crossbite for Tie Wire Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overjet for Tie Wire Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Class II for Tie Wire Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Class III for Tie Wire Ligation, found by name.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overbite for Tie Wire Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Vertical Excess/Open Bite for Tie Wire Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Asymmetry, the last diagnosis for Tie Wire Ligation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Section tally on a first pass matches the Self Ligating section: 1 presentation, 9
			// diagnosis-presentation links and 2 treatment-presentation links, with no new
			// diagnoses, treatments or diagnosis-treatment rows.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			//
			// Damon System (Bite Turbos, light elastics)
			//

			SQLCmdString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Damon System (Bite Turbos, Light Elastics)')\n");
			// @presID switches to the Damon System presentation with the full description 'Damon
			// System (Bite Turbos, Light Elastics)'. Matching is on this whole string.
			SQLCmdString.Append("IF (@presID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @presID = NEWID()\n");
			// Stores that full description, so it is this exact string a later run must match to
			// find the row.
			SQLCmdString.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Damon System (Bite Turbos, Light Elastics)', 'braces, self ligation, turbos, bite blocks, elastics', 'DamonSystemWithBiteTurbosLightElasticsTextured_Watermarked', 'DamonSystemWithBiteTurbosLightElasticsTextured_Watermarked', '', -1, 0)\n");
			SQLCmdString.Append("END\n");

			// Arch Crowding for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
			SQLCmdString.Append("END\n");
			// New diagnosis-presentation pair.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Fixed/Removable Appliances lookup.
			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Inserts (Fixed/Removable Appliances, Damon System) once.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Arch Spacing for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Transverse/Crossbite for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overjet for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Class II for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Class III for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Overbite for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Vertical Excess/Open Bite for the Damon System presentation.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			// Asymmetry, the last linked diagnosis in the method.
			SQLCmdString.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
			SQLCmdString.Append("IF (@diagID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @diagID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			SQLCmdString.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			SQLCmdString.Append("IF (@treatID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @treatID = NEWID()\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			SQLCmdString.Append("END\n");
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			SQLCmdString.Append("END\n");
			// Last link insert in the batch. After it, the Damon section has added, on a first
			// pass, 1 presentation, 9 diagnosis-presentation links and 2 treatment-presentation
			// links.
			SQLCmdString.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			SQLCmdString.Append("END\n");

			//
			// Grummons Facemask
			//
			SQLCmdString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Grummons Facemask')\n");
			// Grummons Facemask section. Only the presentation row is ensured and no links follow,
			// so the @diagID and @treatID values left by the last Damon block are not read again.
			SQLCmdString.Append("IF (@presID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			// A new GUID is assigned only so the INSERT has a key; no later statement uses this
			// @presID.
			SQLCmdString.Append("SET @presID = NEWID()\n");
			// This insert lists one more column, presManufacturer, set to 1. It also fills the
			// image column instead: movie and thumbnail are empty strings and an image base name
			// is given. The earlier presentation inserts omit presManufacturer, so those rows get
			// whatever the table supplies for an omitted column.
			SQLCmdString.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer) VALUES (@presID, 'Grummons Facemask', 'Manufacturer, Vendor, Mfg, Company, Reverse Headgear, Facemask, Protraction, Advancement, Maxilla', '', '', 'Grummon-Facemask', -1, 0, 1)\n");
			SQLCmdString.Append("END\n");

			//
			// Ortho Organizers Ancor Pro
			//
			SQLCmdString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers Ancor Pro')\n");
			// Another presentation ensured by its description alone. It is created with
			// presManufacturer 1 and an image name, and it gets no diagnosis or treatment links.
			SQLCmdString.Append("IF (@presID IS NULL)\n");
			SQLCmdString.Append("BEGIN\n");
			SQLCmdString.Append("SET @presID = NEWID()\n");
			// Its keyword literal ends with generic terms, and the movie and thumbnail columns are
			// empty strings, as in the Grummons insert.
			SQLCmdString.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer) VALUES (@presID, 'Ortho Organizers Ancor Pro', 'Manufacturer, Ortho Organizers, Vendor, TAD, screw, Mfg, Company', '', '', 'OrthoOrganizers-AncorPro', -1, 0, 1)\n");
			SQLCmdString.Append("END\n");

			// Runs on every execution and is not guarded. It rewrites the keywords of any
			// presentation whose description is exactly 'Damon System (Bite Turbos)'. That string
			// differs from the 'Damon System (Bite Turbos, Light Elastics)' row ensured above, so
			// that row is not touched. If no row matches, zero rows change and no error occurs.
			SQLCmdString.Append("UPDATE AquariumPresentation SET presKeywords = 'braces, self-ligation, turbos, bite blocks' WHERE presDescription = 'Damon System (Bite Turbos)'\n");

			// The connection object is created only after the whole script is built, so nothing
			// reaches the database while the blocks are being appended.
			dbConnection conn = new dbConnection();
			// The entire batch goes to the server as one command string. Only a return value above
			// zero counts as success; what that number measures is up to ExecuteCommand.
			if (conn.ExecuteCommand(SQLCmdString.ToString()) > 0)
			{
				// Records version 50 only on the positive branch, so a failed or zero-result run
				// does not advance the stored version.
				SetDBVersion("50");
			}
			else
			{
				// A zero or negative result leaves the version unchanged and sets UpdateError to
				// true. This method never clears the flag. An exception from ExecuteCommand
				// reaches neither branch.
				UpdateError = true;
			}
		}
		#endregion

	}
}

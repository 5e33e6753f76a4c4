/*
 * Builds one T-SQL batch that adds three presentations, or refreshes their keywords if they
 * already exist, and ties each one to libraries, diagnoses and treatments through link tables.
 * Each entity is looked up by name into a batch variable, created with NEWID() when the lookup
 * yields NULL, and then linked under IF NOT EXISTS guards, so running the batch a second time adds
 * no duplicate links. The four variables are shared and overwritten from block to block, so each
 * link row uses whichever presentation, diagnosis and treatment was set most recently above it.
 * The whole script goes to the database as a single command. The version is set to 93 only when
 * that command returns a count above zero; otherwise UpdateError is set.
 */
using System.Data.SqlClient;
using System.Text;
using System.Windows;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		/// <summary>
		/// Takes no arguments and returns nothing; its outcome shows only through the SetDBVersion
		/// call or the UpdateError flag.
		/// </summary>
		public void Update_93()
		{
			// The builder starts with room for about a million characters, while the finished
			// script is far shorter, so the buffer does not need to grow while the blocks are
			// appended.
			StringBuilder strBuild = new StringBuilder(1024000);
			// T-SQL variables exist only within the batch that declares them, so these
			// declarations and every block that reads them must stay in the same string sent as
			// one command. Splitting the script into several commands would leave the later blocks
			// with undeclared variables.
			strBuild.Append("DECLARE @diagID uniqueidentifier\n");
			strBuild.Append("DECLARE @treatID uniqueidentifier\n");
			strBuild.Append("DECLARE @presID uniqueidentifier\n");
			strBuild.Append("DECLARE @libID uniqueidentifier\n");

			// The scalar subquery yields NULL when no presentation has this description, which
			// sends control to the insert branch. If two rows shared the description, SQL Server
			// would raise an error because the subquery returns more than one value, so
			// presDescription has to be unique for this lookup to work.
			strBuild.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Foods to Avoid')\n");
			strBuild.Append("IF (@presID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @presID = NEWID()\n");
			// The keyword text is concatenated straight into a quoted SQL literal, so it must not
			// contain a single quote; one would end the literal early and break the whole batch.
			// The movie and thumbnail columns both receive the same file name.
			strBuild.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Foods to Avoid', '"
				+ "Foods, broken braces, broken brackets, loose, bent, bending, diet, dietary, no-no, food list,"  + "', 'FoodsToAvoid_Watermarked', 'FoodsToAvoid_Watermarked', '', -1, 0, '20110715', 0, 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("ELSE\n");
			strBuild.Append("BEGIN\n");
			// When the presentation already exists, only its keywords are overwritten and every
			// other column keeps its stored value. The keyword text here must match the text in
			// the insert branch, so that both paths leave the row with the same keywords.
			strBuild.Append("UPDATE AquariumPresentation SET presKeywords = '" 
			    + "Foods, broken braces, broken brackets, loose, bent, bending, diet, dietary, no-no, food list," + "' WHERE presID = @presID\n");
			strBuild.Append("END\n");
			// Libraries are found by name and created on first use. The same lookup-or-create
			// pattern repeats below for diagnoses and treatments, and each one leaves its ID in a
			// variable for the link insert that follows it.
			strBuild.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			strBuild.Append("IF (@libID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @libID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			strBuild.Append("END\n");
			// This guard makes the link insert safe to repeat: a second run finds the existing
			// libID and presID pair and skips the insert. Each new link row gets its own NEWID()
			// key.
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			strBuild.Append("END\n");

			// From here @diagID holds the Orientation diagnosis. Every treatment block up to the
			// next presentation links to it and to the Foods to Avoid presentation, which is still
			// held in @presID.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n");
			strBuild.Append("END\n");
			// Diagnosis links have to come after both @diagID and @presID are set. @presID is
			// declared without a value, so moving this block above the presentation lookup would
			// test and insert a NULL presentation ID.
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			// Each treatment block first overwrites @treatID, then writes two guarded links:
			// diagnosis to treatment, and treatment to presentation. The slash in this name needs
			// no escaping inside the quoted literal.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			strBuild.Append("END\n");
			// The pair linked here is the current @diagID (Orientation) with this treatment, so
			// reordering the diagnosis and treatment blocks would change which pairs get created.
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// @treatID is replaced by this lookup, and a NULL result triggers an insert with a
			// fresh ID. For example, on an empty treatment table Braces gets a new row here, and
			// later runs find that row by name instead of inserting another.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// The name literal must be identical in the lookup and in the insert; if they
			// differed, every run would fail to find the row it created and would insert another
			// one.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// Distalization is linked to the same Orientation diagnosis and Foods to Avoid
			// presentation, because neither variable changes inside the treatment blocks.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// The equality test matches names exactly, so a row stored with different spelling or
			// punctuation, such as Multiphase, would not be found, and a second row would be
			// inserted.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// Headgear is the last treatment tied to Orientation. @presID is reassigned right
			// after its links, so any new block meant for the first presentation has to go above
			// this point.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Headgear')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Headgear', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// Second presentation: @presID is replaced here, so every link from here up to the
			// next reassignment attaches to this presentation instead of Foods to Avoid.
			strBuild.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)')\n");
			strBuild.Append("IF (@presID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @presID = NEWID()\n");
			// The insert values follow the first presentation's layout, and only the description,
			// keywords and file names differ. The same rule about single quotes applies to this
			// keyword text.
			strBuild.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Maxillary-Mandibular advancement (for airway)', '"
				+ "Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted"  + "', 'MxMdAdvancementAirway_Watermarked', 'MxMdAdvancementAirway_Watermarked', '', -1, 0, '20110715', 0, 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("ELSE\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("UPDATE AquariumPresentation SET presKeywords = '" 
			    + "Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted" + "' WHERE presID = @presID\n");
			strBuild.Append("END\n");
			// The first section has already ensured that an Orthodontics row exists, so this
			// lookup returns its ID and the insert branch does not run.
			strBuild.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			strBuild.Append("IF (@libID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @libID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			strBuild.Append("END\n");
			// A presentation can belong to several libraries. @libID is overwritten with Surgery,
			// and a second PresLibrary row links the same @presID.
			strBuild.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
			strBuild.Append("IF (@libID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @libID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			strBuild.Append("END\n");

			// The blocks below alternate. Each diagnosis block sets @diagID and links it to the
			// presentation, then a Surgery block links that diagnosis to the Surgery treatment and
			// the treatment to the presentation.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			// On an empty treatment table, this lookup returns NULL, so a new Surgery row is
			// inserted and its ID is kept in @treatID. The later Surgery lookups for Class I,
			// Class III, Overbite and Overjet then find that row, so only one Surgery treatment
			// exists.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			// On a first run, the Surgery-to-presentation link is written here. The identical
			// guard in the following Surgery blocks finds this pair and skips the insert, so the
			// presentation gets one such link rather than five.
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			// At this point @treatID already holds the Surgery ID, so the lookup returns the same
			// value and its insert branch is skipped. The lookup only changes anything if the
			// blocks are reordered.
			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// With Class III, the set of diagnoses linked to the Surgery treatment grows by one;
			// the same holds for each diagnosis block that follows.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// If the Overbite diagnosis is missing, it is created and then linked to the airway
			// presentation before its Surgery link is written.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// Overjet is the last diagnosis for this presentation. After its Surgery links,
			// @presID moves on to the genioplasty presentation.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// Third presentation: its description differs from the previous one only by the
			// genioplasty wording, and the exact-match lookup keeps the two as separate rows.
			strBuild.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)')\n");
			strBuild.Append("IF (@presID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @presID = NEWID()\n");
			// The keywords extend the previous list with chin-related terms. The same single-quote
			// rule applies to this literal.
			strBuild.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Maxillary-Mandibular advancement with genioplasty (for airway)', '"
				+ "Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, genioplasty, genio, chin"  + "', 'MxMdAdvancementGenioplastyAirway_Watermarked', 'MxMdAdvancementGenioplastyAirway_Watermarked', '', -1, 0, '20110715', 0, 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("ELSE\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("UPDATE AquariumPresentation SET presKeywords = '" 
			    + "Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, genioplasty, genio, chin" + "' WHERE presID = @presID\n");
			strBuild.Append("END\n");
			// PresLibrary rows are kept per presentation, so both library links are written again
			// for this @presID.
			strBuild.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			strBuild.Append("IF (@libID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @libID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			strBuild.Append("END\n");
			strBuild.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
			strBuild.Append("IF (@libID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @libID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			strBuild.Append("END\n");

			// From here the diagnosis and Surgery blocks repeat the previous section, now pairing
			// each diagnosis with this presentation. The DiagTreatment guards find their pairs
			// already present, because the Surgery links for these diagnoses were written earlier.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			// On a first run, the only new insert in this block is the TreatPresentation row
			// linking Surgery to the genioplasty presentation. The later Surgery blocks skip it.
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// The Class III diagnosis row exists from the previous section, so on a first run only
			// the DiagPresentation insert executes here.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// Overbite gets its link to this presentation, and the guard then skips its already
			// existing Surgery pairing.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// Overjet closes the script. No statements follow, so the final values of the
			// variables are not used again.
			strBuild.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			strBuild.Append("IF (@diagID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @diagID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			strBuild.Append("END\n");

			strBuild.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			strBuild.Append("IF (@treatID IS NULL)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("SET @treatID = NEWID()\n");
			strBuild.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			strBuild.Append("END\n");
			strBuild.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			strBuild.Append("BEGIN\n");
			strBuild.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			strBuild.Append("END\n");

			// The connection is created here, and the entire script is passed to it in one call
			// below.
			Imaging.SQL.dbConnection myConn = new Imaging.SQL.dbConnection();

			// The value returned by ExecuteCommand decides the outcome. Above zero, the version is
			// recorded; zero or below falls through to the error flag. Every run inserts or
			// updates the three AquariumPresentation rows, so a rerun against data that is already
			// up to date still changes rows.
			if (myConn.ExecuteCommand(strBuild.ToString()) > 0)
			{
				// The version is stored as the string 93 only in this branch, so a run that takes
				// the other branch leaves the earlier version in place. The guarded inserts let a
				// retry proceed without creating duplicate rows.
				this.SetDBVersion("93");
			}
			else
			{
				// This flag is the only sign of failure this method gives; the branch neither
				// throws nor returns a value.
				UpdateError = true;
			}
		}
	}
}

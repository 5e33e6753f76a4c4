/*
 * Builds one T-SQL batch that updates the presentation catalog and sends it to the server in a
 * single call. The batch first makes sure two soft-tissue presentations exist. It tags each with
 * the 'Orthodontics' library and links each to five diagnoses. It links each diagnosis to three
 * treatments and links the presentation to those treatments too. Any missing library, diagnosis or
 * treatment row is created by name. It then adds two manufacturer presentations and links
 * presentations that are looked up but never created to the 'Distalization', 'Braces' and
 * 'Extraction' treatments. Four T-SQL variables carry IDs from one section to the next, so the
 * order of the appended sections is the order the logic needs. The value returned by the call
 * decides between recording version "85" and setting UpdateError.
 */
using System.Text;
using System.Windows;

namespace AquariumBrowser {
    public partial class DBUpdater {

		/// <summary>
		/// Takes no arguments and returns nothing. Its effect is the database change plus either
		/// SetDBVersion("85") or UpdateError set to true. Every statement is appended to one
		/// StringBuilder and nothing reaches the server until the end, so the order of the Append
		/// calls is exactly the order in which the server runs the statements. A new section must
		/// be appended after the sections that set the variables it reads. Within each block, an ID
		/// must be found or created before any link row uses it.
		/// </summary>
		public void Update_85() {
            // Add several new planned uses and new appliances
            // Insert order here matters, the check must be done once the new treatment or diagnosis is inserted

			StringBuilder sb = new StringBuilder(1024000);
			// The four variables are declared once and stay in scope for the whole batch, and
			// T-SQL starts each of them at NULL. That scope is why the script must go to the
			// server as one command, since a separate batch could not see them. Every string ends
			// in a newline so that the last token of one Append, such as END, never runs into the
			// first token of the next, such as SET. Each diagnosis section below uses the same
			// pattern: find or insert the diagnosis, link it to the current presentation, then
			// find or insert each treatment and add both of its links.
			sb.Append("DECLARE @diagID uniqueidentifier\n" +
				"DECLARE @treatID uniqueidentifier\n" +
				"DECLARE @presID uniqueidentifier\n" +
				"DECLARE @libID uniqueidentifier\n");

			// Herbst
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst Appliance Soft Tissue (mixed dentition)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Herbst Appliance Soft Tissue (mixed dentition)', 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue', 'HerbstApplianceSoftTissueMixedDentition_Watermarked', 'HerbstApplianceSoftTissueMixedDentition_Watermarked', '', -1, 0, '20100423', 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue' WHERE presID = @presID\n" +
"END\n");

			// Runs right after the first presentation block and reads the @presID that block left
			// behind, so this tags that presentation. In the block above, a presentation already
			// present only has its keywords rewritten, and its file names and other columns stay
			// as stored. SET with a scalar subquery makes @libID NULL when no 'Orthodontics' row
			// exists, which triggers the insert with a fresh NEWID(). If two rows had that name,
			// the subquery would raise an error instead. The NOT EXISTS guard means running the
			// batch again finds the pair and inserts nothing.
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n"+
"IF (@libID IS NULL)\n"+
"BEGIN\n"+
"SET @libID = NEWID()\n"+
"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n"+
"END\n"+

"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"+
"BEGIN\n"+
"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"+
"END\n");


			// Crowding
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// TX CROSSBITE
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// TX OVERJET
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// CLASS II
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// OVERBITE
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// MIXED DENTITION
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mara Appliance Soft Tissue (mixed dentition)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Mara Appliance Soft Tissue (mixed dentition)', 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances, soft tissue', 'MaraApplianceSoftTissueMixedDentition_Watermarked', 'MaraApplianceSoftTissueMixedDentition_Watermarked', '', -1, 0, '20100423', 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances, soft tissue' WHERE presID = @presID\n" +
"END\n");

			// Same library step as before, but @presID now holds the second soft-tissue
			// presentation, so the five diagnosis sections after it repeat the earlier ones for
			// this presentation. The whole script is one batch, so rows inserted by the first pass
			// are visible here and the name lookups find them. Trace on a database with none of
			// these names: the first pass inserts 1 library, 5 diagnoses, 3 treatments, 5
			// diagnosis links, 15 diagnosis-treatment pairs and 3 treatment links. This pass adds
			// only its presentation, 1 library link, 5 diagnosis links and 3 treatment links,
			// because every pair already exists.
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n"+
"IF (@libID IS NULL)\n"+
"BEGIN\n"+
"SET @libID = NEWID()\n"+
"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n"+
"END\n"+

"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"+
"BEGIN\n"+
"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"+
"END\n");


			// Crowding
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// TX CROSSBITE
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// TX OVERJET
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// CLASS II
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// OVERBITE
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
"IF (@diagID IS NULL)\n" +
"BEGIN\n" +
"SET @diagID = NEWID()\n" +
"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n" +

"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
"IF (@treatID IS NULL)\n" +
"BEGIN\n" +
"SET @treatID = NEWID()\n" +
"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
"END\n" +
"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// New: TWIN FORCE

			// Appliance Twin Force C2 & C3
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C2 Appliance')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Twin Force C2 Appliance', 'Manufacturer, Ortho Organizers, Twin Force', '', '', 'OrthoOrganizers-TwinForceC2Blue', -1, 0, 1, '20100423', 0, 0)\n" +
"END\n" +

"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C3 Appliance')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Twin Force C3 Appliance', 'Manufacturer, Ortho Organizers, Twin Force', '', '', 'OrthoOrganizers-TwinForceC3Blue', -1, 0, 1, '20100423', 0, 0)\n" +
"END\n");

			// Planned use distalization
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
			// Before this line, @presID holds the second manufacturer presentation's ID from the
			// block above. That block inserts each of the two rows only when its description is
			// missing, has no ELSE update, and gives neither row a library, diagnosis or treatment
			// link. @treatID was just set from an exact-name lookup for 'Distalization'. Unlike
			// the earlier sections, nothing here creates that treatment when it is absent. In that
			// case @treatID is NULL and all five links that follow are skipped.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Bypass Wire)')\n");
			// The only condition is that both lookups found a row. Unlike the earlier link
			// inserts, this block has no NOT EXISTS test for a pair that is already stored. A NULL
			// in either variable skips this one insert without raising an error, and the batch
			// goes on to the next statement.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// @treatID still holds the 'Distalization' ID because nothing between its lookup and
			// here reassigns it. @presID is overwritten on every lookup, and SET from a subquery
			// writes NULL when no row matches. So a missing presentation here cannot leave the
			// previous presentation's ID in the variable and have it linked a second time.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
			// A missing presentation for the lookup above turns off only this link. The links
			// before and after it are decided by their own lookups, so any subset of the five can
			// be written.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// The description matched here lacks the soft-tissue suffix used by the presentation
			// inserted at the top of the batch. It is therefore a different row, and the newly
			// created presentation is not linked to distalization by this step.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst Appliance')\n");
			// Same two-variable guard as the other distalization links. If more than one row
			// shares the description above, the scalar subquery fails rather than choosing one, so
			// the description must be unique for this link to be written.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// As with the previous lookup, this matches a plain description rather than the
			// soft-tissue one created earlier. Only a row whose description is exactly this text
			// gets linked.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mara Appliance')\n");
			// Uses the same @treatID as the other four links, so all of them attach to the one
			// 'Distalization' treatment row found before the first link.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// The match is on the exact text, which here ends in a lowercase 'appliance' unlike
			// the other descriptions. Whether a description with different letter case also
			// matches depends on the database collation, and this code does not set one.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pendex appliance')\n");
			// Last use of the 'Distalization' @treatID, because the next section overwrites it
			// with the 'Braces' lookup.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// Lingual
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			// By this point the 'Braces' treatment exists whenever the batch has run this far,
			// because the diagnosis sections earlier in the same batch insert it when missing. So
			// in practice only a missing 'Lingual brackets' presentation skips this link.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lingual brackets')\n");
			// Same presence-only guard as the distalization links: both IDs must be non-null, and
			// no test is made for a pair already stored.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// Extraction planned use
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n");
			// 'Extraction' is looked up but never created anywhere in this batch, so on a database
			// without it all three links below are skipped. The three presentations differ only in
			// the text in parentheses, and each needs its own exact-description match.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Md.)')\n");
			// With @treatID set once above, each of the three extraction blocks varies only in the
			// @presID it reads just before its guard.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// Overwrites the previous presentation's ID. If this description is missing, @presID
			// becomes NULL and only this link is skipped.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx. and Md.)')\n");
			// Writes the second extraction link when both rows were found. The NEWID() key is
			// generated per row on the server, so each inserted link gets a distinct tpresID.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");

			// Final lookup in the script. When the batch ends, @presID and @treatID go out of
			// scope along with the other two variables.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx.)')\n");
			// Last statement appended, so the string is complete after this call and is handed to
			// the server as it stands.
			sb.Append("IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
"BEGIN\n" +
"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
"END\n");


			// A new connection object is created for this one command. The whole script goes
			// through a single ExecuteCommand call, which keeps every statement in the one batch
			// scope that the DECLAREd variables need.
			Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
			// Only a positive return value counts as success. Zero or a negative value takes the
			// else branch.
			if (conn.ExecuteCommand(sb.ToString()) > 0) {
				// The version is recorded only after the command reports success, so a run that
				// ends in the else branch leaves the stored version unchanged. The find-or-insert
				// and NOT EXISTS parts of the script add no second copy of the rows they guard
				// when run again.
				SetDBVersion("85");
			}
			else {
				// No rollback is issued and no message is shown here. The failure is recorded only
				// by setting UpdateError.
				UpdateError = true;
			}

		}

    }
}

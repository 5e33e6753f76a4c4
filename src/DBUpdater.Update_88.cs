/*
 * Upgrades the database content to version 88 by building one long T-SQL script in a StringBuilder
 * and sending it in a single ExecuteCommand call. The script first declares four uniqueidentifier
 * variables. Each block after that looks up a presentation by its description, creates it if
 * absent, and attaches it to libraries, diagnoses and treatments, reusing those variables from
 * block to block. Most lookups follow a get-or-create pattern, and links are guarded by IF NOT
 * EXISTS, so rows already present are reused rather than inserted again. After execution a
 * positive result records version 88 through SetDBVersion; any other result sets UpdateError
 * instead.
 */
namespace AquariumBrowser
{
	using System.Text;

	using Imaging.SQL;

	public partial class DBUpdater
	{
		//SQl update v88
		public void Update_88( )
		{
			// Capacity is counted in characters, so about a million characters are reserved before
			// any text is appended; .NET chars are UTF-16, so this is roughly two megabytes of
			// buffer. Reserving it up front avoids repeated buffer growth while the very large
			// literals below are appended. It is a starting size, not a limit: if the script grows
			// past it the builder enlarges itself, so adding more blocks needs no change here.
			StringBuilder updater = new StringBuilder( 1024000 );//initial capacity of this string

			// The four variables are declared once, ahead of every block, because the whole string
			// runs as a single batch and T-SQL variables live for the whole batch. Each starts as
			// NULL and is overwritten by the SET statements that follow, so a block sees whatever
			// an earlier block left in a variable until it reassigns it. Declaring any of them a
			// second time in the same batch is an error, so the blocks below must only SET them.
			// The trailing \n after each statement keeps statements apart, as the script uses no
			// semicolons.
			updater.Append( "DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n" );

			// Each SET @x = (SELECT ...) is a scalar subquery: with no matching row it yields
			// NULL, which sends control into the IF (@x IS NULL) branch that makes a new id with
			// NEWID() and inserts the row; with more than one matching row SQL Server raises an
			// error instead. An existing presentation is not inserted again, but the ELSE branch
			// overwrites its keywords with the same list the insert would use. The 'Orthodontics'
			// and 'Surgery' libraries and nine diagnoses are each fetched or created, then linked
			// to @presID only when that exact pair is missing. For example, if 'Orthodontics'
			// exists and is already linked, @libID takes its id and both inserts are skipped.
			updater.Append(
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Facial Asymmetry (Mandible)')\n" +
				"IF (@presID IS NULL)\n" +
				"BEGIN\n" +
				"SET @presID = NEWID()\n" +
				"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
				"VALUES (@presID, 'Facial Asymmetry (Mandible)', 'Bite, Crooked, Asymmetric, uneven', 'FacialAsymmetryMdDiagnosis_Watermarked', 'FacialAsymmetryMdDiagnosis_Watermarked', '', -1, 0, '20100921', 0, 0)\n" +
				"END\n" +
				"ELSE\n" +
				"BEGIN\n" +
				"UPDATE AquariumPresentation SET presKeywords = 'Bite, Crooked, Asymmetric, uneven' WHERE presID = @presID\n" +
				"END\n" +

				"SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
				"IF (@libID IS NULL)\n" +
				"BEGIN\n" +
				"SET @libID = NEWID()\n" +
				"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
				"END\n" +

				"SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n" +
				"IF (@libID IS NULL)\n" +
				"BEGIN\n" +
				"SET @libID = NEWID()\n" +
				"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n"
				);



			// Same steps as the block above for a second presentation, with the same two libraries
			// and nine diagnoses. @presID is reassigned first, so every link inserted after that
			// SET refers to this presentation; moving a link statement above it would attach that
			// link to the previous presentation instead. Only the description, keywords and the
			// movie and thumbnail names differ between these inserts; the remaining columns get
			// the same fixed values. The column-list literal ends with a space before "VALUES" is
			// concatenated, producing "presDolphinImage) VALUES (" in the final text.
			updater.Append(
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Facial Asymmetry (Maxilla & Mandible)')\n" +
				"IF (@presID IS NULL)\n" +
				"BEGIN\n" +
				"SET @presID = NEWID()\n" +
				"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
				"VALUES (@presID, 'Facial Asymmetry (Maxilla & Mandible)', 'Bite, Crooked, Asymmetric, uneven', 'FacialAsymmetryMxMdDiagnosis_Watermarked', 'FacialAsymmetryMxMdDiagnosis_Watermarked', '', -1, 0, '20100921', 0, 0)\n" +
				"END\n" +
				"ELSE\n" +
				"BEGIN\n" +
				"UPDATE AquariumPresentation SET presKeywords = 'Bite, Crooked, Asymmetric, uneven' WHERE presID = @presID\n" +
				"END\n" +

				"SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
				"IF (@libID IS NULL)\n" +
				"BEGIN\n" +
				"SET @libID = NEWID()\n" +
				"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
				"END\n" +

				"SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n" +
				"IF (@libID IS NULL)\n" +
				"BEGIN\n" +
				"SET @libID = NEWID()\n" +
				"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n"
				);


			// The third presentation follows the same get-or-create steps for both libraries and
			// eight diagnoses; this list has no 'Arch Spacing'. It also ties each diagnosis to a
			// treatment named 'Extraction'. After a diagnosis is resolved, @treatID is looked up
			// or created. Then a diagnosis-treatment pair and a treatment-presentation pair are
			// each inserted only if missing. The 'Extraction' lookup repeats for every diagnosis,
			// but at most the first can create the treatment. At most the first
			// AquariumTreatPresentation insert can add a row, because later passes find the same
			// treatID and presID already linked. The outcome is one treatment link for this
			// presentation and up to eight new diagnosis-treatment links.
			updater.Append(
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary First Bicuspid Extraction (no crowding)')\n" +
				"IF (@presID IS NULL)\n" +
				"BEGIN\n" +
				"SET @presID = NEWID()\n" +
				"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
				"VALUES (@presID, 'Maxillary First Bicuspid Extraction (no crowding)', 'Extraction, crowding, bicuspid, bicuspids, extractions, exo', 'FirstBicuspidExtractionMxNoCrowding_Watermarked', 'FirstBicuspidExtractionMxNoCrowding_Watermarked', '', -1, 0, '20100921', 0, 0)\n" +
				"END\n" +
				"ELSE\n" +
				"BEGIN\n" +
				"UPDATE AquariumPresentation SET presKeywords = 'Extraction, crowding, bicuspid, bicuspids, extractions, exo' WHERE presID = @presID\n" +
				"END\n" +

				"SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
				"IF (@libID IS NULL)\n" +
				"BEGIN\n" +
				"SET @libID = NEWID()\n" +
				"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
				"END\n" +

				"SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n" +
				"IF (@libID IS NULL)\n" +
				"BEGIN\n" +
				"SET @libID = NEWID()\n" +
				"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
				"END\n" +
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n"
				);

			// This presentation is linked only to the 'Orthodontics' library. Its ten diagnoses
			// start with 'Orientation', which none of the blocks above create. Every diagnosis is
			// paired with the same five treatments in the same order: 50 get-or-create treatment
			// lookups, up to 50 diagnosis-treatment links, and at most five treatment-presentation
			// links. The guard on AquariumTreatPresentation depends only on treatID and presID, so
			// diagnoses after the first repeat checks that already pass. For example, unless
			// already linked, 'Braces' is linked while 'Orientation' is processed, and the nine
			// later 'Braces' checks find that row and skip. Here the space before the values sits
			// at the start of the second literal, " (@presID".
			updater.Append(
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Wax (patient comfort)')\n" +
				"IF (@presID IS NULL)\n" +
				"BEGIN\n" +
				"SET @presID = NEWID()\n" +
				"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES" +
				" (@presID, 'Wax (patient comfort)', 'Wax, comfort, sore, poking wire, poking, pain, first aid', 'Wax_Watermarked', 'Wax_Watermarked', '', -1, 0, '20100921', 0, 0)\n" +
				"END\n" +
				"ELSE\n" +
				"BEGIN\n" +
				"UPDATE AquariumPresentation SET presKeywords = 'Wax, comfort, sore, poking wire, poking, pain, first aid' WHERE presID = @presID\n" +
				"END\n" +

				"SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
				"IF (@libID IS NULL)\n" +
				"BEGIN\n" +
				"SET @libID = NEWID()\n" +
				"INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
				"END\n" +
				"IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n" +

				"SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
				"IF (@diagID IS NULL)\n" +
				"BEGIN\n" +
				"SET @diagID = NEWID()\n" +
				"INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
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
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
				"IF (@treatID IS NULL)\n" +
				"BEGIN\n" +
				"SET @treatID = NEWID()\n" +
				"INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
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
				"END\n"
				);

			// Unlike the blocks above, this one only inserts when the description is missing. It
			// has no ELSE branch, so an existing row keeps its keywords, and it makes no library,
			// diagnosis or treatment link. The column list adds presManufacturer, set to 1, so
			// both lists have twelve entries instead of the eleven used earlier. Adding or
			// removing a column means keeping the column list and the VALUES list in the same
			// order and count. If the row already exists, @presID just holds its id, and the next
			// block overwrites it before any use.
			updater.Append(
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Nitonol Palatal Expander')\n" +
				"IF (@presID IS NULL)\n" +
				"BEGIN\n" +
				"SET @presID = NEWID()\n" +
				"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) " +
				"VALUES (@presID, 'Nitonol Palatal Expander', 'Manufacturer, Ortho Organizers, NPE, Mfg, Company, Vendor', 'OrthoOrganizers-FixNPEFull', 'OrthoOrganizers-FixNPEFull', '', -1, 0, 1, '20100921', 0, 0)\n" +
				"END\n"
				);

			// Same insert-only shape as the block above for another presentation. It reuses the
			// same keyword list, with its own movie and thumbnail names. The description is the
			// only lookup key, so changing that text here would make a later run miss the existing
			// row and insert a second one. The next block reassigns both @treatID and @presID
			// before reading them, so the value left in @presID here does not carry over into any
			// link.
			updater.Append(
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Nitonol Molar Rotator')\n" +
				"IF (@presID IS NULL)\n" +
				"BEGIN\n" +
				"SET @presID = NEWID()\n" +
				"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) " +
				"VALUES (@presID, 'Nitonol Molar Rotator', 'Manufacturer, Ortho Organizers, NPE, Mfg, Company, Vendor', 'OrthoOrganizers-NPERotator', 'OrthoOrganizers-NPERotator', '', -1, 0, 1, '20100921', 0, 0)\n" +
				"END\n"
				);

			// Links two existing presentations to three existing treatments, 'Mfg', 'Company' and
			// 'Vendor', for up to six AquariumTreatPresentation rows. Nothing is created here: if
			// a treatment or presentation lookup yields NULL, the IF skips that pair without any
			// message. @treatID is set once per treatment and reused for both presentations, while
			// @presID is reassigned before each pair. Statement order therefore matters: for
			// example, the C3 check under 'Company' still uses the 'Company' id set before the C2
			// pair. These inserts have no IF NOT EXISTS check on the pair, so a row is added
			// whenever both ids are found.
			updater.Append(
				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Mfg')\n" +
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C2 Appliance')\n" +
				"IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C3 Appliance')\n" +
				"IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Company')\n" +
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C2 Appliance')\n" +
				"IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C3 Appliance')\n" +
				"IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Vendor')\n" +
				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C2 Appliance')\n" +
				"IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n" +

				"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Force C3 Appliance')\n" +
				"IF @treatID IS NOT NULL AND @presID IS NOT NULL\n" +
				"BEGIN\n" +
				"INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
				"END\n"
				);


			// Every block has been appended by now, so ToString below yields the full script with
			// the DECLARE line first. That order is required because every later statement refers
			// to those variables. A fresh dbConnection is created here just for this one command.
			dbConnection updaterConn = new dbConnection( );
			// The whole script goes to ExecuteCommand as one string, so the declarations and every
			// block run in the same batch. Splitting it across several calls would leave every
			// part after the first without its variables. The returned integer is used only to
			// choose between the two outcomes below.
			int result = updaterConn.ExecuteCommand( updater.ToString( ) );
			// Only a result greater than zero counts as success and stamps the database with
			// version "88". Zero or a negative value leaves the version as it was and sets
			// UpdateError instead. If ExecuteCommand throws, the exception leaves this method
			// before either line runs, so neither the version nor UpdateError is changed.
			if (result > 0)
				this.SetDBVersion( "88" ); //update DB version number 
			else
				UpdateError = true;
		}

	}
}

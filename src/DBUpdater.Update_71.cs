/*
 * Builds one T-SQL batch and sends it in a single call. The batch adds six presentation rows when
 * they are missing and refreshes keywords on five of them when they exist, and it ties those five
 * to library, diagnosis and treatment rows. It then rewrites keyword text on existing rows,
 * renames four descriptions and repoints the treatment links of two presentations. Each lookup row
 * is found by name and created with NEWID() when absent, and each category link sits behind IF NOT
 * EXISTS, so those parts add nothing on a repeated run. The four shared variables carry state
 * between blocks, and the call's result decides between SetDBVersion("71") and setting
 * UpdateError.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Serialization;
using SQL = Imaging.SQL;

namespace AquariumBrowser
{
	/// <summary>
	/// Class to allow for updating of DB while application is running.
	/// Allows for updates without requiring user to wait on installer.
	/// </summary>
	public partial class DBUpdater
	{
		
		/// <summary>
		/// Runs the version-71 data update and returns nothing; its outcome shows only through
		/// SetDBVersion or UpdateError. Each presentation block is followed by a library block and
		/// then by diagnosis and treatment pairs. A treatment block links the treatment both to the
		/// diagnosis just set and to the current presentation. Example on an empty catalogue: the
		/// elastic separator has nine diagnosis blocks, each paired with 'Separators'. This gives
		/// nine diagnosis links and nine diagnosis-treatment links, but only one treatment row and
		/// one treatment-presentation link, because later passes find both. The last new
		/// presentation is inserted only, with no keyword refresh and no category links.
		/// </summary>
		public void Update_71()
		{
			// Initial capacity in characters for the batch text. StringBuilder grows past it when
			// needed, so the figure only sizes the first buffer and does not limit the script.
			StringBuilder sb= new StringBuilder(1024000);
			// Declares the four variables once at the top. T-SQL variables live for the whole
			// batch, so every later block can reassign and read them only while the text stays one
			// batch. Each later SET @x = (SELECT ...) yields NULL when no row matches, so a value
			// never carries over from the previous block. The same assignment raises an error when
			// the name matches more than one row.
			sb.Append("DECLARE @diagID uniqueidentifier\n" +
        "DECLARE @treatID uniqueidentifier\n" +
        "DECLARE @presID uniqueidentifier\n" +
        "DECLARE @libID uniqueidentifier\n");
			//Maxillary Advancement Surgery
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Advancement Surgery')\n" 
        + "IF (@presID IS NULL)\n"
        + "BEGIN\n"
        + "SET @presID = NEWID()\n"
        + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Maxillary Advancement Surgery', 'Maxillary Advancement, Advancement, Upper, Single jaw, class III, class 3, surgery', 'MaxillaryAdvancementSurgeryClassIII_Watermarked', 'MaxillaryAdvancementSurgeryClassIII_Watermarked', '', -1, 0, '20090316', 0, 0)\n"
        + "END\n"
        + "ELSE\n"
        + "BEGIN\n"
        + "UPDATE AquariumPresentation SET presKeywords = 'Maxillary Advancement, Advancement, Upper, Single jaw, class III, class 3, surgery' WHERE presID = @presID\n"
        + "END\n");

			//Add metadata
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n"
        + "IF (@libID IS NULL)\n"
        + "BEGIN\n"
        + "SET @libID = NEWID()\n"
        + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n"
        + "END\n"
				+ "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");


			
			//Maxillary Posterior Impaction - slight advancement with Mandibular Setback
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Posterior Impaction, slight advancement with Mandibular Setback')\n" 
        + "IF (@presID IS NULL)\n"
        + "BEGIN\n"
        + "SET @presID = NEWID()\n"
        + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Maxillary Posterior Impaction, slight advancement with Mandibular Setback', 'Surgery, class III, Class 3, two jaw, double jaw, setback, impaction', 'MxPosteriorImpaction&SlightAdvancementMdSetback_Watermarked', 'MxPosteriorImpaction&SlightAdvancementMdSetback_Watermarked', '', -1, 0, '20090316', 0, 0)\n"
        + "END\n"
        + "ELSE\n"
        + "BEGIN\n"
        + "UPDATE AquariumPresentation SET presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, impaction' WHERE presID = @presID\n"
        + "END\n");

			//Add metadata
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n"
        + "IF (@libID IS NULL)\n"
        + "BEGIN\n"
        + "SET @libID = NEWID()\n"
        + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n"
        + "END\n"
				+ "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Maxillary Posterior Impaction with Mandibular Advancement
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Posterior Impaction with Mandibular Advancement')\n" 
        + "IF (@presID IS NULL)\n"
        + "BEGIN\n"
        + "SET @presID = NEWID()\n"
        + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Maxillary Posterior Impaction with Mandibular Advancement', 'Surgery, class II, class 2, Mandibular advancement, lower, two jaw, double jaw', 'MxPosteriorImpactionMdAdvancementClassII_Watermarked', 'MxPosteriorImpactionMdAdvancementClassII_Watermarked', '', -1, 0, '20090316', 0, 0)\n"
        + "END\n"
        + "ELSE\n"
        + "BEGIN\n"
        + "UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, class 2, Mandibular advancement, lower, two jaw, double jaw' WHERE presID = @presID\n"
        + "END\n");

			//Add metadata
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n"
        + "IF (@libID IS NULL)\n"
        + "BEGIN\n"
        + "SET @libID = NEWID()\n"
        + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n"
        + "END\n"
				+ "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Tooth Separator - Elastic
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tooth Separator no braces (Elastic)')\n" 
        + "IF (@presID IS NULL)\n"
        + "BEGIN\n"
        + "SET @presID = NEWID()\n"
        + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Tooth Separator no braces (Elastic)', 'Separators, Seps, spacer', 'ToothSeparatorElasticSpacing_Watermarked', 'ToothSeparatorElasticSpacing_Watermarked', '', -1, 0, '20090316', 0, 0)\n"
        + "END\n"
        + "ELSE\n"
        + "BEGIN\n"
        + "UPDATE AquariumPresentation SET presKeywords = 'Separators, Seps, spacer' WHERE presID = @presID\n"
        + "END\n");

			//Add metadata
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n"
        + "IF (@libID IS NULL)\n"
        + "BEGIN\n"
        + "SET @libID = NEWID()\n"
        + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n"
        + "END\n"
				+ "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Tooth Separator - Spring
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tooth Separator no braces(Spring)')\n" 
        + "IF (@presID IS NULL)\n"
        + "BEGIN\n"
        + "SET @presID = NEWID()\n"
        + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Tooth Separator no braces(Spring)', 'Separators, Seps', 'ToothSeparatorSpringSpacing_Watermarked', 'ToothSeparatorSpringSpacing_Watermarked', '', -1, 0, '20090316', 0, 0)\n"
        + "END\n"
        + "ELSE\n"
        + "BEGIN\n"
        + "UPDATE AquariumPresentation SET presKeywords = 'Separators, Seps' WHERE presID = @presID\n"
        + "END\n");

			//Add metadata
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n"
        + "IF (@libID IS NULL)\n"
        + "BEGIN\n"
        + "SET @libID = NEWID()\n"
        + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n"
        + "END\n"
				+ "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Diagnostic categories for metadata
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n"
        + "IF (@diagID IS NULL)\n"
        + "BEGIN\n"
        + "SET @diagID = NEWID()\n"
        + "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n"
        + "END\n");

			//Treatment categories for metadata
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n"
        + "IF (@treatID IS NULL)\n"
        + "BEGIN\n"
        + "SET @treatID = NEWID()\n"
        + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n"
        + "END\n"
        + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
        + "BEGIN\n"
        + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
        + "END\n");

			//Mondeal - Quattro
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mondeal Quattro')\n" 
        + "IF (@presID IS NULL)\n"
        + "BEGIN\n"
        + "SET @presID = NEWID()\n"
        + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Mondeal Quattro', 'Mondeal, Mondeal-Quattro, Quattro, vendor, Mfg, Manufacturer, company, TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin', '', '', 'Mondeal-Quattro', -1, 0, 1, '20090316', 0, 0)\n"
        + "END\n");


			//Keyword
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Retainer, Retention, Molded, Essix, Tru-Tain, appliance, retainers' WHERE presDescription = 'Clear Retainer'\n");
			// Replaces the whole presKeywords value for a row matched by description; nothing is
			// appended. SQL Server equality ignores trailing spaces, so the space after
			// 'Appliance' in the literal does not stop a match with a stored description that
			// lacks it.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Saggital, Crossbite, Screw, Key, Expander, appliance' WHERE presDescription = 'Anterior Crossbite Appliance '\n");
			// Same replace-by-description rule, with the same trailing-space padding on the
			// literal. When no row carries this description, the UPDATE touches zero rows and the
			// batch moves on, so absent presentations are simply skipped.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bionator, Phase I, appliance' WHERE presDescription = 'Bionator I '\n");
			// Keyword refresh for the expander-style class II corrector row. The description
			// contains '(tm)' as plain characters, so the stored description must hold those
			// characters for the match.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'X-bow, Xbow, Expander, Widening, Palate, Palatal, Key, Screw, Crossbow, appliance' WHERE presDescription = 'Higgins Xbow(tm) Class II Corrector'\n");
			// Overwrites keywords for the distalizer row. Keyword lists are plain comma-separated
			// text that nothing here parses, so the spacing inside the literal is stored exactly
			// as written.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Distalizer, Springs, Distal Jet,  appliance' WHERE presDescription = 'Distal Jet Appliance'\n");
			// The two push-rod variants are separate presentation rows, and each gets its own
			// UPDATE with the same keyword text. Changing this statement leaves the other variant
			// untouched.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance' WHERE presDescription = 'Forsus Appliance (Bypass Wire)'\n");
			// Second push-rod variant. Its description differs only in the parenthesised part, and
			// equality matching means neither UPDATE reaches the other's row.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance' WHERE presDescription = 'Forsus Appliance (Direct Push Rod)'\n");
			// Retention row. This statement, the compliance and spring variants after it, and the
			// clear-retainer update before it all end with 'appliance, retainers', so every
			// retainer row that exists shares those terms.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Hawley, Retainer, Retention, appliance, retainers' WHERE presDescription = 'Hawley Retainer for retention'\n");
			// Compliance variant: it gets the retention list plus 'Compliance'. Its description
			// differs from the previous row's, so both UPDATEs apply independently.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Hawley, Retainer, Retention, Compliance, appliance, retainers' WHERE presDescription = 'Hawley Retainer Compliance'\n");
			// Spring retainer keywords. Like every keyword UPDATE here, it filters only on
			// description and not on presHidden or presExternal, so hidden or external rows with
			// this name are rewritten too.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Spring Retainer, Retainer, Retention, appliance, retainers' WHERE presDescription = 'Spring Retainer for retention'\n");
			// The first of the headgear rows. This row, the next two and the reverse headgear row
			// further down share 'Headgear' or 'Facebow' terms. The literal ends with ', ' and is
			// stored that way.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Neck Gear, Facebow, Nightgear, Headgear, appliance, ' WHERE presDescription = 'Cervical Headgear'\n");
			// Combination headgear keywords. SET assigns the full string, so any terms the row
			// carried before are dropped.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Combi, Facebow, Nightgear, Headgear, appliance' WHERE presDescription = 'Combination Headgear'\n");
			// High-pull variant, which adds 'Intrusion'. It is matched by the hyphenated
			// description, so a stored name spelled without the hyphen is not reached.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance' WHERE presDescription = 'High-Pull Headgear'\n");
			// Functional bite-jumper row. It shares 'Functional Appliance, Bite Jumper' and the
			// push-rod terms with the other functional bite-jumper row updated later in this list,
			// which adds only 'appliances'.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance' WHERE presDescription = 'Herbst Appliance'\n");
			// Clear aligner row. The parenthesised text is part of the description being compared,
			// so a row stored without it is not updated.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, Inivisible, appliance' WHERE presDescription = 'Invisalign (Invisible Aligners)'\n");
			// Lip bumper row. Its 'Anchorage' term is shared with the palatal button row and with
			// the anchorage-pin presentation inserted above.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Bumper, Lip, Holding arch, Anchorage, appliance' WHERE presDescription = 'Lip Bumper'\n");
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Crossbite, Lip Posture, Profile, Class 1, X-bite, ' WHERE presDescription = 'Lip Posture (Crossbite)'\n");
			// Holding-arch row. After this UPDATE its keywords hold both 'appliance' and
			// 'appliances', and its 'Spacer' term also appears on the space maintainer and
			// regainer rows.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances' WHERE presDescription = 'Lower Lingual Arch'\n");
			// Second functional bite-jumper row. It gets the same terms as the earlier one plus
			// 'appliances'.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances' WHERE presDescription = 'Mara Appliance'\n");
			// Two-jaw surgery row that this batch does not create. It receives class III keywords
			// here, while the three surgery presentations upserted at the top get their lists from
			// their own INSERT or UPDATE branches.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Class III, Class 3, Negative overjet' WHERE presDescription = 'Maxillary Advancement with Mandibular Setback'\n");
			// Palatal button row. It carries 'Anchorage' alongside the lip bumper and the
			// anchorage-pin presentation.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Button, Palatal, Anchorage, appliance' WHERE presDescription = 'Nance Appliance'\n");
			// Expander-distalizer row. The literal is stored exactly as given, repeated terms
			// included, because nothing here removes duplicates.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Expansion, key, braces, Distalize, Expander, Widening, Palate, Palatal, Key, Screw, appliance, appliances' WHERE presDescription = 'Pendex appliance'\n");
			// Unilateral space maintainer. It shares 'Spacer' or 'spacer' with the holding arch,
			// the space regainer and the separator rows.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Spacing, Spacer,  unilateral, band, loop, appliance' WHERE presDescription = 'Space Maintainer Unilateral'\n");
			// Space regainer keywords. This row is matched by its whole description, so it is
			// separate from the space maintainer updated just before.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Spacer, Regainer, appliance' WHERE presDescription = 'Space Regainer'\n");
			// Positioner row. It gets the 'Retention, retainer' terms that link it to the retainer
			// rows updated earlier.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Positioner, Retention, retainer, appliance' WHERE presDescription = 'Positioner'\n");
			// Matches 'Elastic Tooth Separator', which is a different description from the 'Tooth
			// Separator no braces (Elastic)' row upserted above. This touches a separate row,
			// although both end up with the same keyword text.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Separators, Seps, spacer' WHERE presDescription = 'Elastic Tooth Separator'\n");
			// Matches the older spring separator description. This row gets 'spacer' in its
			// keywords, while the spring separator presentation upserted above is given only
			// 'Separators, Seps'.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Separators, Seps, spacer' WHERE presDescription = 'Spring Tooth Separator'\n");
			// Twin block row. Its keywords include 'Functional Appliance', shared with the two
			// functional bite-jumper rows.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Twin block, appliance' WHERE presDescription = 'Twin Block Appliance'\n");
			// Reverse headgear row. 'Headgear' ties it to the three other headgear rows updated
			// above.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Face Mask, Protraction, Headgear, appliance' WHERE presDescription = 'Reverse Headgear'\n");

			//Description
			sb.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite) Lips Closed' WHERE presDescription = 'Maxillary Impaction Surgery Lips Closed'\n");
			// Renames run after every keyword UPDATE, and none of those UPDATEs use these old
			// descriptions, so the order between the two groups does not change results.
			// Whole-string equality means the segmental lips-closed row is caught here and not by
			// the plain lips-closed rename before it.
			sb.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite, Segmental) Lips Closed' WHERE presDescription = 'Maxillary Impaction Surgery (Segmental) Lips Closed'\n");
			// Example: a row named 'Maxillary Impaction Surgery (Segmental)' matches only this
			// statement. The next rename compares against 'Maxillary Impaction Surgery' as a whole
			// string and leaves that row alone, so no row is renamed twice.
			sb.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite, Segmental)' WHERE presDescription = 'Maxillary Impaction Surgery (Segmental)'\n");
			// The new description ends with a space. SQL Server ignores trailing spaces in
			// equality, so a later lookup by the name without the space still finds the row. Once
			// renamed, the row no longer matches the old name, so running the batch again changes
			// nothing here.
			sb.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite) ' WHERE presDescription = 'Maxillary Impaction Surgery'\n");

			//Serial Extraction (Md) - move to Preventives
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Md.)')\n");
			// Removes every treatment link of the single-arch serial-extraction presentation, so
			// afterwards it has only the Preventive link added next. Diagnosis and library links
			// are not touched. If the description matched nothing, @presID is NULL, 'presID =
			// NULL' is never true, and nothing is deleted.
			sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
			// Overwrites @treatID with the 'Preventive' treatment. Unlike the blocks above, there
			// is no find-or-create step here, so this relies on that treatment row already
			// existing.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
			// Adds the Preventive link with a fresh key. Because the DELETE above runs first on
			// every execution, the presentation keeps one such link per run. Swapping the two
			// statements would erase the new link.
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			// The 'Surgery' library found here is the one the first presentation block found or
			// created earlier in this batch. The lookup therefore returns a value whenever those
			// earlier blocks ran.
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
			// Inserts the library link with a NEWID() key. Existing library links of the
			// presentation stay in place, because only treatment links were deleted above.
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");

			//Serial Extraction (Mx+Md) - move to Preventives
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx. and Md.)')\n");
			// Same move for the two-arch serial-extraction presentation: all its treatment links
			// are dropped first. @presID was just reset by the SET above, so the previous
			// presentation's ID does not reach this DELETE.
			sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
			// Looks up 'Preventive' again even though @treatID already holds it from the previous
			// block. This keeps the block working if the one above is removed or reordered.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
			// Adds the Preventive link after the DELETE. As with the other serial-extraction
			// presentation, this leaves one Preventive link per run.
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			// Same 'Surgery' library lookup. The SET replaces @libID from the subquery, so its
			// value does not depend on earlier assignments.
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
			// Library link for the two-arch presentation. Its other library links remain, because
			// only treatment links were cleared.
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");

			// The whole script goes through one connection object as a single command, so the
			// DECLAREs at the top stay in scope for every statement. Splitting the text across
			// several calls would lose the variables between them.
			SQL.dbConnection cn= new SQL.dbConnection();
			// The integer returned by the call decides the outcome. A value above zero records
			// version "71" through SetDBVersion; zero or below leaves the version unchanged and
			// sets UpdateError. The batch text has no transaction statements, so nothing in this
			// script undoes effects applied before a failure.
			if (cn.ExecuteCommand(sb.ToString()) > 0)
				SetDBVersion("71");
			else
				UpdateError = true;
		}


	}
}

/*
 * Brings the presentation database up through versions 8, 9 and 10. Each method builds one T-SQL
 * batch in a StringBuilder and sends it with a single ExecuteCommand call on a new
 * Imaging.SQL.dbConnection. Update_8 adds catalogue rows to AquariumPresentation, looking each one
 * up by presDescription first so rows already present are left alone. Update_9 rebuilds the
 * 'Aquarium Library' playlist from whatever presentations exist at that moment, so running it
 * after Update_8 includes the rows Update_8 added. Update_10 renames descriptions that Update_8
 * and earlier data created, and adds one row. Each method calls SetDBVersion only when
 * ExecuteCommand returns a positive value, and otherwise sets UpdateError.
 */
using System.Windows;
using System.Xml.XPath;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;


namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		// add new images, videos
		public void Update_8()
		{
			// The initial capacity is 1000 * 1024 = 1,024,000 characters, far more than the
			// roughly forty short blocks appended below need, so the builder does not grow while
			// the batch is assembled; StringBuilder would still grow past it if it had to.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(1000 * 1024);

			// add the new images
			sb.Append("DECLARE @presID uniqueidentifier\n");
			// Every block follows the same guard: look the row up by its exact description, and
			// insert it with a fresh NEWID() key only when nothing was found. @presID is declared
			// once for the whole batch and reused by every block. Reuse is possible because SET
			// with a subquery assigns NULL when no row matches, so each block overwrites whatever
			// the previous block left in the variable before testing it.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'ScanX Machine Button Panel')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'ScanX Machine Button Panel', 'Indirect, Digital, Radiograph, Scanner, Manufacturer, Vendor, Company, Mfg. Air Techniques', '', '', 'AirTechniques-ScanXButtonPanel', -1, 0)\n" +
						"END\n");
			// The lookup uses a scalar subquery, and SQL Server raises an error when such a
			// subquery returns more than one row. Because the whole update is one batch, that
			// error would reach ExecuteCommand's result rather than silently skipping one entry.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'ScanX Machine Front Panel')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'ScanX Machine Front Panel', 'Indirect, Digital, Radiograph, Scanner, Manufacturer, Vendor, Company, Mfg. Air Techniques', '', '', 'AirTechniques-ScanXFront', -1, 0)\n" +
						"END\n");

			// Dentaurum
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tomas TAD Pin')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Tomas TAD Pin', 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum', '', '', 'Dentaurum-TomasSelfDrillingSelfTapping', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tomas TAD Pin')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Tomas TAD Pin', 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum', '', '', 'Dentaurum-TomasPreDrillingSelfTapping', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tomas TAD Pin')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Tomas TAD Pin', 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum', '', '', 'Dentaurum-TomasPinAdhesiveAndConnector', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tomas TAD Pin')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Tomas TAD Pin', 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum', '', '', 'Dentaurum-TomasPinRemoval', -1, 0)\n" +
						"END\n");

			// Imaging Sciences
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Coronal TMJ Image')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Coronal TMJ Image', '3-D, TMJ, TMJ Screening, Coronal, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-CoronalTMJMIP', -1, 0)\n" +
						"END\n");
			// Image-only entries like this one leave presMovieFile and presThumbFile as empty
			// strings and put the asset name in presImageFile. Every new row in this method is
			// inserted with presIndex -1 and presExternal 0.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'ICat Machine')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'ICat Machine', 'Icat, 3-D Scan, 3-D Imaging, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-ICat035RT16', -1, 0)\n" +
						"END\n");
			// The description in the WHERE clause and the one in VALUES must be the same string.
			// If they differed, the lookup would never find the inserted row, and each run would
			// add another copy.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Lateral Ceph Image')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Lateral Ceph Image', '3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-KaVoCephLateralMIP', -1, 0)\n" +
						"END\n");
			// Keyword strings are stored as a single comma-separated value. Each one ends with the
			// shared 'Manufacturer, Vendor, Company, Mfg. <name>' tail, so every row from one
			// manufacturer shares those keywords.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Frontal Ceph Image')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Frontal Ceph Image', '3-D Imaging, 3-D Ceph Image, Frontal Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-KaVoCephFrontalMIP', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Lateral Ceph Image')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Lateral Ceph Image', '3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-KaVoLateralCeph', -1, 0)\n" +
						"END\n");
			// Same guarded insert for another image; only the description, keyword list and
			// presImageFile name change from block to block.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Panoramic Image with Arch')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Panoramic Image with Arch', '3-D Imaging, 3-D Panoramic, Pan, Panoramic Image, Panoramic Arch, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-PanArch', -1, 0)\n" +
						"END\n");
			// SQL string literals here are single-quoted. A description or keyword containing an
			// apostrophe would have to be written with it doubled inside these C# strings, or the
			// batch would fail to parse.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Supernumerary Tooth Image')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Supernumerary Tooth Image', '3-D Imaging, 3-D Supernumerary tooth, Supernumerary, Extra tooth, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-SuperNum', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Orthognathic Survey Image')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Orthognathic Survey Image', '3-D Imaging, 3-D Ortho survey, Orthognathic, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-SuperOrtho2', -1, 0)\n" +
						"END\n");
			// Each block is terminated with "\n" so the next block's SET starts on its own line;
			// the blocks are concatenated with no other separator.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Airway Image')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Airway Image', '3-D Imaging, Airway, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-EFOVAirway', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Skull Image 3/4 View')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Skull Image 3/4 View', '3-D Imaging, 3-D Skull, Skull, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-EFOVSkullSide', -1, 0)\n" +
						"END\n");

			// GeoDigm
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Digital Treatment Planning')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Digital Treatment Planning', 'Digital Treatment Planning, Digital Models, Manufacturer, Vendor, Company, Mfg. GeoDigm', 'GeoDigm-DigitalTreatmentPlanning', 'GeoDigm-DigitalTreatmentPlanning', '', -1, 0)\n" +
						"END\n");
			// GeoDigm entries are the reverse of the image entries: presMovieFile and
			// presThumbFile both carry the asset name, and presImageFile is left empty.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Digital Articulator')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Digital Articulator', 'Digital Models, Digital Articulator, Manufacturer, Vendor, Company, Mfg. GeoDigm', 'GeoDigm-EmodelDigitalArticulator', 'GeoDigm-EmodelDigitalArticulator', '', -1, 0)\n" +
						"END\n");
			// Same movie-style layout as the previous GeoDigm block, with the same name in the
			// movie and thumbnail columns.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Digital Records')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Digital Records', 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. GeoDigm', 'GeoDigm-EmodelDigitalRecords', 'GeoDigm-EmodelDigitalRecords', '', -1, 0)\n" +
						"END\n");
			// Although listed under the GeoDigm heading, this row uses the image-style layout:
			// empty movie and thumbnail, with the asset name in presImageFile.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Cad Models')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Ortho Cad Models', 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. GeoDigm', '', '', 'OrthoCAD-DSMSplitScreen', -1, 0)\n" +
						"END\n");

			// Unitek
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Clarity(TM) Bracket in Package')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Clarity(TM) Bracket in Package', 'Clarity, bracket, clear bracket, bracket package, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-APCClarityPackage', -1, 0)\n" +
						"END\n");
			// The match is on the exact string, internal spacing included, so this description
			// with two spaces before 'Bracket' only matches a row stored with the same two spaces.
			// A row stored with one space would not stop a second insert.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Clarity(TM)  Bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Clarity(TM)  Bracket', 'Clarity, bracket, clear bracket, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-ClarityBracket', -1, 0)\n" +
						"END\n");
			// Follows the two-space form of the previous block; the lookup and the VALUES clause
			// agree with each other, so re-running does not duplicate it.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Clarity(TM)  Bracket with Hook')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Clarity(TM)  Bracket with Hook', 'Clarity, bracket, clear bracket, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-ClarityBracketWithHook', -1, 0)\n" +
						"END\n");
			// Guarded insert for a corrector appliance image, same column layout as the other
			// image rows.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus(TM) Correctors')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Forsus(TM) Correctors', 'Forsus, Forsus Appliance, Corrector, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-ForsusCorrectors', -1, 0)\n" +
						"END\n");
			// The '(TM)' text is part of the stored description, so any later rename or lookup has
			// to include it exactly, including the space before it here.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Smart Clip (TM) Bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Smart Clip (TM) Bracket', 'Smart Clip, bracket, metal bracket, self ligation, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-SmartClipBracket', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Smart Clip (TM) Bracket with wire')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Smart Clip (TM) Bracket with wire', 'Smart Clip, bracket, metal bracket, self ligation, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-SmartClipBracketWithWireGreen', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Smart Clip (TM) Molar Bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Smart Clip (TM) Molar Bracket', 'Smart Clip, bracket, metal bracket, self ligation, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-SmartClipMolarBracket', -1, 0)\n" +
						"END\n");
			// Same pattern; the description here is what Update_9's playlist will show, since it
			// copies presDescription into plitemdescription.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Victory Series (TM) Gold on Woman')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Victory Series (TM) Gold on Woman', 'Victory, Gold bracket, bracket, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-VictorySeriesGoldModel', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Victory Series (TM) Bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Victory Series (TM) Bracket', 'Victory, bracket, Manufacturer, Vendor, Company, Mfg. Unitek', '', '', '3MUnitek-VictorySeriesBracket', -1, 0)\n" +
						"END\n");

			// GAC
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mystique brackets vs. metal brackets')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Mystique brackets vs. metal brackets', 'Mystique brackets, clear brackets, compare brackets, Manufacturer, Vendor, Company, Mfg. GAC', '', '', 'GAC-MystiqueVsMetal', -1, 0)\n" +
						"END\n");
			// Same guarded insert for another GAC image.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mystique Bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Mystique Bracket', 'Mystique brackets, clear brackets, Manufacturer, Vendor, Company, Mfg. GAC', '', '', 'GAC-Mystique', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'GAC R series bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'GAC R series bracket', 'R-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC', '', '', 'GAC-RBracket', -1, 0)\n" +
						"END\n");
			// Same guarded insert; the keyword list differs from the neighbouring bracket rows
			// only in its series name.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'GAC C series bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'GAC C series bracket', 'C-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC', '', '', 'GAC-CBracket', -1, 0)\n" +
						"END\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'GAC L series bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'GAC L series bracket', 'L-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC', '', '', 'GAC-LBracket', -1, 0)\n" +
						"END\n");
			// Last GAC row; the Ormco rows follow with no change in pattern.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Omni bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Omni bracket', 'Omni, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC', '', '', 'GAC-OmniBracket', -1, 0)\n" +
						"END\n");
			// Ormco
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Damon 3 series bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Damon 3 series bracket', 'Damon, Damon 3, bracket, Manufacturer, Vendor, Company, Mfg. Ormco', '', '', 'Ormco-D3Bracket', -1, 0)\n" +
						"END\n");
			// Guarded insert for an appliance image, keyword list tailed with the Ormco
			// manufacturer name.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst appliance on typodont')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'Herbst appliance on typodont', 'Herbst, Push-rod, Corrector, Manufacturer, Vendor, Company, Mfg. Ormco', '', '', 'Ormco-Herbst', -1, 0)\n" +
						"END\n");
			// Last entry of the batch. Nothing is sent to the database until the whole string is
			// built, so all the blocks above run together in one call.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'ICE bracket')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, 'ICE bracket', 'ICE bracket, clear bracket, bracket, Manufacturer, Vendor, Company, Mfg. Ormco', '', '', 'Ormco-ICEBracket', -1, 0)\n" +
						"END\n");


			// A new connection object is created for each update method; no connection is shared
			// between Update_8, Update_9 and Update_10.
			Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
			// The entire batch goes through one ExecuteCommand call, and only its return value is
			// checked. A positive value counts as success, and zero or less counts as failure.
			if (db.ExecuteCommand(sb.ToString()) > 0)
			{
				// The version is recorded only on the success path, so on failure the stored
				// version stays where it was and UpdateError reports the problem instead.
				SetDBVersion("8");
				return;
			}

			// Reached only when ExecuteCommand did not return a positive value. UpdateError is
			// set, not cleared, so the flag stays set for any later check by the caller.
			UpdateError = true;
		}

		/// <summary>
		/// Replaces the 'Aquarium Library' playlist with a freshly built one listing every
		/// presentation in AquariumPresentation, ordered by description.
		/// </summary>
		public void Update_9()
		{
			// Same 1,024,000-character starting capacity as Update_8, although this batch is only
			// a few hundred characters long.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(1000 * 1024);

			// change the 'Aquarium Library' playlist to the 'Master Playlist'
			sb.Append("-- tools\nDECLARE @plID uniqueidentifier\nDECLARE @presCur CURSOR\nDECLARE @presID uniqueidentifier\nDECLARE @presDesc varchar(4096)\nDECLARE @presIndex int\n");
			// Every variable the batch uses is declared in the first appended string, because
			// T-SQL variables must be declared before their first use within the batch.
			sb.Append("-- delete existing master playlist\nIF EXISTS(SELECT * FROM AquariumPlaylists WHERE playlistName = 'Aquarium Library')\n");
			sb.Append("BEGIN\n");
			// The old playlist's ID is captured before its row is deleted. After the DELETE, this
			// lookup would return NULL, and the item delete below would match nothing.
			sb.Append("SET @plID = (SELECT playlistID FROM AquariumPlaylists WHERE playlistName = 'Aquarium Library')\n");
			sb.Append("DELETE FROM AquariumPlaylists WHERE playlistName = 'Aquarium Library'\n");
			// Removes the old playlist's items by the captured ID, so no AquariumPlaylistItems
			// rows are left pointing at a playlistID that no longer exists.
			sb.Append("DELETE FROM AquariumPlaylistItems WHERE playlistID = @plID\n");
			sb.Append("END\n");
			// The rebuilt playlist always gets a new NEWID() key, so it never reuses the deleted
			// playlist's ID.
			sb.Append("-- create a master playlist\nSET @plID = NEWID()\n");
			sb.Append("INSERT INTO AquariumPlaylists (playlistID, playlistName, playlistDescription, playlistIndex, playlistDefault)\n");
			// It is stored with playlistIndex 0 and playlistDefault 1. The description names it as
			// the master list.
			sb.Append("VALUES (@plID, 'Aquarium Library', 'Master Playlist: All Aquarium Presentations', 0, 1)\n");
			sb.Append("-- create playlist items for all presentations in the system\n");
			// @presIndex numbers the items from zero in cursor order. For example, presentations
			// described 'A', 'B' and 'C' get plitemindex 0, 1 and 2.
			sb.Append("SET @presIndex = 0\n");
			// The cursor reads presentations sorted by presDescription, which fixes the item
			// order. The first FETCH happens before the loop so that @@FETCH_STATUS is set when
			// the WHILE test first runs.
			sb.Append("SET @presCur = CURSOR FOR SELECT presID, presDescription FROM AquariumPresentation ORDER BY presDescription\nOPEN @presCur\nFETCH NEXT FROM @presCur INTO @presID, @presDesc\n");
			// @@FETCH_STATUS is 0 only after a successful fetch. With an empty
			// AquariumPresentation table, the first fetch fails, the body never runs, and the
			// playlist is created with no items.
			sb.Append("WHILE( @@FETCH_STATUS = 0 )\n");
			sb.Append("BEGIN\n");
			// Each item copies the presentation's description and ID, gets its own NEWID() key,
			// and has an empty plitemfilename.
			sb.Append("INSERT INTO AquariumPlaylistItems (plitemID, playlistID, plitemdescription, plitemindex, presID, plitemfilename)\n");
			sb.Append("VALUES (NEWID(), @plID, @presDesc, @presIndex, @presID, '')\n");
			// The index is incremented before the next fetch, so consecutive items get consecutive
			// numbers with no gaps.
			sb.Append("SET @presIndex = @presIndex + 1\n");
			// The fetch at the end of the body is what advances the loop. Without it,
			// @@FETCH_STATUS would stay 0 and the same row would be inserted forever.
			sb.Append("FETCH NEXT FROM @presCur INTO @presID, @presDesc\nEND\n");
			// Closing and deallocating release the cursor once the loop ends.
			sb.Append("CLOSE @presCur\nDEALLOCATE @presCur\n");

			// Same single-call execution as Update_8, on its own new connection.
			Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
			// Only the return value is checked, exactly as in Update_8.
			if (db.ExecuteCommand(sb.ToString()) > 0)
			{
				// Version 9 is recorded only on a positive result.
				SetDBVersion("9");
				return;
			}

			// On failure, UpdateError is set and the version stays at its previous value.
			UpdateError = true;
		}

		/// <summary>
		/// Renames two existing descriptions and adds a '3-D Lateral Ceph Image (KAVO)' row if it
		/// is not already present.
		/// </summary>
		public void Update_10()
		{
			// Same builder setup as the other updates.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(1000 * 1024);
			// The UPDATE changes every row whose description is exactly 'Tomas TAD Pin', however
			// many there are, and touches nothing if none match. Running it again finds no
			// old-named rows and changes nothing.
			sb.Append("UPDATE AquariumPresentation SET presDescription = 'Tomas TAD Pin Self Drilling' WHERE presDescription = 'Tomas TAD Pin'\n");
			sb.Append("DECLARE @presID uniqueidentifier\n");
			// @presID is declared after the first UPDATE, which T-SQL allows as long as the
			// declaration comes before the variable's first use. The guard then works as in
			// Update_8: insert only when the lookup returns NULL.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '3-D Lateral Ceph Image (KAVO)')\n" +
						"IF (@presID IS NULL)\n" +
						"BEGIN\n" +
						"SET @presID = NEWID()\n" +
						"INSERT INTO AquariumPresentation " +
						"(presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) " +
						"VALUES (@presID, '3-D Lateral Ceph Image (KAVO)', '3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences', '', '', 'ImagingSciences-KaVoLateralCeph', -1, 0)\n" +
						"END\n");
			// Like the first rename, this affects only exact matches of 'Tooth Implant'. It is
			// harmless when no such row exists.
			sb.Append("UPDATE AquariumPresentation SET presDescription = 'Anterior Tooth Implant' WHERE presDescription = 'Tooth Implant'\n");

			// A fresh connection again, as in the other updates.
			Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
			// A positive result records version 10; anything else falls through to the error flag.
			if (db.ExecuteCommand(sb.ToString()) > 0)
			{
				// The version is recorded only after the renames and the insert have all gone
				// through in the single call above.
				SetDBVersion("10");
				return;
			}

			// Same failure handling as Update_8 and Update_9: the flag is set and no version is
			// written.
			UpdateError = true;
		}

	}
}

/*
 * Applies database upgrades 33 and 34 as part of the partial DBUpdater class. Each method builds
 * one T-SQL batch in a StringBuilder and sends it in a single ExecuteCommand call on a new
 * dbConnection. It then records the new version through SetDBVersion when the call returns a
 * positive number, and otherwise sets UpdateError. Update_33 adds presentation rows that are not
 * yet present. Update_34 empties the diagnosis and treatment tables and their link tables, then
 * corrects one presentation description.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using Imaging.SQL;
using AQ.Utility;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		#region Version 33

		/// <summary>
		/// Adds a fixed list of presentations to AquariumPresentation. Each description is inserted
		/// only if no row with that exact description exists, so running the batch again adds no
		/// duplicates.
		/// </summary>
		public void Update_33()
		{
			// The initial capacity is counted in characters and is well above what this script
			// needs, so the builder should not have to grow.
			StringBuilder oSB = new StringBuilder(1024000);

			// A single @presID variable is reused by every block below. Each block overwrites it
			// first, so no value from one block carries into the next.
			oSB.Append("DECLARE @presID uniqueidentifier\n");
			// A SET from a subquery that finds no row assigns NULL, which is what the IF tests. If
			// two rows already share this description, SQL Server rejects the subquery as
			// returning more than one value, and the batch fails.
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers MDA')\n");
			// The "\n" separators keep each statement and the BEGIN/END on their own lines,
			// because the whole batch is sent as one string.
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			// NEWID() runs only in the missing case, so existing rows keep their IDs.
			oSB.Append("SET @presID = NEWID()\n");
			// Movie and thumbnail file columns are empty and only presImageFile is set, which
			// makes this an image presentation. Every row in this method gets presIndex -1 and
			// presExternal 0.
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ortho Organizers MDA', 'Manufacturer, MDA, Distalizer, Molar, Ortho Organizers, Vendor, Mfg, Company', '', '', 'OrthoOrganizers-MDA', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers UAW Illustration')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ortho Organizers UAW Illustration', 'Manufacturer, Ortho Organizers, Utility Arch Wire, Arch Wire, Intrusion, Intrusion Arch, Vendor, Mfg, Company', '', '', 'OrthoOrganizers-UAWIllustration', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers UAW Typodont')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ortho Organizers UAW Typodont', 'Manufacturer, Ortho Organizers, Utility Arch Wire, Arch Wire, Intrusion, Intrusion Arch, Vendor, Mfg, Company', '', '', 'OrthoOrganizers-UAWTypodont', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers UAW')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ortho Organizers UAW', 'Manufacturer, Ortho Organizers, Utility Arch Wire, Arch Wire, Intrusion, Intrusion Arch, Vendor, Mfg, Company', '', '', 'OrthoOrganizers-UAW', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers NPE')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ortho Organizers NPE', 'Manufacturer, Ortho Organizers, Expander, Palatal, Widener, Expansion, Vendor, Mfg, Company', '', '', 'OrthoOrganizers-NPE', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers NPE Selection')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ortho Organizers NPE Selection', 'Manufacturer, Ortho Organizers, Expander, Palatal, Widener, Expansion, Vendor, Mfg, Company', '', '', 'OrthoOrganizers-NPESelection', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ortho Organizers NPE Progress')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ortho Organizers NPE Progress', 'Manufacturer, Ortho Organizers, Expander, Palatal, Widener, Expansion, Vendor, Mfg, Company', '', '', 'OrthoOrganizers-NPEProgress', -1, 0)\n");
			oSB.Append("END\n");
			// The blocks from here on repeat the same look-up-then-insert pattern for other
			// descriptions. They differ only in description, keywords and image name.
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Space Maintainers Wrap Around Retainer')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Space Maintainers Wrap Around Retainer', 'Manufacturer, Space Maintainers, Retainer, Wrap, Vendor, Mfg, Company', '', '', 'SpaceMaintainers-WrapAroundRetainer', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Carriere Distalizer', 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company', '', '', 'Carriere-Distalizer', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer Progress')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Carriere Distalizer Progress', 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company', '', '', 'Carriere-DistalizerProgress', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere SLB2')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Carriere SLB2', 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company', '', '', 'Carriere-SLB2', -1, 0)\n");
			oSB.Append("END\n");
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere SLB Detail')\n");
			oSB.Append("IF (@presID IS NULL)\nBEGIN\n");
			oSB.Append("SET @presID = NEWID()\n");
			oSB.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Carriere SLB Detail', 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company', '', '', 'Carriere-SLBDetail', -1, 0)\n");
			oSB.Append("END\n");
			// Unlike the blocks above, this block fills presMovieFile and presThumbFile with the
			// same name and leaves presImageFile empty. It is written as one string with embedded
			// "\n" breaks but produces the same statement layout.
			oSB.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Carriere Distalizer Treatment')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Carriere Distalizer Treatment', 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company', 'Carriere-DistalizerandSLBTreatment', 'Carriere-DistalizerandSLBTreatment', '', -1, 0)\nEND\n");

			// All of the presentation blocks go to the server together in this one call.
			dbConnection oConn = new dbConnection();
			// The version is advanced only when ExecuteCommand returns a value above zero. A zero
			// or negative result leaves the stored version unchanged and flags UpdateError
			// instead.
			if (oConn.ExecuteCommand(oSB.ToString()) > 0)
				SetDBVersion("33");
			else
				UpdateError = true;
		}

		#endregion

		#region Version 34

		/// <summary>
		/// Clears stored diagnosis and treatment data, including their links to presentations and
		/// to each other. It leaves AquariumPresentation rows in place apart from one renamed
		/// description.
		/// </summary>
		public void Update_34()
		{
			StringBuilder oSB = new StringBuilder(1024000);

			// These DELETE statements have no WHERE clause, so every row in each of the five
			// tables is removed, not just rows tied to this version.
			oSB.Append("DELETE FROM AquariumDiagnosis\n");
			oSB.Append("DELETE FROM AquariumTreatment\n");
			oSB.Append("DELETE FROM AquariumDiagPresentation\n");
			oSB.Append("DELETE FROM AquariumTreatPresentation\n");
			oSB.Append("DELETE FROM AquariumDiagTreatment\n");
			// Only a row whose description equals this lower-case form under the table's collation
			// is renamed. If no row matches, the statement changes nothing.
			oSB.Append("UPDATE AquariumPresentation SET presDescription = 'Class I Open Bite' WHERE presDescription = 'class i openbite'\n");

			// As in Update_33, the whole batch runs in one call, and its result alone decides
			// between SetDBVersion("34") and UpdateError.
			dbConnection oConn = new dbConnection();
			if (oConn.ExecuteCommand(oSB.ToString()) > 0)
				SetDBVersion("34");
			else
				UpdateError = true;
		}

		#endregion
	}
}

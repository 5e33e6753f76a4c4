/*
 * Creates a treatment named 'Multi-Phase' if none exists and links it to 31 presentations found by
 * description, all in a single T-SQL batch. The treatment id is looked up once at the top and
 * shared by every block. Each block then looks up one presentation and skips it when absent. It
 * inserts a treatment–presentation link only if that pair is not linked yet, so the batch can run
 * again without adding duplicates. A result above zero records database version 80; anything else
 * raises UpdateError.
 */
using System.Text;
using System.Windows;
using System.Data.SqlClient;
using Imaging.SQL;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		public void Update_80()
		{
			// The buffer holds up to 1024000 characters before it needs to grow; the text built
			// here stays far below that.
			StringBuilder sb = new StringBuilder(1024000);

			// @treatID keeps one value for the whole batch, while @presID is overwritten at the
			// start of every block.
			sb.Append("DECLARE @treatID UNIQUEIDENTIFIER\nDECLARE @presID UNIQUEIDENTIFIER\n");
			// SET from a subquery stores NULL when no treatment has this name, which the next line
			// tests; a name held by two rows makes the assignment raise an error.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			// The id is generated before the insert so that the same value is both stored in the
			// new row and reused by every link below.
			sb.Append("IF @treatID IS NULL\nBEGIN\nSET @treatID = NEWID()\n");
			// A newly created treatment gets treatExternal 0; an existing one is used as it is.
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
			// Every lookup compares the description with =, so only the exact text matches,
			// trailing spaces aside, and a row is never picked up by a partial name.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Anterior Crossbite Appliance')\n");
			// A missing presentation makes this block do nothing, and the batch goes on with the
			// next lookup instead of failing.
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			// Checking the pair, not just the presentation, lets the same presentation keep its
			// links to other treatments.
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			// The two ENDs close the existence check and then the presentation check; every block
			// below ends the same way, so a new block needs all three lines with both ENDs.
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bite Plate')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// This description and the shorter one in the next block are told apart by exact
			// equality, so the plain lookup never returns the 'with braces' row.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bite Turbo with braces')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// Like every lookup, this one stores NULL in @presID when no row matches, clearing the
			// id left by the previous block.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bite Turbo')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// The blocks do not depend on each other, so their order has no effect on which links
			// exist.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Direct Bonding Procedure')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// The parentheses and the '(tm)' text sit inside the quoted literal, so they are plain
			// characters that must appear in the stored description.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Higgins Xbow(tm) Class II Corrector')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Distal Jet Appliance')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// This description and the next one differ only inside the parentheses, and each must
			// match its row in full to be linked.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Bypass Wire)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// The three headgear descriptions in this block and the next two are separate rows,
			// each linked on its own.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Cervical Headgear')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Combination Headgear')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'High-Pull Headgear')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// This is one of the descriptions whose added date Update_77 sets; the link made here
			// does not depend on that date.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Herbst Appliance')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// The description in the next block differs in wording as well as case, so it names a
			// different row whatever the collation.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lower Holding Arch')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'E-space (Lower holding arch)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lower Lingual Arch')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// A description containing a single quote would need that quote doubled inside this
			// literal, or the batch would fail to parse.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mara Appliance')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Nance Appliance')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// This description has a lower-case second word; whether a row stored with a capital
			// letter matches depends on the column's collation.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pendex appliance')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Quad Helix Appliance')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// The removable mandibular and maxillary expanders in this block and the next are
			// looked up and linked separately.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Expander (Removable)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Expander (Removable)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// This block and the next three cover two expander types, each with an 'After' and a
			// 'During' row, giving four separate links.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Haas Rapid Palatal Expansion Braces After')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Haas Rapid Palatal Expansion Braces During')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces After')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces During')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// The periods in these three serial extraction descriptions are ordinary characters,
			// since = does no pattern matching, and all three variants must match exactly.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Md.)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx. and Md.)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Serial Extraction Therapy (Mx.)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// Every lookup, existence check and insert in the batch is carried by the single
			// ExecuteCommand call below.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Trans-Palatal Arch (TPA)')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");
			// This is the last block; the batch ends with its closing ENDs and has no statement
			// after them.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Block Appliance')\n");
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\nEND\n");

			dbConnection conn = new dbConnection();
			// A result above zero is the only test of success; otherwise UpdateError is raised and
			// version 80 is not written.
			if (conn.ExecuteCommand(sb.ToString()) > 0)
			{
				SetDBVersion("80");
			}
			else
			{
				UpdateError = true;
			}
		}
	}
}

/*
 * Adjusts the diagnosis list and ties a set of diagnoses to one presentation, all in a single
 * T-SQL batch. It first sets the display order of one diagnosis. Then, only if the presentation
 * with the given description exists, it runs nine find-or-create steps. Each step looks a
 * diagnosis up by name, inserts it with a fixed order if it is absent, and adds a
 * diagnosis–presentation link unless that pair is already linked. A result above zero records
 * version 79; otherwise UpdateError is raised.
 */
using System.Text;
using System.Windows;
using System.Data.SqlClient;
using Imaging.SQL;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		public void Update_79()
		{
			StringBuilder sb = new StringBuilder(1024000);

			// This runs before the presentation check, so the order changes even when the
			// presentation is missing; a diagnosis that does not exist yet gets the same order 11
			// from its insert further down.
			sb.Append("UPDATE AquariumDiagnosis SET diagOrder = 11 WHERE diagName = 'Vertical Excess/Open Bite'\n");
			// Both variables live for the whole batch and are reused by every block below.
			sb.Append("DECLARE @diagID UNIQUEIDENTIFIER\nDECLARE @presID UNIQUEIDENTIFIER\n");
			// SET with a subquery stores NULL when no row matches and raises an error when more
			// than one row does, so duplicate descriptions stop this assignment.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastomeric Ligation Clear brackets (Clear)')\n");
			// This BEGIN wraps all nine diagnosis blocks and is closed by the very last END of the
			// batch, so a missing presentation skips every insert.
			sb.Append("IF @presID IS NOT NULL\nBEGIN\n");
			// Reassigning @diagID with SET at the start of each block overwrites the previous
			// block's id, with NULL when the name is absent, so no id carries over.
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			// A new diagnosis gets diagExternal 0 and the order written in its own block; an
			// existing one keeps whatever order it already has.
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Arch Crowding', 0, 3)\nEND\n");
			// The check keys on the diagnosis–presentation pair, so an existing link is kept and
			// running the batch again adds no second row.
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			// Names are compared with =, so only the exact text matches, apart from trailing
			// spaces, which SQL Server ignores in such comparisons.
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Arch Spacing', 0, 4)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Transverse/Crossbite', 0, 5)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Overjet', 0, 6)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			// Exact equality keeps 'Class II' from matching 'Class III', so the two are looked up
			// and linked separately.
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Class II', 0, 8)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Class III', 0, 9)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Overbite', 0, 10)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Vertical Excess/Open Bite', 0, 11)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
			sb.Append("IF @diagID IS NULL\nBEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (@diagID, 'Asymmetry', 0, 12)\nEND\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
			// The extra END closes the presentation check opened before the first block.
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\nEND\n");

			dbConnection conn = new dbConnection();
			if (conn.ExecuteCommand(sb.ToString()) > 0)
			{
				SetDBVersion("79");
			}
			else
			{
				UpdateError = true;
			}
		}
	}
}

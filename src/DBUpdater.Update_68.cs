/*
 * Prunes diagnosis–treatment links that no shared presentation supports, by building one T-SQL
 * batch and running it once. The batch walks every diagnosis and, for each, every treatment. It
 * then records schema version 68 or flags an error, depending on the command's result.
 */
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		public void Update_68()
		{
			StringBuilder cmdText = new StringBuilder(1024000);

			cmdText.Append("declare @diag cursor\n");
			cmdText.Append("declare @diagid uniqueidentifier\n");
			cmdText.Append("declare @diagname varchar(255)\n");
			cmdText.Append("declare @treat cursor\n");
			cmdText.Append("declare @treatid uniqueidentifier\n");
			cmdText.Append("declare @treatname varchar(255)\n");


			cmdText.Append("set @diag = cursor for\n");
			cmdText.Append("(select diagid, diagname from aquariumdiagnosis)\n");
			cmdText.Append("open @diag\n");
			cmdText.Append("fetch next from @diag into @diagid, @diagname\n");
			cmdText.Append("while (@@fetch_status = 0)\n");
			cmdText.Append("begin\n");
			// The treatment cursor is re-declared inside the diagnosis loop so that each diagnosis
			// is paired with every treatment.
			cmdText.Append("set @treat = cursor for\n");
			cmdText.Append("(select treatid, treatname from aquariumtreatment)\n");
			cmdText.Append("open @treat\n");
			cmdText.Append("fetch next from @treat into @treatid, @treatname\n");
			cmdText.Append("while (@@fetch_status = 0)\n");
			cmdText.Append("begin\n");
			cmdText.Append("if exists (select * from aquariumdiagtreatment where diagid = @diagid and treatid = @treatid)\n");
			cmdText.Append("begin\n");
			// A link survives only if some presentation is listed for both the diagnosis and the
			// treatment. For example, a diagnosis with presentations A and B and a treatment with
			// only C share none, so their link is deleted.
			cmdText.Append("if not exists (select * from aquariumpresentation p where p.presid in (select presid from aquariumdiagpresentation where diagid = @diagid) and p.presid in (select presid from aquariumtreatpresentation where treatid = @treatid))\n");
			cmdText.Append("begin\n");
			cmdText.Append("delete from aquariumdiagtreatment where diagid = @diagid and treatid = @treatid\n");
			cmdText.Append("end\n");
			cmdText.Append("end\t\t\n");
			cmdText.Append("fetch next from @treat into @treatid, @treatname\n");
			cmdText.Append("end\n");
			cmdText.Append("close @treat\n");
			cmdText.Append("fetch next from @diag into @diagid, @diagname\n");
			cmdText.Append("end\n");
			cmdText.Append("close @diag\n");

			cmdText.Append("deallocate @diag\n");
			cmdText.Append("deallocate @treat\n");


			Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();

			// The version is set only on a positive result; otherwise UpdateError is raised and
			// the version stays unchanged.
			if (db.ExecuteCommand(cmdText.ToString()) > 0) // success
				SetDBVersion("68");
			else // failure
				UpdateError = true;
		}

	}
}

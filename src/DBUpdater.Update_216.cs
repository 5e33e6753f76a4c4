/*
 * Builds one SQL batch that links a named library to a named presentation and sets keywords on
 * another presentation, then runs it and records database version 216 only when the command
 * returns a positive result.
 */
using System.Linq;
using System.Windows;

using System.Data.SqlClient;
using System.Text;
using Imaging;
using Imaging.SQL;

namespace AquariumBrowser {
	/// <summary>
	/// This class contains the functionality for updating the database to support new fields or altering existing ones.
	/// </summary>
	public partial class DBUpdater {

		#region update 2.6.0
		public void Update_216() {
			StringBuilder sb = new StringBuilder(1024000);
			// The variables live only inside this batch, so the SET and INSERT lines must stay in
			// the same command string.
			sb.Append("DECLARE @libID uniqueidentifier\nDECLARE @presID uniqueidentifier\n");

			sb.Append("SET @libID = (select libID from AquariumLibrary where libName = 'Dolphin Surgery')\n");
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Class III Correction')\n");

			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption' where presDescription = 'Condylar Resorption'\n");

			dbConnection db = new dbConnection();
			// A result of zero or less sets UpdateError and leaves the version unchanged.
			if (db.ExecuteCommand(sb.ToString()) > 0)
				SetDBVersion("216");
			else
				UpdateError = true;
		}
		#endregion update 2.6.0
	}
}

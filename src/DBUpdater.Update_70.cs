/*
 * Marks the 'Intro to Ortho' presentation as having sound, then records database version 70 or
 * flags UpdateError.
 */
using System.Text;
using System.Windows;
using Imaging.SQL;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		public void Update_70()
		{
            StringBuilder sb = new StringBuilder(1024000);

            sb.Append("UPDATE AquariumPresentation SET presHasSound = 1 WHERE presDescription = 'Intro to Ortho'\n");

            dbConnection db = new dbConnection();

            // Only a positive result records version 70; zero or less sets UpdateError instead.
            if(db.ExecuteCommand(sb.ToString())>0)
                SetDBVersion("70"); 
            else
                UpdateError = true;
		}

	}
}

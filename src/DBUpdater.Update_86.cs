using System.Text;
using System.Windows;
using System.Windows.Controls;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_86()
        {
            // The capacity is only a preallocation. Each statement ends in "\n" so the next UPDATE
            // starts on its own line.
            StringBuilder strSQL = new StringBuilder(1024000);

            // Updating movie data for OrthoOrganizers Twin Force C2 & C3 Appliance
            strSQL.Append("UPDATE AquariumPresentation SET presMovieFile = 'OrthoOrganizers-TwinForceC2Blue', presThumbFile = 'OrthoOrganizers-TwinForceC2Blue', presImageFile = '' WHERE presDescription = 'Twin Force C2 Appliance'\n");
            strSQL.Append("UPDATE AquariumPresentation SET presMovieFile = 'OrthoOrganizers-TwinForceC3Blue', presThumbFile = 'OrthoOrganizers-TwinForceC3Blue', presImageFile = '' WHERE presDescription = 'Twin Force C3 Appliance'\n");

            // Finished with SQL command setup. Define an SQL object and fill it
            dbConnection SQL = new dbConnection();

            // Both UPDATEs go in one string and one call, so the returned count covers the pair.
            // Any value above zero records version 86, even if only one description matched a row.
            if (SQL.ExecuteCommand(strSQL.ToString()) > 0)
            {
                SetDBVersion("86");
            }
            else
            {
                // The version stays unchanged on failure.
                UpdateError = true;
            }
        }
    }

}

/*
 * Runs one SQL UPDATE that changes a presentation's movie, thumbnail and date-added fields, and
 * records database version 115 only if a row changed.
 */
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_115()
        {
            StringBuilder s = new StringBuilder(1024000);
            s.Append("UPDATE AquariumPresentation SET presMovieFile = 'OrthoAccelTechnologies-AcceleDentAura', presThumbFile = 'OrthoAccelTechnologies-AcceleDentAura', presDateAdded = '20130930' WHERE presDescription = 'Acceledent Aura'\n");

            dbConnection conn = new dbConnection();
            int value = conn.ExecuteCommand(s.ToString());
            // If no row matches the description, the count is zero, so the version stays unchanged
            // and UpdateError is set.
            if (value > 0)
                SetDBVersion("115");
            else
                UpdateError = true;
        }
    }
}

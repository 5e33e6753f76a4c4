/*
 * Applies revision 84 with one SQL UPDATE on the AquariumPresentation row described as 'Reverse
 * Headgear', setting its date, movie and thumbnail files and blanking its image file.
 */
using System.Text;
using AQ.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Update Handling Routine for Revision 84.  Make "Reverse Headgear" applicabile to update.
        /// </summary>
        public void Update_84()
        {
            StringBuilder str = new StringBuilder(1024000);
            str.Append("UPDATE AquariumPresentation SET presDateAdded = '20100302', presMovieFile = 'HeadgearReverse_Watermarked', presThumbFile = 'HeadgearReverse_Watermarked', presImageFile = '' WHERE presDescription = 'Reverse Headgear'\n");

            Imaging.SQL.dbConnection objDB = new Imaging.SQL.dbConnection();
            // Only a positive return from ExecuteCommand records version 84; zero or less leaves
            // the version unchanged and sets UpdateError instead.
            if (objDB.ExecuteCommand(str.ToString()) > 0)
            {
                SetDBVersion("84");
            }
            else
            {
                UpdateError = true;
            }
        }
    }
}

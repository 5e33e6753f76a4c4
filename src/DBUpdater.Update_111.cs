/*
 * Builds one T-SQL batch that inserts a presentation row only when no row with that description
 * exists, runs it, then records database version 111 or flags the update as failed.
 */
using Imaging.SQL;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Serialization;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_111()
        {
            StringBuilder stb = new StringBuilder(1024000);

            stb.Append("DECLARE @presID uniqueidentifier\n");
            // With no matching row the subquery yields NULL, which selects the insert branch, so
            // running the batch again adds no second row.
            stb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Proctor and Gamble Essentials')\n");
            stb.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
            stb.Append(@"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Proctor and Gamble Essentials', 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Hygeine', 'ProctorAndGamble-OrthoEssentials', 'ProctorAndGamble-OrthoEssentials', '', -1, 0, 1, '20130304', 0, 0)");
            stb.Append("\nEND\n");

            dbConnection dbCon = new dbConnection();
            // The version advances only on a positive result; otherwise UpdateError is set
            // instead.
            if(dbCon.ExecuteCommand(stb.ToString()) > 0)
                this.SetDBVersion("111");
            else
                UpdateError = true;
        }
    }
}

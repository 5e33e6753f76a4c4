/*
 * Applies the database migration steps for versions 30 and 31. Each method builds one T-SQL batch
 * in a StringBuilder and runs it with ExecuteCommand on a new dbConnection. It then either records
 * the new version through SetDBVersion or sets the shared UpdateError flag. Update_30 removes one
 * named presentation along with its diagnosis, treatment and playlist links; Update_31 empties the
 * diagnosis and treatment tables and their link tables, then renames presentations in place.
 */
using System.Linq;
using System.Text;

using AquariumBrowser;
using System.Windows.Forms;
using System.Windows;
using Imaging;
using Imaging.SQL;
using System.Drawing.Imaging;
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_30()
        {
            StringBuilder sbsql = new StringBuilder(1024000);
            sbsql.Append("DECLARE @diagID uniqueidentifier\n");
            sbsql.Append("DECLARE @treatID uniqueidentifier\n");
            sbsql.Append("DECLARE @presID uniqueidentifier\n");
            // The subquery must yield at most one row. With no match, @presID stays NULL, and
            // since presID = NULL is never true in SQL, the four DELETE statements then remove
            // nothing.
            sbsql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Molar Intrusion Therapy')\n");
            sbsql.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            sbsql.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            sbsql.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            // Playlist entries that point at the presentation are removed too, so no playlist
            // keeps an item for it.
            sbsql.Append("DELETE FROM AquariumPlaylistItems WHERE presID = @presID\n");
            dbConnection DBC = new dbConnection();
            int iRetVal = DBC.ExecuteCommand(sbsql.ToString());
            // A return of zero or more records version 30, so a presentation already removed still
            // counts as done; a failed batch sets UpdateError and leaves the stored version
            // unchanged.
            if (iRetVal >= 0)
            {
                SetDBVersion("30");
            }
            else
            {
                UpdateError = true;
            }

        }
        public void Update_31()
        {
            StringBuilder sbsql = new StringBuilder(1024000);
            // These five DELETE statements have no WHERE clause, so they clear every row of the
            // diagnosis, treatment and link tables, while AquariumPresentation rows are kept and
            // only renamed below.
            sbsql.Append("DELETE FROM AquariumDiagnosis\n");
            sbsql.Append("DELETE FROM AquariumTreatment\n");
            sbsql.Append("DELETE FROM AquariumDiagPresentation\n");
            sbsql.Append("DELETE FROM AquariumTreatPresentation\n");
            sbsql.Append("DELETE FROM AquariumDiagTreatment\n");
            // Each UPDATE matches the exact old description, so a presentation that already has
            // its new name is left alone, and running the batch again changes no names.
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Bite Turbo Appliance' WHERE presDescription = 'Bite Turbo Appliances'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'First Bicuspid Extraction Therapy' WHERE presDescription = 'First Bicuspid Extraction'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Reverse Headgear' WHERE presDescription = 'Reverse Headgear Appliance'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Bionator I' WHERE presDescription = 'Bionator I (to open)'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Anterior Crossbite Appliance' WHERE presDescription = 'Saggital Appliance (Anterior Crossbite)'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Space Maintainer Unilateral' WHERE presDescription = 'Space Maintainer'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Early Primary First Molar Loss' WHERE presDescription = 'Early First Molar Loss'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Early Primary Second Molar Loss' WHERE presDescription = 'Early Second Molar Loss'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Haas Rapid Palatal Expansion Braces During' WHERE presDescription = 'Rapid Palatal Expansion (Banded Haas) Braces During'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Haas Rapid Palatal Expansion Braces After' WHERE presDescription = 'Rapid Palatal Expansion (Banded Haas) Braces After'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Hyrax Rapid Palatal Expansion Braces During' WHERE presDescription = 'Rapid Palatal Expansion (Hyrax) Braces During'\n");
            sbsql.Append("UPDATE AquariumPresentation SET presDescription = 'Hyrax Rapid Palatal Expansion Braces After' WHERE presDescription = 'Rapid Palatal Expansion (Hyrax) Braces After'\n");
            dbConnection DBC = new dbConnection();
            int iRetVal = DBC.ExecuteCommand(sbsql.ToString());
            // Unlike Update_30, a result of zero counts as failure here: version 31 is stored only
            // when ExecuteCommand returns a positive value, and otherwise UpdateError is set and
            // the stored version stays as it was.
            if (iRetVal > 0)
            {
                SetDBVersion("31");
            }
            else
            {
                UpdateError = true;
            }
        }
    }
}

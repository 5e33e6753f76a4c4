/*
 * Fixes up a library record in one T-SQL batch and records version 170 if the batch reports
 * success. If no library has the new name yet, the old-named row is renamed in place and given
 * localized names and tooltips. If the new name already exists, the old-named row and its
 * presentation links are deleted, so the new name is left on a single row.
 */
using System.Text;
using Imaging;
using Imaging.SQL;
using System.Windows;
using AQ.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_170()
        {
            StringBuilder sCommand = new StringBuilder(1024000);

            sCommand.Append("DECLARE @libID uniqueidentifier\n"); 
            sCommand.Append(" SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            sCommand.Append("IF (@libID IS NULL)\n");
            sCommand.Append("BEGIN\n");
	        // Renaming in place keeps the row's libID, so its existing AquariumPresLibrary links
	        // move to the new name without being rewritten.
	        sCommand.Append("UPDATE AquariumLibrary SET libName = N'Dolphin Pediatric', libName1036 = N'Dolphin Pédiatrique', libName1049 = N'Dolphin Педиатрия', libName1034 = N'Dolphin Pediátrico', libName2052 = N'Dolphin Pediatric', libName1041 = N'Dolphin Pediatric', libName1028 = N'Dolphin Pediatric', libTooltip = N'All Pediatric Dentistry content created by Dolphin', libTooltip1036 = N'Tous les contenus de Dentisterie pédiatrique créés par Dolphin', libTooltip1049 = N'Весь Детский стоматологический контент, созданный Dolphin', libTooltip2052 = N'All Pediatric Dentistry content created by Dolphin', libTooltip1041 = N'All Pediatric Dentistry content created by Dolphin', libTooltip1028 = N'所有Pediatric Dentistry的內容由Dolphin製作'  WHERE libName = 'Dolphin Pedo'\n");
            sCommand.Append("END\n");
            sCommand.Append("ELSE\n");
            sCommand.Append("BEGIN\n");
            sCommand.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pedo')\n");
	        // Links are deleted before the library row so that no link is left pointing at a
	        // removed libID. If no old-named row exists, @libID is NULL, the comparisons never
	        // match, and both DELETEs do nothing.
	        sCommand.Append("DELETE FROM AquariumPresLibrary WHERE libID = @libID\n");
	        sCommand.Append("DELETE FROM AquariumLibrary WHERE libID = @libID\n");
            sCommand.Append("END\n");

            dbConnection sqlConn = new dbConnection();
            // Only a result above zero leads to SetDBVersion("170"). Any other result sets
            // UpdateError and skips the version write.
            if (sqlConn.ExecuteCommand(sCommand.ToString()) > 0)
                SetDBVersion("170");
            else
                UpdateError = true;
        }
    }

}

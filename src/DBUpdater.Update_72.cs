/*
 * Builds one T-SQL batch that links the 'CLASS I' diagnosis to seven presentations, looked up by
 * description, and sets keywords on two presentations. It then runs the batch through
 * Imaging.SQL.dbConnection. The stored version becomes 72 only when ExecuteCommand returns a
 * positive value; otherwise UpdateError is set.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows;
using Imaging ;
namespace AquariumBrowser
{
public partial class DBUpdater{

    public void Update_72(){
        //AquariumPresentation    
        //AquariumDiagnosis       
        //AquariumDiagPresentation
        StringBuilder Scripts = new StringBuilder(1024000);
        // Variables declared in T-SQL live for one batch only, so every statement below must stay
        // in this single script string for @DIAGID and @PRESID to remain visible.
        Scripts.Append("DECLARE @DIAGID UNIQUEIDENTIFIER\n");
        // A scalar subquery gives NULL when no row matches, and SQL Server raises an error when it
        // matches more than one row, so DIAGNAME is expected to be unique.
        Scripts.Append("SET @DIAGID = (SELECT DIAGID FROM AQUARIUMDIAGNOSIS WHERE DIAGNAME = 'CLASS I')\n");

        Scripts.Append("DECLARE @PRESID UNIQUEIDENTIFIER\n");
        Scripts.Append("SET @PRESID = (SELECT PRESID FROM AQUARIUMPRESENTATION WHERE PRESDESCRIPTION = 'Class I Anterior Tooth Crossbite')\n");
        // The existence check stops a rerun of this update from inserting duplicate
        // diagnosis–presentation links.
        Scripts.Append("IF NOT EXISTS (SELECT * FROM AQUARIUMDIAGPRESENTATION WHERE DIAGID = @DIAGID AND PRESID = @PRESID)\n");
        Scripts.Append("BEGIN\n");
        // NEWID() creates a fresh GUID for each link row's own key.
        Scripts.Append("INSERT INTO AQUARIUMDIAGPRESENTATION (DPRESID, DIAGID, PRESID) VALUES (NEWID(), @DIAGID, @PRESID)\n");
        Scripts.Append("END\n");

        // @PRESID is reassigned for each presentation, while @DIAGID stays fixed for the whole
        // batch.
        Scripts.Append("SET @PRESID = (SELECT PRESID FROM AQUARIUMPRESENTATION WHERE PRESDESCRIPTION = 'Class I Buccal Crossbite')\n");
        Scripts.Append("IF NOT EXISTS (SELECT * FROM AQUARIUMDIAGPRESENTATION WHERE DIAGID = @DIAGID AND PRESID = @PRESID)\n");
        Scripts.Append("BEGIN\n");
        Scripts.Append("INSERT INTO AQUARIUMDIAGPRESENTATION (DPRESID, DIAGID, PRESID) VALUES (NEWID(), @DIAGID, @PRESID)\n");
        Scripts.Append("END\n");

        Scripts.Append("SET @PRESID = (SELECT PRESID FROM AQUARIUMPRESENTATION WHERE PRESDESCRIPTION = 'Class I Crowding')\n");
        Scripts.Append("IF NOT EXISTS (SELECT * FROM AQUARIUMDIAGPRESENTATION WHERE DIAGID = @DIAGID AND PRESID = @PRESID)\n");
        Scripts.Append("BEGIN\n");
        Scripts.Append("INSERT INTO AQUARIUMDIAGPRESENTATION (DPRESID, DIAGID, PRESID) VALUES (NEWID(), @DIAGID, @PRESID)\n");
        Scripts.Append("END\n");

        Scripts.Append("SET @PRESID = (SELECT PRESID FROM AQUARIUMPRESENTATION WHERE PRESDESCRIPTION = 'Class I Ideal Occlusion')\n");
        Scripts.Append("IF NOT EXISTS (SELECT * FROM AQUARIUMDIAGPRESENTATION WHERE DIAGID = @DIAGID AND PRESID = @PRESID)\n");
        Scripts.Append("BEGIN\n");
        Scripts.Append("INSERT INTO AQUARIUMDIAGPRESENTATION (DPRESID, DIAGID, PRESID) VALUES (NEWID(), @DIAGID, @PRESID)\n");
        Scripts.Append("END\n");
        // This relies on @PRESID still holding the 'Class I Ideal Occlusion' id, so it must stay
        // after that SET and before the next one at the 'Class I Open Bite' lookup.
        Scripts.Append("UPDATE AQUARIUMPRESENTATION SET PRESKEYWORDS = 'Ideal, Normal, Class 1, Class I' WHERE PRESID = @PRESID\n");

        Scripts.Append("SET @PRESID = (SELECT PRESID FROM AQUARIUMPRESENTATION WHERE PRESDESCRIPTION = 'Class I Open Bite')\n");
        Scripts.Append("IF NOT EXISTS (SELECT * FROM AQUARIUMDIAGPRESENTATION WHERE DIAGID = @DIAGID AND PRESID = @PRESID)\n");
        Scripts.Append("BEGIN\n");
        Scripts.Append("INSERT INTO AQUARIUMDIAGPRESENTATION (DPRESID, DIAGID, PRESID) VALUES (NEWID(), @DIAGID, @PRESID)\n");
        Scripts.Append("END\n");

        Scripts.Append("SET @PRESID = (SELECT PRESID FROM AQUARIUMPRESENTATION WHERE PRESDESCRIPTION = 'Class I Crossbite (Palatal)')\n");
        Scripts.Append("IF NOT EXISTS (SELECT * FROM AQUARIUMDIAGPRESENTATION WHERE DIAGID = @DIAGID AND PRESID = @PRESID)\n");
        Scripts.Append("BEGIN\n");
        Scripts.Append("INSERT INTO AQUARIUMDIAGPRESENTATION (DPRESID, DIAGID, PRESID) VALUES (NEWID(), @DIAGID, @PRESID)\n");
        Scripts.Append("END\n");

        Scripts.Append("SET @PRESID = (SELECT PRESID FROM AQUARIUMPRESENTATION WHERE PRESDESCRIPTION = 'Class I Spacing')\n");
        Scripts.Append("IF NOT EXISTS (SELECT * FROM AQUARIUMDIAGPRESENTATION WHERE DIAGID = @DIAGID AND PRESID = @PRESID)\n");
        Scripts.Append("BEGIN\n");
        Scripts.Append("INSERT INTO AQUARIUMDIAGPRESENTATION (DPRESID, DIAGID, PRESID) VALUES (NEWID(), @DIAGID, @PRESID)\n");
        Scripts.Append("END\n");

        //class 1 asymmetry presentation keywords
        Scripts.Append("UPDATE AquariumPresentation SET presKeywords = 'Bite, Crooked, Asymmetric, uneven, Class 1, Class I' WHERE presDescription = 'Class I Asymmetry'\n");
            // The whole script is sent as a single command, so all the link inserts and keyword
            // updates travel together.
            Imaging.SQL.dbConnection Conn = new Imaging.SQL.dbConnection();
            if (Conn.ExecuteCommand(Scripts.ToString()) > 0)
            {
                // The version is recorded only on a positive result, so a failed run keeps the old
                // version.
                SetDBVersion("72");
            }
            else
            {
                // This flag is left for the caller to inspect; nothing here retries or reports the
                // failure.
                UpdateError = true;
            }
    }

    }
}

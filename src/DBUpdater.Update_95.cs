/*
 * Adds three nullable columns to AquariumPresentation: an edited flag as TINYINT, and edit start
 * and end values as BIGINT. Each ALTER is guarded by an INFORMATION_SCHEMA lookup, so columns that
 * already exist are skipped. The whole string runs as one command, and version 95 is recorded only
 * when the result is positive.
 */
using System.Text;
using Imaging.SQL;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {

        public void Update_95()
        {
            StringBuilder sql = new StringBuilder(1024000);
            
            // USE comes first so the unqualified AquariumPresentation in the ALTERs below refers
            // to the configured catalog.
            sql.Append("USE ["+EscapedCatalog() +"]\n");
            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presIsEdited')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPresentation ADD [presIsEdited] TINYINT\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presEditStart')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPresentation ADD [presEditStart] BIGINT\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presEditEnd')\n");
            sql.Append("BEGIN\n");
            sql.Append("ALTER TABLE AquariumPresentation ADD [presEditEnd] BIGINT\n");
            sql.Append("END\n");

            dbConnection conn = new dbConnection();
            // A result of zero or less sets the shared failure flag instead of advancing the
            // version.
            if (conn.ExecuteCommand(sql.ToString() ) <= 0)
                UpdateError = true;
            else
                SetDBVersion("95");
        }
    }
}

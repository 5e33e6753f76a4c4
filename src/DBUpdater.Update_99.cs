using System.Text;
using Imaging.SQL;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Adds a langID column to AquariumPresentation, of the same uniqueidentifier type as
        /// AquariumLanguages.langID.
        /// </summary>
        public void Update_99()
        {
            StringBuilder SQLCreateDB = new StringBuilder(1024000);

            SQLCreateDB.Append("USE [" + EscapedCatalog() + "]\n");
            SQLCreateDB.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'langID')\n");
            SQLCreateDB.Append("BEGIN\n");
            // The column allows NULL and has no default, so existing presentations keep a NULL
            // language.
            SQLCreateDB.Append("ALTER TABLE AquariumPresentation ADD [langID] UNIQUEIDENTIFIER\n");
            SQLCreateDB.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(SQLCreateDB.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("99");
        }
    }
}

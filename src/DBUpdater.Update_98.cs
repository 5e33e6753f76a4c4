/*
 * Seeds AquariumLanguages with an English row marked as default. It depends on the table created
 * by Update_97. The step records version 98 when the command returns a positive result.
 */
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_98()
        {
            StringBuilder sql = new StringBuilder(1024000);

            // A repeat run finds the existing English default row and inserts nothing.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumLanguages WHERE langName = 'English' AND langDefault = 1)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumLanguages (langID, langName, langKey, langDefault, langStatus)\n");
            // NEWID supplies the GUID key, and the key text is left empty.
            sql.Append("VALUES (NEWID(), 'English', '', 1, 1)\n");
            sql.Append("END\n");

            dbConnection conn = new dbConnection();
            if (conn.ExecuteCommand(sql.ToString()) <= 0)
                UpdateError = true;
            else
                SetDBVersion("98");
        }
    }
}

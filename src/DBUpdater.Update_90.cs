using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_90()
        {
            StringBuilder sb = new StringBuilder(1024000);

            sb.Append("DECLARE @presID uniqueidentifier\n");
            sb.Append(
                "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'BiteFX')\n"
            );
            // Link tables are cleared before AquariumPresentation so no rows still reference the
            // deleted presentation.
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPresLibrary WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPlaylistItems WHERE presID = @presID\n");
            sb.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            Imaging.SQL.dbConnection cn = new Imaging.SQL.dbConnection();
            // Row count covers the whole batch; if the presentation is already gone, @presID is
            // null, nothing matches, and the version is still set since there is nothing to remove.
            if (cn.ExecuteCommand(sb.ToString()) >= 0)
                SetDBVersion("90");
            else
                UpdateError = true;
        }

    }
}

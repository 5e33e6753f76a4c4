/*
 * Stamps one fixed added-date on ten presentations picked by description, sending all ten UPDATE
 * statements as a single batch. A result above zero records database version 77; anything else
 * raises the shared UpdateError flag.
 */
using System.Text;
using System.Windows;
using System.Data.SqlClient;
using Imaging.SQL;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		public void Update_77()
		{
			StringBuilder sb = new StringBuilder(1024000);

			// Each statement matches by exact description, so a description held by several rows
			// dates all of them, and a missing one changes nothing without raising an error.
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'Herbst Appliance'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Canine Retraction Plate'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Canine Retraction Screw'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Incisor Intrusion Plate'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Intrusion Chain'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Protraction Chain'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Protraction Elastic'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Protraction Plate'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Sliding Yoke Distalization'\n");
			sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Two Arch Protraction Plate'\n");

			dbConnection conn = new dbConnection();
			// The version is written only when this result is above zero, so a run judged as
			// failed leaves the stored version where it was.
			if (conn.ExecuteCommand(sb.ToString()) > 0)
			{
				SetDBVersion("77");
			}
			else
			{
				UpdateError = true;
			}
		}
	}
}

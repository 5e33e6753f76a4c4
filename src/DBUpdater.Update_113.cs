/*
 * Rewrites the description and keywords of three presentation records in one batched command, then
 * records database version 113 only when the command returns a positive count, otherwise setting
 * UpdateError.
 */
#region Using Directives

using System.Text;
using System.Timers;

using Imaging.SQL;

#endregion

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		public void Update_113()
		{
			StringBuilder sb = new StringBuilder(1024000);
			// Each statement matches either of two older descriptions, so records stored under
			// either spelling get the same new text; the trailing newline separates the statements
			// within the single batch.
			sb.Append("update AquariumPresentation set presDescription = 'Crest / Oral B \"Ortho Essentials\" Testimonials', presKeywords = 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Procter and Gamble, P&G, Hygeine, Testimonial, Crest, Oral-B, Oral B' where presDescription = 'Proctor and Gamble Patient Testimonials' or presDescription = 'P&G Patient Testimonials'\n");
			sb.Append("update AquariumPresentation set presDescription = 'Crest / Oral B \"Ortho Essentials\" Patient Video', presKeywords = 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Procter and Gamble, P&G, Hygeine, Crest, Oral-B, Oral B' where presDescription = 'Proctor and Gamble Patient Video' or presDescription = 'P&G Patient Video'\n");
			sb.Append("update AquariumPresentation set presDescription = 'Crest / Oral B \"Ortho Essentials\"', presKeywords = 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Procter and Gamble, P&G, Hygeine, Crest, Oral-B, Oral B' where presDescription = 'Proctor and Gamble Essentials' or presDescription = 'P&G Essentials'\n");

			dbConnection dbc = new dbConnection();
			int res = dbc.ExecuteCommand(sb.ToString());
			// A result of zero, such as when no record still carries an old description, leaves
			// the version unchanged and flags the error.
			if (res > 0)
				SetDBVersion("113");
			else
				UpdateError = true;
		}
	}
}

/*
 * Moves the database to version 237 by formatting 85 stored resource strings, Rename0 through
 * Rename84, joining them into one SQL batch and running that batch in a single command call.
 * Update_237 belongs to the partial DBUpdater class and shares the UpdateError flag and the
 * SetDBVersion call with the rest of that class. The version is recorded only when the command
 * call returns a value above zero. Any other return sets UpdateError and leaves the version
 * unchanged. There is no exception handling here, so a throw from formatting or execution leaves
 * the method before either outcome is set.
 */
using System;
using System.Windows;
using System.Text;
using System.Data.SqlTypes;
using System.Windows.Controls;

using Imaging;
using Imaging.Utility;
using Imaging.BITS;
using Imaging.SQL;

using AQ.Utility;
using Resources = AQ.Utility.Resources;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		#region REN DB 237
		/// <summary>
		/// Update REN Database to Version 237
		/// </summary>
		public void Update_237()
		{
			// The builder is given room for 1,024,000 characters up front, so appending the 85
			// pieces normally needs no regrowth. If the combined text is larger, StringBuilder
			// still grows on its own, so this number only affects speed, not correctness.
			StringBuilder SQLs = new StringBuilder(1024000);
            // Each resource passes through FormatResourceString before it is appended, and the
            // text goes into the batch in append order, so Rename0 comes first. Nothing is
            // inserted between pieces, so any boundary between statements must come from the text
            // each resource holds.
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename0));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename1));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename2));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename3));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename4));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename5));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename6));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename7));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename8));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename9));
            
            // The second group, Rename10 through Rename19, continues the same batch in numeric
            // order. Reordering these lines changes the order in which the statements reach the
            // database.
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename10));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename11));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename12));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename13));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename14));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename15));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename16));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename17));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename18));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename19));

            // Rename20 through Rename29 follow directly after Rename19. The blank lines between
            // groups are only visual and add nothing to the batch.
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename20));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename21));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename22));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename23));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename24));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename25));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename26));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename27));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename28));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename29));

            // Rename30 through Rename39 are appended in sequence. Each call reads its own resource
            // property, so a missing or renamed property fails at compile time, not when the batch
            // runs.
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename30));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename31));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename32));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename33));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename34));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename35));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename36));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename37));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename38));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename39));

            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename40));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename41));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename42));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename43));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename44));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename45));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename46));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename47));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename48));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename49));

            // Rename50 through Rename59 follow the same format-and-append pattern. Each piece is
            // still only held in memory, because nothing has been sent to the database yet.
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename50));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename51));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename52));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename53));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename54));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename55));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename56));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename57));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename58));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename59));

            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename60));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename61));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename62));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename63));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename64));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename65));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename66));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename67));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename68));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename69));

            // Rename70 through Rename79 are appended next. At this point 80 of the 85 pieces are
            // in the builder.
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename70));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename71));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename72));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename73));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename74));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename75));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename76));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename77));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename78));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename79));

            // The last five pieces, Rename80 through Rename84, complete the batch. No code loops
            // over the resources, so adding a Rename85 would need a new append line here to be
            // included.
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename80));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename81));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename82));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename83));
            SQLs.Append(DolphinSettings.FormatResourceString(Resources.VideoAug21.Rename84));

			// A connection object is created here just for this batch, after the whole text has
			// been built. A formatting failure above therefore happens before any database call is
			// made.
			dbConnection ren = new dbConnection();
			// The full batch is sent in a single ExecuteCommand call, and only the sign of the
			// result decides what happens next. For example, a return of 3 calls SetDBVersion with
			// the string "237", while a return of 0 or -1 sets UpdateError to true and records no
			// new version.
			if (ren.ExecuteCommand(SQLs.ToString()) > 0)
				SetDBVersion("237");
			else
				UpdateError = true;
		}
        #endregion
	}
}

/*
 * Two database version steps, each of which joins stored SQL resource strings into one batch and
 * runs it with a single ExecuteCommand call. Update_235 takes 180 strings from the VideoMay21
 * resource set. They come in nine groups of twenty, each group being ten video entries followed by
 * ten key entries, and every string gets a leading space and a trailing newline. Update_236 passes
 * twenty VideoAug21 strings through FormatResourceString and appends the results back to back.
 * Both follow the same outcome rule: a positive result from ExecuteCommand records the new version
 * through SetDBVersion, while any other result sets UpdateError and leaves the recorded version as
 * it was.
 */
using System;
using System.Text;
using AQ.Utility;
using Resources = AQ.Utility.Resources;

namespace AquariumBrowser
{
    /// <summary>
    /// Builds/Updates the database to the latest version.
    /// </summary>
    public partial class DBUpdater
    {
        #region Version Updaters

        /// <summary>
        /// Runs the VideoMay21 batch and, if it succeeds, marks the database as version 235. The
        /// batch text is fully built in memory before any database call, so an exception from a
        /// resource lookup leaves the database untouched. Once ExecuteCommand is called, the result
        /// is judged for the batch as a whole, not per statement.
        /// </summary>
        public void Update_235()
        {
            // The 1024000 figure is only the starting capacity. StringBuilder grows past it if the
            // joined text is longer, so the number sets no limit on batch size. It only avoids
            // repeated reallocation while the 180 strings are appended.
            StringBuilder defaultSQL = new StringBuilder(1024000);

            // Each resource is wrapped as a space, then the text, then a newline, so the end of
            // one statement can never run into the start of the next. If a resource property
            // returned null, C# concatenation treats it as empty and the appended piece is just "
            // \n". For example, appending "A" then "B" gives " A\n B\n" rather than "AB".
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_video10 + "\n");
            // Within each group, all ten key entries are appended after all ten video entries, and
            // the batch keeps exactly this append order. Any key statement that depends on rows
            // from its group's video statements therefore sees them already run, provided
            // ExecuteCommand runs the text in order.
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21sp_key10 + "\n");

            // The fr group repeats the sp layout exactly: video1 to video10, then key1 to key10.
            // Every later group follows the same twenty-entry pattern. Adding a group means adding
            // all twenty lines in this order.
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21fr_key10 + "\n");

            // The br group is the third of nine. The order between groups is fixed by the order of
            // these lines, so moving a block changes the order in which its statements run within
            // the single batch.
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21br_key10 + "\n");

            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tr_key10 + "\n");

            // The tw group follows the tr group and has the same twenty-entry shape. Dropping a
            // single line would remove that statement from the batch without any error being
            // raised here.
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21tw_key10 + "\n");

            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21ru_key10 + "\n");

            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21it_key10 + "\n");

            // The jp group is appended in the same way. By this point the builder already holds
            // 140 wrapped resource strings.
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21jp_key10 + "\n");

            // The cn group is the last of the nine. After its key10 entry the builder holds all
            // 180 pieces, and nothing is appended after this block.
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_video10 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key1 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key2 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key3 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key4 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key5 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key6 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key7 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key8 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key9 + "\n");
            defaultSQL.Append(" " + Resources.VideoMay21.May21cn_key10 + "\n");


            // A fresh connection object is created for this step only, and the whole batch is
            // handed to it as one string rather than statement by statement.
            Imaging.SQL.dbConnection DB = new Imaging.SQL.dbConnection();
            // Success is decided only by whether the integer returned is greater than zero. A
            // return of zero or less counts as failure even if some statements in the batch took
            // effect. The same test is used in Update_236.
            if (DB.ExecuteCommand(defaultSQL.ToString()) > 0)
            {
                // The version string is written only on the success path. A failed run therefore
                // leaves the earlier version recorded, and this step stays pending.
                SetDBVersion("235");
            }
            else
            {
                // UpdateError is set to true and never set back to false in either method here.
                // After one failure it stays true for the rest of the work on this instance, even
                // if a later step succeeds.
                UpdateError = true;
            }

        }

		/// <summary>
		/// Runs the VideoAug21 batch and, if it succeeds, marks the database as version 236. It has
		/// the same success and failure handling as Update_235, but builds its text differently.
		/// </summary>
		public void Update_236() {
			// The same starting capacity is used, although this batch joins only twenty strings.
			// The figure is a hint and does not limit the final length.
			StringBuilder defaultSQL = new StringBuilder(1024000);

			// Unlike Update_235, each resource goes through FormatResourceString and its result is
			// appended with no added space or newline. Any separation between statements must
			// therefore already be in the text FormatResourceString returns. If a formatted result
			// lacks a trailing separator, it joins directly onto the start of the next one.
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New1));
			// The entries are appended strictly in order from New1 to New20, and the statements
			// run in that same order within the batch.
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New2));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New3));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New4));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New5));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New6));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New7));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New8));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New9));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New10));
			// New11 onward continue the same pattern. Each line formats one resource and appends
			// it directly after the previous result.
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New11));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New12));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New13));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New14));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New15));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New16));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New17));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New18));
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New19));
			// New20 is the last piece. The batch contains exactly these twenty formatted strings
			// and nothing else.
			defaultSQL.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoAug21.New20));

			// A new connection is created just for this step, and the entire joined text is passed
			// to it in one ExecuteCommand call.
			Imaging.SQL.dbConnection DB = new Imaging.SQL.dbConnection();
			// As in Update_235, only a return greater than zero counts as success, and any other
			// value is treated as failure of the whole step.
			if (DB.ExecuteCommand(defaultSQL.ToString()) > 0) {
				// Version 236 is recorded only after the batch reports success, so a failed run
				// leaves the previously recorded version in place.
				SetDBVersion("236");
			} else {
				// A failure sets the shared UpdateError flag to true, the same flag Update_235
				// uses. It is not cleared here, so it reports any failure from either step.
				UpdateError = true;
			}
		}

		#endregion

    }
}

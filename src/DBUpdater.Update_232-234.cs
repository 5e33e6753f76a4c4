/*
 * Brings the database forward through versions 232, 233 and 234, with one method per version. Each
 * method joins a fixed series of strings from the Resources classes into one StringBuilder. It
 * sends the whole text to a new Imaging.SQL.dbConnection in a single ExecuteCommand call. Only
 * when that call returns more than zero does it record the new version with SetDBVersion;
 * otherwise it sets the shared UpdateError flag and leaves the version unchanged. Update_232 sends
 * its resource text as stored, wrapped in a space and a newline, while Update_233 and Update_234
 * first pass each string through DolphinSettings.FormatResourceString.
 */
using System.Linq;
using AQ.Utility;
using Resources = AQ.Utility.Resources;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        #region UPDATE
        /// <summary>
        /// Builds one batch from 153 VideoFeb21 strings in nine groups (sp, ru, fr, br, cn, tw, jp,
        /// tr, it). Each group holds video1 to video9 followed by key1 to key8, so 17 per group and
        /// 9 × 17 = 153 in total. The strings are used as stored, with nothing substituted in them
        /// before execution.
        /// </summary>
        public void Update_232()
        {
            // 1024000 is only the starting capacity in characters, not a limit. The builder
            // reserves that room up front and grows on its own if the appended text is longer.
            StringBuilder transaction = new StringBuilder(1024000);
            // Each piece gets a leading space and a trailing newline, so the end of one resource
            // text never touches the start of the next. With 153 pieces this adds 306 characters
            // to the batch. Keep the same wrapper when adding entries.
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_video9 + "\n");
            // Within each group the key entries come after all nine video entries. The order of
            // these lines is the order in which the text reaches ExecuteCommand.
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21sp_key8 + "\n");

            // The ru group repeats the sp layout exactly: video1 to video9, then key1 to key8.
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21ru_key8 + "\n");


            // The fr group uses the same 17-entry layout. The blank lines between groups are only
            // spacing in the source and add nothing to the batch.
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21fr_key8 + "\n");


            // The br group uses the same layout. After this group, 68 of the 153 pieces are in the
            // builder.
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21br_key8 + "\n");

            // The cn group uses the same layout. After it, 85 pieces have been appended.
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21cn_key8 + "\n");

            // The tw group uses the same layout. After it, 102 pieces have been appended.
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tw_key8 + "\n");

            // The jp group uses the same layout. After it, 119 pieces have been appended.
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21jp_key8 + "\n");


            // The tr group uses the same layout. After it, 136 pieces have been appended.
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21tr_key8 + "\n");

            // The it group is the last one and brings the total to 153. A further group would need
            // all 17 lines in the same space-and-newline wrapper to match the others.
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video8 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_video9 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key1 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key2 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key3 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key4 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key5 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key6 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key7 + "\n");
            transaction.Append(" " + Resources.VideoFeb21.Feb21it_key8 + "\n");



            // A fresh connection object is created for this one call and is not stored in a field,
            // so nothing of it is shared with the other update methods.
            Imaging.SQL.dbConnection d = new Imaging.SQL.dbConnection();
            // The whole batch goes in one call. Only a result above zero counts as success; zero
            // or a negative value sets UpdateError. If ExecuteCommand throws instead, neither
            // branch runs, and the exception leaves this method without changing the version or
            // UpdateError.
            if (d.ExecuteCommand(transaction.ToString()) > 0)
            {
                // The version is written only after the batch has returned a positive result, so a
                // failed run leaves the stored version at its earlier value.
                SetDBVersion("232");               
            }
            else UpdateError = true;
        }
    
        /// <summary>
        /// Sends eleven VideoMay21 strings, New1 to New11, as one batch and records version 233 on
        /// success. Unlike Update_232, each string is passed through FormatResourceString first,
        /// and that call's return value, not the raw resource, is what gets executed.
        /// </summary>
        public void Update_233()
        {
            // This uses the same starting capacity as Update_232; it is a sizing hint only, not a
            // limit on the batch.
            StringBuilder transaction = new StringBuilder(1024000);

            // No space or newline is added between pieces here, so the formatted strings are
            // joined end to end. Any separation between consecutive statements must come from the
            // resource text or from FormatResourceString itself. For example, if New1 ended
            // without a separator and New2 began with a word, the two would meet with nothing
            // between them.
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New1));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New2));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New3));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New4));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New5));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New6));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New7));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New8));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New9));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New10));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.New11));

            // A new connection is created for this update only, as in Update_232.
            Imaging.SQL.dbConnection d = new Imaging.SQL.dbConnection();
            // The success rule is the same as in Update_232. A result greater than zero marks the
            // batch applied; zero or less sets UpdateError and skips the version change.
            if (d.ExecuteCommand(transaction.ToString()) > 0)
            {
                // Version 233 is recorded only here, after execution returns a positive result.
                SetDBVersion("233");
            }
            else UpdateError = true;
        }

        /// <summary>
        /// Joins eighteen VideoMay21 strings, Change1 to Change18, in the same way as Update_233
        /// and executes them as one batch. Version 234 is set only on success.
        /// </summary>
        public void Update_234()
        {
            StringBuilder transaction = new StringBuilder(1024000);

            // Pieces are appended in numeric order, Change1 to Change18, with no separator added,
            // so their order in the batch is exactly this sequence.
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change1));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change2));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change3));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change4));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change5));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change6));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change7));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change8));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change9));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change10));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change11));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change12));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change13));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change14));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change15));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change16));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change17));
            transaction.Append(Imaging.Utility.DolphinSettings.FormatResourceString(Resources.VideoMay21.Change18));

            // Each update method builds its own connection object; this one is not reused from
            // Update_233.
            Imaging.SQL.dbConnection d = new Imaging.SQL.dbConnection();
            // A positive result is the only path to the version change. Any other result leaves
            // the stored version as it was and sets UpdateError, which these three methods set but
            // never clear.
            if (d.ExecuteCommand(transaction.ToString()) > 0)
            {
                // Records 234, the last version handled in this region.
                SetDBVersion("234");
            }
            else UpdateError = true;
        }
        #endregion
    }
}

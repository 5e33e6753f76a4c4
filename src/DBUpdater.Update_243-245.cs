/*
 * Each of the three update methods joins a fixed series of resource strings into one text, runs it
 * as a single command through a new dbConnection, and checks the numeric result. A result above
 * zero makes the method call SetDBVersion with its own number ("243", "244" or "245"). Any other
 * result sets UpdateError to true instead. Update_243 appends raw resource values, each wrapped in
 * a leading space and a trailing newline. Update_244 and Update_245 instead pass each value
 * through DolphinSettings.FormatResourceString and append the output as it is, with nothing added
 * between pieces.
 */
using System.Linq;
using System.Text;
using System.Windows;
using Microsoft.Win32;
using AQ;
using Imaging;
using AQ.Utility;
using Resources = AQ.Utility.Resources;
using Imaging.SQL;
using Imaging.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Aug 21 and Nov 21 videos
        /// </summary>
        public void Update_243()
        {
            // The initial capacity of 1024000 characters reserves room up front so the many
            // appends below don't keep regrowing the buffer; it is only a starting size, and the
            // text may grow past it.
            StringBuilder sb = new StringBuilder(1024000);
            // Each value is wrapped as " " + value + "\n" so neighbouring pieces never run
            // together in the single command text; for example, the values "A;" and "B;" become "
            // A;\n B;\n".
            sb.Append(" " + Resources.VideoNov21.Aug21it_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video7 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video8 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video9 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video10 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video11 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video12 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video13 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video14 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video15 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video16 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video17 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video18 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_video19 + "\n");
            // The twelve Aug21it key entries come after the nineteen Aug21it video entries; the
            // text keeps exactly this append order.
            sb.Append(" " + Resources.VideoNov21.Aug21it_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key7 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key8 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key9 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key10 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key11 + "\n");
            sb.Append(" " + Resources.VideoNov21.Aug21it_key12 + "\n");
            // From here on, each Nov21 group adds six video entries and then six key entries, with
            // the same space-and-newline wrapping as above.
            sb.Append(" " + Resources.VideoNov21.Nov21it_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21it_key6 + "\n");


            // Eight such groups follow one after another (it, fr, ru, sp, br, tw, cn, jp), so the
            // Nov21 part adds 8 × 12 = 96 pieces to the 31 Aug21 pieces.
            sb.Append(" " + Resources.VideoNov21.Nov21fr_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21fr_key6 + "\n");

            sb.Append(" " + Resources.VideoNov21.Nov21ru_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21ru_key6 + "\n");

            sb.Append(" " + Resources.VideoNov21.Nov21sp_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21sp_key6 + "\n");

            sb.Append(" " + Resources.VideoNov21.Nov21br_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21br_key6 + "\n");

            sb.Append(" " + Resources.VideoNov21.Nov21tw_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21tw_key6 + "\n");

            sb.Append(" " + Resources.VideoNov21.Nov21cn_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21cn_key6 + "\n");

            // The jp group is the last part of the text, so its key6 entry ends the whole command
            // with a trailing newline.
            sb.Append(" " + Resources.VideoNov21.Nov21jp_video1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_video2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_video3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_video4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_video5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_video6 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_key1 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_key2 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_key3 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_key4 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_key5 + "\n");
            sb.Append(" " + Resources.VideoNov21.Nov21jp_key6 + "\n");

            // A fresh dbConnection is created for this one update and used only for the single
            // call below.
            dbConnection sql = new dbConnection();

            // All pieces are sent in one ExecuteCommand call. Only a result greater than zero
            // counts as success, so a result of zero or below leaves the version unchanged.
            if (sql.ExecuteCommand(sb.ToString()) > 0)
            {
                // The version is recorded only after the command has reported a positive result,
                // so a failed run is not marked as applied.
                SetDBVersion("243");
            }
            else
            {
                // UpdateError is only ever set to true here, never cleared. Once any update fails,
                // the flag stays true for this object.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Feb 22 version
        /// </summary>
        public void Update_244()
        {
            // The capacity is the same as in Update_243, although only ten formatted pieces are
            // appended here.
            StringBuilder sb = new StringBuilder(1024000);

            // Unlike Update_243, no space or newline is added around each piece. Any separation
            // between statements must come from the resource text itself or from
            // FormatResourceString.
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New1));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New2));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New3));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New4));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New5));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New6));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New7));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New8));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New9));
            // The pieces go in order from New1 to New10, and the command text keeps that order.
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.New10));

            // As in Update_243, each run uses its own new connection object.
            dbConnection sql = new dbConnection();

            // The success check is the same as in the other updates: a result above zero means
            // success, and anything else counts as failure.
            if (sql.ExecuteCommand(sb.ToString()) > 0)
            {
                // Version "244" is written only on success, so the same method can run again after
                // a failed attempt without a version having been recorded.
                SetDBVersion("244");
            }
            else
            {
                // A failure sets the same UpdateError flag used by the other update methods.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Feb 22 changes to existing videos
        /// </summary>
        public void Update_245()
        {
            // This builder collects eleven formatted pieces, Change1 to Change11, in the same way
            // as Update_244.
            StringBuilder sb = new StringBuilder(1024000);

            // Each Change resource is formatted and appended directly, with no separator added,
            // following the same rule as the New pieces in Update_244.
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change1));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change2));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change3));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change4));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change5));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change6));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change7));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change8));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change9));
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change10));
            // Change11 is the last piece, so it closes the command text sent below.
            sb.Append(DolphinSettings.FormatResourceString(Resources.VideoFeb22.Change11));

            // This connection is used for just the single command that follows.
            dbConnection sql = new dbConnection();

            // The whole set of changes goes out in one call, and success again depends only on the
            // result being greater than zero.
            if (sql.ExecuteCommand(sb.ToString()) > 0)
            {
                // The version is set to "245" only after the changes command reports a positive
                // result.
                SetDBVersion("245");
            }
            else
            {
                // Zero or a negative result sets UpdateError and leaves the version as it was
                // before this call.
                UpdateError = true;
            }
        }
    }
}

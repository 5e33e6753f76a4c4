/*
 * Applies database update steps 228 to 231. Each step is a method that gathers SQL text from
 * compiled resources into one StringBuilder, sends the whole batch to a new
 * Imaging.SQL.dbConnection in a single ExecuteCommand call, and then records the outcome on state
 * shared across the class. A positive result advances the stored version through SetDBVersion,
 * with the step's number passed as a string; any other result sets UpdateError instead and leaves
 * the version unchanged. Steps 228, 230 and 231 pass every resource through
 * DolphinSettings.FormatResourceString, while step 229 appends raw resource text. No method here
 * checks the current version or UpdateError before running, so the caller controls which steps run
 * and in what order.
 */
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        #region Update 228 - House keeping
        /// <summary>
        /// Runs step 228 by joining seven formatted scripts from the VideoNov20 set, New1 through
        /// New7, into one batch and executing it once.
        /// </summary>
        public void Update_228()
        {
            // The 1024000-character initial capacity reserves about 2,048,000 bytes of UTF-16
            // buffer up front. A larger batch still builds, because StringBuilder grows past its
            // initial capacity when needed.
            StringBuilder sql = new StringBuilder(1024000);
    
            // Formatted pieces are appended back to back with nothing inserted between them. Any
            // statement separators or line breaks the batch needs must therefore already be in the
            // text that FormatResourceString returns.
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoNov20.New1));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoNov20.New2));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoNov20.New3));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoNov20.New4));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoNov20.New5));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoNov20.New6));
            // Append order is the order of the text in the batch, so a script that relies on an
            // earlier one has to stay after it.
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoNov20.New7));
            
            // A fresh connection object is created for this step through its parameterless
            // constructor; nothing from another step is reused.
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();

            // One return value judges the whole batch. A value greater than zero records version
            // 228, while zero or a negative value sets UpdateError and skips SetDBVersion. If
            // ExecuteCommand throws, the method exits before either branch, so neither the version
            // nor UpdateError changes here.
            if (db.ExecuteCommand(sql.ToString()) > 0)
                SetDBVersion("228");
            else
                UpdateError = true;
        }
        #endregion

        #region Update 229 - House keeping
        /// <summary>
        /// Runs step 229 from 143 unformatted VideoNov20 resource strings, sent together as a
        /// single batch. The strings come in groups by prefix, each listing its video entries
        /// before its key entries.
        /// </summary>
        public void Update_229()
        {
            StringBuilder sql = new StringBuilder(1024000);

            // These strings are used exactly as stored, without FormatResourceString. The leading
            // space and trailing newline keep neighbouring pieces apart, so pieces A and B become
            // a space, A, a newline, a space, B and a newline, rather than running together as AB.
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video2 + "\n");
            // A null resource would be treated as an empty string by the concatenation, so that
            // piece would add only a space and a newline to the batch.
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video6 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video7 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video8 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_video9 + "\n");

            // Every key entry for this prefix comes after all of its video entries, so the group's
            // video text precedes its key text in the batch.
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key6 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key7 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key8 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.May20it_key9 + "\n");

            // The same video-then-key layout repeats for each later prefix, down to the last group
            // in the method.
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video6 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video7 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video8 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_video9 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key6 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key7 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Aug20it_key8 + "\n");

            // Groups from here on use six video entries and six key entries each, twelve pieces
            // per prefix.
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20br_key6 + "\n");

            // Each group is appended after the previous one, so the groups keep their source order
            // within the single batch.
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20cn_key6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20fr_key6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20it_key6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20jp_key6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20sp_key6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tr_key6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20tw_key6 + "\n");

            // This is the last group appended before the batch is executed.
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_video1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_video2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_video3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_video4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_video5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_video6 + "\n");

            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_key1 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_key2 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_key3 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_key4 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_key5 + "\n");
            sql.Append(" " + AQ.Utility.Resources.VideoNov20.Nov20ru_key6 + "\n");

            // The builder becomes one string only at execution time. Its length is the sum of the
            // 143 resource strings plus two characters each for the added space and newline, 286
            // extra characters in total.
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();

            // The outcome of all 143 pieces is judged together by this single return value. A
            // value above zero records version 229; any other value sets UpdateError and leaves
            // the version as it was.
            if (db.ExecuteCommand(sql.ToString()) > 0)
                SetDBVersion("229");
            else
                UpdateError = true;
        }
        #endregion

        #region Update 230 - House keeping
        /// <summary>
        /// Runs step 230 from ten formatted VideoFeb21 scripts, New1 to New10. It uses the same
        /// build, execute and record pattern as step 228, drawing on a different resource set.
        /// </summary>
        public void Update_230()
        {
            // The capacity matches the other steps; these ten pieces need not fill it, and the
            // buffer grows if they exceed it.
            StringBuilder sql = new StringBuilder(1024000);

            // Each resource is formatted before it is appended, so the database receives the text
            // FormatResourceString returns, not the raw resource.
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New1));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New2));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New3));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New4));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New5));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New6));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New7));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New8));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New9));
            // New10 is the final piece, so it comes after every other script in the batch.
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.New10));
            
            // A new connection object is created for this step alone.
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();

            // Version 230 is recorded only when the call returns a value greater than zero.
            // Otherwise UpdateError is set and SetDBVersion is not called.
            if (db.ExecuteCommand(sql.ToString()) > 0)
                SetDBVersion("230");
            else
                UpdateError = true;
        }
        #endregion

        #region Update 231 - House keeping
        /// <summary>
        /// Runs step 231 from 22 formatted VideoFeb21 change scripts, Change1 to Change22, executed
        /// together in one batch.
        /// </summary>
        public void Update_231()
        {
            // A separate builder per step means no text from step 230 carries into this batch.
            StringBuilder sql = new StringBuilder(1024000);

            // As in steps 228 and 230, no separator is added between pieces, so each formatted
            // change script must end in a way that lets the next one follow directly.
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change1));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change2));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change3));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change4));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change5));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change6));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change7));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change8));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change9));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change10));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change11));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change12));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change13));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change14));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change15));

            // Change16 onward continues the same batch; the blank source line above adds nothing
            // to the SQL text.
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change16));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change17));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change18));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change19));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change20));
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change21));
            // Change22 is the last piece appended, so it comes after every other change script in
            // the batch.
            sql.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb21.Change22));

            // A fresh connection object is built for this step's single execution.
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();

            // A value greater than zero records version 231. Zero or a negative value sets
            // UpdateError and leaves the stored version at whatever it held before this call.
            if (db.ExecuteCommand(sql.ToString()) > 0)
                SetDBVersion("231");
            else
                UpdateError = true;
        }
        #endregion
    }
}

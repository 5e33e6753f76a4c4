/*
 * Runs four numbered database update steps, 239 through 242, as public methods of the partial
 * DBUpdater class. Each method takes the same path: it builds one command string from resource
 * text in a StringBuilder, runs it through a new Imaging.SQL.dbConnection with ExecuteCommand, and
 * then either passes its own number to SetDBVersion or sets the shared UpdateError flag.
 * Update_239 joins raw resource strings one per line, while the other three first pass each
 * resource through DolphinSettings.FormatResourceString and join the results with no separator.
 * The methods neither read the stored version nor call one another, so any ordering between them
 * rests with the caller.
 */
using System.Linq;
using System.Text;
using Imaging.Utility;
using AQ.Utility;
using Resources = AQ.Utility.Resources;
using System.Windows;

namespace AquariumBrowser {
    public partial class DBUpdater {
        /// <summary>
        /// Runs step 239 by gathering 248 resource strings into one newline-separated batch and
        /// executing it as a single command. The strings come in eight blocks of 31: within each
        /// block, the properties video1 to video19 come first and key1 to key12 follow, and 8 × (19
        /// + 12) = 248. Success is judged only by the returned row count, so the version moves to
        /// 239 only when that count is positive.
        /// </summary>
        public void Update_239() {
            // Capacity is counted in chars, not bytes, and is only a starting size. If the 248
            // strings plus the 496 characters added around them exceed it, the builder grows on
            // its own instead of failing, so the value affects only the first allocation, never
            // the output.
            StringBuilder updater = new StringBuilder(1024000); // allocate initial capacity
            // Each resource is wrapped as a leading space, the text and then a line feed, so a
            // resource holding abc becomes a space, abc and a newline. The line feed keeps the end
            // of one string from running into the start of the next in the combined command. The
            // text is used exactly as stored, because this step applies no FormatResourceString
            // pass.
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_video19 + "\n");
            // The key entries of the first block follow its nineteen video entries, and this
            // video-then-key layout repeats in every block below. The order of these appends is
            // the order in which the pieces appear in the command sent to the database.
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21fr_key12 + "\n");
            // The second block starts right after the first block's final line feed, so no extra
            // separator is needed between blocks.
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_video19 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21sp_key12 + "\n");
            // The third block has the same 31-line shape. Each added line contributes its resource
            // text plus exactly two characters, the space and the line feed.
            updater.Append(" " + Resources.VideoAug21.Aug21br_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_video19 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21br_key12 + "\n");
            // For the fourth block: a further block of this shape would add 31 appends and 62
            // wrapper characters to the command, and the total would stay within the starting
            // capacity only if the resource text itself is short enough.
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_video19 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21cn_key12 + "\n");
            // The fifth block follows the same shape, with entries named by the group prefix, then
            // video or key, then the index.
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_video19 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tw_key12 + "\n");
            // The sixth block is built identically; gaps or reordering within a block would change
            // only the command text, since nothing here checks the sequence of names.
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_video19 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21ru_key12 + "\n");
            // The seventh block uses the same 19-then-12 pattern.
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_video19 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21tr_key12 + "\n");
            // The eighth and final block uses the same 19-then-12 pattern.
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video11 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video12 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video13 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video14 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video15 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video16 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video17 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video18 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_video19 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key1 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key2 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key3 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key4 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key5 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key6 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key7 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key8 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key9 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key10 + "\n");
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key11 + "\n");
            // This is the last of the 248 appends. Its trailing line feed means the finished
            // command string ends with a newline, which is sent as part of the text.
            updater.Append(" " + Resources.VideoAug21.Aug21jp_key12 + "\n");
           
            // A separate connection object is created for this step alone and is not stored on the
            // class.
            Imaging.SQL.dbConnection con = new Imaging.SQL.dbConnection();
            // ToString turns the builder's content into one string, and the whole batch goes to
            // the database in a single ExecuteCommand call. No try or catch wraps the call, so an
            // exception thrown here skips both branches below, leaves UpdateError untouched and
            // propagates to the caller.
            int rowsAffected = con.ExecuteCommand(updater.ToString());
            // Only a positive count counts as success. Zero and any negative value both take the
            // error branch, even when the command itself raised no exception: a result of 0 leaves
            // the version unchanged and sets UpdateError.
            if (rowsAffected > 0) {
                 // Passes this step's number as the text 239 to SetDBVersion, the only call in the
                 // method that advances the version.
                 SetDBVersion("239");
            } else {
                // The methods in this file only ever set UpdateError to true and never clear it.
                // After one failure the flag therefore stays true through later steps run on the
                // same instance, even if those steps succeed.
                UpdateError = true;
            }
        }
        
        /// <summary>
        /// Runs step 240 from the seven strings New1 to New7, each passed through
        /// DolphinSettings.FormatResourceString first. It records version 240 only when the command
        /// reports a positive row count.
        /// </summary>
        public void Update_240() {
            // This uses the same starting size as step 239 although only seven strings go in. The
            // capacity changes only the first allocation, not the command produced.
            StringBuilder updater = new StringBuilder(1024000); // allocate initial capacity
            // The formatted strings are appended back to back with no space or line feed between
            // them, unlike step 239. Any separation between pieces comes only from the text
            // FormatResourceString returns: if New1 ends in x and New2 starts with y, they join as
            // xy.
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.New1));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.New2));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.New3));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.New4));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.New5));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.New6));
            // New7 is the last of the seven, so New1 to New7 appear in the command in numeric
            // order.
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.New7));
            
            // As in step 239, a new connection is made here just for this step's single command.
            Imaging.SQL.dbConnection con = new Imaging.SQL.dbConnection();
            // All seven formatted pieces run as one command, so the single returned count covers
            // the batch as a whole. No exception handling surrounds this call either.
            int rowsAffected = con.ExecuteCommand(updater.ToString());
            // The same positive-count test decides between recording the version and flagging an
            // error.
            if (rowsAffected > 0) {
                 // This call is reached only on success, so a failed step 240 leaves the version
                 // as this method found it.
                 SetDBVersion("240");
            } else {
                // A failed step 240 raises the same shared flag as any other step, so the flag
                // alone does not show which step failed.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Runs step 241 from Change1 to Change6 of the same resource group that step 240 draws on.
        /// The strings are formatted and joined the same way, and version 241 is recorded on a
        /// positive row count.
        /// </summary>
        public void Update_241() {
            // Same starting capacity as the other steps; six formatted strings are appended into
            // it.
            StringBuilder updater = new StringBuilder(1024000); // allocate initial capacity
            // Each Change string goes through FormatResourceString before being appended. Whatever
            // that method does to the text therefore applies to every piece of this step, but not
            // to step 239's strings.
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.Change1));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.Change2));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.Change3));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.Change4));
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.Change5));
            // Change6 is the last piece here. Change7 from the same group is run by step 242 as a
            // separate command with its own success check.
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.Change6));
            
            // A fresh connection again; no connection object is shared between the four steps in
            // this file.
            Imaging.SQL.dbConnection con = new Imaging.SQL.dbConnection();
            // The row count comes from this one six-part command, so only one number comes back. A
            // part that affects nothing cannot be told apart from the others by this check alone.
            int rowsAffected = con.ExecuteCommand(updater.ToString());
            // A positive count is required, exactly as in steps 239 and 240.
            if (rowsAffected > 0) {
                 // Records 241 as text through SetDBVersion, matching the method's own number.
                 SetDBVersion("241");
            } else {
                // On a non-positive count the version is not advanced and the shared error flag is
                // set instead.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Runs step 242 as a batch of one formatted resource, Change7, and records version 242 on
        /// a positive row count.
        /// </summary>
        public void Update_242() {
            // The builder holds only one string here, yet it keeps the same 1024000-character
            // starting size as the other steps.
            StringBuilder updater = new StringBuilder(1024000); // allocate initial capacity
            // A single formatted string, so no separator question arises within this step's
            // command.
            updater.Append(DolphinSettings.FormatResourceString(Resources.VideoNov21.Change7));
            
            // A new connection for this step alone, matching the other three methods.
            Imaging.SQL.dbConnection con = new Imaging.SQL.dbConnection();
            // The returned count is tested below exactly as in the other steps. An exception here
            // propagates without setting UpdateError.
            int rowsAffected = con.ExecuteCommand(updater.ToString());
            // Zero or a negative result falls to the else branch, so a count of exactly 1 is the
            // smallest value that records 242.
            if (rowsAffected > 0) {
                 // Passes 242 as text; this is the highest step number set by any method here.
                 SetDBVersion("242");
            } else {
                // Like the other steps, a failure here only sets UpdateError to true and returns
                // normally, leaving the caller to read the flag.
                UpdateError = true;
            }
        }
    }
}

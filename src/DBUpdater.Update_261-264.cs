/*
 * Runs content updates numbered 261 to 264, each built from resource strings and executed through
 * a single dbConnection.ExecuteCommand call. Each update method joins its resource text into one
 * StringBuilder and executes the whole text as one command. It then either records its own number
 * through SetDBVersion or sets the shared UpdateError flag. That static flag is the only state the
 * methods share, and each successful method records only its own number. Two methods wrap each raw
 * resource string in a space and a newline; the other two pass each string through
 * FormatResourceString and add nothing around it.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    #region " DBUpdater "

    public partial class DBUpdater
    {
        /// <summary>
        /// Holds 264, the same number as the last update method here, Update_264. Because it is
        /// static readonly, it is fixed once the type is initialized and is the same for every
        /// instance.
        /// </summary>
        public static readonly int DataBaseScriptVersionNumber = 264;
        /// <summary>
        /// Shared by every DBUpdater instance because it is static. The update methods only ever
        /// set it to true, on a failed command, and none of them clears it. After one failure it
        /// stays true even if later updates succeed.
        /// </summary>
        static bool UpdateError = false;

        /// <summary>
        /// Builds one text from 100 resource entries and executes it in a single call. The entries
        /// form ten groups, suffixes sp, cn, tr, ru, tw, jp, it, fr, ge and br, each with video1 to
        /// video5 followed by key1 to key5.
        /// </summary>
        public void Update_261()
        {
            // The capacity of 1,024,000 characters is reserved up front so the builder need not
            // grow repeatedly while the 100 strings are appended. It is only an initial size, so
            // longer text still fits.
            System.Text.StringBuilder sbNews = new System.Text.StringBuilder(1024000);
            // Each entry becomes a leading space, the string, then "\n", so the end of one
            // resource and the start of the next never run together in the combined text. For
            // example, values "A" and "B" become " A\n B\n".
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22sp_key5 + "\n");
            // The groups follow each other in a fixed order. Moving these lines changes where the
            // entries sit in the executed text, though not which entries it contains.
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22cn_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tr_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ru_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22tw_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22jp_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22it_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22fr_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22ge_key5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_video3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_video4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_video5 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_key3 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_key4 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoNov22.Nov22br_key5 + "\n");

            // A new connection object is created for this one command; nothing is carried over
            // from another update method.
            dbConnection conn = new dbConnection();
            // The whole built text goes to ExecuteCommand as one string, so this method sees only
            // a single integer result for all 100 entries. If the call throws, neither
            // SetDBVersion nor UpdateError below is reached and the exception leaves the method.
            int nRet = conn.ExecuteCommand(sbNews.ToString());
            // Only a positive result counts as success. A return of 3, say, records version 261,
            // while 0 or any negative value is treated as failure.
            if (nRet > 0)
            {
                // The version is passed as the string "261", matching this method's number. It is
                // recorded only after the command reports success.
                SetDBVersion("261");
            }
            else
            {
                // On failure the version is not recorded, so the stored version stays at its
                // previous value, and the shared flag marks that an update went wrong.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Appends three resource strings, each passed through FormatResourceString, and executes
        /// them together. The result handling matches Update_261, and "262" is recorded on success.
        /// </summary>
        public void Update_262()
        {
            // Uses the same preallocated capacity as the other methods, although only three
            // strings are appended here.
            System.Text.StringBuilder sbNews = new System.Text.StringBuilder(1024000);
            // Unlike Update_261, this method adds no space or newline around the strings. Any
            // separation between entries must come from the resource text itself or from
            // FormatResourceString.
            sbNews.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb23.New1));
            sbNews.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb23.New2));
            sbNews.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb23.New3));

            dbConnection conn = new dbConnection();
            int nRet = conn.ExecuteCommand(sbNews.ToString());
            // A positive count records 262; zero or a negative value sets UpdateError and leaves
            // the version unchanged.
            if (nRet > 0)
            {
                SetDBVersion("262");
            }
            else
            {
                UpdateError = true;
            }
        }

        /// <summary>
        /// Follows the same steps as Update_262 with four formatted resource strings, recording
        /// "263" when the command returns a positive count.
        /// </summary>
        public void Update_263()
        {
            System.Text.StringBuilder sbNews = new System.Text.StringBuilder(1024000);
            // The four entries are appended in order, Change1 to Change4, with nothing between
            // them, so their text is joined directly.
            sbNews.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb23.Change1));
            sbNews.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb23.Change2));
            sbNews.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb23.Change3));
            sbNews.Append(Imaging.Utility.DolphinSettings.FormatResourceString(AQ.Utility.Resources.VideoFeb23.Change4));

            dbConnection conn = new dbConnection();
            int nRet = conn.ExecuteCommand(sbNews.ToString());
            if (nRet > 0)
            {
                SetDBVersion("263");
            }
            else
            {
                UpdateError = true;
            }
        }

        /// <summary>
        /// Builds 40 entries, ten groups of video1, video2, key1 and key2, and executes them in one
        /// call. It uses the same space-and-newline wrapping as Update_261 but a different group
        /// order, br first and fr last.
        /// </summary>
        public void Update_264()
        {
            System.Text.StringBuilder sbNews = new System.Text.StringBuilder(1024000);
            // Each of the 40 entries carries its own leading space and trailing newline, so each
            // one ends its own line segment in the combined text.
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23br_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23br_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23br_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23br_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23sp_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23sp_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23sp_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23sp_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ge_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ge_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ge_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ge_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23cn_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23cn_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23cn_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23cn_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tw_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tw_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tw_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tw_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ru_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ru_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ru_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23ru_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tr_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tr_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tr_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23tr_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23jp_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23jp_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23jp_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23jp_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23it_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23it_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23it_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23it_key2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23fr_video1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23fr_video2 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23fr_key1 + "\n");
            sbNews.Append(" " + AQ.Utility.Resources.VideoFeb23.Feb23fr_key2 + "\n");

            // As in the other methods, one fresh connection runs the entire 40-entry text.
            dbConnection conn = new dbConnection();
            int nRet = conn.ExecuteCommand(sbNews.ToString());
            if (nRet > 0)
            {
                // Records "264", which equals DataBaseScriptVersionNumber, and only after a
                // positive result.
                SetDBVersion("264");
            }
            else
            {
                // A failure here leaves the stored version at its previous value and sets the
                // shared flag, which none of these methods resets.
                UpdateError = true;
            }
        }
    }
    #endregion
}

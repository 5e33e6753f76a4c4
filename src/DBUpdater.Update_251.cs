/*
 * Joins a fixed list of string resources into one command text, runs it against the database in a
 * single call, and records version 251 if that call reports a positive count. Otherwise it sets
 * the UpdateError flag. The text is built in a fixed order: nine two-letter groups (sp, fr, br,
 * it, tw, ru, cn, tr, jp), each giving seven video entries and then six key entries, which makes
 * 117 lines. Nothing runs until the whole text is built, so all entries go to the database
 * together in one ExecuteCommand call.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using AQ.Utility;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing. Callers learn the outcome only through the version
        /// written by SetDBVersion or through UpdateError being set, because this method neither
        /// throws nor returns a status of its own.
        /// </summary>
        public void Update_251()
        {
            // The builder is given an initial capacity of 1024000 characters (about 2 MB, since
            // .NET chars are two bytes), so the 117 appends can usually run without the buffer
            // growing again. If the resources are larger, StringBuilder still grows past this
            // capacity and nothing is cut off.
            StringBuilder sb = new StringBuilder(1024000);

            // Every entry is written as a leading space, the resource value and a trailing
            // newline. This keeps the end of one entry from running into the start of the next in
            // the combined text. A null resource value concatenates as an empty string, so it
            // gives a line holding only " \n" and does not throw.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_video7 + "\n");
            // Within each group the six key entries follow all seven video entries. Any new entry
            // should keep this order inside its group, because the text is run exactly as built.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22sp_key6 + "\n");
            // The fr group starts here and follows the same pattern of seven video entries and
            // then six key entries.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22fr_key6 + "\n");
            // The br group follows the same pattern as the groups before it.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22br_key6 + "\n");

            // The it group starts after a blank line. Blank lines are only source layout; the
            // built text is still one continuous run of newline-ended entries.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22it_key6 + "\n");
            // The tw group has the same thirteen entries as the groups before it.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tw_key6 + "\n");

            // The ru, cn and tr groups follow one after another with the same thirteen-entry
            // pattern.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22ru_key6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22cn_key6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22tr_key6 + "\n");

            // The jp group is the last one appended. After its sixth key entry the text is
            // complete, giving 9 groups times 13 entries, or 117 lines.
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_video1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_video2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_video3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_video4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_video5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_video6 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_video7 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_key1 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_key2 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_key3 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_key4 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_key5 + "\n");
            sb.Append(" " + AQ.Utility.Resources.VideoMay22.May22jp_key6 + "\n");

            // A new connection object is created for this one update and is not passed to any
            // other method here, so the command runs apart from any connection used elsewhere.
            dbConnection conn = new dbConnection();
            // Only a result greater than zero counts as success. A result of zero or a negative
            // value falls through to the error flag, so the version is not advanced in those
            // cases.
            if (conn.ExecuteCommand(sb.ToString()) > 0)
            {
                // The version string is written only on success. The early return keeps
                // UpdateError from being set after SetDBVersion has run.
                SetDBVersion("251");
                return;
            }
            // On failure the flag is set and the method ends without throwing or writing a
            // version, so the database keeps its earlier version number.
            UpdateError = true;
        }
    }
}

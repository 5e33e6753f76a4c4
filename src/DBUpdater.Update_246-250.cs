/*
 * Five upgrade steps each build one block of SQL text, send it through a new dbConnection in a
 * single ExecuteCommand call, and then either record the new schema version through SetDBVersion
 * or raise the shared UpdateError flag. Update_246 joins many Resources.VideoFeb22 entries with a
 * space and newline around each. Update_247 builds a guarded ALTER TABLE inline. Updates 248 to
 * 250 pass Resources.VideoMay22 entries through DolphinSettings.FormatResourceString and join the
 * results with nothing between them. Each step succeeds only when ExecuteCommand returns a value
 * above zero, and on that path it writes the version string that matches its own name. No method
 * here reads the current version or checks UpdateError before running, and none sets UpdateError
 * back to false, so a flag raised by one step stays set while later steps run on the same object.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AQ.Utility;
using Imaging.SQL;
using Imaging.Utility;
using Resources = AQ.Utility.Resources;

// DBUpdater updates the Aquarium database from one version to another.

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Runs the VideoFeb22 batch as one command of 174 resource strings. There are nine groups
        /// of 18 (video1 to video9, then key1 to key9), followed by six Nov21tr video and six
        /// Nov21tr key entries. They are appended in exactly the order listed, which is the order
        /// their text appears in the command.
        /// </summary>
        public void Update_246()
        {
            // The capacity of 1024000 characters only preallocates the buffer to avoid repeated
            // regrowth while 174 pieces are appended. It is not a limit: longer text simply makes
            // the builder grow.
            StringBuilder sInsertCommand = new StringBuilder(1024000);
            // Each entry is wrapped as a space, the resource text and a newline, so the last token
            // of one resource and the first token of the next can never fuse. Across 174 appends
            // this adds 348 characters beyond the resource text itself.
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_video9 + "\n");
            // Within each group all nine key entries follow all nine video entries; keep that
            // placement when adding or moving entries, since position in the builder is position
            // in the executed text.
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22sp_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22fr_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tw_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22cn_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22br_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22jp_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22ru_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22it_key9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_video9 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key7 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key8 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Feb22tr_key9 + "\n");
            // The Nov21tr entries break the nine-per-kind pattern of the groups above: there are
            // only six video and six key entries, and they come last in the command.
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_video1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_video2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_video3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_video4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_video5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_video6 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_key1 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_key2 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_key3 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_key4 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_key5 + "\n");
            sInsertCommand.Append(" " + Resources.VideoFeb22.Nov21tr_key6 + "\n");

            // One connection object serves the whole batch, so all 174 pieces go through a single
            // ExecuteCommand call rather than one call per resource.
            var c = new dbConnection();
            // Any result above zero records version 246. Zero or a negative value leaves the
            // stored version alone and sets UpdateError instead. Success depends only on that
            // single return value, not on what any individual statement inside the batch did.
            if (c.ExecuteCommand(sInsertCommand.ToString()) > 0)
                SetDBVersion("246");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Adds the presHasInternalSound INT column to AquariumPresentation only when the column is
        /// not already there. The IF NOT EXISTS guard means that running this against a database
        /// that already has the column skips the ALTER instead of failing on a duplicate column
        /// name.
        /// </summary>
        public void Update_247()
        {
            // This uses the same large preallocated buffer as the other steps, though this batch
            // is only four short lines.
            StringBuilder sInsertCommand = new StringBuilder(1024000);
            // The existence check reads INFORMATION_SCHEMA.COLUMNS of the catalog named by
            // DolphinSettings.SQLInitialCatalog, in square brackets so the name is taken as one
            // identifier. The test matches table and column by name only. For example, with
            // SQLInitialCatalog set to Aquarium, the query reads
            // [Aquarium].INFORMATION_SCHEMA.COLUMNS.
            sInsertCommand.Append("IF NOT EXISTS (SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presHasInternalSound')\n");
            sInsertCommand.Append("BEGIN\n");
            // BEGIN and END place the ALTER inside the IF body. The column is added with no
            // default value, so rows that already exist hold NULL in it.
            sInsertCommand.Append("ALTER TABLE AquariumPresentation ADD [presHasInternalSound] INT\n");
            sInsertCommand.Append("END\n");
            var c = new dbConnection();
            // The success rule is the same as in Update_246: a result above zero records version
            // 247, and anything else sets UpdateError while the version stays as it was.
            if (c.ExecuteCommand(sInsertCommand.ToString()) > 0)
                SetDBVersion("247");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Applies VideoMay22 entries Change18 to Change22, in that order. The lower-numbered
        /// Change1 to Change17 are applied by Update_250, so the numbering of these resources does
        /// not follow the numbering of the version steps.
        /// </summary>
        public void Update_248()
        {
            StringBuilder sInsertCommand = new StringBuilder(1024000);
            // Each resource passes through DolphinSettings.FormatResourceString before it is
            // appended, and nothing is placed between the results. Any separation between
            // statements therefore has to be present in the formatted text itself; a resource
            // without a trailing separator would run its last token into the first token of the
            // next.
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change18));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change19));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change20));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change21));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change22));
            var c = new dbConnection();
            // Version 248 is recorded only when ExecuteCommand returns above zero; otherwise
            // UpdateError is set.
            if (c.ExecuteCommand(sInsertCommand.ToString()) > 0)
                SetDBVersion("248");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Applies VideoMay22 entries New1 through New8 as one command and records version 249 only
        /// if ExecuteCommand returns above zero.
        /// </summary>
        public void Update_249()
        {
            StringBuilder sInsertCommand = new StringBuilder(1024000);
            // The order of these appends is the order of the statements in the single command
            // text. An entry that depends on something an earlier entry creates must stay after
            // it.
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New1));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New2));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New3));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New4));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New5));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New6));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New7));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.New8));
            var c = new dbConnection();
            if (c.ExecuteCommand(sInsertCommand.ToString()) > 0)
                SetDBVersion("249");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Applies VideoMay22 entries Change1 through Change17, the largest VideoMay22 batch here.
        /// It uses the same formatting, direct concatenation and success rule as Updates 248 and
        /// 249.
        /// </summary>
        public void Update_250()
        {
            StringBuilder sInsertCommand = new StringBuilder(1024000);
            // Seventeen formatted pieces are joined directly with no separator, as in Update_248.
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change1));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change2));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change3));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change4));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change5));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change6));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change7));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change8));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change9));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change10));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change11));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change12));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change13));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change14));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change15));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change16));
            sInsertCommand.Append(DolphinSettings.FormatResourceString(Resources.VideoMay22.Change17));
            var c = new dbConnection();
            // Version 250 is written only on a result above zero. On failure UpdateError is set
            // and the stored version stays as it was.
            if (c.ExecuteCommand(sInsertCommand.ToString()) > 0)
                SetDBVersion("250");
            else
                UpdateError = true;
        }
    }
}

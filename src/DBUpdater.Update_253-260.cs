/*
 * Applies database upgrades 253 through 260 as methods of the partial DBUpdater class, and all
 * eight methods follow the same pattern. Each builds one SQL batch in a StringBuilder and sends it
 * in a single call to ExecuteCommand on a new dbConnection. When the returned count is greater
 * than zero, it records its own number through SetDBVersion; otherwise it sets UpdateError and
 * leaves the version alone. Two of the batches are written inline and check for the table or
 * column first, so they do nothing when their object already exists. The rest join script text
 * from the VideoAug22 and VideoNov22 resource classes, either through
 * DolphinSettings.FormatResourceString or appended raw.
 */
using System;
using System.Text;
using Imaging.SQL;
using Imaging.Utility;
using AQ.Utility;
using Resources = AQ.Utility.Resources;
using VideoAug22 = AQ.Utility.Resources.VideoAug22;
using VideoNov22 = AQ.Utility.Resources.VideoNov22;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// add annotations table
        /// </summary>
        public void Update_253()
        {
            // The capacity of 1024000 characters only preallocates the buffer. StringBuilder grows
            // past it if the batch is longer, so it is not a size limit.
            StringBuilder sb = new StringBuilder(1024000);

            // A null catalog setting becomes an empty string, and every "]" is doubled so the name
            // stays inside its bracketed identifier. For example, a catalog named a]b becomes
            // [a]]b]. The check reads that catalog's INFORMATION_SCHEMA.TABLES by table name only,
            // so when AquariumAnnotations already exists, everything between BEGIN and END is
            // skipped.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumAnnotations')\n");
            sb.Append("BEGIN\n");
            // Switching to the same escaped catalog makes CREATE TABLE land in that database
            // rather than in whatever database the connection opened on. It sits inside the BEGIN
            // block, so it only runs when the table is missing.
            sb.Append("USE [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "]\n");
            sb.Append("CREATE TABLE [dbo].[AquariumAnnotations] (\n");
            // The id column is NOT NULL, and no DEFAULT is declared in this statement, so every
            // insert must supply its own uniqueidentifier. Every other column allows NULL.
            sb.Append("[annoID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
            sb.Append("[presID] uniqueidentifier NULL,\n");
            sb.Append("[annoName] [varchar] (100) NULL,\n");
            sb.Append("[annoMediaWidth] [float] NULL,\n");
            sb.Append("[annoMediaHeight] [float] NULL,\n");
            sb.Append("[annoType] [tinyint] NULL,\n");
            sb.Append("[annoPosX] [float] NULL,\n");
            sb.Append("[annoPosY] [float] NULL,\n");
            sb.Append("[annoText] [varchar] (1024) NULL,\n");
            // The start and end values are 64-bit integers, while the position and size columns
            // are floats.
            sb.Append("[annoStart] [bigint] NULL,\n");
            sb.Append("[annoEnd] [bigint] NULL,\n");
            sb.Append("[annoProps] [varchar] (1024) NULL,\n");
            sb.Append("[annoWidth] [float] NULL,\n");
            sb.Append("[annoHeight] [float] NULL,\n");
            // These columns add further annoText variants, each a varchar of 1024 characters. The
            // exceptions are the 1041, 2052 and 1028 columns, which get 2048.
            sb.Append("[annoText1031] [varchar] (1024) NULL,\n");
            sb.Append("[annoText1040] [varchar] (1024) NULL,\n");
            sb.Append("[annoText1046] [varchar] (1024) NULL,\n");
            sb.Append("[annoText1041] [varchar] (2048) NULL,\n");
            sb.Append("[annoText1049] [varchar] (1024) NULL,\n");
            sb.Append("[annoText2052] [varchar] (2048) NULL,\n");
            sb.Append("[annoText1028] [varchar] (2048) NULL,\n");
            sb.Append("[annoText1034] [varchar] (1024) NULL,\n");
            sb.Append("[annoText1036] [varchar] (1024) NULL,\n");
            // The last column has no trailing comma because the closing parenthesis comes next. A
            // column added after it needs a comma appended to this line first.
            sb.Append("[annoText1055] [varchar] (1024) NULL\n");
            sb.Append(") ON [PRIMARY]\n");
            sb.Append("END\n");

            // A new dbConnection is created for each upgrade method, and the whole batch, check
            // included, goes to the server in one call.
            dbConnection connection = new dbConnection();
            // Only a positive return from ExecuteCommand counts as success. Whether a run that
            // skips the BEGIN block returns a positive count depends on
            // dbConnection.ExecuteCommand.
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                // The version is passed as a string and matches the method's number.
                SetDBVersion("253");
            }
            else
            {
                // UpdateError is only ever set to true in these methods and never cleared on
                // success. A flag raised by one upgrade therefore stays raised after later ones
                // succeed.
                UpdateError = true;
            }
        }
        /// <summary>
        /// update to new video library for NSF summer 2022
        /// </summary>
        public void Update_254()
        {
            // Same capacity as the other upgrades; the five resource scripts below must fit within
            // one batch string.
            StringBuilder sb = new StringBuilder(1024000);

            // Each resource goes through FormatResourceString before it is appended, and the
            // pieces are joined with no separator. Any line break or statement boundary between
            // New1 and New2 must therefore come from the resource text or the formatting.
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.New1));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.New2));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.New3));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.New4));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.New5));

            dbConnection connection = new dbConnection();
            // All five scripts run in one call, so they yield one result. A failure anywhere
            // leaves version 254 unrecorded, even if earlier statements in the batch took effect.
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                SetDBVersion("254");
            }
            else
            {
                UpdateError = true;
            }
        }
        /// <summary>
        /// update to new video library for NSF summer 2022
        /// </summary>
        public void Update_255()
        {
            // Builds one batch of twenty-eight change scripts, Change1 through Change28, in
            // numeric order.
            StringBuilder sb = new StringBuilder(1024000);

            // As in Update_254, the formatted pieces are appended back to back with no separator
            // added here. Reordering the lines changes the order the statements run in.
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change1));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change2));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change3));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change4));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change5));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change6));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change7));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change8));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change9));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change10));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change11));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change12));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change13));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change14));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change15));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change16));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change17));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change18));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change19));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change20));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change21));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change22));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change23));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change24));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change25));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change26));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change27));
            sb.Append(DolphinSettings.FormatResourceString(VideoAug22.Change28));

            dbConnection connection = new dbConnection();
            // A single result covers all twenty-eight scripts. Version 255 is set only if that
            // result is positive.
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                SetDBVersion("255");
            }
            else
            {
                UpdateError = true;
            }
        }
        /// <summary>
        /// multilingual version of video library
        /// </summary>
        public void Update_256()
        {
            // This batch appends resource text directly instead of passing it through
            // FormatResourceString, so nothing in these strings is reformatted before execution.
            StringBuilder sb = new StringBuilder(1024000);

            // Each entry is wrapped in a leading space and a trailing newline so neighbouring
            // entries cannot run together into one token. There are ten prefix groups (sp, br, it,
            // tw, ru, fr, jp, cn, tr, ge), each appending video1 to video4 and then key1 to key4,
            // for eighty entries.
            sb.Append(" " + Resources.VideoAug22.Aug22sp_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22sp_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22sp_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22sp_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22sp_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22sp_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22sp_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22sp_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22br_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22it_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tw_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ru_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22fr_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22jp_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22cn_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22tr_key4 + "\n");
            // The ge group is the last of the ten appended, so its statements run after all the
            // other groups in the same batch.
            sb.Append(" " + Resources.VideoAug22.Aug22ge_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ge_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ge_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ge_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ge_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ge_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ge_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Aug22ge_key4 + "\n");


            // All eighty entries execute as one command, and a single positive result is needed
            // before version 256 is set.
            dbConnection connection = new dbConnection();
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                SetDBVersion("256");
            }
            else
            {
                UpdateError = true;
            }
        }
        /// <summary>
        /// german version revised to 3 intro videos and 7 total
        /// </summary>
        public void Update_257()
        {
            // Appends three blocks of raw resource text in a fixed order: the Nov21ge entries,
            // then the Feb22ge entries, then the May22ge entries. All of them come from the
            // VideoAug22 resource class.
            StringBuilder sb = new StringBuilder(1024000);

            // The Nov21ge block adds video1 to video6 and then key1 to key6, each with the same
            // space-and-newline wrapping used in Update_256.
            sb.Append(" " + Resources.VideoAug22.Nov21ge_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_video5 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_video6 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_key5 + "\n");
            sb.Append(" " + Resources.VideoAug22.Nov21ge_key6 + "\n");

            // Feb22ge_change is appended ahead of the Feb22ge video and key entries, so it runs
            // before them in the batch. Its block continues with video1 to video9 and key1 to
            // key9.
            sb.Append(" " + Resources.VideoAug22.Feb22ge_change + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video5 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video6 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video7 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video8 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_video9 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key5 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key6 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key7 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key8 + "\n");
            sb.Append(" " + Resources.VideoAug22.Feb22ge_key9 + "\n");

            // The May22ge block comes last: video1 to video7 followed by key1 to key6.
            sb.Append(" " + Resources.VideoAug22.May22ge_video1 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_video2 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_video3 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_video4 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_video5 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_video6 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_video7 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_key1 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_key2 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_key3 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_key4 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_key5 + "\n");
            sb.Append(" " + Resources.VideoAug22.May22ge_key6 + "\n");

            dbConnection connection = new dbConnection();
            // All three blocks go to the server as one command, and a single result decides
            // whether version 257 is recorded.
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                SetDBVersion("257");
            }
            else
            {
                UpdateError = true;
            }
        }

        /// <summary>
        /// add annotation column to presentation table
        /// </summary>
        public void Update_258()
        {
            // Builds a short guarded batch that adds one column to AquariumPresentation.
            StringBuilder sb = new StringBuilder(1024000);
            // The catalog name is escaped the same way as in Update_253. The check looks in that
            // catalog's INFORMATION_SCHEMA.COLUMNS for this table and column name, so if the
            // column already exists the ALTER inside BEGIN is skipped.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presHasAnnotation')\n");
            sb.Append("BEGIN\n");
            // The new INT column has no default and no NOT NULL, so rows already in the table get
            // NULL in presHasAnnotation.
            sb.Append("ALTER TABLE AquariumPresentation ADD [presHasAnnotation] INT\n");
            sb.Append("END\n");

            dbConnection connection = new dbConnection();
            // Success is judged only by a positive result from ExecuteCommand. What it returns for
            // a DDL statement, or when the guard skips the body, is up to dbConnection.
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                SetDBVersion("258");
            }
            else
            {
                UpdateError = true;
            }
        }
        /// <summary>
        /// update to new video library for NSF fall 2022
        /// </summary>
        public void Update_259()
        {
            // Appends six formatted scripts, New1 through New6, from the VideoNov22 resource
            // class, with no separator between them.
            StringBuilder sb = new StringBuilder(1024000);

            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.New1));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.New2));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.New3));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.New4));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.New5));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.New6));

            dbConnection connection = new dbConnection();
            // The six scripts run as one batch, and version 259 is set only on a positive result.
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                SetDBVersion("259");
            }
            else
            {
                UpdateError = true;
            }
        }
        /// <summary>
        /// update to new video library changes for NSF fall 2022
        /// </summary>
        public void Update_260()
        {
            // Appends twelve formatted scripts from VideoNov22 in numeric order. Numbering starts
            // at Change0 rather than Change1, so the set runs from Change0 to Change11.
            StringBuilder sb = new StringBuilder(1024000);

            // Change0 is appended first, so it runs before every other change script in this
            // batch.
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change0));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change1));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change2));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change3));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change4));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change5));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change6));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change7));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change8));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change9));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change10));
            sb.Append(DolphinSettings.FormatResourceString(VideoNov22.Change11));

            dbConnection connection = new dbConnection();
            // As with the other upgrades, one ExecuteCommand call covers all twelve scripts.
            int result = connection.ExecuteCommand(sb.ToString());

            // set the new version if no errors
            if (result > 0)
            {
                // Version 260 is recorded only when that single call returns a count greater than
                // zero; otherwise UpdateError is set and the version stays unchanged.
                SetDBVersion("260");
            }
            else
            {
                UpdateError = true;
            }
        }
    }
}

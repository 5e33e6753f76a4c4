/*
 * Checks and repairs the database's schema and version state when constructed, and provides
 * helpers for running an update under a lock shared between machines. The constructor reads the
 * stored version from the AQDBVER application option and checks whether the session table, the
 * Locks.sessID column and the session stored procedures exist. It may then roll the version back
 * to 126, repair over-long IDs in DatabaseLog, ensure an index on DatabaseLog.ltCode, and, above
 * version 184, clear fields on some playlist items. NeedsUpdate combines the version check with
 * the missing-objects check; AddDOLITables creates those objects and SetDBVersion records a
 * version. LockDatabase, UnlockDatabase and DatabaseLocked coordinate through an AQDBLOCK row that
 * holds a machine name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Imaging.SQL;
using Imaging.Utility;
using AQ.Utility.Resources;
using System.Threading;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        private AQApp _app;
        /// <summary>
        /// Set by GetDBVersion: true when no AQDBVER row exists or the stored number is below
        /// DataBaseScriptVersionNumber.
        /// </summary>
        private bool _needsUpdate;
        /// <summary>
        /// Set by CheckDOLITables: true as soon as any session table, column or procedure it probes
        /// is absent.
        /// </summary>
        private bool _needsDOLITables;
        /// <summary>
        /// Version parsed from the AQDBVER row. It stays 0 when the row is missing or its value
        /// does not convert to an integer.
        /// </summary>
        private int _dbVersion;
        private bool _lockWaitCancel;
        /// <summary>
        /// Machine name read from the AQDBLOCK row when another computer holds the lock.
        /// DatabaseLocked passes it to the dialog.
        /// </summary>
        private string _lockComputer;
        public Thread LockThread;
        public DBLocked LockDlg;

        public DBUpdater(AQApp app)
        {
            _app = app;
            // GetDBVersion must run first, because the two checks below compare _dbVersion against
            // 126 and 184.
            GetDBVersion();
            CheckDOLITables();
            // Only the stored AQDBVER row is rewritten. _dbVersion and _needsUpdate keep the
            // values GetDBVersion already read, so NeedsUpdate for this instance does not change.
            if (_dbVersion > 126 && IsDBCorruptedByDM())
                SetDBVersion("126");
            // FixBogusGUIDsInDatabaseLog returns 0 when rows with a dlOldID longer than 36
            // characters are still present after its repair. That is the case reported here.
            if (FixBogusGUIDsInDatabaseLog() == 0)
                MessageBox.Show(Resource.DBCorruptedGuidsFound.ToString(), Resource.DBErrorCaption.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Runs on every construction. The SQL is guarded by IF NOT EXISTS, so repeating it
            // only creates the index once.
            CreateltCodeIndexOnDatabaseLog();
            if (_dbVersion > 184)
            {
                // Selects playlist items whose presentation has presExternal below 1 and whose
                // base or suffixed description or keyword columns hold any non-empty text.
                dbAquariumPlaylistItems apis = new dbAquariumPlaylistItems("WHERE AP.presExternal < 1 AND (API.plitemDescription <> '' OR API.plitemDescription1040 <> '' OR API.plitemDescription1046 <> '' OR API.plitemDescription1041 <> '' OR API.plitemDescription1049 <> '' OR API.plitemDescription2052 <> '' OR API.plitemDescription1028 <> '' OR API.plitemDescription1034 <> '' OR API.plitemDescription1036 <> '' OR API.plitemDescription1055 <> '' OR API.plitemKeywords <> '' OR API.plitemKeywords1040 <> '' OR API.plitemKeywords1046 <> '' OR API.plitemKeywords1041 <> '' OR API.plitemKeywords1049 <> '' OR API.plitemKeywords2052 <> '' OR API.plitemKeywords1028 <> '' OR API.plitemKeywords1034 <> '' OR API.plitemKeywords1036 <> '' OR API.plitemKeywords1055 <> '')", "");
                if (apis.Rows.Count > 0)
                {
                	for (int i = 0; i < apis.Rows.Count; i++)
                    {
                        dbAquariumPlaylistItem api = apis.Rows[i];
                        // Each row is passed together with its index, so ClearCustomFields
                        // receives both the position in apis.Rows and the item itself.
                        apis.ClearCustomFields(i, api);
                    }
                }
            }
        }

        public bool NeedsUpdate
        {
            get
            {
                // True if either the version is behind or any session object is missing. Callers
                // see one flag for both kinds of work.
                return _needsUpdate || _needsDOLITables;
            }
        }

        public bool LockWaitCancel
        {
            get
            {
                return _lockWaitCancel;
            }
            set
            {
                _lockWaitCancel = value;
            }
        }

        /// <summary>
        /// Builds one T-SQL batch that creates the Sessions table, adds sessLicenseID and
        /// Locks.sessID, creates the session and computer procedures and adds the sessID default.
        /// Every step is guarded by an existence test, so the batch can be run again against a
        /// partly upgraded database.
        /// </summary>
        private void AddDOLITables()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("USE [" + DolphinSettings.SQLInitialCatalog + "]\n");
            sb.Append("SET ANSI_NULLS ON\n");
            sb.Append("SET QUOTED_IDENTIFIER ON\n");
            sb.Append("SET ANSI_PADDING ON\n");
            // The Sessions table is created before the later steps that alter it or add its
            // default constraint.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Sessions')\n");
            sb.Append("BEGIN\n");
            sb.Append("CREATE TABLE [dbo].[Sessions](\n");
            sb.Append("[sessID] [uniqueidentifier] ROWGUIDCOL  NOT NULL,\n");
            sb.Append("[sessProgram] [varchar](100) NULL,\n");
            sb.Append("[sessModule] [varchar](100) NULL,\n");
            sb.Append("[empID] [uniqueidentifier] NULL,\n");
            sb.Append("[compID] [uniqueidentifier] NULL,\n");
            sb.Append("[sessCreationDate] [datetime] NULL,\n");
            sb.Append("[sessExpirationDate] [datetime] NULL,\n");
            sb.Append("[sessTimestamp] [timestamp] NULL,\n");
            sb.Append("CONSTRAINT [PK_Sessions] PRIMARY KEY NONCLUSTERED \n");
            sb.Append("(\n");
            sb.Append("[sessID] ASC\n");
            sb.Append(") WITH FILLFACTOR = 80 ON [PRIMARY]\n");
            sb.Append(") ON [PRIMARY]\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Sessions' AND COLUMN_NAME = 'sessLicenseID')\n");
            sb.Append("BEGIN\n");
            sb.Append("ALTER TABLE Sessions ADD [sessLicenseID] [varchar] (100) NULL\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Locks' AND COLUMN_NAME = 'sessID')\n");
            sb.Append("BEGIN\n");
            sb.Append("ALTER TABLE Locks ADD [sessID] [uniqueidentifier] NULL\n");
            sb.Append("END\n");

            // CREATE PROCEDURE has to be the first statement in its batch. Each one is therefore
            // wrapped in EXEC of a string literal, and any quotes inside that literal are doubled.
            sb.Append("IF (OBJECT_ID('spSaveComputer') IS NULL)\n");
            sb.Append("EXEC(\n");
            sb.Append("'CREATE PROCEDURE spSaveComputer\n");
            sb.Append("(\n");
            sb.Append("@compName varchar(100), \n");
            sb.Append("@empIDLast uniqueidentifier, \n");
            sb.Append("@compIPAddress varchar(100), \n");
            sb.Append("@updateEmployeeID tinyint\n");
            sb.Append(")\n");
            sb.Append("AS\n");
            sb.Append("BEGIN\n");
            sb.Append("SET NOCOUNT ON\n");
            // Inserts the computer on its first save. Afterwards it refreshes the login time and
            // IP address, and also overwrites empIDLast only when @updateEmployeeID is non-zero.
            sb.Append("IF NOT EXISTS (SELECT compName FROM [Computers] WHERE compName = @compName)\n");
            sb.Append("INSERT INTO [Computers]\n");
            sb.Append("(compName, compLastLogin, empIDLast, compIPAddress)\n");
            sb.Append("VALUES (@compName, GETDATE(), @empIDLast, @compIPAddress)\n");
            sb.Append("ELSE\n");
            sb.Append("IF @updateEmployeeID = 0\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE [Computers]\n");
            sb.Append("SET compLastLogin = GETDATE(),\n");
            sb.Append("compIPAddress = @compIPAddress\n");
            sb.Append("WHERE compName = @compName\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE [Computers]\n");
            sb.Append("SET compLastLogin = GETDATE(),\n");
            sb.Append("empIDLast = @empIDLast,\n");
            sb.Append("compIPAddress = @compIPAddress\n");
            sb.Append("WHERE compName = @compName\n");
            sb.Append("END\n");
            sb.Append("SET NOCOUNT OFF  \n");
            sb.Append("SELECT * FROM [Computers] WHERE compName = @compName\n");
            sb.Append("END'\n");
            sb.Append(")\n");

            sb.Append("IF (OBJECT_ID('spSaveSession') IS NULL)\n");
            sb.Append("EXEC(\n");
            sb.Append("'CREATE PROCEDURE spSaveSession\n");
            sb.Append("(\n");
            sb.Append("@sessID uniqueidentifier, \n");
            sb.Append("@sessProgram varchar(100), \n");
            sb.Append("@sessModule varchar(100), \n");
            sb.Append("@empID uniqueidentifier,\n");
            sb.Append("@compID uniqueidentifier,\n");
            sb.Append("@lifetimeMinutes int\n");
            sb.Append(")\n");
            sb.Append("AS\n");
            sb.Append("BEGIN\n");
            sb.Append("SET NOCOUNT ON\n");
            // Upsert keyed on @sessID. Both branches reset the expiry to now plus
            // @lifetimeMinutes, for example 30 gives an expiry 30 minutes from the call, and the
            // saved row is returned.
            sb.Append("IF NOT EXISTS (SELECT sessID FROM [Sessions] WHERE sessID = @sessID)\n");
            sb.Append("INSERT INTO [Sessions]\n");
            sb.Append("(sessID, sessProgram, sessModule, empID, compID, \n");
            sb.Append("sessCreationDate, sessExpirationDate)\n");
            sb.Append("VALUES (@sessID, @sessProgram, @sessModule, @empID, @compID,\n");
            sb.Append("GETDATE(), DATEADD(mi, @lifetimeMinutes, GETDATE()))\n");
            sb.Append("ELSE\n");
            sb.Append("UPDATE [Sessions]\n");
            sb.Append("SET sessProgram = @sessProgram,\n");
            sb.Append("sessModule = @sessModule,\n");
            sb.Append("empID = @empID,\n");
            sb.Append("compID = @compID,\n");
            sb.Append("sessExpirationDate = DATEADD(mi, @lifetimeMinutes, GETDATE())\n");
            sb.Append("WHERE sessID = @sessID\n");
            sb.Append("SET NOCOUNT OFF\n");
            sb.Append("SELECT * FROM [Sessions] WHERE sessID = @sessID\n");
            sb.Append("END'\n");
            sb.Append(")\n");

            sb.Append("IF ((select OBJECT_ID('spSaveSession2')) IS NULL)\n");
            sb.Append("EXEC(\n");
            // Same as spSaveSession, but it also stores or overwrites sessLicenseID.
            sb.Append("'CREATE PROCEDURE spSaveSession2\n");
            sb.Append("(\n");
            sb.Append("@sessID uniqueidentifier, \n");
            sb.Append("@sessProgram varchar(100), \n");
            sb.Append("@sessModule varchar(100), \n");
            sb.Append("@empID uniqueidentifier,\n");
            sb.Append("@compID uniqueidentifier,\n");
            sb.Append("@lifetimeMinutes int,\n");
            sb.Append("@sessLicenseID varchar(100)\n");
            sb.Append(")\n");
            sb.Append("AS\n");
            sb.Append("BEGIN\n");
            sb.Append("SET NOCOUNT ON\n");
            sb.Append("IF NOT EXISTS (SELECT sessID FROM [Sessions] WHERE sessID = @sessID)\n");
            sb.Append("INSERT INTO [Sessions]\n");
            sb.Append("(sessID, sessProgram, sessModule, empID, compID, \n");
            sb.Append("sessCreationDate, sessExpirationDate, sessLicenseID)\n");
            sb.Append("VALUES (@sessID, @sessProgram, @sessModule, @empID, @compID,\n");
            sb.Append("GETDATE(), DATEADD(mi, @lifetimeMinutes, GETDATE()), @sessLicenseID)\n");
            sb.Append("ELSE\n");
            sb.Append("UPDATE [Sessions]\n");
            sb.Append("SET sessProgram = @sessProgram,\n");
            sb.Append("sessModule = @sessModule,\n");
            sb.Append("empID = @empID,\n");
            sb.Append("compID = @compID,\n");
            sb.Append("sessLicenseID = @sessLicenseID,\n");
            sb.Append("sessExpirationDate = DATEADD(mi, @lifetimeMinutes, GETDATE())\n");
            sb.Append("WHERE sessID = @sessID\n");
            sb.Append("SET NOCOUNT OFF\n");
            sb.Append("SELECT * FROM [Sessions] WHERE sessID = @sessID\n");
            sb.Append("END'\n");
            sb.Append(")\n");

            sb.Append("IF ((select OBJECT_ID('spSaveSession3')) IS NULL)\n");
            sb.Append("EXEC(\n");
            sb.Append("'CREATE PROCEDURE spSaveSession3\n");
            sb.Append("(\n");
            sb.Append("@sessID uniqueidentifier, \n");
            sb.Append("@sessProgram varchar(100), \n");
            sb.Append("@sessModule varchar(100), \n");
            sb.Append("@empID uniqueidentifier, \n");
            sb.Append("@compID uniqueidentifier, \n");
            sb.Append("@lifetimeMinutes int,\n");
            sb.Append("@sessLicenseID varchar(100)\n");
            sb.Append(")\n");
            sb.Append("AS\n");
            sb.Append("BEGIN\n");
            sb.Append("SET NOCOUNT ON\n");
            // Reuses the sessID of an existing session with the same program, module, computer and
            // employee. When no row matches, the SELECT assignment leaves @sessID as the caller
            // passed it, and spSaveSession2 then inserts a new session.
            sb.Append("SELECT @sessID = sessID FROM Sessions \n");
            sb.Append("WHERE sessModule = @sessModule and sessProgram = @sessProgram and compID = @compID and empID = @empID\n");
            sb.Append("EXEC spSaveSession2 @sessID, @sessProgram, @sessModule, @empID, @compID, @lifetimeMinutes, @sessLicenseID\n");
            sb.Append("SET NOCOUNT OFF\n");
            sb.Append("END'\n");
            sb.Append(")\n");

            sb.Append("IF (OBJECT_ID('spCleanSessions') IS NULL)\n");
            sb.Append("EXEC(\n");
            sb.Append("'CREATE PROCEDURE spCleanSessions\n");
            sb.Append("(\n");
            sb.Append("@Program varchar(100),   \n");
            sb.Append("@Module varchar(100)\n");
            sb.Append(")\n");
            sb.Append("AS  \n");
            sb.Append("BEGIN  \n");
            sb.Append("SET NOCOUNT ON  \n");
            sb.Append("DELETE FROM [Sessions]   \n");
            sb.Append("WHERE sessProgram = @Program   \n");
            sb.Append("AND sessModule = @Module   \n");
            sb.Append("AND sessExpirationDate < GETDATE()  \n");
            // After expired sessions are removed, any lock tied to a session that no longer exists
            // is deleted, except locks whose lockTable is EndOfDay or EndOfMonth.
            sb.Append("DELETE FROM Locks WHERE sessID IS NOT NULL AND lockTable NOT IN(''EndOfDay'', ''EndOfMonth'') AND NOT EXISTS (SELECT * FROM Sessions S WHERE S.sessID = Locks.sessID)  \n");
            sb.Append("SELECT COUNT(*) SessionCount FROM [Sessions] WHERE sessProgram = @Program AND sessModule = @Module  \n");
            sb.Append("SET NOCOUNT OFF  \n");
            sb.Append("END'\n");
            sb.Append(")\n");

            sb.Append("IF (OBJECT_ID('spCleanSessions2') IS NULL)\n");
            sb.Append("EXEC(\n");
            sb.Append("'CREATE PROCEDURE spCleanSessions2\n");
            sb.Append("(\n");
            sb.Append("@Program varchar(100),\n");
            sb.Append("@Module varchar(100),\n");
            sb.Append("@sessLicenseID varchar(100)\n");
            sb.Append(")\n");
            sb.Append("AS  \n");
            sb.Append("BEGIN  \n");
            sb.Append("SET NOCOUNT ON  \n");
            sb.Append("DELETE FROM [Sessions]   \n");
            sb.Append("WHERE sessProgram = @Program   \n");
            sb.Append("AND sessModule = @Module   \n");
            sb.Append("AND sessExpirationDate < GETDATE()  \n");
            // Unlike spCleanSessions, only expired sessions carrying the given license ID are
            // deleted, and only those are counted.
            sb.Append("AND sessLicenseID = @sessLicenseID\n");
            sb.Append("DELETE FROM Locks WHERE sessID IS NOT NULL AND lockTable NOT IN(''EndOfDay'', ''EndOfMonth'') AND NOT EXISTS (SELECT * FROM Sessions S WHERE S.sessID = Locks.sessID)  \n");
            sb.Append("SELECT COUNT(*) SessionCount FROM [Sessions] WHERE sessProgram = @Program AND sessModule = @Module AND sessLicenseID = @sessLicenseID \n");
            sb.Append("SET NOCOUNT OFF  \n");
            sb.Append("END'\n");
            sb.Append(")\n");

            sb.Append("IF (OBJECT_ID('spCleanSessions3') IS NULL)\n");
            sb.Append("EXEC(\n");
            sb.Append("'CREATE PROCEDURE spCleanSessions3\n");
            sb.Append("(\n");
            sb.Append("@spProgram varchar(100),\n");
            sb.Append("@spModule varchar(100), \n");
            sb.Append("@spcompID uniqueidentifier, \n");
            sb.Append("@spsessLicenseID varchar(100)\n");
            sb.Append(")\n");
            sb.Append("AS  \n");
            sb.Append("BEGIN  \n");
            sb.Append("SET NOCOUNT ON  \n");
            sb.Append("DECLARE @LicenseCount int   \n");
            sb.Append("DECLARE @StaleLicenseCount int   \n");
            sb.Append("DECLARE @resultSet table(result int) \n");
            sb.Append("insert into @resultSet(result) \n");
            // INSERT ... EXEC captures the single SessionCount row that spCleanSessions2 returns.
            // The assignment below then reads it back as a scalar.
            sb.Append("EXEC spCleanSessions2 @Program = @spProgram, @Module = @spModule, @sessLicenseID = @spsessLicenseID \n");
            sb.Append("SET @LicenseCount = (select * from @resultSet) \n");
            sb.Append("SELECT @StaleLicenseCount = COUNT(*) FROM [Sessions] WHERE sessProgram = @spProgram AND sessModule = @spModule AND sessLicenseID = @spsessLicenseID AND compID = @spcompID  \n");
            // Subtracts the sessions this computer already holds for the license. For example, 5
            // remaining sessions with 2 from @spcompID returns 3.
            sb.Append("SET @LicenseCount = @LicenseCount - @StaleLicenseCount \n");
            sb.Append("SELECT @LicenseCount \n");
            sb.Append("SET NOCOUNT OFF  \n");
            sb.Append("END'\n");
            sb.Append(")\n");
            sb.Append("SET ANSI_PADDING OFF\n");
            // The DEFAULT constraint is looked up by name in sysobjects (xtype D), so it is only
            // added once.
            sb.Append("IF NOT EXISTS(SELECT * FROM sysobjects WHERE xtype = 'D' AND name = 'DF_Sessions_sessID')\n");
            sb.Append("ALTER TABLE [dbo].[Sessions] ADD CONSTRAINT [DF_Sessions_sessID] DEFAULT (newid()) FOR [sessID]\n");
            
            // The whole script is sent as one command.
            dbConnection db = new dbConnection();
            db.ExecuteCommand(sb.ToString());
        }

        /// <summary>
        /// Probes each object that AddDOLITables creates, in a fixed order. The first one found
        /// missing sets _needsDOLITables and stops the remaining probes.
        /// </summary>
        private void CheckDOLITables()
        {
            _needsDOLITables = false;
            dbConnection db = new dbConnection();
            // A missing Sessions table yields an empty result, which counts as needing the tables.
            string sql = "SELECT * FROM [" + DolphinSettings.SQLInitialCatalog.Trim() + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Sessions'";
            DataTableReader reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows)
            {
                _needsDOLITables = true;
                return;
            }

            sql = "SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Locks' AND COLUMN_NAME = 'sessID'";
            reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows)
            {
                _needsDOLITables = true;
                return;
            }

            sql = "SELECT OBJECT_ID('spSaveSession')";
            reader = db.OpenRecordset(sql, false);
            // OBJECT_ID returns one row containing NULL when the procedure does not exist.
            // IsDBNull(0) is therefore the real test; the other conditions cover a failed query.
            if (reader == null || !reader.HasRows || !reader.Read() || reader.IsDBNull(0))
            {
                _needsDOLITables = true;
                return;
            }
            sql = "SELECT OBJECT_ID('spCleanSessions')";
            reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows || !reader.Read() || reader.IsDBNull(0))
            {
                _needsDOLITables = true;
                return;
            }
            sql = "SELECT OBJECT_ID('spSaveSession2')";
            reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows || !reader.Read() || reader.IsDBNull(0))
            {
                _needsDOLITables = true;
                return;
            }
            sql = "SELECT OBJECT_ID('spSaveSession3')";
            reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows || !reader.Read() || reader.IsDBNull(0))
            {
                _needsDOLITables = true;
                return;
            }
            sql = "SELECT OBJECT_ID('spCleanSessions2')";
            reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows || !reader.Read() || reader.IsDBNull(0))
            {
                _needsDOLITables = true;
                return;
            }
            sql = "SELECT OBJECT_ID('spCleanSessions3')";
            reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows || !reader.Read() || reader.IsDBNull(0))
            {
                _needsDOLITables = true;
                return;
            }

            sql = "SELECT OBJECT_ID('spSaveComputer')";
            reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows || !reader.Read() || reader.IsDBNull(0))
            {
                _needsDOLITables = true;
                return;
            }
        }

        /// <summary>
        /// Resets both fields, then reads the AQDBVER option rows.
        /// </summary>
        private void GetDBVersion()
        {
            _needsUpdate = false;
            _dbVersion = 0;
            dbApplicationOptions dbos = new dbApplicationOptions("WHERE aoKey = 'AQDBVER'", "");
            List<dbApplicationOption> dbol = dbos.Rows;
            // No version row is treated as a database needing a full update, with _dbVersion left
            // at 0.
            if (dbol.Count < 1)
            {
                _needsUpdate = true;
                return;
            }

            // Duplicate version rows are reported, and the database is then treated as current.
            // _dbVersion becomes DataBaseScriptVersionNumber and _needsUpdate stays false.
            if (dbol.Count > 1)
            {
                MessageBox.Show(Resource.DBVersionError.ToString(), Resource.DBErrorCaption.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _dbVersion = DataBaseScriptVersionNumber;
                return;
            }

            try
            {
                // For example, a stored value of 180 with a DataBaseScriptVersionNumber of 190
                // gives _dbVersion 180 and _needsUpdate true.
                _dbVersion = Convert.ToInt32(dbol[0].Value);
                _needsUpdate = _dbVersion < DataBaseScriptVersionNumber;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes version to the AQDBVER option: it inserts when no row exists, updates the only
        /// row when there is exactly one, and shows an error and writes nothing when there are
        /// duplicates.
        /// </summary>
        private void SetDBVersion(string version)
        {
            dbApplicationOption dbo = new dbApplicationOption();
            dbo.Key = "AQDBVER";
            dbo.Value = version;
            dbApplicationOptions dbos = new dbApplicationOptions("WHERE aoKey = 'AQDBVER'", "");
            List<dbApplicationOption> dbol = dbos.Rows;
            if (dbol.Count < 1)
            {
                dbos.Insert(dbo);
                return;
            }

            if (dbol.Count > 1)
            {
                MessageBox.Show(Resource.DBVersionError.ToString(), Resource.DBErrorCaption.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Index 0 is the single row confirmed by the count checks above.
            dbos.Update(0, dbo);
        }

        /// <summary>
        /// Returns true when any AquariumPresentation row has a literal question mark in
        /// presKeywords1041, presKeywords2052 or presKeywords1028. The constructor uses this to
        /// decide whether to set the version back to 126.
        /// </summary>
        private bool IsDBCorruptedByDM()
        {
            dbConnection db = new dbConnection();
            string sql = "SELECT * FROM AquariumPresentation WHERE presKeywords1041 like '%?%' OR presKeywords2052 like '%?%' OR presKeywords1028 like '%?%'";
            DataTableReader reader = db.OpenRecordset(sql, false);
            return (reader != null && reader.HasRows);
        }

        /// <summary>
        /// Returns 1 when no DatabaseLog row has a dlOldID longer than 36 characters after the
        /// update, and 0 when such rows remain.
        /// </summary>
        private int FixBogusGUIDsInDatabaseLog()
        {
            dbConnection db = new dbConnection();
            string sql = "IF EXISTS (SELECT * FROM DatabaseLog WHERE len(dlOldID) > 36)\n";
            // For each over-long dlOldID, it uses the presID of a presentation whose description
            // matches the note. When none matches, it keeps the rightmost 36 characters.
            sql += "BEGIN\nUPDATE dl SET dl.dlOldID = IIF(ap.presID IS NULL, right(dlOldID, 36), ap.presID) FROM databaselog dl LEFT JOIN AquariumPresentation ap ";
            // When the note contains "for patient", only the text before it is compared, dropping
            // the two characters in front of the phrase. Otherwise the whole note is compared.
            sql += "ON ap.presDescription = IIF(CHARINDEX('for patient', dl.dlNote) = 0, dl.dlNote, LEFT(dl.dlNote, CHARINDEX('for patient', dl.dlNote) - 2)) ";
            sql += "WHERE len(dl.dlOldID) > 36\nEND\n";
            db.ExecuteCommand(sql);
            // Re-reads the same condition, so the return value reflects what the update left
            // behind.
            sql = "SELECT * FROM DatabaseLog WHERE len(dlOldID) > 36";
            DataTableReader reader = db.OpenRecordset(sql, false);
            if (reader == null || !reader.HasRows)
                return 1;
            return 0;
        }

        private void CreateltCodeIndexOnDatabaseLog()
        {
            dbConnection db = new dbConnection();
            string sql = "IF NOT EXISTS (SELECT name FROM sys.indexes WHERE name = N'IX_DatabaseLog_ltCode')\n";
            sql += "BEGIN\nCREATE NONCLUSTERED INDEX[IX_DatabaseLog_ltCode] ON[dbo].[DatabaseLog] ( [ltCode] ASC )\nEND\n";
            db.ExecuteCommand(sql);
        }

        /// <summary>
        /// Returns 1 when this machine holds the AQDBLOCK row, 0 when another machine holds it (its
        /// name is saved in _lockComputer), and -1 after an error that shuts the application down.
        /// </summary>
        private int LockDatabase()
        {
            string computer = System.Environment.MachineName;
            dbConnection db = new dbConnection();
            // The lock row is inserted with this machine's name only when no row exists. If
            // another machine got there first, its name is what is read back below.
            string sql = "IF NOT EXISTS (SELECT * FROM ApplicationOptions WHERE aoKey = 'AQDBLOCK')\n";
            sql += "BEGIN\nINSERT INTO ApplicationOptions (aoID, aoKey, aoValue, aoStatus, aoDescription) VALUES ";
            sql += "(NEWID(), 'AQDBLOCK', " + db.sqlString(computer) + ", 1, 'Aquarium Database Update Lock')\nEND\n";
            db.ExecuteCommand(sql);
            dbApplicationOptions dbos = new dbApplicationOptions("WHERE aoKey = 'AQDBLOCK'", "");
            List<dbApplicationOption> dbol = dbos.Rows;
            // Exactly one lock row is expected. Zero or several rows stop the application through
            // _app.Shutdown.
            if (dbol.Count < 1 || dbol.Count > 1)
            {
                MessageBox.Show(Resource.DBLockError.ToString(), Resource.DBLockErrorCaption.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _app.Shutdown();
                return -1;
            }
            // Ownership is decided by comparing the stored value with Environment.MachineName.
            if (dbol[0].Value == computer)
            {
                return 1;
            }
            _lockComputer = dbol[0].Value;
            return 0;
        }

        /// <summary>
        /// Deletes the lock only when its value is this machine's name, so a lock held by another
        /// computer is left in place. Returns true when ExecuteCommand reports more than zero.
        /// </summary>
        private bool UnlockDatabase()
        {
            string computer = System.Environment.MachineName;
            dbConnection db = new dbConnection();
            string sql = "DELETE FROM ApplicationOptions WHERE aoKey = 'AQDBLOCK' AND aoValue = " + db.sqlString(computer);
            return (db.ExecuteCommand(sql) > 0);
        }

        /// <summary>
        /// Shows the DBLocked dialog modally with the name of the machine holding the lock. That
        /// name is only set by LockDatabase returning 0, so this is meaningful after such a call.
        /// </summary>
        private void DatabaseLocked()
        {
            LockDlg = new DBLocked(this, _lockComputer);
            LockDlg.ShowDialog();
        }
    }
}

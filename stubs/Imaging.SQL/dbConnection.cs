// Stand-in for Imaging.SQL.dbConnection, the host's connection to the practice database: runs the
// program's SQL through System.Data.SqlClient on the database that DolphinSettings names.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using Imaging.Utility;

namespace Imaging.SQL
{
    public class dbConnection
    {
        public static string ConnectionString
        {
            get
            {
                return new SqlConnectionStringBuilder
                {
                    DataSource = DolphinSettings.SQLServer,
                    InitialCatalog = DolphinSettings.SQLInitialCatalog,
                    IntegratedSecurity = true
                }.ConnectionString;
            }
        }

        /// <summary>
        /// The UI language's LCID as the translated columns name it (presDescription1041 ...):
        /// Spanish by its traditional-sort LCID, 1034, not es-ES's 3082.
        /// </summary>
        internal static int UILanguageLCID
        {
            get
            {
                int lcid = new System.Globalization.CultureInfo(DolphinSettings.LocaleCultureName).LCID;
                return lcid == 3082 ? 1034 : lcid;
            }
        }

        /// <summary>
        /// Runs the batch; returns the rows it affected, 1 when it ran without counting rows (DDL
        /// only, or an IF that skipped its INSERT, UPDATE or DELETE), or -1 when it failed.
        /// </summary>
        public int ExecuteCommand(string sql)
        {
            return ExecuteCommand(sql, null);
        }

        /// <summary>Runs the batch with its values as parameters; returns as <see cref="ExecuteCommand(string)"/> does.</summary>
        public int ExecuteCommand(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.CommandTimeout = 0;
                    if (parameters != null)
                        cmd.Parameters.AddRange(parameters);
                    conn.Open();
                    int rows = cmd.ExecuteNonQuery();
                    // ExecuteNonQuery gives -1 when no INSERT, UPDATE or DELETE ran: a success.
                    return rows == -1 ? 1 : rows;
                }
            }
            catch (SqlException ex)
            {
                Trace.WriteLine(ex.Message);
                return -1;
            }
        }

        /// <summary>Reads the query's rows into memory; null when the query failed.</summary>
        public DataTableReader OpenRecordset(string sql, bool schemaOnly)
        {
            return OpenRecordset(sql, schemaOnly, null);
        }

        /// <summary>Reads the query's rows, its values given as parameters; null when the query failed.</summary>
        public DataTableReader OpenRecordset(string sql, bool schemaOnly, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(sql, ConnectionString))
                {
                    if (parameters != null)
                        adapter.SelectCommand.Parameters.AddRange(parameters);
                    DataTable table = new DataTable();
                    if (schemaOnly)
                        adapter.FillSchema(table, SchemaType.Source);
                    else
                        adapter.Fill(table);
                    return table.CreateDataReader();
                }
            }
            catch (SqlException ex)
            {
                Trace.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>True when the practice database answers and holds the program's ApplicationOptions table.</summary>
        public bool IsValidDpDat()
        {
            DataTableReader reader = OpenRecordset("SELECT OBJECT_ID('ApplicationOptions')", false);
            return reader != null && reader.Read() && !reader.IsDBNull(0);
        }

        /// <summary>
        /// Backs the practice database up into the working folder's Backup folder, keeping there the
        /// newest [defaults] MaxDatabaseBackups (dolphin.ini, default 10) backups; with
        /// <paramref name="showResult"/> the user is told where the backup went.
        /// </summary>
        public bool BackupDatabase(bool showResult)
        {
            string folder = System.IO.Path.Combine(DolphinSettings.WorkingFolder, "Backup");
            System.IO.Directory.CreateDirectory(folder);
            string file = System.IO.Path.Combine(folder, DolphinSettings.SQLInitialCatalog + DateTime.Now.ToString("_yyyyMMdd_HHmmss") + ".bak");
            bool done = ExecuteCommand("DECLARE @db sysname = DB_NAME(); BACKUP DATABASE @db TO DISK = @file",
                new SqlParameter("@file", file)) > 0;
            if (done)
            {
                int keep;
                if (!int.TryParse(new IniClass("dolphin.ini").IniReadValue("defaults", "MaxDatabaseBackups", "10"), out keep) || keep < 1)
                    keep = 10;
                // The names carry the time of the backup, so in name order the oldest come first.
                string[] backups = System.IO.Directory.GetFiles(folder, DolphinSettings.SQLInitialCatalog + "_????????_??????.bak");
                Array.Sort(backups, StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < backups.Length - keep; i++)
                    System.IO.File.Delete(backups[i]);
            }
            if (showResult)
                System.Windows.Forms.MessageBox.Show(done ? file : "Backup failed.", "Backup");
            return done;
        }

        /// <summary>The ID as a quoted T-SQL literal, for comparing with a uniqueidentifier column.</summary>
        public string sqlGUID(string id)
        {
            return sqlString(id);
        }

        /// <summary>The text as a quoted T-SQL string literal.</summary>
        public string sqlString(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        // The LCIDs whose translated columns the update steps add beside diagName, treatName,
        // presDescription, presKeywords and libName (Update_127, 129, 139, 141, 149 and 184).
        private static readonly int[] TranslatedLCIDs = { 1028, 1031, 1034, 1036, 1040, 1041, 1046, 1049, 1055, 2052 };

        /// <summary>
        /// The SQL expression for the column in the UI language: its translated column (e.g.
        /// diagName1041) where the row holds a value, else the column; the column alone when the
        /// UI language has no translated column. Read as nvarchar in the database's collation, so
        /// the Japanese, Chinese and Russian columns' own collations neither clash nor lose text.
        /// </summary>
        internal static string UILanguageColumn(string column)
        {
            int lcid = UILanguageLCID;
            if (Array.IndexOf(TranslatedLCIDs, lcid) < 0)
                return column;
            return "COALESCE(CAST(NULLIF(" + column + lcid + ", '') AS nvarchar(max)) COLLATE DATABASE_DEFAULT, CAST(" + column + " AS nvarchar(max)))";
        }
    }
}

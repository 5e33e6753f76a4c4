/*
 * Applies three database updates in order, numbered 117 to 119. Each update builds a T-SQL batch
 * in a StringBuilder and runs it through a new dbConnection. If the result passes its check, the
 * update records its number with SetDBVersion; otherwise it sets UpdateError. Update_117 adds a
 * searchDate column that is empty for existing rows, and Update_118 fills those rows in.
 */
using System.Text;
using Imaging.Utility;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_117 ()
        {
            StringBuilder sqlString = new StringBuilder (1024000);

            sqlString.Append ("-- create AquariumShares table\n");
            // Every step in this batch is wrapped in an existence check, so rerunning it skips
            // parts that already exist.
            sqlString.Append ("IF NOT EXISTS (SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumShares')\n");
            sqlString.Append ("BEGIN\n");
            // The database is switched to the configured catalog so CREATE TABLE lands in the same
            // catalog the existence check looked in.
            sqlString.Append ("USE [" + DolphinSettings.SQLInitialCatalog + "]\n");
            sqlString.Append ("CREATE TABLE [dbo].[AquariumShares] (\n");
            sqlString.Append ("            [shareID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
            sqlString.Append ("            [shareIndex] [int] NULL,\n");
            sqlString.Append ("            [presID] [uniqueidentifier] NULL,\n");
            sqlString.Append ("            [patID] [uniqueidentifier] NULL,\n");
            sqlString.Append ("CONSTRAINT [PK_AquariumShares] PRIMARY KEY CLUSTERED\n");
            sqlString.Append ("(\n");
            sqlString.Append ("            [shareID] ASC\n");
            sqlString.Append (") WITH FILLFACTOR = 80 ON [PRIMARY]\n");
            sqlString.Append (") ON [PRIMARY]\n");
            sqlString.Append ("END\n");
  
            // The default is checked by constraint name, apart from the table check, so a table
            // that already existed without it still gets the newid() default.
            sqlString.Append ("IF NOT EXISTS(SELECT * FROM sysobjects WHERE xtype = 'D' AND name = 'DF_AquariumShares_shareID')\n");
            sqlString.Append ("BEGIN\n");
            sqlString.Append ("ALTER TABLE [dbo].[AquariumShares] ADD CONSTRAINT [DF_AquariumShares_shareID] DEFAULT (newid()) FOR [shareID]\n");
            sqlString.Append ("END\n");

            sqlString.Append ("-- add searchDate to AquariumSearches\n");
            sqlString.Append ("IF NOT EXISTS (SELECT * FROM [" + DolphinSettings.SQLInitialCatalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumSearches' AND COLUMN_NAME = 'searchDate')\n");
            sqlString.Append ("BEGIN\n");
            sqlString.Append ("ALTER TABLE AquariumSearches ADD [searchDate] DATETIME\n");
            sqlString.Append ("END\n");
 
            // getdate() fills only rows inserted from now on, so rows already in the table keep a
            // NULL searchDate.
            sqlString.Append ("IF NOT EXISTS(SELECT * FROM sysobjects WHERE xtype = 'D' AND name = 'DF_AquariumSearches_searchDate')\n");
            sqlString.Append ("BEGIN\n");
            sqlString.Append ("ALTER TABLE [dbo].[AquariumSearches] ADD CONSTRAINT [DF_AquariumSearches_searchDate] DEFAULT (getdate()) FOR [searchDate]\n");
            sqlString.Append ("END\n");

            dbConnection        conn = new dbConnection ();
            // Version 117 is recorded only when ExecuteCommand returns more than zero; any other
            // result sets UpdateError and skips SetDBVersion.
            if (conn.ExecuteCommand (sqlString.ToString ()) > 0)
                SetDBVersion ("117");
            else
                UpdateError = true;

        }

        public void Update_118 ()
        {
            StringBuilder sqlString = new StringBuilder (1024000);
            // This backfills the searchDate values left NULL by the column added in Update_117.
            sqlString.Append ("UPDATE AquariumSearches SET searchDate = GETDATE() WHERE searchDate IS NULL\n");
            dbConnection conn = new dbConnection ();
            // With no NULL searchDate rows, zero rows are affected, which still counts as success
            // and records version 118.
            if (conn.ExecuteCommand (sqlString.ToString ()) >= 0)
                SetDBVersion ("118");
            else
                UpdateError = true;
        }

        public void Update_119 ()
        {
            StringBuilder sqlString = new StringBuilder (1024000);

            // Rows are matched by exact description, and their keywords are replaced rather than
            // appended to.
            sqlString.Append ("UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, Inivisible, appliance, invisalign' WHERE presDescription = 'Invisible Aligners'\n");

            dbConnection conn = new dbConnection ();
            // If no row has that description, zero rows change and the > 0 test fails, so
            // UpdateError is set. Update_118 uses >= 0 for the same situation.
            if (conn.ExecuteCommand (sqlString.ToString ()) > 0)
                SetDBVersion ("119");
            else
                UpdateError = true;

        }

    }
}

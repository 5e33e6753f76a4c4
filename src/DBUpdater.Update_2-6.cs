/*
 * Brings the application's SQL Server database from schema and data version 2 through version 6,
 * one method per step. Each Update_N builds a single T-SQL batch in a StringBuilder and runs it
 * with one dbConnection.ExecuteCommand call; EscapedCatalog supplies the configured catalog name
 * for bracketed identifiers. On a result above zero the method records version N with
 * SetDBVersion, otherwise it sets UpdateError. Table and column creation is guarded by
 * INFORMATION_SCHEMA checks, and Update_3 looks up rows before inserting them, so those parts do
 * not duplicate when run again. The steps build on each other: Update_2 creates the playlist
 * tables that Update_5 alters and Update_6 fills, and Update_6 writes the playlistDefault column
 * that Update_5 adds.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Imaging;
using Imaging.SQL;
using Imaging.Utility;

using System.Text;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        // catalog name made safe for use inside [ ] brackets
        private static string EscapedCatalog()
        {
            // The configured catalog name is placed inside [ ] brackets by every batch in this
            // class, both in USE statements and in the catalog-qualified INFORMATION_SCHEMA
            // checks.
            string catalog = DolphinSettings.SQLInitialCatalog;
            // Doubling each closing bracket keeps the name from ending the bracketed identifier
            // early. For example, a catalog named Aqua]rium becomes Aqua]]rium, which SQL Server
            // reads back as the single name Aqua]rium. A null setting is returned as null rather
            // than escaped.
            return catalog == null ? null : catalog.Replace("]", "]]");
        }

        // playlist tables with test entries
        public void Update_2()
        {
            // The whole batch is built in one builder, so the script reaches the server as a
            // single command. The capacity argument only sets the starting buffer size.
            StringBuilder sb = new StringBuilder(1024000);

            // create table AquariumPlaylists
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumPlaylists')\n");
            // BEGIN/END groups the USE and the CREATE TABLE, so both run only when the existence
            // check finds no AquariumPlaylists table.
            sb.Append("BEGIN\n");
            // The existence check above names the catalog explicitly, but CREATE TABLE names only
            // [dbo].[AquariumPlaylists]. USE first switches to the configured catalog so the table
            // is created there.
            sb.Append("USE [" + EscapedCatalog() + "]\n");
            sb.Append("CREATE TABLE [dbo].[AquariumPlaylists] (\n");
            // playlistID is marked ROWGUIDCOL, but no key or default is declared, so every insert
            // must supply the GUID itself, as the inserts below do with NEWID().
            sb.Append("[playlistID] uniqueidentifier ROWGUIDCOL NOT NULL,\n" +
                      "[playlistName] [varchar] (1024) NULL,\n" +
                      "[playlistDescription] [varchar] (4096) NULL,\n" +
                      "[playlistIndex] [int] NULL\n" +
                      ") ON [PRIMARY]\n");
            sb.Append("END\n");

            // create table for the items in a playlist
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumPlaylistItems')\n");
            // This follows the same guarded pattern for the item table. The inserts below fill its
            // playlistID with a playlist's ID and its presID with a presentation's ID, but no
            // foreign key is declared, so the schema does not enforce either link.
            sb.Append("BEGIN\n");
            sb.Append("USE [" + EscapedCatalog() + "]\n");
            sb.Append("CREATE TABLE [dbo].[AquariumPlaylistItems] (\n");
            sb.Append("[plitemID] uniqueidentifier ROWGUIDCOL NOT NULL,\n" +
                      "[playlistID] uniqueidentifier NULL,\n" +
                      "[plitemDescription] [varchar] (4096) NULL,\n" +
                      "[plitemIndex] [int] NULL,\n" +
                      "[presID] uniqueidentifier NULL,\n" +
                      "[plitemFilename] [varchar] (1024)\n" +
                      ") ON [PRIMARY]\n");
            sb.Append("END\n");

            // insert some test playlist entries
            sb.Append("DECLARE @plID uniqueidentifier\n");
            // Unlike the table creation, the test rows have no existence check. Each execution of
            // this batch therefore adds new playlists and items with fresh NEWID() keys.
            sb.Append("SET @plID = NEWID()\n");
            // The ID is held in @plID so the item inserted next can point at this playlist. The
            // two test playlists receive playlistIndex 0 and 1.
            sb.Append("INSERT INTO AquariumPlaylists (playlistID, playlistName, playlistDescription, playlistIndex) VALUES (@plID, 'playlist 1', 'testing playlists... this should be the first entry', 0)\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");
            // TOP 1 without ORDER BY returns whichever presentation row the server yields first,
            // so the test items do not point at a fixed presentation. If AquariumPresentation is
            // empty, the variable is NULL and the items are stored with a NULL presID, which the
            // nullable column accepts.
            sb.Append("SET @presID = (select top 1 presid from aquariumpresentation)\n");
            sb.Append("INSERT INTO AquariumPlaylistItems (plitemID, playlistID, plitemdescription, plitemindex, presID, plitemfilename) VALUES (NEWID(), @plID, 'Item 1 on playlist one', 0, @presID, '')\n");
            // Assigning a new GUID to @plID starts the second playlist. The @presID chosen above
            // is reused, so both test items reference the same presentation.
            sb.Append("SET @plID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPlaylists (playlistID, playlistName, playlistDescription, playlistIndex) VALUES (@plID, 'playlist 2', 'testing playlists... second entry', 1)\n");
            sb.Append("INSERT INTO AquariumPlaylistItems (plitemID, playlistID, plitemdescription, plitemindex, presid, plitemfilename) VALUES (NEWID(), @plID, 'Item 1 on playlist two', 0, @presID, '')\n");

            // execute
            dbConnection db = new dbConnection();

            // The step counts as applied only when ExecuteCommand returns a value above zero, and
            // only then is version 2 recorded. Otherwise UpdateError is set and this method writes
            // no version.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("2");
            else
                UpdateError = true;
        }

        // update for new forsus direct push rod presentation
        public void Update_3()
        {
            // Most of this batch has no table-level guard. It stays repeatable through the
            // exact-match renames and the find-or-create lookups below.
            StringBuilder sb = new StringBuilder(1024000);

            // set database
            sb.Append("USE [" + EscapedCatalog() + "]\n");

            // change name of original movie to the new bpw name
            sb.Append("-- change name of original forsus appliance movie to the new bypass wire name\n");
            // Each rename matches only the exact old value, so after one run a repeat finds
            // nothing to change. The three file columns and the description are updated
            // independently, so a row is renamed in whichever columns still hold the old text.
            sb.Append("UPDATE AquariumPresentation SET presMovieFile = 'forsusappliancebypasswiretextured_watermarked' WHERE presMovieFile = 'ForsusApplianceTextured_Watermarked'\n");
            sb.Append("UPDATE AquariumPresentation SET presThumbFile = 'forsusappliancebypasswiretextured_watermarked' WHERE presThumbFile = 'ForsusApplianceTextured_Watermarked'\n");
            sb.Append("UPDATE AquariumPresentation SET presImageFile = 'forsusappliancebypasswiretextured_watermarked' WHERE presImageFile = 'ForsusApplianceTextured_Watermarked'\n");
            // The presentations below are matched by the different text 'Forsus Appliance (Direct
            // Push Rod)', so this renamed row is never mistaken for the new one.
            sb.Append("UPDATE AquariumPresentation SET presDescription = 'Forsus Appliance (Bypass Wire)' WHERE presDescription = 'Forsus Appliance'\n");

            // add new forsus direct push rod movie
            sb.Append("-- add new forsus direct push rod movie\n");

            // class II div 1 overbite
            sb.Append("DECLARE @diagID uniqueidentifier\n");
            // The three variables are declared once and reassigned in each diagnosis block. T-SQL
            // variables are scoped to the whole batch, and declaring the same name twice in one
            // batch is an error.
            sb.Append("DECLARE @treatID uniqueidentifier\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");

            // The scalar subquery yields NULL when no diagnosis has this name, which triggers the
            // insert below. If several rows shared the name, SQL Server would raise an error for
            // the subquery.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II Div 1 Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            // The new diagnosis key is kept in @diagID, so the link inserts below use it without a
            // second lookup.
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName) VALUES (@diagID, 'Class II Div 1 Overbite')\n");
            sb.Append("END\n");

            // The Forsus treatment is looked up again in every block. At most the first block
            // creates it, and later blocks find that same row, so one treatment is shared by all
            // six diagnoses.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Forsus')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName) VALUES (@treatID, 'Forsus')\n");
            sb.Append("END\n");

            // Presentations are matched by description, so the Direct Push Rod presentation is
            // inserted at most once and every diagnosis block links to the same presID.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The new row uses the same name for its movie and thumbnail files, a single space for
            // presImageFile and presIndex -1. The presExternal column does not exist at this
            // version; Update_6 adds it.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex) VALUES (@presID, 'Forsus Appliance (Direct Push Rod)', 'Distalizer, Springs', 'forsusappliancedirectpushrodtextured_watermarked', 'forsusappliancedirectpushrodtextured_watermarked', ' ', -1)\n");
            sb.Append("END\n");

            // Each junction insert is guarded by a check on its ID pair, so a rerun or an existing
            // link does not produce a duplicate diagnosis-treatment row.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            // This links the diagnosis directly to the presentation, again only when that pair is
            // missing.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // After the first block the treatment-presentation pair exists, so the later blocks
            // skip this insert.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // class II div 1 overjet
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II Div 1 Overjet')\n");
            // The overjet block repeats the find-or-create and link sequence; only the diagnosis
            // name differs from the block above.
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName) VALUES (@diagID, 'Class II Div 1 Overjet')\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Forsus')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName) VALUES (@treatID, 'Forsus')\n");
            sb.Append("END\n");

            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex) VALUES (@presID, 'Forsus Appliance (Direct Push Rod)', 'Distalizer, Springs', 'forsusappliancedirectpushrodtextured_watermarked', 'forsusappliancedirectpushrodtextured_watermarked', ' ', -1)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // class II div 2
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II Div 2')\n");
            // Same sequence for 'Class II Div 2'.
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName) VALUES (@diagID, 'Class II Div 2')\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Forsus')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName) VALUES (@treatID, 'Forsus')\n");
            sb.Append("END\n");

            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex) VALUES (@presID, 'Forsus Appliance (Direct Push Rod)', 'Distalizer, Springs', 'forsusappliancedirectpushrodtextured_watermarked', 'forsusappliancedirectpushrodtextured_watermarked', ' ', -1)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // class II skeletal
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II Skeletal')\n");
            // Same sequence for 'Class II Skeletal'.
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName) VALUES (@diagID, 'Class II Skeletal')\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Forsus')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName) VALUES (@treatID, 'Forsus')\n");
            sb.Append("END\n");

            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex) VALUES (@presID, 'Forsus Appliance (Direct Push Rod)', 'Distalizer, Springs', 'forsusappliancedirectpushrodtextured_watermarked', 'forsusappliancedirectpushrodtextured_watermarked', ' ', -1)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // class I crwding
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I Crowding')\n");
            // Same sequence for 'Class I Crowding'.
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName) VALUES (@diagID, 'Class I Crowding')\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Forsus')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName) VALUES (@treatID, 'Forsus')\n");
            sb.Append("END\n");

            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex) VALUES (@presID, 'Forsus Appliance (Direct Push Rod)', 'Distalizer, Springs', 'forsusappliancedirectpushrodtextured_watermarked', 'forsusappliancedirectpushrodtextured_watermarked', ' ', -1)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // openbite
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I Openbite')\n");
            // 'Class I Openbite' is the sixth and last diagnosis. After this block, the Direct
            // Push Rod presentation is linked to all six through AquariumDiagPresentation.
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName) VALUES (@diagID, 'Class I Openbite')\n");
            sb.Append("END\n");

            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Forsus')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName) VALUES (@treatID, 'Forsus')\n");
            sb.Append("END\n");

            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus Appliance (Direct Push Rod)')\n");
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex) VALUES (@presID, 'Forsus Appliance (Direct Push Rod)', 'Distalizer, Springs', 'forsusappliancedirectpushrodtextured_watermarked', 'forsusappliancedirectpushrodtextured_watermarked', ' ', -1)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // execute
            dbConnection db = new dbConnection();

            // Same success rule as Update_2, this time recording version 3.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("3");
            else
                UpdateError = true;
        }

        // new search results table and search results panel
        public void Update_4()
        {
            StringBuilder sb = new StringBuilder(1024000);

            // create table AquariumSearches
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumSearches')\n");
            // CREATE TABLE runs only when AquariumSearches is absent from the configured catalog.
            sb.Append("BEGIN\n");
            sb.Append("USE [" + EscapedCatalog() + "]\n");
            sb.Append("CREATE TABLE [dbo].[AquariumSearches] (\n");
            // searchID has no default, like the playlist keys, so whatever inserts a search must
            // supply the GUID. searchCount is a nullable int.
            sb.Append("[searchID] uniqueidentifier ROWGUIDCOL NOT NULL,\n" +
                      "[searchName] [varchar] (1024) NULL,\n" +
                      "[searchText] [varchar] (1024) NULL,\n" +
                      "[searchCount] int NULL\n" +
                      ") ON [PRIMARY]\n");
            sb.Append("END\n");

            // execute
            dbConnection db = new dbConnection();

            // Version 4 is recorded only when the result is above zero.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("4");
            else
                UpdateError = true;
        }

        // update to create 'default' flag on playlist db table
        public void Update_5()
        {
            StringBuilder sb = new StringBuilder(1024000);

            // set database
            sb.Append("USE [" + EscapedCatalog() + "]\n");

            // add the default playlist column
            sb.Append("-- create default playlist flag\n");
            // The check looks up the column by table and column name in the configured catalog, so
            // the ALTER runs at most once even if this update is repeated.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPlaylists' AND COLUMN_NAME = 'playlistDefault')\n");
            sb.Append("BEGIN\n");
            // The new TINYINT column is nullable with no default, so every existing playlist row
            // gets NULL. Update_6 is the first to write 1 into it.
            sb.Append("ALTER TABLE AquariumPlaylists ADD [playlistDefault] TINYINT\n");
            sb.Append("END\n");

            // execute
            dbConnection db = new dbConnection();

            // Version 5 is recorded only when the result is above zero.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("5");
            else
                UpdateError = true;
        }

        // update to fill the default playlist parameters, set the new presentation media fields, and internal/external flags
        public void Update_6()
        {
            StringBuilder sb = new StringBuilder(1024000);

            // purge entries
            sb.Append("-- kill existing entries\n");
            // The batch has no USE statement, so the deletes and all later statements act on the
            // connection's current database. Every playlist and item is removed, including
            // Update_2's test rows, so the master playlist built below is the only one left.
            sb.Append("DELETE FROM AquariumPlaylists\n");
            sb.Append("DELETE FROM AquariumPlaylistItems\n");

            // tools
            sb.Append("-- tools\n");
            sb.Append("DECLARE @plID uniqueidentifier\n");
            // @presCur is a cursor variable, so it is opened, closed and deallocated explicitly
            // below.
            sb.Append("DECLARE @presCur CURSOR\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");
            // @presDesc is varchar(4096), the same width as plitemDescription, so each copied
            // description fits that column.
            sb.Append("DECLARE @presDesc varchar(4096)\n");
            sb.Append("DECLARE @presIndex int\n");

            // master playlist
            sb.Append("-- create a master playlist\n");
            sb.Append("SET @plID = NEWID()\n");
            // playlistDefault = 1 marks this playlist as the default. The insert names the
            // playlistDefault column added by Update_5, so the batch fails with an invalid column
            // error if that column is absent.
            sb.Append("INSERT INTO AquariumPlaylists (playlistID, playlistName, playlistDescription, playlistIndex, playlistDefault)\n" +
                      "VALUES (@plID, 'Aquarium Library', 'Master Playlist: All Aquarium Presentations', 0, 1)\n");

            // now insert the items
            sb.Append("-- create playlist items for all presentations in the system\n");
            // @presIndex starts at 0 and rises by one per presentation, so the items get
            // consecutive positions.
            sb.Append("SET @presIndex = 0\n");
            // Ordering by presDescription fixes the item order. For example, presentations
            // described 'Alpha', 'Beta' and 'Gamma' become items with plitemIndex 0, 1 and 2.
            sb.Append("SET @presCur = CURSOR FOR SELECT presID, presDescription FROM AquariumPresentation ORDER BY presDescription\n");
            sb.Append("OPEN @presCur\n");
            // The first FETCH comes before the loop so @@FETCH_STATUS is set before the WHILE
            // test. The FETCH at the end of each pass advances to the next row.
            sb.Append("FETCH NEXT FROM @presCur INTO @presID, @presDesc\n");
            // @@FETCH_STATUS is 0 only after a successful fetch, so the loop ends when rows run
            // out. With no presentations at all, the body never runs and the master playlist stays
            // empty.
            sb.Append("WHILE( @@FETCH_STATUS = 0 )\n");
            sb.Append("BEGIN\n");
            // Each item copies its presentation's description and ID, gets an empty file name, and
            // belongs to the master playlist's @plID.
            sb.Append("INSERT INTO AquariumPlaylistItems (plitemID, playlistID, plitemdescription, plitemindex, presID, plitemfilename)\n" +
                      "VALUES (NEWID(), @plID, @presDesc, @presIndex, @presID, '')\n");
            sb.Append("SET @presIndex = @presIndex + 1\n");
            sb.Append("FETCH NEXT FROM @presCur INTO @presID, @presDesc\n");
            sb.Append("END\n");
            // CLOSE releases the cursor's result set, and DEALLOCATE then removes the cursor
            // variable's cursor.
            sb.Append("CLOSE @presCur\n");
            sb.Append("DEALLOCATE @presCur\n");

            // internal/external flags
            sb.Append("-- create internal/external flag for presentations\n");
            // Each of the three external flags uses the same catalog-qualified column check as
            // Update_5, so each ALTER runs only when its column is missing. The new nullable
            // TINYINT columns start as NULL on existing rows.
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presExternal')\n");
            sb.Append("BEGIN\n");
            sb.Append("ALTER TABLE AquariumPresentation ADD [presExternal] TINYINT\n");
            sb.Append("END\n");
            sb.Append("-- create internal/external flag for treatments\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumTreatment' AND COLUMN_NAME = 'treatExternal')\n");
            sb.Append("BEGIN\n");
            sb.Append("ALTER TABLE AquariumTreatment ADD [treatExternal] TINYINT\n");
            sb.Append("END\n");
            sb.Append("-- create internal/external flag for diagnosis\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM [" + EscapedCatalog() + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumDiagnosis' AND COLUMN_NAME = 'diagExternal')\n");
            sb.Append("BEGIN\n");
            sb.Append("ALTER TABLE AquariumDiagnosis ADD [diagExternal] TINYINT\n");
            sb.Append("END\n");

            // execute
            dbConnection db = new dbConnection();

            // Version 6 is recorded only when ExecuteCommand returns more than zero; otherwise
            // UpdateError is set.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("6");
            else
                UpdateError = true;
        }
    }
}

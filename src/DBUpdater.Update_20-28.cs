/*
 * Runs database updates 20 to 28, each built as one T-SQL batch in a StringBuilder and run through
 * a new dbConnection's ExecuteCommand. Each update then either records its own number with
 * SetDBVersion or sets UpdateError. The batches rename or relink rows in the presentation,
 * playlist, diagnosis and treatment tables. They add missing rows with a look-up-then-insert
 * pattern keyed on names, and delete rows after capturing their IDs in variables. Later batches
 * work on the text earlier ones leave behind; for example, Update_22 renames two descriptions that
 * Update_20 matched by their old wording. No parameters are used, and every value is a literal
 * inside the SQL text.
 */
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        // ADA - update v.54 to v.55
        public void Update_20()
        {
            // The initial capacity of about a million characters is only a starting buffer; the
            // batch appended here is far smaller. Each statement ends with a newline, so all the
            // lines form one multi-statement batch sent in a single call.
            StringBuilder qry = new StringBuilder(1024000);
            // Every statement in this method sets presManufacturer to 1 on rows whose
            // presDescription equals the quoted text as written, inner spacing included. SQL
            // Server ignores trailing spaces in = comparisons, so the strings that end in spaces
            // also match rows stored without them. A description that no row carries updates
            // nothing and raises no error.
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Air Techniques ScanX Machine Button Panel'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Air Techniques ScanX Machine Front Panel'\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Dentaurum Tomas TAD Pin Self Drilling'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Dentaurum Tomas TAD Pin Pre Drilling'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Dentaurum Tomas TAD Pin Adhesive & Connector'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Dentaurum Tomas TAD Pin Adhesive Removal'\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Coronal TMJ Image'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT Machine'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Frontal Ceph Image'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image (KAVO)'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Panoramic Image with Arch'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Supernumerary Tooth Image'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Orthognathic Survey Image'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Airway Image'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Imaging Sciences i-CAT 3-D Skull Image 3/4 View'\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GeoDigm Digital Treatment Planning '\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GeoDigm Digital Articulator'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GeoDigm Digital Records'\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ortho Cad Models'\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Clarity(TM) Bracket in Package'\n");
            // The two spaces before the last word are part of the match, so this only hits a row
            // stored with that doubled space.
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Clarity(TM)  Bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Clarity(TM) Bracket with Hook'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Forsus(TM) Correctors'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Smart Clip (TM) Bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Smart Clip (TM) Bracket with wire '\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Smart Clip (TM) Molar Bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Victory Series (TM) Gold on Woman'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Unitek Victory Series (TM) Bracket'\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GAC Mystique brackets vs. metal brackets'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GAC Mystique Bracket '\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GAC R series bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GAC C series bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GAC L series bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'GAC Omni bracket'\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Damon 3 series bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Herbst appliance on typodont'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco ICE bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Lingual Braces'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Custom Wires'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco D3 Bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Insignia Bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Custom Insignia Jig'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco STb Lingual Bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Titanium Orthos2 Bracket'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Vector TAD Screw Illustration'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Ormco Vector TAD Screw  '\n");

            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Sirona 3-D Ceph View'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Sirona Galileos 3D Machine'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Sirona Galileaos Machine Video'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Sirona 3-D Incisor Side View'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Sirona 3-D Multi View'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Sirona XG Ceph Machine'\n");
            qry.Append("UPDATE AquariumPresentation SET presManufacturer = 1 WHERE presDescription = 'Sirona 3-D Pan Image'\n");

            // The value ExecuteCommand returns for the whole batch decides the outcome. Above zero
            // records version "20"; anything else, zero included, sets UpdateError, and
            // SetDBVersion is not called.
            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            if (retVal > 0)
            {
                SetDBVersion("20");
            }
            else
            {
                // These methods only ever set UpdateError to true and none of them clears it, so
                // one failed batch stays flagged after later ones succeed.
                UpdateError = true;
            }
        }

        // remove the '- everything -' playlist and its items
        public void Update_21()
        {
            // Finds the playlist by its exact name, then removes its items before the playlist row
            // itself, so no item is left pointing at a playlist that no longer exists.
            StringBuilder qry = new StringBuilder(1024000);
            qry.Append("declare @playlist uniqueidentifier\n");
            // If no playlist has this name, @playlist stays NULL and both deletes match nothing,
            // because a comparison with NULL is never true. If more than one playlist had this
            // name, the scalar subquery would raise an error.
            qry.Append("set @playlist = (select playlistID from aquariumplaylists where playlistname = '- everything -')\n");
            qry.Append("delete from aquariumplaylistitems where playlistid = @playlist\n");
            qry.Append("delete from aquariumplaylists where playlistid = @playlist\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            if (retVal > 0)
            {
                SetDBVersion("21");
            }
            else
            {
                UpdateError = true;
            }
        }

        // find all presentation with "name = ' '" and replace with ""
        public void Update_22()
        {
            // Turns single-space values into empty strings in four columns, then moves the first
            // words of two descriptions to the end.
            StringBuilder qry = new StringBuilder(1024000);
            // Because = ignores trailing spaces in SQL Server, ' ' also equals an empty string
            // here, so rows that are already empty are rewritten with the same value.
            qry.Append("update aquariumpresentation set presmoviefile = '' where presmoviefile = ' '\n");
            qry.Append("update aquariumpresentation set presthumbfile = '' where presthumbfile = ' '\n");
            qry.Append("update aquariumpresentation set presimagefile = '' where presimagefile = ' '\n");
            qry.Append("update aquariumpresentation set preskeywords = '' where preskeywords = ' '\n");

            // Update_20 matched these two rows under their old wording. After this batch that
            // wording no longer exists, so the earlier update only finds them if it ran before
            // this one.
            qry.Append("update aquariumpresentation set presdescription = 'ScanX Machine Button Panel Air Techniques' where presdescription = 'Air Techniques ScanX Machine Button Panel'\n");
            qry.Append("update aquariumpresentation set presdescription = 'ScanX Machine Front Panel Air Techniques' where presdescription = 'Air Techniques ScanX Machine Front Panel'\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            if (retVal > 0)
            {
                SetDBVersion("22");
            }
            else
            {
                UpdateError = true;
            }
        }
        
        // remove duplicate playlist items in playlists
        public void Update_23()
        {
            // Walks every playlist with three nested cursors and, for each presentation in a
            // playlist, keeps one of its items and deletes the other items showing that
            // presentation.
            StringBuilder qry = new StringBuilder(1024000);
            qry.Append("DECLARE @playlists CURSOR\n");
            qry.Append("DECLARE @playlistID UNIQUEIDENTIFIER\n");
            qry.Append("DECLARE @presentations CURSOR\n");
            qry.Append("DECLARE @presID UNIQUEIDENTIFIER\n");
            qry.Append("DECLARE @count INT\n");
            qry.Append("DECLARE @items CURSOR\n");
            qry.Append("DECLARE @itemID UNIQUEIDENTIFIER\n");
            // @presalloc records whether @presentations was ever given a cursor; it stays 0 when
            // the playlist table is empty.
            qry.Append("DECLARE @presalloc INT\n");

            qry.Append("SET @presalloc = 0\n");
            // The outer loop runs while the last fetch from @playlists succeeded, which is what
            // @@FETCH_STATUS = 0 reports.
            qry.Append("SET @playlists = CURSOR FOR select playlistID from aquariumplaylists\n");
            qry.Append("OPEN @playlists\n");
            qry.Append("FETCH NEXT FROM @playlists INTO @playlistID\n");
            qry.Append("WHILE(@@FETCH_STATUS = 0)\n");
            qry.Append("BEGIN\n");

            // This cursor returns one row per playlist item, so a presentation listed three times
            // in a playlist is visited three times.
            qry.Append("SET @presentations = CURSOR FOR select presID FROM AquariumPlaylistItems WHERE playlistID = @playlistID\n");
            qry.Append("SET @presalloc = 1\n");
            qry.Append("OPEN @presentations\n");
            qry.Append("FETCH NEXT FROM @presentations INTO @presID\n");
            qry.Append("WHILE(@@FETCH_STATUS = 0)\n");
            qry.Append("BEGIN\n");
            // Lists every item of this playlist that shows this presentation. There is no ORDER
            // BY, so they come in whatever order the server returns them.
            qry.Append("SET @items = CURSOR FOR SELECT plitemID FROM AquariumPlaylistItems WHERE playlistID = @playlistID AND presID = @presID\n");
            qry.Append("OPEN @items\n");
            // This first fetch takes one item and does nothing with it, which makes that item the
            // one kept.
            qry.Append("FETCH NEXT FROM @items INTO @itemID\n");
                
            // The second fetch sets the status the inner WHILE tests. With a single item it fails
            // and nothing is deleted. With items A, B and C, A is skipped, then B and C are
            // deleted one per pass.
            qry.Append("FETCH NEXT FROM @items INTO @itemID\n");
            qry.Append("WHILE(@@FETCH_STATUS = 0)\n");
            qry.Append("BEGIN\n");
            // Deletes by the item's own ID, so only the row the cursor is on is removed.
            qry.Append("DELETE FROM AquariumPlaylistItems WHERE plitemID = @itemID\n");
            qry.Append("FETCH NEXT FROM @items INTO @itemID\n"); 
            qry.Append("END\n");
            qry.Append("CLOSE @items\n");
            // Fetching the next presentation right after closing @items resets @@FETCH_STATUS,
            // which the inner loop left nonzero, so the middle WHILE tests this fetch. When the
            // same presentation comes up again later, its items cursor finds only the kept item
            // and deletes nothing.
            qry.Append("FETCH NEXT FROM @presentations INTO @presID\n");
            qry.Append("END\n");
            // @presentations is closed on each pass and reassigned with a new query for the next
            // playlist; it is deallocated once, after all the loops.
            qry.Append("CLOSE @presentations\n");
                
            // As with the middle loop, this fetch sets the status the outer WHILE tests next.
            qry.Append("FETCH NEXT FROM @playlists INTO @playlistID\n");
            qry.Append("END\n");
            qry.Append("CLOSE @playlists\n");
            qry.Append("DEALLOCATE @playlists\n");
            // The deallocation is guarded by the flag, so it runs only once @presentations has
            // actually been given a cursor.
            qry.Append("IF @presalloc = 1\n");
            qry.Append("BEGIN\n");
            qry.Append("DEALLOCATE @presentations\n");
            qry.Append("END\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            if (retVal > 0)
            {
                SetDBVersion("23");
            }
            else
            {
                UpdateError = true;
            }
        }

        // ADA - update v.55 to v.6.0.4
        public void Update_24()
        {
            // Adds three presentations, each tied to a diagnosis and a treatment through three
            // link tables. Every row is looked up first, so a rerun reuses what exists instead of
            // inserting duplicates.
            StringBuilder qry = new StringBuilder(1024000);
            qry.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\n");
            // This is the look-up-then-insert pattern. The scalar subquery leaves NULL when no
            // diagnosis has this name, and only then is a new ID taken from NEWID() and inserted.
            // A name that matches more than one row makes the subquery raise an error.
            qry.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Teeth Eruption')\n");
            qry.Append("IF (@diagID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @diagID = NEWID()\n");
            qry.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Teeth Eruption', 0)\n");
            qry.Append("END\n");
            // The treatment follows the same pattern, keyed on treatName.
            qry.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Palatally Impacted Maxillary Cuspid')\n");
            qry.Append("IF (@treatID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @treatID = NEWID()\n");
            qry.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Palatally Impacted Maxillary Cuspid', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Impacted Cuspid (Palatal)')\n");
            qry.Append("IF (@presID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @presID = NEWID()\n");
            // A new presentation gets the same base name in the movie and thumb columns, an empty
            // image file, presIndex -1 and presExternal 0.
            qry.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Impacted Cuspid (Palatal)', 'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering', 'ImpactedMaxillaryCuspidPalatalTextured_Watermarked', 'ImpactedMaxillaryCuspidPalatalTextured_Watermarked', '', -1, 0)\n");
            qry.Append("END\n");
            // Each link table gets its pair only when that pair is not already there, and the link
            // row's own ID comes from NEWID(). These checks use whichever IDs were found or
            // created above, so they work for both new and existing rows.
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            qry.Append("END\n");

            // The same variables are reassigned for the next set; 'Extraction' is created here if
            // it is missing.
            qry.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Extraction')\n");
            qry.Append("IF (@diagID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @diagID = NEWID()\n");
            qry.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Extraction', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'First Bicuspid Extraction Poor Lip Result')\n");
            qry.Append("IF (@treatID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @treatID = NEWID()\n");
            qry.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'First Bicuspid Extraction Poor Lip Result', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'First Bicuspid Extraction with lip flattening')\n");
            qry.Append("IF (@presID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @presID = NEWID()\n");
            qry.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'First Bicuspid Extraction with lip flattening', 'Extraction, Poor Lip Posture, Lip Flattening, Bicuspid Extraction', 'FirstBicuspidExtractionBadOutcomeTextured_Watermarked', 'FirstBicuspidExtractionBadOutcomeTextured_Watermarked', '', -1, 0)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            qry.Append("END\n");

            // This lookup of 'Extraction' finds the row the previous block found or created, so
            // both extraction treatments link to one diagnosis.
            qry.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Extraction')\n");
            qry.Append("IF (@diagID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @diagID = NEWID()\n");
            qry.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Extraction', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'First Bicuspid Extraction Good Lip Result')\n");
            qry.Append("IF (@treatID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @treatID = NEWID()\n");
            qry.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'First Bicuspid Extraction Good Lip Result', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'First Bicuspid Extraction with Favorable Lip Posture')\n");
            qry.Append("IF (@presID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @presID = NEWID()\n");
            qry.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'First Bicuspid Extraction with Favorable Lip Posture', 'Extraction, Good Lip Posture, Good Profile, Profile, Bicuspid Extraction', 'FirstBicuspidExtractionGoodOutcomeTextured_Watermarked', 'FirstBicuspidExtractionGoodOutcomeTextured_Watermarked', '', -1, 0)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            qry.Append("END\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            if (retVal > 0)
            {
                SetDBVersion("24");
            }
            else
            {
                UpdateError = true;
            }
        }

        // remove TAD Molar Intrusion presentation from 6.0.4 release DB
        public void Update_25()
        {
            // Removes one presentation with its links and playlist entries, then a whole diagnosis
            // with its treatment links, then one treatment by name.
            StringBuilder qry = new StringBuilder(1024000);
            qry.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\n");
            // The ID is captured before anything is deleted, so the presentation row can go first
            // and the link and playlist rows are still found by the held value. If no row matches,
            // @presID is NULL and the four deletes keyed on it match nothing.
            qry.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Molar Intrusion Therapy')\n");
            qry.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            qry.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            qry.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            qry.Append("DELETE FROM AquariumPlaylistItems WHERE presID = @presID\n");
            // Link rows of this diagnosis are removed before the diagnosis row itself, both
            // through the held @diagID.
            qry.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Other Treatments')\n");
            qry.Append("DELETE FROM AquariumDiagTreatment WHERE diagID = @diagID\n");
            qry.Append("DELETE FROM AquariumDiagnosis WHERE diagID = @diagID\n");
            // This delete matches on the name directly rather than through a variable.
            qry.Append("DELETE FROM AquariumTreatment WHERE treatName = 'TAD Molar Intrusion'\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            // Unlike most updates here, a return of zero also counts as success, so only a
            // negative return sets UpdateError.
            if (retVal >= 0)
            {
                SetDBVersion("25");
            }
            else
            {
                UpdateError = true;
            }
        }

        // change movie references for embedded video files
        public void Update_26()
        {
            // Keyed on presImageFile rather than on the description. Every row whose image file is
            // this name gets the name moved into the movie and thumb columns, an empty image file
            // and a new description. Once this has run, no row keeps this image file, so running
            // the statement again matches nothing.
            StringBuilder qry = new StringBuilder(1024000);
            qry.Append("UPDATE AquariumPresentation SET presDescription = 'Sirona Galileos Machine Video', presMovieFile = 'Sirona-GalileosVideo', presThumbFile = 'Sirona-GalileosVideo', presImageFile = '' WHERE presImageFile = 'Sirona-GalileosVideo'\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            if (retVal > 0)
            {
                SetDBVersion("26");
            }
            else
            {
                UpdateError = true;
            }
        }

        // update keyword
        public void Update_27()
        {
            StringBuilder qry = new StringBuilder(1024000);
            // Keywords are replaced wholesale, not appended, on rows found by exact description.
            qry.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, Overjet' WHERE presDescription = 'TMJ Overjet'\n");
            qry.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, Class III' WHERE presDescription = 'TMJ Class III'\n");

            // The DECLARE can follow the updates because T-SQL only needs variables declared
            // before their first use within the batch.
            qry.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\n");
            // This uses the same look-up-then-insert pattern as Update_24, under the 'TMJ'
            // diagnosis.
            qry.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\n");
            qry.Append("IF (@diagID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @diagID = NEWID()\n");
            qry.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Temporo-Mandibular Joint Normal')\n");
            qry.Append("IF (@treatID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @treatID = NEWID()\n");
            qry.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Temporo-Mandibular Joint Normal', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TMJ Normal')\n");
            qry.Append("IF (@presID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @presID = NEWID()\n");
            // The new presentation uses the same base name for movie and thumb and an empty image
            // file, like the ones added in Update_24.
            qry.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'TMJ Normal', 'TMJ, Normal TMJ, Normal', 'TMJNormalTextured_Watermarked', 'TMJNormalTextured_Watermarked', '', -1, 0)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            qry.Append("END\n");

            // Re-reads 'TMJ', which the block above has made sure exists, so both treatments share
            // that diagnosis.
            qry.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\n");
            qry.Append("IF (@diagID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @diagID = NEWID()\n");
            qry.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Temporo-Mandibular Joint Anterior Disc Displacement')\n");
            qry.Append("IF (@treatID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @treatID = NEWID()\n");
            qry.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Temporo-Mandibular Joint Anterior Disc Displacement', 0)\n");
            qry.Append("END\n");
            qry.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TMJ Anterior Disc Displacement')\n");
            qry.Append("IF (@presID IS NULL)\n");
            qry.Append("BEGIN\n");
            qry.Append("SET @presID = NEWID()\n");
            qry.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'TMJ Anterior Disc Displacement', 'TMJ, Disc Displacement, Anterior Disc', 'TMJAnteriorDiscDisplacementTextured_Watermarked', 'TMJAnteriorDiscDisplacementTextured_Watermarked', '', -1, 0)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            qry.Append("END\n");
            qry.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            qry.Append("BEGIN\n");
            qry.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            qry.Append("END\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            if (retVal > 0)
            {
                SetDBVersion("27");
            }
            else
            {
                UpdateError = true;
            }
        }

        // remove Twin Block presentation from 6.0.4 release DB
        public void Update_28()
        {
            // Removes one treatment and one presentation, clearing link rows before the rows they
            // point at.
            StringBuilder qry = new StringBuilder(1024000);
            qry.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\n");
            // Both IDs are captured first so every later delete can use them. Whether 'twin block'
            // matches a name with other capitalisation depends on the column's collation. Either
            // variable is NULL when nothing matches, and the deletes keyed on it then touch
            // nothing.
            qry.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'twin block')\n");
            qry.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Block Appliance')\n");
            qry.Append("DELETE FROM AquariumDiagTreatment WHERE treatID = @treatID\n");
            qry.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            // The OR removes links belonging to the treatment or to the presentation, including
            // any that tie either one to other rows.
            qry.Append("DELETE FROM AquariumTreatPresentation WHERE treatID = @treatID OR presID = @presID\n");
            // The rows the links point at are deleted last, after all three link tables have been
            // cleared.
            qry.Append("DELETE FROM AquariumTreatment WHERE treatID = @treatID\n");
            qry.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");

            dbConnection conn = new dbConnection();
            int retVal = conn.ExecuteCommand(qry.ToString());
            // As in Update_25, zero counts as success here; only a negative return sets
            // UpdateError.
            if (retVal >= 0)
            {
                SetDBVersion("28");
            }
            else
            {
                UpdateError = true;
            }
        }

    }
}

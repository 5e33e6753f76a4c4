/*
 * Upgrades the application database from schema/data version 11 through 19, one public method per
 * version step, as part of the partial DBUpdater class. Each step builds a T-SQL script in a
 * StringBuilder and sends it through a new dbConnection in a single ExecuteCommand call. It then
 * either records the new version with SetDBVersion or sets the shared UpdateError flag. The steps
 * depend on running in order: Update_13 builds the master playlist that Update_14 renames,
 * Update_15 matches the descriptions Update_14 wrote, and Update_17 rebuilds that playlist and
 * takes in the rows Update_16 inserts.
 */
namespace AquariumBrowser {
    using System;
    using System.Text;
    using System.Windows.Forms;
    using Imaging.SQL;
    using Imaging.Utility;

    /// <summary>Class to handle db updating between DB schema/data version chagnges.</summary>
    public partial class DBUpdater {

        /// <summary>Remove all draft/concept presentations.</summary>
        public void Update_12() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            // The cursor variable and the id it fetches into are declared first because T-SQL
            // requires a variable to be declared earlier in the batch than any statement that uses
            // it.
            commandString.Append("DECLARE @presID uniqueidentifier\n");
            commandString.Append("DECLARE @presCur CURSOR\n");
            // A row is selected when its movie file is 'draft' or 'concept', or when its movie
            // file is empty and its image file holds one of those two values. A row with movie
            // file 'final' and image file 'draft' is kept, because the image test only applies
            // when the movie value is empty. Whether 'Draft' also matches depends on the database
            // collation.
            commandString.Append("SET @presCur = CURSOR FOR (select presID from aquariumpresentation where presmoviefile = 'draft' or presmoviefile = 'concept' or (presmoviefile = '' and (presimagefile = 'draft' or presimagefile = 'concept')))\n");
            commandString.Append("OPEN @presCur\n");
            // The first fetch comes before the loop so that @@FETCH_STATUS already reflects the
            // first row when the WHILE test runs; an empty result set skips the loop body
            // entirely.
            commandString.Append("FETCH NEXT FROM @presCur INTO @presID\n");
            commandString.Append("WHILE( @@FETCH_STATUS = 0 )\n");
            commandString.Append("BEGIN\n");
            // The diagnosis and treatment link rows for each id are deleted before the
            // presentation row itself, so no link row is left referring to an id that no longer
            // exists.
            commandString.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            commandString.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");
            commandString.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            // Fetching again at the end of the body advances the cursor; without it @@FETCH_STATUS
            // would stay 0 and the loop would keep deleting the same id forever.
            commandString.Append("FETCH NEXT FROM @presCur INTO @presID\n");
            commandString.Append("END\n");
            // Closing and deallocating release the cursor on the server once the loop ends.
            commandString.Append("CLOSE @presCur\n");
            commandString.Append("DEALLOCATE @presCur\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // The whole script goes to the server as one command string, so variables such as
            // @presCur and @presID stay in scope for every statement. The count this call returns
            // then decides whether version 12 is recorded: only a positive value counts as
            // success.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected > 0)
                SetDBVersion("12");
            else
                UpdateError = true;
        }

        /// <summary>Update the database to add all of the presentations as playlist items in the main aquarium library playlist.</summary>
        public void Update_13() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            // Each appended line ends with \n. This matters most for the "--" lines, because a
            // T-SQL line comment runs to the end of the line; without the newline, the next
            // statement would be swallowed into the comment.
            commandString.Append("-- add all internal presentations to the aquarium library\n");
            commandString.Append("DECLARE @plID uniqueidentifier\n");
            commandString.Append("DECLARE @presCur CURSOR\n");
            commandString.Append("DECLARE @presID uniqueidentifier\n");
            // Descriptions longer than 4096 characters are cut to that length when fetched into
            // this variable, so the playlist item text can be shorter than the presentation's
            // description.
            commandString.Append("DECLARE @presDesc varchar(4096)\n");
            commandString.Append("DECLARE @presIndex int\n");
            commandString.Append("-- delete existing master playlist items, if it exists\n");
            // The master playlist is found by name. If it already exists, its items are cleared so
            // the rebuild below starts from an empty list instead of adding duplicates.
            commandString.Append("IF EXISTS(SELECT * FROM AquariumPlaylists WHERE playlistName = 'Aquarium Library')\n");
            commandString.Append("BEGIN\n");
            // This scalar subquery expects at most one playlist with this name; SQL Server raises
            // an error when such a subquery returns more than one row.
            commandString.Append("SET @plID = (SELECT playlistID FROM AquariumPlaylists WHERE playlistName = 'Aquarium Library')\n");
            commandString.Append("DELETE FROM AquariumPlaylistItems WHERE playlistID = @plID\n");
            commandString.Append("END\n");
            commandString.Append("ELSE\n");
            commandString.Append("-- create a master playlist if it didn't exist\n");
            commandString.Append("BEGIN\n");
            // When no playlist has the name, a new one is created with a fresh id, index 0 and the
            // default flag set to 1, and @plID then points to it for the inserts below.
            commandString.Append("SET @plID = NEWID()\n");
            commandString.Append("INSERT INTO AquariumPlaylists (playlistID, playlistName, playlistDescription, playlistIndex, playlistDefault)\n");
            commandString.Append("VALUES (@plID, 'Aquarium Library', 'Master Playlist: All Aquarium Presentations', 0, 1)\n");
            commandString.Append("END\n");
            commandString.Append("-- create playlist items for all presentations in the system\n");
            // The counter starts at 0 and goes up by one per inserted item, so three presentations
            // described "A", "B" and "C" get item indexes 0, 1 and 2.
            commandString.Append("SET @presIndex = 0\n");
            // Ordering by description makes the item indexes follow alphabetical order of
            // descriptions. No filter is applied, so every presentation row is added, external
            // ones included.
            commandString.Append("SET @presCur = CURSOR FOR SELECT presID, presDescription FROM AquariumPresentation ORDER BY presDescription\n");
            commandString.Append("OPEN @presCur\n");
            commandString.Append("FETCH NEXT FROM @presCur INTO @presID, @presDesc\n");
            commandString.Append("WHILE( @@FETCH_STATUS = 0 )\n");
            commandString.Append("BEGIN\n");
            // Each item gets a new id from NEWID(), points at its presentation through presID,
            // copies the description, and stores an empty file name.
            commandString.Append("INSERT INTO AquariumPlaylistItems (plitemID, playlistID, plitemdescription, plitemindex, presID, plitemfilename)\n");
            commandString.Append("VALUES (NEWID(), @plID, @presDesc, @presIndex, @presID, '')\n");
            // The counter is raised before the next fetch, so each fetched row gets its own index
            // value.
            commandString.Append("SET @presIndex = @presIndex + 1\n");
            commandString.Append("FETCH NEXT FROM @presCur INTO @presID, @presDesc\n");
            commandString.Append("END\n");
            commandString.Append("-- cleanup\n");
            commandString.Append("CLOSE @presCur\n");
            commandString.Append("DEALLOCATE @presCur\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // Only a positive returned count records version 13; zero or a negative value sets
            // UpdateError and leaves the version where it was.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected > 0)
                SetDBVersion("13");
            else
                UpdateError = true;
        }

        /// <summary>Update the names of the vendors.</summary>
        public void Update_14() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            // Each statement renames one presentation by exact match on its old description,
            // putting a manufacturer name in front. A row that already carries the new name no
            // longer matches its WHERE clause, so running the script a second time changes nothing
            // for that row.
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Air Techniques ScanX Machine Button Panel' WHERE presDescription = 'ScanX Machine Button Panel'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Air Techniques ScanX Machine Front Panel' WHERE presDescription = 'ScanX Machine Front Panel'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Dentaurum Tomas TAD Pin Self Drilling' WHERE presDescription = 'Tomas TAD Pin Self Drilling'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Dentaurum Tomas TAD Pin Pre Drilling' WHERE presDescription = 'Tomas TAD Pin Pre Drilling'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Dentaurum Tomas TAD Pin Adhesive & Connector' WHERE presDescription = 'Tomas TAD Pin Adhesive & Connector'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Dentaurum Tomas TAD Pin Adhesive Removal' WHERE presDescription = 'Tomas TAD Pin Adhesive Removal'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Coronal TMJ Image' WHERE presDescription = '3-D Coronal TMJ Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT Machine' WHERE presDescription = 'iCAT Machine'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image' WHERE presDescription = '3-D Lateral Ceph Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Frontal Ceph Image' WHERE presDescription = '3-D Frontal Ceph Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image (KAVO)' WHERE presDescription = '3-D Lateral Ceph Image (KAVO)'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Panoramic Image with Arch' WHERE presDescription = '3-D Panoramic Image with Arch'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Supernumerary Tooth Image' WHERE presDescription = '3-D Supernumerary Tooth Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Orthognathic Survey Image' WHERE presDescription = '3-D Orthognathic Survey Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Airway Image' WHERE presDescription = '3-D Airway Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Imaging Sciences i-CAT 3-D Skull Image 3/4 View' WHERE presDescription = '3-D Skull Image 3/4 View'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'GeoDigm Digital Treatment Planning' WHERE presDescription = 'Digital Treatment Planning'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'GeoDigm Digital Articulator' WHERE presDescription = 'Digital Articulator'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'GeoDigm Digital Records' WHERE presDescription = 'Digital Records'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Clarity(TM) Bracket in Package' WHERE presDescription = 'Clarity(TM) Bracket in Package'\n");
            // The searched text contains two spaces between "(TM)" and "Bracket" and must match
            // exactly; a description with a single space there is left unchanged.
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Clarity(TM)  Bracket' WHERE presDescription = 'Clarity(TM)  Bracket'\n");
            // Here the old text has two spaces but the new text has one, so this rename also
            // normalises the spacing.
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Clarity(TM) Bracket with Hook' WHERE presDescription = 'Clarity(TM)  Bracket with Hook'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Forsus(TM) Correctors' WHERE presDescription = 'Forsus(TM) Correctors'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Smart Clip (TM) Bracket' WHERE presDescription = 'Smart Clip (TM) Bracket'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Smart Clip (TM) Bracket with wire' WHERE presDescription = 'Smart Clip (TM) Bracket with wire'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Smart Clip (TM) Molar Bracket' WHERE presDescription = 'Smart Clip (TM) Molar Bracket'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Victory Series (TM) Gold on Woman' WHERE presDescription = 'Victory Series (TM) Gold on Woman'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Unitek Victory Series (TM) Bracket' WHERE presDescription = 'Victory Series (TM) Bracket'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'GAC Mystique brackets vs. metal brackets' WHERE presDescription = 'Mystique brackets vs. metal brackets'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'GAC Mystique Bracket' WHERE presDescription = 'Mystique Bracket'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'GAC Omni bracket' WHERE presDescription = 'Omni bracket'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Ormco Damon 3 series bracket' WHERE presDescription = 'Damon 3 series bracket'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Ormco Herbst appliance on typodont' WHERE presDescription = 'Herbst appliance on typodont'\n");
            commandString.Append("UPDATE AquariumPresentation SET presDescription = 'Ormco ICE bracket' WHERE presDescription = 'ICE bracket'\n");
            // The master playlist that Update_13 created is renamed here. From this step on,
            // Update_17 finds that playlist under '- Everything -'.
            commandString.Append("UPDATE AquariumPlaylists SET playlistName = '- Everything -' WHERE playlistName = 'Aquarium Library'\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // The returned count must be positive for version 14 to be recorded; otherwise
            // UpdateError is set.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected > 0)
                SetDBVersion("14");
            else
                UpdateError = true;
        }

        /// <summary>Update the keywords of the existing i-CAT presentations.</summary>
        public void Update_15() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            // Keywords are matched on the descriptions written by Update_14, so these statements
            // only find rows after that step has run. Each statement replaces the whole keyword
            // text instead of appending to it.
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D, TMJ, TMJ Screening, Coronal, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Coronal TMJ Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = 'i-CAT, 3-D Scan, 3-D Imaging, Manufacturer, Vendor, Company, Mfg. Imaging Sciences. 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT Machine'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, 3-D Ceph Image, Frontal Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Frontal Ceph Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image (KAVO)'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, 3-D Panoramic, Pan, Panoramic Image, Panoramic Arch, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Panoramic Image with Arch'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, 3-D Supernumerary tooth, Supernumerary, Extra tooth, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Supernumerary Tooth Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, 3-D Ortho survey, Orthognathic, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Orthognathic Survey Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, Airway, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Airway Image'\n");
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = '3-D Imaging, 3-D Skull, Skull, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Skull Image 3/4 View'\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // The returned count must be positive for version 15 to be recorded; otherwise
            // UpdateError is set.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected > 0)
                SetDBVersion("15");
            else
                UpdateError = true;
        }

        /// <summary>Adding new presentations, and updading the damon bracket keywords.</summary>
        public void Update_16() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            // The keyword update uses the renamed description from Update_14 and overwrites any
            // earlier keywords on that row.
            commandString.Append("UPDATE AquariumPresentation SET presKeywords = 'Damon, Damon 3, D3, bracket, Manufacturer, Vendor, Company, Mfg. Ormco' WHERE presDescription = 'Ormco Damon 3 series bracket'\n");
            // @presID is declared once and reused by every block below, because a variable cannot
            // be declared twice in the same batch.
            commandString.Append("DECLARE @presID uniqueidentifier\n");
            // Each appended block is an insert-if-missing. The description is looked up; if no row
            // has it, the subquery yields NULL, a new id is generated and the row is inserted. A
            // rerun therefore finds the existing row and adds nothing. New rows get empty movie
            // and thumbnail files, an image file name, index -1 and presExternal 0.
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco Lingual Braces')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco Lingual Braces', 'Ormco, bracket, lingual bracket, Manufacturer, Vendor, Company, Mfg., metal bracket', '', '', 'Ormco-LingualBracesUpper', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco Custom Wires')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco Custom Wires', 'Ormco, wires, wire, Mfg.,Vendor, Company, Manufacturer, archwire, custom archwire, custom', '', '', 'Ormco-CustomWires', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco D3 Bracket')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco D3 Bracket', 'Ormco, Damon, Damon 3, D3, bracket, Manufacturer, Vendor, Company, Mfg,', '', '', 'Ormco-D3MX_Wet', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco Insignia Bracket')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco Insignia Bracket', 'Ormco, Insignia, bracket, placement, jig, bonding jig, custom, Manufacturer, Vendor, Company, Mfg,', '', '', 'Ormco-InsigniaBrackets', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco Custom Insignia Jig')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco Custom Insignia Jig', 'Ormco, Insignia, bracket, placement, jig, bonding jig, custom, Manufacturer, Vendor, Company, Mfg,', '', '', 'Ormco-OliverJigNumber', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco STb Lingual Bracket')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco STb Lingual Bracket', 'Ormco, bracket, lingual bracket, Manufacturer, Vendor, Company, Mfg., metal bracket', '', '', 'Ormco-STbBracket', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco Titanium Orthos2 Bracket')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco Titanium Orthos2 Bracket', 'Ormco, bracket, Titamium, metal bracket, Manufacturer, Vendor, Company, Mfg., Orthos, Orthos2', '', '', 'Ormco-TitaniumOrthos2C', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco Vector TAD Screw Illustration')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco Vector TAD Screw Illustration', 'Ormco, TAD, screw, Manufacturer, Vendor, Company, Mfg, Vector', '', '', 'Ormco-VecIllustration', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ormco Vector TAD Screw')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Ormco Vector TAD Screw', 'Ormco, TAD, screw, Manufacturer, Vendor, Company, Mfg, Vector', '', '', 'Ormco-VectorScrew', -1, 0)\nEND\n");
            // The same lookup-then-insert pattern repeats for each remaining presentation. As in
            // the playlist lookup, a description shared by several rows makes the scalar subquery
            // raise an error instead of returning an id.
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sirona 3-D Ceph View')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Sirona 3-D Ceph View', 'Sirona, 3D, 3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg.', '', '', 'Sirona-009Ceph1V1', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sirona Galileos 3D Machine')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Sirona Galileos 3D Machine', 'Sirona, 3D, 3-D Imaging, 3-D Machine, Machine, Manufacturer, Vendor, Company, Mfg.', '', '', 'Sirona-0287Sirona061V1', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sirona Galileaos Machine Video')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Sirona Galileaos Machine Video', 'Sirona, 3D, 3-D Imaging, Galileos, 3-D Machine, Machine, Manufacturer, Vendor, Company, Mfg.', '', '', 'Sirona-GalileosVideo', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sirona 3-D Incisor Side View')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Sirona 3-D Incisor Side View', 'Sirona, 3D, 3-D Imaging, 3-D Incisor Image, Incisor Close-Up Image, Close-up, Manufacturer, Vendor, Company, Mfg.', '', '', 'Sirona-IncisorCloseUpSideView', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sirona 3-D Multi View')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Sirona 3-D Multi View', 'Sirona, 3D, 3-D Imaging, 3-D Multi-View, Multi-View, Manufacturer, Vendor, Company, Mfg.', '', '', 'Sirona-MultiView', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sirona XG Ceph Machine')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Sirona XG Ceph Machine', 'Sirona, Digital Ceph Machine, Digital Machine, Digital Pan Machine, Digital, XG, Manufacturer, Vendor, Company, Mfg.', '', '', 'Sirona-OrthoXGCephDigiHG', -1, 0)\nEND\n");
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sirona 3-D Pan Image')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, 'Sirona 3-D Pan Image', 'Sirona, 3D, 3-D Imaging, 3-D Pan Image, Pan Image, Manufacturer, Vendor, Company, Mfg.', '', '', 'Sirona-Pan', -1, 0)\nEND\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // The inserted rows are not added to any playlist here. Because they carry
            // presExternal 0, the playlist rebuild in Update_17 picks them up.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected > 0)
                SetDBVersion("16");
            else
                UpdateError = true;
        }

        /// <summary>Excluding presentations that are marked external from the general listing, but still allowing them to be manually added to playlists.</summary>
        public void Update_17() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            // The script repeats the Update_13 rebuild, but it works on the playlist renamed in
            // Update_14 and leaves out external presentations.
            commandString.Append("-- add all internal presentations to the aquarium library\n");
            commandString.Append("DECLARE @plID uniqueidentifier\n");
            commandString.Append("DECLARE @presCur CURSOR\n");
            commandString.Append("DECLARE @presID uniqueidentifier\n");
            commandString.Append("DECLARE @presDesc varchar(4096)\n");
            commandString.Append("DECLARE @presIndex int\n");
            commandString.Append("-- delete existing master playlist items, if it exists\n");
            // The playlist is looked up under its new name. If Update_14 did not rename it, a
            // second master playlist named '- Everything -' is created, and any playlist still
            // under the old name is left alone.
            commandString.Append("IF EXISTS(SELECT * FROM AquariumPlaylists WHERE playlistName = '- Everything -')\n");
            commandString.Append("BEGIN\n");
            commandString.Append("SET @plID = (SELECT playlistID FROM AquariumPlaylists WHERE playlistName = '- Everything -')\n");
            commandString.Append("DELETE FROM AquariumPlaylistItems WHERE playlistID = @plID\n");
            commandString.Append("END\n");
            commandString.Append("ELSE\n");
            commandString.Append("-- create a master playlist if it didn't exist\n");
            commandString.Append("BEGIN\n");
            // As in Update_13, a missing playlist is created with index 0 and the default flag 1
            // before the items are inserted.
            commandString.Append("SET @plID = NEWID()\n");
            commandString.Append("INSERT INTO AquariumPlaylists (playlistID, playlistName, playlistDescription, playlistIndex, playlistDefault)\n");
            commandString.Append("VALUES (@plID, '- Everything -', 'Master Playlist: All Aquarium Presentations', 0, 1)\n");
            commandString.Append("END\n");
            commandString.Append("-- create playlist items for all presentations in the system\n");
            commandString.Append("SET @presIndex = 0\n");
            // The IS NULL test is needed because presExternal = 0 is not true for a NULL value, so
            // NULL rows would be dropped without it. With rows flagged NULL, 0 and 1, the first
            // two become playlist items and the third does not.
            commandString.Append("SET @presCur = CURSOR FOR SELECT presID, presDescription FROM AquariumPresentation WHERE presExternal IS NULL OR presExternal = 0 ORDER BY presDescription\n");
            commandString.Append("OPEN @presCur\n");
            commandString.Append("FETCH NEXT FROM @presCur INTO @presID, @presDesc\n");
            commandString.Append("WHILE( @@FETCH_STATUS = 0 )\n");
            commandString.Append("BEGIN\n");
            commandString.Append("INSERT INTO AquariumPlaylistItems (plitemID, playlistID, plitemdescription, plitemindex, presID, plitemfilename)\n");
            commandString.Append("VALUES (NEWID(), @plID, @presDesc, @presIndex, @presID, '')\n");
            // Indexes are contiguous over the included rows only. If "B" is external, "A" and "C"
            // get indexes 0 and 1.
            commandString.Append("SET @presIndex = @presIndex + 1\n");
            commandString.Append("FETCH NEXT FROM @presCur INTO @presID, @presDesc\n");
            commandString.Append("END\n");
            commandString.Append("-- cleanup\n");
            commandString.Append("CLOSE @presCur\n");
            commandString.Append("DEALLOCATE @presCur\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // The returned count must be positive for version 17 to be recorded; otherwise
            // UpdateError is set.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected > 0)
                SetDBVersion("17");
            else
                UpdateError = true;
        }

        /// <summary>Removing the extraction movie.</summary>
        public void Update_18() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            commandString.Append("DECLARE @presID uniqueidentifier\n");
            // If no presentation has this description, @presID is NULL. Every DELETE below then
            // compares presID = NULL, which is never true, so nothing is removed.
            commandString.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'First Bicuspid Extraction Therapy')\n");
            // All four deletes key on the same id, so the presentation row and its playlist,
            // diagnosis and treatment links go together. This step also clears playlist items,
            // which Update_12 did not touch.
            commandString.Append("DELETE FROM AquariumPresentation WHERE presID = @presID\n");
            commandString.Append("DELETE FROM AquariumPlaylistItems WHERE presID = @presID\n");
            commandString.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presID\n");
            commandString.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presID\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // Unlike the other steps, the check that follows also accepts a returned count of
            // zero. Version 18 is therefore recorded even when the presentation was already gone,
            // and only a negative value sets UpdateError.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected >= 0)
                SetDBVersion("18");
            else
                UpdateError = true;
        }

        /// <summary>Update to add a manufacturer flag to the table (FLAGS Only).</summary>
        public void Update_19() {

            // create a string to execut the update
            StringBuilder commandString = new StringBuilder(1024000);
            commandString.Append("-- create internal/external flag for presentations\n");
            // The column check reads the catalog's INFORMATION_SCHEMA.COLUMNS, so the step adds
            // the column only when it is missing and can run again harmlessly. The catalog name
            // from settings goes inside square brackets, with each "]" doubled, so a name
            // containing "]" still reads as one identifier. A null setting is swapped for an empty
            // string before Replace is called on it.
            commandString.Append("IF NOT EXISTS (SELECT * FROM [" + (DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presManufacturer')\n");
            commandString.Append("BEGIN\n");
            // The column is added as a nullable TINYINT (range 0 to 255), so every existing
            // presentation row gets NULL in it.
            commandString.Append("ALTER TABLE AquariumPresentation ADD [presManufacturer] TINYINT\n");
            commandString.Append("END\n");

            // execute the update
            dbConnection dbCon = new dbConnection();
            // The returned count must be positive for version 19 to be recorded; otherwise
            // UpdateError is set and the version stays at its earlier value.
            int rowsAffected = dbCon.ExecuteCommand(commandString.ToString());

            // update the version number to indicate a successful update
            if (rowsAffected > 0)
                SetDBVersion("19");
            else
                UpdateError = true;
        }
    }
}

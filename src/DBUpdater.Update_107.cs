/*
 * Builds one long T-SQL batch that adds or refreshes five presentations and links each to library,
 * diagnosis and treatment rows, then runs the batch once through a dbConnection. Every block has
 * the same find-or-create shape. A name lookup fills one of four shared batch variables. A guarded
 * INSERT creates the row with NEWID() only when that lookup returned NULL. IF NOT EXISTS guards
 * then add link rows from whatever IDs the variables hold at that moment. Later blocks read
 * variables that earlier blocks set, so the order of the appends is also the order of the
 * dependencies.
 */
using System;
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Assembles the whole script in memory, sends it in a single ExecuteCommand call, and then
        /// takes one of two branches. A positive return value records version "107" through
        /// SetDBVersion. Any other value sets UpdateError. The script opens no transaction of its
        /// own. Every insert is guarded by a lookup, so running the script a second time against
        /// the same data should only rewrite keywords and create nothing new, provided each name
        /// matches at most one row.
        /// </summary>
        public void Update_107()
        {
            // The capacity is 1024 * 1000 = 1,024,000 characters, reserved up front. That is far
            // more than the appended text needs, so the builder never has to grow while the script
            // is built. The capacity only affects allocation. ToString returns just the characters
            // that were actually appended.
            StringBuilder builder = new StringBuilder(1024 * 1000);

            // These four variables are declared once, at the top of the batch, and every later
            // block reuses them. Each one keeps its last assigned value until a later SET replaces
            // it. Any new block therefore has to set the variables it reads before it uses them.
            // Otherwise it would link rows to whatever ID an earlier block left behind.
            builder.Append("DECLARE @diagID uniqueidentifier\n");
            builder.Append("DECLARE @treatID uniqueidentifier\n");
            builder.Append("DECLARE @presID uniqueidentifier\n");
            builder.Append("DECLARE @libID uniqueidentifier\n");


            // This is a scalar subquery assignment. It yields NULL when no presentation has this
            // exact description, which leads to the insert branch. If more than one row matches,
            // SQL Server raises a "subquery returned more than 1 value" error instead. Whether the
            // match ignores case depends on the database collation. On a first run the lookup
            // gives NULL. On a second run it finds the row inserted by the first run.
            builder.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Facial Asymmetry Surgery (Mandibular)')\n");
            // NEWID() is assigned to the variable before the INSERT so that the same generated ID
            // is stored in the new row and is still available for the link inserts further down.
            // If a fresh NEWID() were used inside the INSERT, the later links would point at a
            // different ID.
            builder.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
            // The column list must stay in step with the eleven values on the next append. The
            // line ends with a space rather than a newline, so VALUES continues the same SQL
            // statement.
            builder.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) ");
            // Values are written straight into the SQL text. Any apostrophe inside a new
            // description, keyword list or file name has to be doubled, or it would end the string
            // literal. The same description string must also match the lookup on the line above
            // exactly. If it differs, every run inserts another row.
            builder.Append("VALUES (@presID, 'Facial Asymmetry Surgery (Mandibular)', 'Asymmetry, Lower, Single jaw, class III, class 3, surgery', 'FacialAsymmetryMdSurgery_Watermarked', 'FacialAsymmetryMdSurgery_Watermarked', '', -1, 0, '20120828', 0, 0)");
            // This append starts with "\n" because the VALUES text before it ends without a line
            // break. Removing that leading newline would join END to the closing parenthesis. That
            // would still parse, but it would break the one-statement-per-line layout that the
            // rest of the script keeps.
            builder.Append("\nEND\nELSE\nBEGIN\n");
            // When the presentation already exists, only presKeywords is rewritten. The movie,
            // thumbnail and image file names, the index and the hidden flag of an existing row are
            // left as they are. Changing those columns for an existing row would need its own
            // UPDATE statement here.
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Asymmetry, Lower, Single jaw, class III, class 3, surgery' WHERE presID = @presID\n");
            builder.Append("END\n");

            // Libraries follow the same lookup-or-insert pattern, matched by libName alone. If the
            // 'Surgery' library is missing, it is created with a new ID. The presentation is then
            // linked to whichever ID is found or created.
            builder.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            builder.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
            builder.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            builder.Append("END\n");
            // The guard compares the current pair of IDs, so running the script again does not add
            // a second link row for the same library and presentation. The check only looks at
            // these two columns. Link rows created elsewhere with the same pair also count as
            // present.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
            // The link row gets its own NEWID() as its key. Only libID and presID carry meaning
            // for the guard above.
            builder.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            builder.Append("END\n");

            // Sets @diagID for the links that follow. The DiagPresentation link and the
            // DiagTreatment link further down both read this value, so it must be assigned before
            // them.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            builder.Append("END\n");
            // Links the 'Class III' diagnosis to the first presentation. The guard stops a rerun
            // from inserting the same pair a second time.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            // Looks up 'Surgery' in the treatment table. This is a separate table from the
            // 'Surgery' library above, even though the name is the same.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            builder.Append("END\n");
            // Ties the current diagnosis to the current treatment. Because the pair is checked
            // before inserting, the same diagnosis-treatment row can be reached from several
            // presentation blocks without being duplicated.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            // Completes the three-way link for the first presentation. The presentation is linked
            // to its diagnosis, its treatment and its library, and the diagnosis is linked to the
            // treatment.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Reassigning @presID here moves every following link onto the second presentation.
            // The earlier ID is no longer reachable in the batch after this line. Any block that
            // still has to refer to the first presentation must come before this point.
            builder.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Implant Supported Fixed Removable Denture')\n");
            builder.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
            builder.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) ");
            // Same eleven-column shape as the first insert. Only the description, the keywords and
            // the two file names differ. The movie file and the thumbnail file use the same base
            // name.
            builder.Append("VALUES (@presID, 'Implant Supported Fixed Removable Denture', 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary', 'ImplantSupportedFixedRemovableDenture_Watermarked', 'ImplantSupportedFixedRemovableDenture_Watermarked', '', -1, 0, '20120828', 0, 0)");
            builder.Append("\nEND\nELSE\nBEGIN\n");
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary' WHERE presID = @presID\n");
            builder.Append("END\n");

            // The 'Surgery' library is looked up again even though @libID probably still holds it.
            // Re-reading keeps this block self-contained, so it still works if it is moved or the
            // blocks above it change.
            builder.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            builder.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
            builder.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            builder.Append("END\n");

            // This presentation has no diagnosis block. @diagID still holds the 'Class III' value
            // from above, but nothing in this section reads it. Only TreatPresentation links are
            // written here.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // A second treatment for the same presentation. Reassigning @treatID after the link
            // above is complete leaves that link in place, and the presentation ends up linked to
            // both treatments.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Third presentation. Its block repeats the first presentation's library, diagnosis
            // and treatment names. Because each name resolves to the same row, the shared
            // diagnosis-treatment pair from the first section is found by its guard and not
            // inserted twice.
            builder.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Expansion, Mandibular Setback')\n");
            builder.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
            builder.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) ");
            builder.Append("VALUES (@presID, 'Maxillary Expansion, Mandibular Setback', 'Surgery, Two-jaw, 2-jaw, mandibular setback, maxillary expansion, class III', 'MxExpandAdvanceDowngraftMdSetback_Watermarked', 'MxExpandAdvanceDowngraftMdSetback_Watermarked', '', -1, 0, '20120828', 0, 0)");
            builder.Append("\nEND\nELSE\nBEGIN\n");
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, Two-jaw, 2-jaw, mandibular setback, maxillary expansion, class III' WHERE presID = @presID\n");
            builder.Append("END\n");

            // Re-reads the 'Surgery' library for the third presentation. On a fresh database this
            // finds the row that the first section inserted earlier in the same batch.
            builder.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            builder.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
            builder.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            builder.Append("END\n");

            // Finds the 'Class III' row that already exists or that the first section created. It
            // does not create a second row with that name.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            builder.Append("END\n");
            // On a first run the Class III to Surgery pair was already inserted by the first
            // section, so this guard finds it and skips the insert.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            // Links the third presentation to the 'Surgery' treatment. The pair is new because
            // @presID changed, so this insert does take place.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Fourth presentation. Its section is the largest in the script: a single library
            // link, then eight diagnoses, each followed by the same four treatments.
            builder.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'RPE (mixed dentition)')\n");
            builder.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
            builder.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) ");
            // The keyword list contains 'Expander' and 'Key' twice. It is stored exactly as
            // written, and the UPDATE branch below carries the same text.
            builder.Append("VALUES (@presID, 'RPE (mixed dentition)', 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME', 'RPEMixedDentition_Watermarked', 'RPEMixedDentition_Watermarked', '', -1, 0, '20120828', 0, 0)");
            builder.Append("\nEND\nELSE\nBEGIN\n");
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME' WHERE presID = @presID\n");
            builder.Append("END\n");

            // Switches @libID to 'Orthodontics'. From here on the library links no longer use the
            // 'Surgery' library that the earlier presentations were filed under.
            builder.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            builder.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
            builder.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            builder.Append("END\n");

            // Starts the first of eight diagnosis groups for this presentation: Arch Crowding,
            // Transverse/Crossbite, Overjet, Class II, Class III, Overbite, Vertical Excess/Open
            // Bite and Asymmetry. Each group sets @diagID and then walks the same four treatments.
            // That makes 8 DiagPresentation checks and 8 × 4 = 32 DiagTreatment checks.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            // Each treatment step reassigns @treatID and then writes two guarded links. The first
            // joins the current diagnosis to the treatment. The second joins the treatment to the
            // presentation. The diagnosis link reads @diagID as the group's opening SET left it.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            // Over the eight groups this TreatPresentation check runs 32 times, but it only ever
            // sees four distinct treatment IDs with one presentation ID. At most four rows are
            // inserted, all in the first group. The other 28 checks find an existing row and skip.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // The treatment name contains a slash. It is an ordinary character inside the string
            // literal and is matched literally by the lookup.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Third treatment in the group. It has the same lookup, insert-if-missing and two-link
            // shape as the steps before it.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Last treatment of the Arch Crowding group. After this step @treatID holds 'Braces'
            // until the next group reassigns it.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Moves to the second diagnosis. Each DiagTreatment link from here on uses the new
            // @diagID, while the TreatPresentation guards keep finding the rows inserted in the
            // first group.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            // The treatment rows are not created again here. Each lookup returns the ID found or
            // inserted in the Arch Crowding group, so repeated names stay one row each.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            // Same pair as the Expansion step of the previous group, so this guard skips the
            // insert.
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Third diagnosis group. It repeats the four treatment steps with only the diagnosis
            // name changed.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Fourth group, for 'Class II'. This name is different from 'Class III', so the lookup
            // for one never returns the other, and this may create a new diagnosis row.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // 'Class III' was already found or created in the first section, so this lookup
            // returns that existing ID. The group adds links from that diagnosis to the four
            // orthodontic treatments and to this presentation, next to its earlier link to
            // 'Surgery'.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Sixth group. It has the same four-treatment structure, keyed on the 'Overbite'
            // diagnosis.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Seventh group. The slash in the diagnosis name is part of the stored and compared
            // string.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Last diagnosis group for this presentation. After its four treatment steps, @diagID
            // keeps pointing at 'Asymmetry', but the next section never reads it.
            builder.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            builder.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
            builder.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Closing step of the eight groups. Together the groups link one presentation to eight
            // diagnoses and four treatments, and link each of those diagnoses to each of the four
            // treatments.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // Fifth and last new presentation. From here the links again point at a new @presID,
            // and nothing below refers to the previous presentations.
            builder.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bonded Bridge (upper lateral)')\n");
            builder.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
            builder.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) ");
            // The keyword list ends with a comma. It is stored exactly as written, in both the
            // insert and the update branch.
            builder.Append("VALUES (@presID, 'Bonded Bridge (upper lateral)', 'restorative, bridge, missing lateral, bonded, maryland,', 'BondedBridgeLateralsMx_Watermarked', 'BondedBridgeLateralsMx_Watermarked', '', -1, 0, '20120828', 0, 0)");
            builder.Append("\nEND\nELSE\nBEGIN\n");
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'restorative, bridge, missing lateral, bonded, maryland,' WHERE presID = @presID\n");
            builder.Append("END\n");

            // Files this presentation under the 'Orthodontics' library. That library was found or
            // created in the previous section, so this lookup returns the same ID.
            builder.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            builder.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
            builder.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            builder.Append("END\n");

            // Only a treatment link is written for this presentation. There is no diagnosis block,
            // and @diagID is not read again before the batch ends.
            builder.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            builder.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
            builder.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            builder.Append("END\n");
            builder.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
            builder.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            builder.Append("END\n");

            // These closing statements change keywords on presentations this script does not
            // create. They match by exact description with no existence check. A missing
            // description changes nothing, and every row carrying a matching description is
            // updated.
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Haas, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces After'\n");
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Haas, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces During'\n");
            // The Hyrax pair receives the same keyword text as the Haas pair, except that 'Haas'
            // is replaced by 'Hyrax'.
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Hyrax, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces After'\n");
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Hyrax, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces During'\n");
            // Final statement of the batch. Nothing after it reads the shared variables.
            builder.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, expansion, surgical, surgery, palate, palatal, SARPE' WHERE presDescription = 'Surgically Assisted Palatal Expansion'\n");

            // The connection object is created only after the whole script text is ready, and it
            // is used for exactly one command.
            dbConnection myConnection = new dbConnection();
            // The entire batch goes to the server as a single command string. Only a return value
            // greater than zero takes the success branch. Zero or a negative value falls through
            // to UpdateError.
            if (myConnection.ExecuteCommand(builder.ToString()) > 0)
            {
                // Version "107" is recorded only on the success branch. The early return keeps
                // UpdateError from being touched once the version is set.
                this.SetDBVersion("107");
                return;
            }
            
            // Reached whenever ExecuteCommand returns zero or less. The method records the failure
            // in UpdateError and does not set the version.
            UpdateError = true;
        }


    }
}

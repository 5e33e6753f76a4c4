/*
 * Builds one long T-SQL batch that makes sure a set of presentation rows exist and are
 * cross-linked to library, diagnosis and treatment rows, runs it through a single ExecuteCommand
 * call, and calls SetDBVersion with "191" only when that call returns a positive count. Four batch
 * variables carry the current presentation, library, diagnosis and treatment keys from one
 * appended fragment to the next, so each fragment depends on those before it: a presentation block
 * sets @presID, a diagnosis block under it sets @diagID, and each following treatment block links
 * to both. Every fragment looks a row up by name, inserts it with a NEWID() key only if it is
 * missing, and guards each link insert with IF NOT EXISTS, so running the batch again adds no
 * second copy of a link. Existing presentations have only their keywords rewritten, and the last
 * presentation block inserts when its row is missing and otherwise changes nothing.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser {
    /// <summary>
    /// Lingual Brackets Alignment
    /// Diagnosis:  Arch Crowding
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// 
    /// Diagnosis:  Arch Spacing
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    ///
    /// Diagnosis:  Transverse/Crossbite
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// 
    /// Diagnosis:  Overjet
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// 
    /// Diagnosis:  Class II
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// 
    /// Diagnosis:  Class III
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// 
    /// Diagnosis:  Asymmetry
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// 
    /// Diagnosis:  Overbite
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// 
    /// Diagnosis:  Vertical Excess/Open Bite
    /// Treatment:  Fixed/Removable Appliances
    ///             Braces
    /// </summary>

    public partial class DBUpdater {
        /// <summary>
        /// Takes no arguments and returns nothing; the outcome is visible only through SetDBVersion
        /// or the UpdateError member. The whole script is assembled in memory before anything is
        /// sent, so the server receives every block in one batch and in exactly the order appended
        /// here. The carry-over of variables between blocks depends on that order.
        /// </summary>
        public void Update_191() {
            // The capacity passed here is only a starting size for the builder. If the script
            // outgrows it, the builder enlarges itself, so the number caps nothing and only saves
            // reallocations while well over a hundred fragments are appended.
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder(1024000);
            // All four variables are T-SQL locals: each starts as NULL and exists only for one
            // batch. That is why the script has to reach the server as one command with no GO
            // separator between fragments; a GO would end the batch, and the fragments after it
            // would fail on undeclared variables. @diagID in particular is reassigned by each
            // diagnosis block and then read by every treatment block until the next diagnosis
            // block replaces it.
            strSQL.Append("DECLARE @diagID uniqueidentifier\n");
            // @treatID is set at the top of each treatment block and read only inside that block.
            // Unlike @diagID and @presID, its value never carries meaning from one block to the
            // next.
            strSQL.Append("DECLARE @treatID uniqueidentifier\n");
            // @presID names the presentation that every following diagnosis, treatment and library
            // link attaches to, so a presentation block has to be appended before the blocks that
            // link to it. Moving a diagnosis block above its presentation block would attach it to
            // the previous presentation. Moving one above the very first presentation block would
            // leave @presID NULL, so the link check would find nothing and the insert would be
            // attempted with a NULL presID.
            strSQL.Append("DECLARE @presID uniqueidentifier\n");
            // @libID is looked up again by name in every library block rather than kept from the
            // first one. Each library block therefore gives the same result wherever it sits in
            // the script, provided a presentation block has set @presID before it.
            strSQL.Append("DECLARE @libID uniqueidentifier\n");

            // Looks the first presentation up by its exact description through a scalar subquery,
            // a pattern every lookup in this script shares. No match leaves @presID NULL, so the
            // insert branch runs with a fresh NEWID() key. One match takes the ELSE branch, which
            // rewrites only presKeywords and leaves the file names and other columns of the
            // existing row untouched. Two rows with this description would make SQL Server raise
            // an error, because the subquery returns more than one value. The column-list literal
            // ends with a space so that VALUES does not run into the closing parenthesis.
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)')\n" +
                        "IF (@presID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Distal Jet Appliance (Mixed Dentition)', 'Distalizer, Springs, Distal Jet, appliance, coil', 'DistalJetMixedDentition_Watermarked', 'DistalJetMixedDentition_Watermarked', '', -1, 0, '20180328', 0, 0, 0)\n" +
                        "END\n" +
                        "ELSE\n" +
                        "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil' WHERE presID = @presID\n" +
                        "END\n");

            // Finds or creates the ortho library row and links the presentation just chosen to it.
            // When the library row is missing, this block creates it; the five later library
            // blocks with the same name always find it and can only add their own link. Each
            // fragment ends with a newline and the next begins with SET, and that newline is the
            // only separator: without it the text would read ENDSET and the batch would fail to
            // parse.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                        "IF (@libID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                        "END\n");

            // Opens the first diagnosis group under the distal jet presentation: find or create
            // Arch Crowding, keep its key in @diagID for the four treatment blocks that follow,
            // and link it to the presentation. The diagnosis row and its presentation link are
            // checked separately, so a diagnosis that already exists still gets linked to this
            // presentation. New diagnosis rows are written with diagExternal 0, as in every
            // diagnosis insert here. Name matching follows the column's collation, so whether a
            // name differing only in letter case counts as a match depends on the database.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // A treatment block makes up to three independent changes: create the treatment row if
            // no row has this name, pair it with the diagnosis in @diagID through
            // AquariumDiagTreatment, and link it to the presentation in @presID through
            // AquariumTreatPresentation. The diagnosis pair does not record which presentation it
            // came from, so once made it is shared by every presentation. This block is the first
            // to ensure Expansion, the Arch Crowding and Expansion pair, and the link from
            // Expansion to the distal jet presentation.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // First block to ensure the Distalization treatment, its pair with Arch Crowding and
            // its link to the distal jet presentation. Distalization appears only in this
            // presentation's section, and none of the later presentations link it.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // First block to ensure Fixed/Removable Appliances. The next four presentation
            // sections all link this treatment again, and because they come later in the same
            // batch their lookups always find the row, so only this block can take the insert
            // branch. Example: on a database that already holds the row, @treatID just takes the
            // existing key and only the missing links, if any, are inserted.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // First block to ensure Multi-Phase and the Arch Crowding to Multi-Phase pair. Apart
            // from this section, only the Hyrax section links Multi-Phase; the three lingual
            // presentations pair their diagnoses with Fixed/Removable Appliances and Braces only.
            // After this block the Arch Crowding group is complete, with one diagnosis, four
            // treatments and four pairs.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 2
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // @diagID now holds Transverse/Crossbite, set by the diagnosis block just above, so
            // the pair checked here is Transverse/Crossbite with Expansion. The Expansion row and
            // its link to the distal jet presentation were ensured in the Arch Crowding group.
            // Those two checks therefore always find rows, and only the new pair can be inserted.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // Only the Transverse/Crossbite to Distalization pair can be inserted here, because
            // the Distalization row and its presentation link already exist from the Arch Crowding
            // group. The insert branch for a treatment row can run only in the first block that
            // names that treatment, since every later lookup finds the row it left.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Pairs Transverse/Crossbite with Fixed/Removable Appliances. The Hyrax section and
            // all three lingual sections ask for this same pair again. Each of those later
            // requests finds the row made here, so they contribute only their own presentation
            // links.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Pairs Transverse/Crossbite with Multi-Phase. The Hyrax section's
            // Transverse/Crossbite group checks the same pair later and finds it already in place.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 3
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // The Overjet diagnosis block above has replaced @diagID, so these four treatment
            // blocks pair with Overjet. If that diagnosis block were removed, @diagID would keep
            // the Transverse/Crossbite key, and these blocks would attach their treatments to that
            // diagnosis instead, since nothing resets the variable between groups.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // Overjet with Distalization is the only row this block can add. @treatID is
            // overwritten here, so the Expansion key from the block above is no longer held
            // anywhere in the batch. Nothing later needs it, because each treatment block looks
            // its own key up again by name.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Pairs Overjet with Fixed/Removable Appliances. The link from Fixed/Removable
            // Appliances to the distal jet presentation is found rather than created, because the
            // Arch Crowding group already made it.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Last treatment in the Overjet group; Overjet now has Expansion, Distalization,
            // Fixed/Removable Appliances and Multi-Phase pairs. The Hyrax section later adds
            // Braces for this diagnosis.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 4
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // The Class II diagnosis block above set @diagID, so this group pairs Class II with
            // the same four treatments. The pair checks use only the current @diagID and @treatID.
            // The same treatment block text therefore produces a different pair depending on which
            // diagnosis block ran last.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // Pairs Class II with Distalization. This is one of five Distalization pairs ensured
            // in the script, one for each diagnosis in the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Pairs Class II with Fixed/Removable Appliances. Later sections ask for the same pair
            // four more times, under the Hyrax presentation and the three lingual presentations,
            // and find it each time.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Pairs Class II with Multi-Phase; the Hyrax section's Class II group checks this pair
            // again.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 5
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // The Overbite diagnosis block above, the fifth and last for this presentation, has
            // set @diagID. Its Expansion pair is new here, while the Expansion row and the
            // presentation link are only found.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // Pairs Overbite with Distalization, the final Distalization block in the script; from
            // here on no block reads or changes that treatment.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Pairs Overbite with Fixed/Removable Appliances. This pair is checked again in each
            // of the four following sections that link this treatment.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Ends the distal jet section. By now this presentation is linked to five diagnoses
            // and four treatments, and 5 × 4 = 20 diagnosis-treatment pairs have been ensured. The
            // remaining sections reuse many of these pairs rather than creating them.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // Switches @presID to the Hyrax presentation, using the same lookup and
            // insert-or-update-keywords pattern as the first presentation block. Every link from
            // here until the next presentation block refers to this presentation. @diagID still
            // holds the Overbite key at this point, but nothing reads it before the Arch Crowding
            // block below reassigns it.
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)')\n" +
                        "IF (@presID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Hyrax (Through Tx. Mixed Dentition)', 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout', 'RPEHyraxStaysInMixedDentition_Watermarked', 'RPEHyraxStaysInMixedDentition_Watermarked', '', -1, 0, '20180328', 0, 0, 0)\n" +
                        "END\n" +
                        "ELSE\n" +
                        "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout' WHERE presID = @presID\n" +
                        "END\n");

            // Links the Hyrax presentation to the ortho library. The library row was ensured under
            // the distal jet presentation, so the lookup always finds it, and the (libID, presID)
            // link is the only row that can be added.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                        "IF (@libID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                        "END\n");

            // Arch Crowding already exists from the distal jet section, so @diagID takes that key,
            // and only the link between Arch Crowding and the Hyrax presentation can be inserted.
            // Diagnosis rows are shared across presentations this way, while each presentation
            // gets its own AquariumDiagPresentation rows.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // The Expansion row and the Arch Crowding pair were both ensured earlier, so the one
            // row this block can add is the link from Expansion to the Hyrax presentation. The
            // Hyrax groups use Expansion, Fixed/Removable Appliances, Multi-Phase and Braces, and
            // none of them names Distalization.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // As with Expansion, the Fixed/Removable Appliances row and its Arch Crowding pair are
            // found. The link to the Hyrax presentation is the only possible insert.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Adds at most the link from Multi-Phase to the Hyrax presentation. The treatment row
            // and the Arch Crowding to Multi-Phase pair were made earlier in the batch.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // First block to ensure Braces: when no treatment has that name, the insert branch
            // creates it here with treatExternal 0. The Arch Crowding to Braces pair and the link
            // from Braces to the Hyrax presentation are also new at this point, since the distal
            // jet section never used Braces. Every later Braces block finds this row.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Finds the Transverse/Crossbite row ensured in the distal jet section and links it to
            // the Hyrax presentation. The four blocks below then pair it with this section's
            // treatments.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Each of the three checks here finds a row ensured earlier in the batch. They are the
            // Expansion row, the Transverse/Crossbite pair from the distal jet section, and the
            // link from Expansion to the Hyrax presentation from the Arch Crowding group. A link
            // to a presentation is made once per treatment, however many diagnoses repeat it.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // The same holds for Fixed/Removable Appliances: the treatment row, the
            // Transverse/Crossbite pair and the Hyrax presentation link all come from earlier
            // blocks, so the checks find them in place.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Multi-Phase under Transverse/Crossbite: the pair was ensured by the distal jet
            // section, and the presentation link by the Arch Crowding group above.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Transverse/Crossbite with Braces is new in this section, because the distal jet
            // section did not use Braces. The Braces row and its Hyrax presentation link were made
            // in the Arch Crowding group.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 2
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Under Overjet, Expansion is already paired and already linked to the Hyrax
            // presentation, so the checks here find rows made earlier in the batch.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // Overjet with Fixed/Removable Appliances was ensured in the distal jet section. The
            // presentation link from the Arch Crowding group above is found as well.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overjet with Multi-Phase also comes from the distal jet section, so all three checks
            // here find existing rows.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overjet with Braces is the one new pair in this group. It is first ensured here and
            // is asked for again by each of the three lingual sections.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            // 3
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Under Class II, the Expansion pair and the Hyrax link were made by earlier blocks in
            // this batch, so the checks here find both.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class II with Fixed/Removable Appliances was first ensured in the distal jet
            // section. Here its check and the presentation link check both find those rows.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class II with Multi-Phase was likewise ensured earlier, in the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class II with Braces is new in this group. The three lingual sections find this pair
            // when they reach their own Class II groups.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            //4
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Class III is new in this section: the diagnosis block above is the first in the
            // script to look it up, so when it is missing that block creates it. Its Expansion
            // pair is therefore also new here, while the Expansion row and the Hyrax link are
            // found.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class III with Fixed/Removable Appliances is first ensured here, and each of the
            // three lingual sections checks it again.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class III with Multi-Phase is first ensured here and is not asked for anywhere else
            // in the script.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class III with Braces is first ensured here, and the lingual sections find it later.
            // After this block Class III has four pairs.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            //5
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Back to Overbite, whose Expansion pair was made in the distal jet section. The link
            // from Expansion to the Hyrax presentation exists as well, so these checks find
            // existing rows.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overbite with Fixed/Removable Appliances exists from the distal jet section; only
            // the checks run here.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overbite with Multi-Phase also exists from the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            // Overbite with Braces is the new pair in this group. It completes the Braces pairs
            // for the five diagnoses that the distal jet section introduced.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            // 6
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Vertical Excess/Open Bite first appears in this section, so the block above may
            // create its diagnosis row. All four of its pairs, starting with Expansion here, are
            // first ensured in this group.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Vertical Excess/Open Bite with Fixed/Removable Appliances is first ensured here and
            // checked again by each lingual section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Vertical Excess/Open Bite with Multi-Phase is first ensured here and requested
            // nowhere else.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Vertical Excess/Open Bite with Braces is first ensured here, and the lingual
            // sections find it later.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            // 7
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Asymmetry also first appears in this section, so the block above may create its
            // diagnosis row, and its Expansion pair is new here.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Asymmetry with Fixed/Removable Appliances is first ensured here and found again
            // under each lingual presentation.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Asymmetry with Multi-Phase is first ensured here, and no other section asks for it.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Ends the Hyrax section, which checked 8 diagnoses × 4 treatments = 32 pairs. Fifteen
            // of them were ensured earlier: the five distal jet diagnoses with Expansion,
            // Fixed/Removable Appliances and Multi-Phase. At most 17 are new: Braces for those
            // five diagnoses plus all four treatments for Class III, Vertical Excess/Open Bite and
            // Asymmetry.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Switches @presID to the lingual alignment presentation with the same lookup and
            // insert-or-update pattern. This section pairs each of its nine diagnoses with only
            // two treatments, Fixed/Removable Appliances and Braces, both ensured earlier. Its own
            // inserts are therefore mostly presentation links.
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lingual Brackets Alignment')\n" +
                        "IF (@presID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Lingual Brackets Alignment', 'Braces, Lingual, bracket', 'LingualBracesAlignment_Watermarked', 'LingualBracesAlignment_Watermarked', '', -1, 0, '20180328', 0, 0, 0)\n" +
                        "END\n" +
                        "ELSE\n" +
                        "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Braces, Lingual, bracket' WHERE presID = @presID\n" +
                        "END\n");

            // Adds the ortho library link for the lingual alignment presentation; the library row
            // itself is found.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                        "IF (@libID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                        "END\n");

            // Finds Arch Crowding and links it to the lingual alignment presentation; the
            // diagnosis row is not created again.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The Arch Crowding pair with Fixed/Removable Appliances already exists, so the
            // possible insert here is the link from that treatment to the lingual alignment
            // presentation. It is the first of this section's two treatment links.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Makes the second and last treatment link of this section, from Braces to the lingual
            // alignment presentation. The Arch Crowding and Braces pair was ensured in the Hyrax
            // section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Arch Spacing is looked up for the first time in the script here, so when it is
            // missing this block creates it. It is the one diagnosis this section adds beyond the
            // Hyrax set.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Arch Spacing with Fixed/Removable Appliances is first ensured here, one of only two
            // pairs this section can add.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Arch Spacing with Braces is the second new pair. The presentation link for Braces
            // already exists from the Arch Crowding group.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 3
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Transverse/Crossbite with Fixed/Removable Appliances and the presentation link both
            // exist by now, so all three checks find rows.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Transverse/Crossbite with Braces was ensured in the Hyrax section, so the checks
            // here find rows made earlier.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Finds Overjet and links it to the lingual alignment presentation; the following two
            // blocks pair it with this section's treatments.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Overjet with Fixed/Removable Appliances has existed since the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overjet with Braces was ensured in the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            // 4
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The Class II block above set @diagID. Its Fixed/Removable Appliances pair comes from
            // the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class II with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Finds the Class III row that the Hyrax section ensured and links it to the lingual
            // alignment presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Class III with Fixed/Removable Appliances was ensured in the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class III with Braces was ensured in the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            //5
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // The Asymmetry block above set @diagID. Its Fixed/Removable Appliances pair comes
            // from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Asymmetry with Braces was ensured in the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Finds Overbite and links it to the lingual alignment presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Overbite with Fixed/Removable Appliances was ensured in the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overbite with Braces was ensured in the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 6
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Vertical Excess/Open Bite with Fixed/Removable Appliances was ensured in the Hyrax
            // section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Ends the lingual alignment section with nine diagnosis links and two treatment links
            // for this presentation. Of the 9 × 2 = 18 pairs it checks, only the two Arch Spacing
            // pairs can be new.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Switches @presID to the archwire presentation. Its keywords are the same string as
            // the lingual alignment presentation's, but the lookup is by description, so the two
            // rows stay separate, and the ELSE branch rewrites only this row's keywords.
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lingual Brackets Archwire')\n" +
                        "IF (@presID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Lingual Brackets Archwire', 'Braces, Lingual, bracket', 'LingualBracesArchwires_Watermarked', 'LingualBracesArchwires_Watermarked', '', -1, 0, '20180328', 0, 0, 0)\n" +
                        "END\n" +
                        "ELSE\n" +
                        "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Braces, Lingual, bracket' WHERE presID = @presID\n" +
                        "END\n");

            // Adds the ortho library link for the archwire presentation; the library row is found.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                        "IF (@libID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                        "END\n");

            // Links Arch Crowding to the archwire presentation. This section repeats the lingual
            // alignment section's diagnoses and treatments in the same order. Every
            // diagnosis-treatment pair it checks already exists, so its new rows can only be
            // presentation links.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The possible insert is the link from Fixed/Removable Appliances to the archwire
            // presentation.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // The possible insert is the link from Braces to the archwire presentation; the Arch
            // Crowding and Braces pair comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Finds Arch Spacing, which the lingual alignment section ensured, and links it to the
            // archwire presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Arch Spacing with Fixed/Removable Appliances was ensured in the lingual alignment
            // section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Arch Spacing with Braces was ensured in the lingual alignment section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Transverse/Crossbite to the archwire presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // For Transverse/Crossbite with Fixed/Removable Appliances, all three checks find
            // rows.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Transverse/Crossbite with Braces is found as well, from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Overjet to the archwire presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Overjet with Fixed/Removable Appliances comes from the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overjet with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            // 4
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The Class II block above set @diagID; its pair with Fixed/Removable Appliances comes
            // from the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class II with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Class III to the archwire presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Class III with Fixed/Removable Appliances comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class III with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            //5
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // The Asymmetry block above set @diagID; its Fixed/Removable Appliances pair comes
            // from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Asymmetry with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Overbite to the archwire presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Overbite with Fixed/Removable Appliances comes from the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overbite with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // 6
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The Vertical Excess/Open Bite block above set @diagID; its Fixed/Removable
            // Appliances pair comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Ends the archwire section. At most one library link, nine diagnosis links and two
            // treatment links can be new for this presentation.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Switches @presID to the lingual-vs-labial presentation, which gets the same keyword
            // string as the two lingual presentations before it. It stays a separate row because
            // the lookup is by description.
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lingual Brackets vs. Labial Brackets')\n" +
                        "IF (@presID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Lingual Brackets vs. Labial Brackets', 'Braces, Lingual, bracket', 'LingualVsLabialBraces_Watermarked', 'LingualVsLabialBraces_Watermarked', '', -1, 0, '20180328', 0, 0, 0)\n" +
                        "END\n" +
                        "ELSE\n" +
                        "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Braces, Lingual, bracket' WHERE presID = @presID\n" +
                        "END\n");

            // Adds the ortho library link for the lingual-vs-labial presentation; the library row
            // is found.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                        "IF (@libID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                        "END\n");

            // Links Arch Crowding to the lingual-vs-labial presentation. This section again
            // follows the lingual alignment order of nine diagnoses with two treatments, so all
            // pairs it checks already exist.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The possible insert is the link from Fixed/Removable Appliances to the
            // lingual-vs-labial presentation.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // The possible insert is the link from Braces to the lingual-vs-labial presentation;
            // this section makes its two treatment links in its first diagnosis group.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Finds Arch Spacing and links it to the lingual-vs-labial presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Arch Spacing with Fixed/Removable Appliances was ensured in the lingual alignment
            // section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Arch Spacing with Braces was ensured in the lingual alignment section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Transverse/Crossbite to the lingual-vs-labial presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Transverse/Crossbite with Fixed/Removable Appliances comes from the distal jet
            // section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Transverse/Crossbite with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Overjet to the lingual-vs-labial presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Overjet with Fixed/Removable Appliances comes from the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overjet with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            // 4
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The Class II block above set @diagID; its Fixed/Removable Appliances pair comes from
            // the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class II with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Class III to the lingual-vs-labial presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Class III with Fixed/Removable Appliances comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Class III with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Links Asymmetry to the lingual-vs-labial presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // Asymmetry with Fixed/Removable Appliances comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Asymmetry with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");


            // Links Overbite to the lingual-vs-labial presentation.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // Overbite with Fixed/Removable Appliances comes from the distal jet section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Overbite with Braces comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
            //5
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");


            // The Vertical Excess/Open Bite block above set @diagID; its Fixed/Removable
            // Appliances pair comes from the Hyrax section.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // Ends the lingual-vs-labial section. After it, each of the three lingual
            // presentations is linked to the same nine diagnoses and two treatments.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");

            // ROOT
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Root Resorption (Mx. Laterals)')\n" +
                        "IF (@presID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Root Resorption (Mx. Laterals)', 'Root, bone, resorption, dissolve', 'RootResorptionMxLaterals_Watermarked', 'RootResorptionMxLaterals_Watermarked', '', -1, 0, '20180328', 0, 0, 1)\n" +
                        "END\n" +
                        "ELSE\n" +
                        "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Root, bone, resorption, dissolve' WHERE presID = @presID\n" +
                        "END\n");

            // The root resorption presentation set by the block above writes 1 into
            // presSurgeryOnly on insert, where the other presentations here write 0. Its ELSE
            // branch leaves that column as it is on an existing row. This block gives it the first
            // of its two library links, to the ortho library, which is found.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                        "IF (@libID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                        "END\n");



            // The surgery library is looked up for the first time in the script, so when it is
            // missing this block creates it. @presID still holds the root resorption presentation,
            // so that presentation ends up with two AquariumPresLibrary rows, one for each
            // library.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n" +
                        "IF (@libID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                        "END\n");

            // Development is looked up only here, so when it is missing this block creates it. No
            // treatment blocks follow it, so the root resorption presentation gets one diagnosis
            // link and no treatment links.
            strSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
                        "IF (@diagID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @diagID = NEWID()\n" +
                        "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                        "END\n");

            // MANDIBULAR ADVANCEMENT
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisalign Mandibular Advancement')\n" +
                        "IF (@presID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Invisalign Mandibular Advancement', 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III', 'AlignTechnologies-InvisalignMdAdvancement', 'AlignTechnologies-InvisalignMdAdvancement', '', -1, 0, 1, '20180328', 0, 0)\n" +
                        "END\n");

            // By this point the last fragment has been appended. It inserts its presentation only
            // when the description is missing, with a column list that includes presManufacturer
            // and leaves out presSurgeryOnly. It has no ELSE branch and adds no library, diagnosis
            // or treatment links, so an existing row with that description is left exactly as it
            // is.
            dbConnection db = new dbConnection();
            // The whole script goes to the server in a single ExecuteCommand call. The int it
            // returns is the only signal this method inspects, and what that number counts is
            // defined by dbConnection.
            int nResult = db.ExecuteCommand(strSQL.ToString());
            // Only a positive result advances the version to "191". Zero or a negative value sets
            // UpdateError and leaves the recorded version as it was, so a run the connection
            // reports as doing nothing is not counted as applied.
            if (nResult > 0)
                SetDBVersion("191");
            else
                UpdateError = true;
        }

    }

}

/*
 * Builds one large T-SQL batch and runs it once to bring the database content to version "91". The
 * batch adds or refreshes a set of presentation rows. For each presentation it makes sure the
 * named library, diagnoses and treatment exist, and it creates the link rows that join them. Each
 * lookup is by name and each insert is guarded by an existence check, so running the batch against
 * a database that already has some or all of these rows does not create duplicates. The version is
 * recorded only when the command returns a positive value; otherwise the updater's error flag is
 * set.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using Imaging.SQL;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Assembles every statement into one string before any database call, so nothing is sent
        /// until the whole script is built. The four T-SQL variables declared first are reused by
        /// every section that follows. Each section overwrites them with its own IDs, so a section
        /// must set a variable before it reads it. At the end, one call to ExecuteCommand runs the
        /// whole script, and its result decides whether SetDBVersion("91") is called or UpdateError
        /// is set.
        /// </summary>
        public void Update_91()
        {
            // The large initial capacity lets the long script be appended without repeated buffer
            // regrowth. It is not a limit: StringBuilder still grows if the appended text is
            // longer than this.
            StringBuilder sb = new StringBuilder(1024000);
            // These declarations must come first and appear only once, because the whole string
            // runs as a single batch. In T-SQL, declaring the same variable twice in one batch is
            // an error. So every later section assigns to these four variables instead of
            // declaring new ones, and a new section must do the same.
            sb.Append("DECLARE @diagID uniqueidentifier\n" +
                "DECLARE @treatID uniqueidentifier\n" +
                "DECLARE @presID uniqueidentifier\n" +
                "DECLARE @libID uniqueidentifier\n");

            // This section shows the pattern every later section repeats. Look up the presentation
            // by its exact description; if the lookup finds nothing, the variable is NULL, so a
            // new ID is generated and the row is inserted, otherwise only the keywords are
            // updated. Then the 'Orthodontics' library, the 'Orientation' diagnosis and the
            // 'Hygiene' treatment are each looked up by name or created with a new ID. Finally the
            // presentation–library, diagnosis–presentation, diagnosis–treatment and
            // treatment–presentation link rows are inserted only where no row with that ID pair
            // exists. If more than one row matched a name, SQL Server would reject the scalar
            // subquery and the batch would fail.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Decalcification (orthodontics)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Decalcification (orthodontics)', 'Decal, staining, poor oral hygeine, hygeine, brushing, flossing, plaque, gingivitis', 'Decalcification_Watermarked', 'Decalcification_Watermarked', '', -1, 0, '20110202', 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Decal, staining, poor oral hygeine, hygeine, brushing, flossing, plaque, gingivitis' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Hygiene')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Hygiene', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");


            // Same pattern as the first section, for the buccal crossbite elastics presentation.
            // This presentation is tied to eight diagnoses: Arch Crowding, Arch Spacing,
            // Transverse/Crossbite, Overjet, Class II, Class III, Overbite and Vertical
            // Excess/Open Bite. Each diagnosis is linked to the presentation and to the 'Elastics'
            // treatment. The 'Elastics' lookup and the treatment–presentation check are repeated
            // for every diagnosis. Only the first pass can insert the treatment or that link;
            // every later pass finds the existing row and skips the insert, so the repetition
            // costs a lookup but changes nothing.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastics (buccal crossbite)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastics (buccal crossbite)', 'Elastics, Rubber Bands, Crossbite, Buccal', 'ElasticsCrossbiteBuccal_Watermarked', 'ElasticsCrossbiteBuccal_Watermarked', '', -1, 0, '20110202', 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Elastics, Rubber Bands, Crossbite, Buccal' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");

            // Repeats the elastics pattern for the delta canine open bite presentation, with its
            // own description, keywords and media file names and the same eight diagnoses. By this
            // point, the preceding section has already created 'Orthodontics', 'Elastics' and all
            // eight diagnoses if they were missing, so here only new link rows for this
            // presentation are added. An earlier section's links survive because each section only
            // reassigns @presID and never deletes rows.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastics (delta canine open bite)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastics (delta canine open bite)', 'Elastics, Rubber Bands, Open bite, canine, cuspid', 'ElasticsDeltaCaninesOpenBite_Watermarked', 'ElasticsDeltaCaninesOpenBite_Watermarked', '', -1, 0, '20110202', 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");

            // Same elastics pattern for the delta first molar open bite presentation. The
            // description string here is both the lookup key and the inserted value, so the two
            // copies must stay identical. If they differed, a rerun would find no match and insert
            // a second presentation row with a new ID instead of updating the existing one.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastics (delta first molar open bite)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastics (delta first molar open bite)', 'Elastics, Rubber Bands, Open bite, first molar', 'ElasticsDeltaFirstMolarsOpenBite_Watermarked', 'ElasticsDeltaFirstMolarsOpenBite_Watermarked', '', -1, 0, '20110202', 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Elastics, Rubber Bands, Open bite, first molar' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");

            // Same elastics pattern for the delta premolar open bite presentation. The keyword
            // text appears twice: once in the INSERT for a new row and once in the UPDATE for an
            // existing row. Both copies must be changed together, or new and existing databases
            // end up with different keywords for this presentation.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastics (delta premolar open bite)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastics (delta premolar open bite)', 'Elastics, Rubber Bands, Open bite, premolar, bicuspid', 'ElasticsDeltaPreMolarsOpenBite_Watermarked', 'ElasticsDeltaPreMolarsOpenBite_Watermarked', '', -1, 0, '20110202', 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Elastics, Rubber Bands, Open bite, premolar, bicuspid' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");

            // Last of the elastics sections, for the palatal crossbite presentation, linked to the
            // same library, treatment and eight diagnoses as the four before it. This string ends
            // the batch's linked content. After it, @presID, @diagID and @treatID still hold this
            // section's values, which matters only if more statements that read them without first
            // setting them are appended here.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastics (palatal crossbite)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastics (palatal crossbite)', 'Elastics, Rubber Bands, Crossbite, Palatal', 'ElasticsCrossbitePalatal_Watermarked', 'ElasticsCrossbitePalatal_Watermarked', '', -1, 0, '20110202', 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Elastics, Rubber Bands, Crossbite, Palatal' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n" +
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");

            // This section differs from the others. It adds an extra presManufacturer column, with
            // one more value in the matching position of the VALUES list. It inserts the
            // presentation only when the description lookup finds nothing. There is no ELSE
            // branch, so an existing row is left unchanged. The section also adds no library,
            // diagnosis or treatment links, so the row is created on its own. Any column added to
            // this insert must be added to the column list and the VALUES list in the same
            // position.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Acceledent Appliance')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Acceledent Appliance', 'Manufacturer, Mfg, Company, Vendor, OrthoAccel', 'OrthoAccelTechnologies-AcceleDent', 'OrthoAccelTechnologies-AcceleDent', '', -1, 0, 1, '20110202', 0, 0)\n" +
                "END\n");

            // The connection object is created only after the full script has been built, so if
            // building the string throws, no database work has started.
            dbConnection cn = new dbConnection();
            // The whole string goes to the database in one call. A positive return value records
            // the version as "91". Zero or a negative value leaves the version unchanged and sets
            // UpdateError, so whatever checks that flag can see this step did not complete.
            if (cn.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("91");
            else
                UpdateError = true;
        }
    }
}

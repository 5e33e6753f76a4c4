/*
 * Builds one large T-SQL script in a StringBuilder and sends it to the database as a single
 * command to bring the content tables to version 198. The script declares four uniqueidentifier
 * variables up front. Each presentation segment finds or creates a presentation row and leaves its
 * key in @presID. The diagnosis and treatment segments after it then link that key to diagnoses,
 * treatments and libraries, creating any named row that does not exist yet. Because later segments
 * read whatever @presID the last presentation segment left, the order of the Append calls decides
 * which presentation each link targets. Every INSERT sits behind a NULL lookup or an IF NOT EXISTS
 * check, so a rerun adds no duplicate links. Only a result greater than zero from ExecuteCommand
 * records the version; any other result sets UpdateError.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using Imaging.SQL;

namespace AquariumBrowser
{
    /// <summary>
    ///   Database Updates
    /// </summary>
    public partial class DBUpdater
    {
        #region 2018 Updates

        // Added missing manufacturer Piggyback spring
        // Added missing manufacturer power screw
        // Added missing manufacturer TopJet distalizer
        public void Update_198()
        {
            // The argument is only an initial capacity: 1024 * 1000 reserves room for 1,024,000
            // characters before the builder has to grow. Appending past that still works; the
            // builder just reallocates. Every segment below goes into this one builder, and
            // nothing is sent to the database until ToString is called at the end. So the whole
            // update either reaches ExecuteCommand as one piece or not at all, and no partial
            // script is ever executed from here.
            StringBuilder update = new StringBuilder(1024 * 1000);
            // These declarations must come first in the string because every later segment reads
            // or assigns these four variables. The script has no batch separators, so the
            // variables stay in scope from here to the end. Each variable starts as NULL and holds
            // whichever key was most recently looked up or generated. A later SET simply
            // overwrites it, and the segments rely on that when they reuse @libID for a second
            // library or @treatID for a second treatment.
            update.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\n" +
                "DECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");
            // Added Power Brush video
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Brushing (Power Brush, No Braces)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                "VALUES (@presID, 'Brushing (Power Brush, No Braces)', 'Brushing, Toothbrush, Hygiene, power, electric,', " +
                "'PowerBrush_Watermarked', 'PowerBrush_Watermarked', '', -1, 0, '20181128', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n");
            // Links the presentation left in @presID by the brushing segment to the 'Orientation'
            // diagnosis and the 'Hygiene' treatment. SET @diagID = (SELECT ...) yields NULL when
            // no row has that name, so the IF creates one with NEWID() and diagExternal 0. If two
            // rows share the name, the scalar subquery raises an error and the whole command
            // fails. The three guarded inserts then build a triangle of links: diagnosis to
            // presentation, diagnosis to treatment, and treatment to presentation. Each insert
            // runs only when that exact pair is absent.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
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

            // Corticision Video
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Corticision')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                "VALUES (@presID, 'Corticision', 'cortical, cortical bone, bone, dentoalveolar', 'Corticision_Watermarked', " +
                "'Corticision_Watermarked', '', -1, 0, '20181128', 0, 0, 1)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'cortical, cortical bone, bone, dentoalveolar' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n");
            // From here through the 'Asymmetry' segment, @presID still holds the presentation
            // created or found just above, the one inserted with presSurgeryOnly set to 1 and
            // linked to two libraries. Each segment pairs one diagnosis, here 'Arch Crowding',
            // with the 'Surgery' treatment. If a new presentation segment were moved in between,
            // these links would attach to that presentation instead, because nothing here names
            // the target presentation directly.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // 'Surgery' is looked up again even though @treatID already holds it from the segment
            // above. This makes each segment self-contained: it stays correct if reordered or if
            // the previous segment used a different treatment. The lookup costs one query. The
            // diagnosis-to-treatment check matters more here than the treatment-to-presentation
            // one: the latter pair already exists after the first Surgery segment, so only the
            // diagnosis links are new.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // Name matching is exact string equality under the column's collation, so
            // 'Transverse/Crossbite' with its slash and spacing must match the stored text.
            // Otherwise a second diagnosis row is created. Once such a duplicate exists, later
            // runs fail, because the scalar lookup then finds two rows and raises an error. The
            // new diagnosis row gets diagExternal 0, the same value every other segment in this
            // script uses for created diagnoses and treatments.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // Same pattern for 'Overjet'. The treatment-to-presentation check at the end finds the
            // Surgery/presentation pair already inserted by the first Surgery segment, so on a
            // fresh database this segment adds at most three rows: the diagnosis, its presentation
            // link and its Surgery link. On a database that already has all of them, it inserts
            // nothing and only runs the lookups and EXISTS checks.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // Only the first half of the 'Class II' work is in this Append: finding or creating
            // the diagnosis and linking it to the presentation. The Surgery links follow in the
            // next Append. Since both are concatenated into one script with nothing between them,
            // the split has no effect on the SQL. @diagID still holds the Class II key when the
            // next part runs.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");
            // Continues the 'Class II' segment. It relies on @diagID set just above, so this
            // Append must stay directly after it. If it moved below another diagnosis segment, the
            // Surgery link would attach to that diagnosis instead. The steps match the other
            // Surgery segments: look up or create 'Surgery', then add the diagnosis-to-treatment
            // and treatment-to-presentation links only where missing.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // 'Class III' follows the full single-Append pattern. Any diagnosis created here gets
            // a fresh NEWID() key, and that same key is used by both link inserts below it in this
            // segment. So the three rows a fresh database gains from this segment always agree on
            // one diagnosis key.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // 'Overbite' gets the same three links to the current presentation and the Surgery
            // treatment. Because every link table is checked on the exact pair of keys, running
            // Update_198 twice leaves one row per pair. The first run creates them; the second
            // finds each pair and skips the insert.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // The diagnosis name contains a slash ('Vertical Excess/Open Bite'), which is ordinary
            // text inside the quoted literal and needs no escaping. None of the literals in this
            // script contain an apostrophe, which would have to be doubled inside these
            // single-quoted strings.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");
            // 'Asymmetry' is the last diagnosis attached to this presentation. After this segment,
            // the presentation above has nine diagnosis links, from 'Arch Crowding' to
            // 'Asymmetry', and all of them share the one Surgery treatment. The next segment
            // replaces @presID, so everything after it targets the retraction presentation.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n" +
                "IF (@treatID IS NULL)\n" +
                "BEGIN\n" +
                "SET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                "END\n");


            // Dry-Field Retraction
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Dry-Field Retraction')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                "VALUES (@presID, 'Dry-Field Retraction', 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry', " +
                "'DryFieldSystem_Watermarked', 'DryFieldSystem_Watermarked', '', -1, 0, '20181128', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n");
            // Links the 'Dry-Field Retraction' presentation, linked above to a single library, to
            // 'Orientation' and to three treatments in turn. @treatID is overwritten three times:
            // 'Fixed/Removable Appliances', then 'Braces', then 'Multi-Phase'. Each treatment's
            // two link checks run before the next SET replaces the key, so every treatment gets
            // its own diagnosis link and presentation link. Reordering SETs ahead of their checks
            // would link only the last treatment.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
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
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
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

            // Invisible Aligners Elastics (Precision Cuts)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                "VALUES (@presID, 'Invisible Aligners Elastics (Precision Cuts)', 'Aligners, Clear, invisible, appliance, Invisalign, elastics', " +
                "'InvisibleAlignersPrecisionCutsElasticsClassII_Watermarked', 'InvisibleAlignersPrecisionCutsElasticsClassII_Watermarked', '', -1, 0, '20181128', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n");
            // @presID now holds the 'Invisible Aligners Elastics (Precision Cuts)' presentation
            // from the segment just above. From here through 'Asymmetry', seven diagnoses are
            // linked to it, each paired with 'Fixed/Removable Appliances' rather than Surgery.
            // 'Arch Crowding' already exists if the earlier Surgery segment ran, so only link rows
            // are added, and the diagnosis now carries links to both treatments.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
            // 'Arch Spacing' gets a second treatment link. Its Surgery link from earlier in the
            // script is untouched, because the EXISTS check compares against this diagnosis and
            // the current @treatID only. A diagnosis can therefore hold any number of treatment
            // links, one per distinct treatment.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
            // The 'Fixed/Removable Appliances' treatment may have been created by the retraction
            // segment earlier in this same script. In that case this lookup finds the row inserted
            // minutes earlier in the same command rather than creating a second one, since all
            // statements run in order within one batch.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
            // 'Overjet' is linked to the aligner presentation and to 'Fixed/Removable Appliances'.
            // The treatment-to-presentation pair was already added by the first segment in this
            // run, so the final check skips its insert here and in the following segments.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
            // Unlike the earlier 'Class II' segment, which was split across two Append calls, this
            // one is a single Append. The generated SQL has the same shape either way.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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

            // 'Class III' for the aligner presentation. Each segment re-runs the diagnosis lookup,
            // so the key used here is whatever row currently carries that name. That row can be
            // one created earlier in this script or one that already existed.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
            // 'Overbite' is linked again, now to the aligner presentation and 'Fixed/Removable
            // Appliances'. Its earlier links to the other presentation and to Surgery stay in
            // place, because nothing in this script deletes or updates link rows.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
            // Same pattern for 'Vertical Excess/Open Bite'. After this segment the diagnosis holds
            // one link per presentation it was paired with in this script, and one link per
            // treatment.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
            // 'Asymmetry' closes the aligner group. @presID is replaced by the next segment, so
            // any further links for the aligner presentation would have to be appended before it.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n" +
                "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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

            // Labial Impaction of Max Cuspid
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Labial Impaction of Maxillary Cuspid')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                "VALUES (@presID, 'Labial Impaction of Maxillary Cuspid', 'Eruption, Labial, Cuspid, Impacted, Blocked, canine', " +
                "'TeethEruptionImpactedMxCuspidLabial_Watermarked', 'TeethEruptionImpactedMxCuspidLabial_Watermarked', '', -1, 0, '20181128', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n");
            // Only a diagnosis link is made for the 'Labial Impaction of Maxillary Cuspid'
            // presentation. There is no treatment lookup, so @treatID keeps its previous value
            // until the next SET. The 'Development' diagnosis is created if missing. This
            // presentation ends with one library link and one diagnosis link.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");
            // Teeth Whitening (tray)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Teeth Whitening (tray)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                "VALUES (@presID, 'Teeth Whitening (tray)', 'Whitening, bleach, bleaching, tray, enamel', " +
                "'TeethWhiteningTray_Watermarked', 'TeethWhiteningTray_Watermarked', '', -1, 0, '20181128', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Whitening, bleach, bleaching, tray, enamel' WHERE presID = @presID\n" +
                "END\n" +
                "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n");
            // The 'Teeth Whitening (tray)' presentation gets the same 'Orientation' and 'Hygiene'
            // pairing as the brushing presentation at the start. The diagnosis-treatment pair
            // already exists after that first segment, so only the two presentation links are new.
            // The three segments after this one insert manufacturer presentations only when their
            // description is absent. They set presManufacturer to 1, have no ELSE branch that
            // refreshes keywords, and add no library, diagnosis or treatment links.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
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

            // Manufacturer Piggyback Spring Video
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tiger Dental Piggyback Spring')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) " +
                "VALUES (@presID, 'Tiger Dental Piggyback Spring', 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback', " +
                "'TigerDental-PiggybackSpring', 'TigerDental-PiggybackSpring', '', -1, 0, 1, '20181128', 0, 0)\n" +
                "END\n");
            // Manufacturer Power Screw Video
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tiger Dental Power Screw')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) " +
                "VALUES (@presID, 'Tiger Dental Power Screw', 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,', " +
                "'TigerDental-PowerScrew', 'TigerDental-PowerScrew', '', -1, 0, 1, '20181128', 0, 0)\n" +
                "END\n");
            // Manufacturer TopJet Distalizer Video
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tiger Dental TopJet Distalizer')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, " +
                "presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) " +
                "VALUES (@presID, 'Tiger Dental TopJet Distalizer', 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet', " +
                "'TigerDental-TopJetDistalizer', 'TigerDental-TopJetDistalizer', '', -1, 0, 1, '20181128', 0, 0)\n" +
                "END\n");
            // A new dbConnection is created just for this command; the script is built completely
            // before this point.
            dbConnection db = new dbConnection();
            // The whole script is sent at once, and its text is the only input. Only a result
            // greater than zero counts as success. A result of zero or less falls to the else
            // branch, leaving the recorded version where it was.
            if (db.ExecuteCommand(update.ToString()) > 0)
            {
                // The version is recorded only after the command reports success. A run that fails
                // leaves the database marked at the old version, so the update can run again. The
                // guarded inserts above keep such a rerun from adding duplicate links.
                SetDBVersion("198");
            }
            else
                UpdateError = true;
        }
        #endregion
    }
}

/*
 * Builds one T-SQL batch that adds or refreshes a set of orthodontic presentation records and
 * their links, then runs it and records the result. Each presentation block looks up the row by
 * its exact description text. It inserts the row if the lookup finds nothing, and otherwise only
 * rewrites its keywords. Each block then makes sure the 'Orthodontics' library and the named
 * diagnoses exist and links the presentation to each of them. The declared variables are shared
 * and reassigned from block to block, so the declarations must stay first in the text. The batch
 * is executed only after all blocks have been appended.
 */
namespace AquariumBrowser
{
    using System.Text;

    public partial class DBUpdater
    {
        /// <summary>
        /// Applies schema/data step 126 by sending the whole script in a single ExecuteCommand call
        /// and then calling SetDBVersion or setting UpdateError. Every insert is guarded by a
        /// lookup or a NOT EXISTS check, so a rerun does not duplicate presentations, libraries,
        /// diagnoses or link rows. On a rerun, an existing presentation only has presKeywords
        /// overwritten, and its file names and other columns are left as they are. Lookups match
        /// description and name text exactly, so editing a description string here makes the next
        /// run insert a new row instead of updating the old one.
        /// </summary>
        public void Update_126()
        {
            // The capacity argument is only the initial buffer size in characters. StringBuilder
            // grows past it on its own, so appending more blocks needs no change here.
            StringBuilder str = new StringBuilder(1024000);
            // These declarations must come before any block that uses the variables, and they are
            // visible only within the same batch. This is why every Append targets one builder and
            // the text is executed once. Each block reassigns @presID, @libID and @diagID with SET
            // = (subquery). When the subquery matches no row, SET stores NULL rather than keeping
            // the value left by the previous block, so each IS NULL test sees only its own lookup.
            // For example, if the second block's description is absent, @presID becomes NULL,
            // NEWID() supplies a fresh key, and the links that follow use that key. If a subquery
            // matches more than one row, SQL Server raises an error instead of choosing one.
            str.Append("DECLARE @diagID uniqueidentifier\n" +
                "DECLARE @treatID uniqueidentifier\n" +
                "DECLARE @presID uniqueidentifier\n" +
                "DECLARE @libID uniqueidentifier\n");


            // Class III Md. Dental Protrusion
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class III Md. Dental Protrusion')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class III Md. Dental Protrusion', 'Class III, Dental, Protrusion, Mandible, Lower, Class 3', 'ClassIIIMdDentalProtrusion_Watermarked', 'ClassIIIMdDentalProtrusion_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");

            // Class III Md. Skeletal Excess (High Angle Open Bite)
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class III Md. Skeletal Excess (High Angle Open Bite)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class III Md. Skeletal Excess (High Angle Open Bite)', 'Class III, Skeletal, Excess, Open Bite, High Angle, Mandible, Lower, Class 3', 'ClassIIIMdSkeletalExcessHighAngleOpenBite_Watermarked', 'ClassIIIMdSkeletalExcessHighAngleOpenBite_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class III, Skeletal, Excess, Open Bite, High Angle, Mandible, Lower, Class 3' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");

            // Class III Mx. Dental Retrusion
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class III Mx. Dental Retrusion')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class III Mx. Dental Retrusion', 'Class III, Dental, Retrusion, Mandible, Lower, Class 3', 'ClassIIIMxDentalRetrusion_Watermarked', 'ClassIIIMxDentalRetrusion_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");

            // Class III Mx. Dental Deficiency (Horizontal)
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class III Mx. Dental Deficiency (Horizontal)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class III Mx. Dental Deficiency (Horizontal)', 'Class III, Dental, Deficiency, Horizontal, Maxilla, Upper, Class 3', 'ClassIIIMxSkeletalDeficiencyHorizontal_Watermarked', 'ClassIIIMxSkeletalDeficiencyHorizontal_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class III, Dental, Deficiency, Horizontal, Maxilla, Upper, Class 3' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");

            // Class III Mx. Dental Deficiency (Vertical)
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class III Mx. Dental Deficiency (Vertical)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class III Mx. Dental Deficiency (Vertical)', 'Class III, Dental, Deficiency, Vertical, Maxilla, Upper, Class 3', 'ClassIIIMxSkeletalDeficiencyVertical_Watermarked', 'ClassIIIMxSkeletalDeficiencyVertical_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class III, Dental, Deficiency, Vertical, Maxilla, Upper, Class 3' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");

            // Class II Md. Dental Retrusion
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class II Md. Dental Retrusion')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class II Md. Dental Retrusion', 'Class II, Dental, Retrusion, Mandible, Lower, Class 2', 'ClassIIMdDentalRetrusion_Watermarked', 'ClassIIMdDentalRetrusion_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class II, Dental, Retrusion, Mandible, Lower, Class 2' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");


            // Class II Md. Skeletal Deficiency (Bracheocephalic)
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class II Md. Skeletal Deficiency (Bracheocephalic)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class II Md. Skeletal Deficiency (Bracheocephalic)', 'Class II, Skeletal, Deficiency, Mandible, Lower, Bracheocephalic, Class 2', 'ClassIIMdSkeletalDeficiencyBracheocephalic_Watermarked', 'ClassIIMdSkeletalDeficiencyBracheocephalic_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, Bracheocephalic, Class 2' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");

            // Class II Md. Skeletal Deficiency (High Angle)
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class II Md. Skeletal Deficiency (High Angle)')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class II Md. Skeletal Deficiency (High Angle)', 'Class II, Skeletal, Deficiency, Mandible, Lower, High Angle, Class 2', 'ClassIIMdSkeletalDeficiencyHighAngle_Watermarked', 'ClassIIMdSkeletalDeficiencyHighAngle_Watermarked', '', -1, 0, '20150210', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, High Angle, Class 2' WHERE presID = @presID\n" +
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
                "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\n" +
                "BEGIN\n" +
                "SET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                "END\n");


            // Class II Mx. Dental Protrusion
            // Keywords
            str.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2' WHERE presDescription = 'Class II Mx. Dental Protrusion'\n");
            // Class II Mx. Vertical Skeletal Excess
            // Keywords
            str.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2' WHERE presDescription = 'Class II Mx. Vertical Skeletal Excess'\n");



            // Execute query
            Imaging.SQL.dbConnection s = new Imaging.SQL.dbConnection();
            // The script is sent as a single string, and the version is set to "126" only when the
            // value returned by ExecuteCommand is greater than zero. A return of zero or less
            // leaves the version untouched and sets UpdateError instead. The two trailing UPDATE
            // statements filter only by description, so they change nothing and raise no error
            // when no row with that description exists.
            if (s.ExecuteCommand(str.ToString()) > 0)
                SetDBVersion("126");
            else
                UpdateError = true;
        }

    }
}

/*
 * Brings the database's presentation catalog to version 101 by running one T-SQL batch that adds
 * or refreshes three presentations: the mandibular and maxillary fixed retainers and the labial
 * frenectomy. Each section finds its presentation by description, creating it if missing or else
 * only rewriting its keywords. It then gets or creates the needed library, diagnosis and treatment
 * rows by name and adds the missing link rows between them. The same four SQL variables carry IDs
 * from step to step, so the sections only work as one batch in this order. After the batch runs,
 * the version is set to 101 if the command's result is positive; otherwise UpdateError is set.
 */
using System.Linq;
using System.Text;
using System.Windows;

using Microsoft.Win32;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Builds the whole script, runs it once, and then either advances the version or flags an
        /// error. Every insert is guarded by a lookup or an IF NOT EXISTS, so rerunning the script
        /// adds no duplicate rows; on a rerun only the keyword UPDATE statements change data. For
        /// example, on an empty database the maxillary section finds the 'Retention' treatment and
        /// all nine diagnoses already created by the mandibular section. It therefore adds only its
        /// presentation, one library link, nine diagnosis links and one treatment link, and skips
        /// all nine diagnosis–treatment pairs.
        /// </summary>
        public void Update_101()
        {
            // The capacity is counted in characters and is far larger than the assembled script,
            // so the appends never need to grow the buffer. The builder has to hold every section,
            // because the SQL variables they share only live within a single batch.
            StringBuilder sqlCmd = new StringBuilder(1024000);
            // These declarations must come first, and the text must contain no GO separator,
            // because every section after them assigns and reads the same variables. @presID holds
            // the current presentation for the whole of its section. @diagID and @treatID are
            // reassigned for each diagnosis and treatment. Each one is set with SET = (SELECT
            // ...), so a name must match at most one row: if a subquery returns more than one
            // value, SQL Server raises an error. A missing name leaves the variable NULL, which is
            // what sends the code into the NEWID() insert branch.
            sqlCmd.Append(@"DECLARE @diagID uniqueidentifier
DECLARE @treatID uniqueidentifier
DECLARE @presID uniqueidentifier
DECLARE @libID uniqueidentifier
");
            ////// Add 'Fixed retainer (Mandibular)'.
            sqlCmd.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Fixed retainer (Mandibular)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Fixed retainer (Mandibular)', 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual', 'FixedRetainerMd_Watermarked', 'FixedRetainerMd_Watermarked', '', -1, 0, '20111227', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual' WHERE presID = @presID
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            ////// Add 'Fixed retainer (Maxillary)'.
            sqlCmd.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Fixed retainer (Maxillary)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Fixed retainer (Maxillary)', 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual', 'FixedRetainerMx_Watermarked', 'FixedRetainerMx_Watermarked', '', -1, 0, '20111227', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual' WHERE presID = @presID
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            ////// Add 'Labial Frenectomy (after space closure)'.
            sqlCmd.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Labial Frenectomy (after space closure)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Labial Frenectomy (after space closure)', 'Frenectomy, space, frenum, tissue', 'LabialFrenectomyAfterSpaceClosure_Watermarked', 'LabialFrenectomyAfterSpaceClosure_Watermarked', '', -1, 0, '20111227', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Frenectomy, space, frenum, tissue' WHERE presID = @presID
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase. Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase. Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase. Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase. Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase. Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase. Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase. Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase. Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END

SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase. Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase. Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // A new connection object is created only to run this one batch; nothing else in the
            // method uses it.
            Imaging.SQL.dbConnection dbConn = new Imaging.SQL.dbConnection();
            // The whole script is sent as a single command, so the variables declared at the top
            // stay in scope across all three sections. Only a positive return value counts as
            // success. A result of zero or less, whatever its cause, leads to the else branch and
            // sets UpdateError.
            if (dbConn.ExecuteCommand(sqlCmd.ToString()) > 0)
            {
                // The version is advanced only on the success path. Since the method returns void,
                // a failure shows only through UpdateError, and the stored version stays where it
                // was.
                SetDBVersion("101");
            }
            else
                UpdateError = true;
        }
    }
}

/*
 * Brings the content database to version 106 by building one large T-SQL batch in a StringBuilder
 * and sending it through dbConnection.ExecuteCommand in a single call. The batch declares four
 * uniqueidentifier variables once, then runs three find-or-create sections. Each section adds or
 * refreshes one presentation and links it to libraries, diagnoses and treatments. The batch ends
 * with keyword updates for three existing presentations matched by description. Every insert is
 * guarded by a lookup or IF NOT EXISTS, so rows already present are reused, not duplicated.
 * SetDBVersion is called only when the command's result is positive; otherwise UpdateError is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_106()
        {
            // The capacity argument only presizes the buffer to 1,024,000 characters so the long
            // literals can be appended without repeated regrowth. If the text outgrows it,
            // StringBuilder enlarges itself, so the number is not a size limit. All appends go
            // into this one builder because T-SQL variables live only for the batch that declares
            // them. The whole script must therefore reach the server as a single command text;
            // splitting it would leave later statements referring to undeclared variables.
            StringBuilder sb = new StringBuilder(1024000);
            // The four variables are declared exactly once at the head of the batch and then
            // reassigned many times. Declaring one again later in the same batch is a T-SQL error,
            // so new sections must reuse them rather than repeat the DECLARE. Each is filled by
            // SET var = (SELECT ...). When nothing matches, the variable becomes NULL, which is
            // what every IF (... IS NULL) test checks. When more than one row matches, SQL Server
            // raises a subquery error and the batch fails, so each name or description must match
            // at most one row.
            sb.Append(@"DECLARE @diagID uniqueidentifier
DECLARE @treatID uniqueidentifier
DECLARE @presID uniqueidentifier
DECLARE @libID uniqueidentifier
");
            #region NEW Movies
            // First section: one presentation is linked to the Orthodontics library and to ten
            // diagnoses, each paired with Fixed/Removable Appliances, Braces and Multi-Phase. A
            // new description is inserted with a fresh NEWID() and fixed literals for index, flags
            // and date-added. An existing one has only presKeywords overwritten; its file names
            // and flags keep their stored values. Traced on a database holding none of these
            // names, it inserts 1 presentation, 1 library, 1 library link, 10 diagnoses, 10
            // diagnosis links, 3 treatments, 30 diagnosis-treatment pairs and 3 treatment links.
            // The treatment links stay at 3 because each treatment-presentation pair is added only
            // at the first diagnosis.
            sb.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Cementing Bands')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Cementing Bands', 'Banding, cementing, bands', 'CementingBands_Watermarked', 'CementingBands_Watermarked', '', -1, 0, '20120627', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Banding, cementing, bands' WHERE presID = @presID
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
            #endregion
            #region NEW Movies
            // Second section, same pattern with different lists. @libID is reassigned between two
            // guarded link inserts, so the presentation joins both Orthodontics and Surgery. It is
            // linked to nine diagnoses (Orientation is absent), each paired with Implant and
            // Adjunctive Treatments. Traced after the first section on an otherwise empty
            // database, Orthodontics and all nine diagnoses already exist and are found by name.
            // So this section adds 1 presentation, 1 library (Surgery), 2 library links, 9
            // diagnosis links, 2 treatments, 18 diagnosis-treatment pairs and 2 treatment links.
            sb.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Anterior Tooth Implant (2-stage)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Anterior Tooth Implant (2-stage)', 'Implant, Crown, Missing Teeth, surgery', 'ImplantAnteriorTwoStage_Watermarked', 'ImplantAnteriorTwoStage_Watermarked', '', -1, 0, '20120627', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Implant, Crown, Missing Teeth, surgery' WHERE presID = @presID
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)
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
            #endregion
            #region NEW Movies
            // Third section: the presentation joins only Orthodontics. It is linked to the same
            // nine diagnoses as the second section, each paired with Preventive, Fixed/Removable
            // Appliances and Multi-Phase. Traced after the first two sections, only Preventive is
            // a new treatment. The nine diagnosis pairs with Fixed/Removable Appliances and
            // Multi-Phase already exist from the first section, so IF NOT EXISTS skips them. The
            // section therefore adds 1 presentation, 1 library link, 9 diagnosis links, 1
            // treatment, 9 diagnosis-treatment pairs and 3 treatment links.
            sb.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Upper Holding Arch')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Upper Holding Arch', 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, UHA', 'UpperHoldingArch_Watermarked', 'UpperHoldingArch_Watermarked', '', -1, 0, '20120627', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, UHA' WHERE presID = @presID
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)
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
            #endregion
            // UPDATES
            sb.Append(@"UPDATE AquariumPresentation SET presKeywords = 'Retainer, Retention, Molded, Essix, Tru-Tain, appliance, retainers, clear' WHERE presDescription = 'Clear Retainer'
UPDATE AquariumPresentation SET presKeywords = 'Retainer, Retention, appliance, retainers, Essix, clear, Tru-Tain, molded' WHERE presDescription = 'Retainer (Clear)'
UPDATE AquariumPresentation SET presKeywords = 'Retainer, clear, laterals, incisors, missing lateral, incisor, flipper, partial, Essix, molded' WHERE presDescription = 'Clear Retainer (with upper lateral pontics)'
");
            // By this point the builder also ends with three plain UPDATE statements that rewrite
            // presKeywords for presentations matched by exact description. Unlike the sections
            // above, they create nothing. A description with no matching row simply updates zero
            // rows without raising an error, and a description shared by several rows updates all
            // of them. A fresh dbConnection is created here for this single command.
            dbConnection conn = new dbConnection();
            // sb.ToString() produces the complete script once, and it is sent as one command. The
            // Int32 returned by ExecuteCommand is the only signal this method inspects. There is
            // no try/catch here, so any exception thrown during the call propagates to the caller
            // before either branch below runs. In that case neither SetDBVersion nor UpdateError
            // is touched by this method.
            Int32 success = conn.ExecuteCommand(sb.ToString());
            // Success means a result strictly greater than zero; zero or any negative value takes
            // the failure branch. For example, a result of 1 records the new version, while 0 or
            // -1 sets the error flag instead.
            if (success > 0)
            {
                // The string "106" matches the method's name and is written only on the success
                // path, so a failed run leaves the stored version unchanged. Every insert in the
                // script is guarded by a name lookup or IF NOT EXISTS. Running Update_106 again
                // after an earlier attempt therefore reuses rows that exist instead of duplicating
                // them, and only rewrites the keyword columns.
                SetDBVersion("106");
            }
            else
            {
                // The failure path records nothing but this flag: no message is produced and the
                // version is not advanced. This method only ever sets UpdateError to true and
                // never clears it.
                UpdateError = true;
            }
        }
    }
}

/*
 * Builds one T-SQL batch that adds or refreshes five Orthodontics presentations, then runs it and
 * records database version 103 if the run reports success. Update_103 first appends a block that
 * declares the shared id variables. It then appends one segment per presentation, and every
 * segment reuses those same variables, so the segments must run in this order inside a single
 * command. Each lookup is a get-or-create by exact name, and each link insert is guarded by IF NOT
 * EXISTS, so running the batch again adds no duplicate link rows. The value returned by
 * ExecuteCommand decides whether SetDBVersion is called or UpdateError is set.
 */
using System.Linq;
using System.Text;
using System.Windows;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        // ======================= DB UPDATE FOR VERSION 103 ============================
        public void Update_103()
        {
            // Orthodontics > Thumb Habit Appliance
            StringBuilder script = new StringBuilder(1024 * 1000); // initial 1000K capacity for speed

            // The four GUID variables are declared once here and reassigned by every later
            // segment. T-SQL local variables exist only for the batch that declares them, which is
            // why all segments are joined into one string and this block must be appended first.
            // If a segment were moved before this Append or sent as a separate command, its SET
            // statements would refer to undeclared variables and fail. At any moment each variable
            // holds the id most recently found or created: @presID for the current presentation,
            // @libID for the library, and @diagID and @treatID for the diagnosis–treatment pair
            // being linked.
            script.Append(@"DECLARE @diagID uniqueidentifier
DECLARE @treatID uniqueidentifier
DECLARE @presID uniqueidentifier
DECLARE @libID uniqueidentifier
");

            // This segment sets the pattern that every later segment follows. The presentation is
            // matched on exact presDescription. If it is missing, it is inserted with a new GUID,
            // fixed movie and thumb names, an empty image name, presIndex -1 and zeroed flags. If
            // it is found, only presKeywords is overwritten, so its files and index stay as they
            // were. The 'Orthodontics' library is then found or created and linked. For each of
            // the seven diagnoses, the code gets or creates the diagnosis, links it to the
            // presentation, gets or creates 'Fixed/Removable Appliances', and then adds the
            // diagnosis–treatment and treatment–presentation links if they are absent.
            script.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Thumb Habit Appliance')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Thumb Habit Appliance', 'Crib, rake, thumb, habit,', 'CribHabitApplianceThumbSucking_Watermarked', 'CribHabitApplianceThumbSucking_Watermarked', '', -1, 0, '20120425', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Crib, rake, thumb, habit,' WHERE presID = @presID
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
");

            // Orthodontics > Tongue Habit Appliance
            script.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tongue Habit Appliance')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Tongue Habit Appliance', 'Crib, rake, tongue, habit, thrust', 'CribHabitApplianceTongueThrust_Watermarked', 'CribHabitApplianceTongueThrust_Watermarked', '', -1, 0, '20120425', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Crib, rake, tongue, habit, thrust' WHERE presID = @presID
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
");

            // Orthodontics > Impressions
            script.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Impressions')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Impressions', 'Molds, Impressions, Models, Records', 'Impressions_Watermarked', 'Impressions_Watermarked', '', -1, 0, '20120425', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Molds, Impressions, Models, Records' WHERE presID = @presID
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

SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Records')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Records', 0)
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

            // Orthodontics > Lip Bumper (mixed dentition)
            script.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Bumper (mixed dentition)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Bumper (mixed dentition)', 'Bumper, Lip, Holding arch, Anchorage, appliance', 'LipBumperMixedDentition_Watermarked', 'LipBumperMixedDentition_Watermarked', '', -1, 0, '20120425', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Bumper, Lip, Holding arch, Anchorage, appliance' WHERE presID = @presID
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
");

            // Orthodontics > Mounted Models (articulated)
            script.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mounted Models (articulated)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Mounted Models (articulated)', 'Models, Articulated Models, Articulator,  Records, Recs, Mounted, Mount, Records', 'MountedModels_Watermarked', 'MountedModels_Watermarked', '', -1, 0, '20120425', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Models, Articulated Models, Articulator,  Records, Recs, Mounted, Mount, Records' WHERE presID = @presID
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

SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Records')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Records', 0)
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

            // The whole script goes through this one dbConnection as a single string. That keeps
            // the variables from the DECLARE block in scope across all five segments. It also
            // means the treatment and diagnosis rows created by an earlier segment are found by
            // name in later segments instead of being inserted again.
            dbConnection sql = new dbConnection();
            // Here is a trace on empty tables. The thumb segment creates 1 presentation, the
            // library, 7 diagnoses and 1 treatment. It adds 1 library link, 7 diagnosis links and
            // 7 diagnosis–treatment links, plus 1 treatment–presentation link, because the later
            // checks for that link find it already present. The tongue segment then finds all of
            // those rows and adds only 1 library link, 7 diagnosis links and 1 treatment link. The
            // branch below depends only on whether the returned value is above zero.
            if (sql.ExecuteCommand(script.ToString()) > 0)
            {
                // The version is written only on this branch. If the command does not report a
                // positive result, the stored version is left as it was. Because every insert in
                // the script is guarded by a name lookup or an IF NOT EXISTS check, a later rerun
                // adds no duplicate rows for anything this run already created.
                SetDBVersion("103");
            }
            else
            {
                // On failure the method neither throws nor returns early. It only sets UpdateError
                // to true, so a caller must read that flag to learn the update did not go through.
                // Nothing in this method sets the flag back to false on success, so a value set by
                // an earlier failed update stays in place.
                UpdateError = true;
            }
        }
    }
}

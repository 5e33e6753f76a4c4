/*
 * Builds one long T-SQL script that registers six animation presentations and links each one to
 * libraries, diagnoses and treatments. It then runs the script through an Imaging.SQL.dbConnection
 * and records database version 75 on success. Update_75 appends a shared DECLARE header and then
 * six blocks, one per presentation, to a StringBuilder. All six blocks reuse the same four
 * uniqueidentifier variables, so the blocks must stay in one batch and come after the header. Each
 * insert is guarded by a lookup or an IF NOT EXISTS check, so rows already present are found and
 * reused rather than duplicated. The outcome reaches the rest of the partial DBUpdater class
 * through SetDBVersion or the UpdateError field.
 */
using System.Text;
using System.Windows;
using System.Windows.Forms;

using Imaging.SQL;
using Microsoft.Expression.Encoder;

namespace AquariumBrowser
{
    // handling all the DB field update necessary for version update

    public partial class DBUpdater
    {
        /// <summary>
        /// Works in three phases: it assembles the script, executes it as one command, and then
        /// branches on the result. Inside the script, each entity is resolved by name with a
        /// lookup-or-create step. A scalar SELECT fills a variable, and when that variable is NULL,
        /// NEWID supplies a key and an INSERT adds the row. The scalar subquery form requires that
        /// each name match at most one row in its table. A link row in any of the four join tables
        /// is inserted only when that exact ID pair is absent. Running the method twice therefore
        /// leaves one link per pair and only re-applies the presentation keywords.
        /// </summary>
        public void Update_75()
        {
            // empty string builder
            StringBuilder updatestr = new StringBuilder(1024000);

            // for parent/child relationship
            updatestr.Append(@"DECLARE @diagID uniqueidentifier
DECLARE @treatID uniqueidentifier
DECLARE @presID uniqueidentifier
DECLARE @libID uniqueidentifier
");

            // Lower Holding Arch block; the other five blocks follow the same template. When the
            // description is found, only presKeywords is rewritten, and the movie, thumbnail and
            // other columns of the existing row stay as they were. The presentation goes into the
            // Orthodontics library and then through nine diagnoses, each paired with Preventive
            // and with Fixed/Removable Appliances. On an empty database the block creates 1
            // presentation, 1 library, 9 diagnoses and 2 treatments. It also adds 9
            // diagnosis-presentation links and 18 diagnosis-treatment links (9 × 2). Only 2
            // treatment-presentation links are added, because the later checks find the same
            // treatment and presentation pair already linked.
            updatestr.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lower Holding Arch')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lower Holding Arch', 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA', 'LowerHoldingArch_Watermarked', 'LowerHoldingArch_Watermarked', '', -1, 0, '20090922', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA' WHERE presID = @presID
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
");
            // E-space (Lower holding arch) block, which uses the same keyword text and the same
            // Orthodontics library as the previous block. It walks the same nine diagnoses but
            // pairs each one with Preventive alone, so Fixed/Removable Appliances is not linked to
            // this presentation. Because @presID is reassigned at the top, each later link refers
            // to this row. If that SET were moved below any link statement, that link would attach
            // to the previous presentation instead. Within one run, the 9 diagnosis-Preventive
            // pairs already exist from the previous block, so those checks insert nothing. The
            // block adds 9 diagnosis-presentation rows and 1 treatment-presentation row.
            updatestr.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'E-space (Lower holding arch)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'E-space (Lower holding arch)', 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA', 'LowerLingualArchESpace_Watermarked', 'LowerLingualArchESpace_Watermarked', '', -1, 0, '20090922', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA' WHERE presID = @presID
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
");
            // Anterior Tooth Implant block, the first to place its presentation in two libraries.
            // @libID is overwritten between the two: after the Orthodontics link is made, the
            // variable is re-resolved to Surgery, which is created here if it is absent. The
            // treatments switch to Implant and Adjunctive Treatments for each of the nine
            // diagnoses. In a run that follows the earlier blocks, the nine diagnoses already
            // exist. The block then adds 2 library links, 9 diagnosis-presentation links and up to
            // 2 new treatments. It also adds at most 18 diagnosis-treatment links (9 × 2) and 2
            // treatment-presentation links.
            updatestr.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Anterior Tooth Implant')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Anterior Tooth Implant', 'Implant, Crown, Missing Teeth, surgery', 'SingleAnteriorImplantTextured_Watermarked', 'SingleAnteriorImplantTextured_Watermarked', '', -1, 0, '20090922', 0, 0)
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
            // Posterior Tooth Implant block, which matches the anterior implant block in keywords,
            // libraries and the Implant plus Adjunctive Treatments pairing. Only the description
            // and the media file names differ. The previous block already created each
            // diagnosis-treatment pair this block needs, so within one run those 18 checks find
            // existing rows and insert nothing. Its 9 diagnosis-presentation links, 2 library
            // links and 2 treatment-presentation links are new, because they carry this block's
            // @presID. The description text is the lookup key. Changing it here would insert a
            // second presentation rather than update the one stored under the old description.
            updatestr.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Posterior Tooth Implant')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Posterior Tooth Implant', 'Implant, Crown, Missing Teeth, surgery', 'SinglePosteriorImplantTextured_Watermarked', 'SinglePosteriorImplantTextured_Watermarked', '', -1, 0, '20090922', 0, 0)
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
            // Sinus Lift Procedure block, the only one linked to the Surgery library alone,
            // without Orthodontics. It adds a third treatment, Surgery, ahead of Implant and
            // Adjunctive Treatments for each of the nine diagnoses. For a presentation with no
            // links yet, it adds 1 library link, 9 diagnosis-presentation links and 3
            // treatment-presentation links. It makes 27 diagnosis-treatment checks (9 × 3), and
            // within one run only the 9 Surgery pairs can be new. The treatment named 'Surgery'
            // and the library named 'Surgery' live in different tables, so they resolve to
            // separate IDs.
            updatestr.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sinus Lift Procedure')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Sinus Lift Procedure', 'Surgery, Sinus, Implant', 'SinusLiftProcedure_Watermarked', 'SinusLiftProcedure_Watermarked', '', -1, 0, '20090922', 0, 0)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'Surgery, Sinus, Implant' WHERE presID = @presID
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
            // Total Arch Restoration block, the last one appended. It combines the two-library
            // placement of the implant blocks with the three-treatment set of the sinus lift
            // block. All 27 diagnosis-treatment pairs it checks already exist from earlier blocks
            // in the same run. Its new rows are the presentation itself when absent, 2 library
            // links, 9 diagnosis-presentation links and 3 treatment-presentation links. Each block
            // resolves every shared row by lookup-or-create, so each can stand alone. Reordering
            // the blocks would change which block first creates a shared diagnosis, treatment or
            // library, but not the final set of rows.
            updatestr.Append(@"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Total Arch Restoration (Implant supported fixed bridge)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Total Arch Restoration (Implant supported fixed bridge)', 'Implant, Crown, Missing Teeth, surgery', 'TotalArchRestorationImplantSupportedFixedBridge_Watermarked', 'TotalArchRestorationImplantSupportedFixedBridge_Watermarked', '', -1, 0, '20090922', 0, 0)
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

            // The connection object is created only after the script is complete, and with no
            // arguments. Which database receives the script is therefore decided inside
            // Imaging.SQL.dbConnection, not here. The whole text goes to ExecuteCommand as a
            // single command, which keeps the DECLAREs and every block in one T-SQL batch.
            // Splitting the text across separate calls would leave later blocks referring to
            // variables that are not declared in their batch. The value returned by ExecuteCommand
            // is the only signal checked: a value above zero counts as success, and zero or below
            // counts as failure.
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();

            // execute
            if (db.ExecuteCommand(updatestr.ToString()) > 0)
            {
                // Version 75 is recorded only after ExecuteCommand returns a positive value, so a
                // database whose script failed keeps its earlier version number. Each statement in
                // the script checks for existing rows first. Running Update_75 again over a partly
                // applied database therefore fills in the missing rows without duplicating those
                // already written. The argument is a string literal and is not derived from the
                // method name, so the two match only because they are written the same way.
                SetDBVersion("75");
            }
            else
            {
                // Update_75 returns nothing, so on a zero or negative result this field is the
                // only trace of the failure left for the rest of DBUpdater. This method sets the
                // field to true and contains no path that sets it back to false. No version is
                // written on this path, because SetDBVersion is reached only through the success
                // branch.
                UpdateError = true;
            }
        }
    }
}

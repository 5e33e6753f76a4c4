/*
 * Builds one large T-SQL batch that makes sure six presentation rows exist and are tied into a
 * catalogue of libraries, diagnoses and treatments, then runs it and records version 215 if it
 * succeeds. Each presentation section finds or creates its own row. It then finds or creates each
 * related library, diagnosis and treatment by name and adds any missing link rows between them.
 * All sections share four GUID variables declared once at the top, so they must run as a single
 * batch in the order written. Apart from the database writes, the method reports its result only
 * through the SetDBVersion call or the UpdateError flag.
 */
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    #region Database Updater

    public partial class DBUpdater
    {
        public void Update_215()
        {
            // Reserves room for 1,024,000 characters so the long Append calls below need not
            // regrow the buffer as they go. This is only a starting size: StringBuilder grows past
            // it if the script gets longer. The builder is local, so the script exists only for
            // this call and becomes one string just before execution.
            StringBuilder S = new StringBuilder(1024000);

            // T-SQL scopes a local variable to the batch that declares it and rejects a second
            // DECLARE of the same name. So every later section reuses these four variables instead
            // of declaring its own, and the whole builder must go to the server in one call. The
            // variables start as NULL, which the first SELECT of each section overwrites. Every
            // fragment ends in a newline so neighbouring keywords stay apart; without it, an "END"
            // followed by a "SET" would join into "ENDSET" and fail to parse.
            S.Append("DECLARE @diagID uniqueidentifier\n" +
                     "DECLARE @treatID uniqueidentifier\n" +
                     "DECLARE @presID uniqueidentifier\n" +
                     "DECLARE @libID uniqueidentifier\n");





            // First section, and the pattern for the others. When no row has this description, the
            // subquery yields NULL, so the row is inserted under a fresh NEWID(); otherwise only
            // presKeywords is overwritten, and file names and flags stay as they are. It links one
            // library, then eight diagnoses from Arch Crowding to Asymmetry, each with Expansion,
            // Fixed/Removable Appliances and Multi-Phase. @diagID must be set before its
            // treatments, because each AquariumDiagTreatment insert uses the current value. On an
            // empty database, Expansion is created under Arch Crowding; under Transverse/Crossbite
            // it is found, a new diagnosis link is added, and its presentation link is skipped.
            S.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bi-Helix Appliance (Md)')\n" +
                     "IF (@presID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @presID = NEWID()\n" +
                     "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Bi-Helix Appliance (Md)', 'Expander, molar, Phase I, appliance', 'BiHelixMd_Watermarked', 'BiHelixMd_Watermarked', '', -1, 0, '20191126', 0, 0, 0)\n" +
                     "END\n" +
                     "ELSE\n" +
                     "BEGIN\n" +
                     "UPDATE AquariumPresentation SET presKeywords = 'Expander, molar, Phase I, appliance' WHERE presID = @presID\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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
                     "END\n" +
                     "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                     "IF (@diagID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @diagID = NEWID()\n" +
                     "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                     "END\n" +
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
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



            // Inserts the presentation with presSurgeryOnly set to 1, unlike the first section. It
            // links two libraries, and @libID is reassigned before the second NOT EXISTS check, so
            // each AquariumPresLibrary row pairs the presentation with the library just looked up.
            // Asymmetry was already found or created in the first section of this same batch, so
            // its lookup here returns that row rather than inserting another. The diagnoses
            // Asymmetry and TMJ get only presentation links: this section never touches @treatID,
            // so the value left from the first section is neither read nor changed.
            S.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Condylar Asymmetry')\n" +
                     "IF (@presID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @presID = NEWID()\n" +
                     "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Condylar Asymmetry', 'TMJ, TM joint, jaw, jaw joint, asymmetry', 'CondylarAsymmetry_Watermarked', 'CondylarAsymmetry_Watermarked', '', -1, 0, '20191126', 0, 0, 1)\n" +
                     "END\n" +
                     "ELSE\n" +
                     "BEGIN\n" +
                     "UPDATE AquariumPresentation SET presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry' WHERE presID = @presID\n" +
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
                     "END\n" +
                     "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                     "IF (@diagID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @diagID = NEWID()\n" +
                     "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                     "END\n" +
                     "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\n" +
                     "IF (@diagID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @diagID = NEWID()\n" +
                     "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                     "END\n");



            // Creates or updates the presentation and one library link only; it adds no diagnosis
            // or treatment rows or links. It looks the library up again instead of using @libID as
            // the previous section left it. That matters here: the previous section ended with
            // @libID holding its second library, so skipping the SET would link this presentation
            // to that library. The description, including its parenthesised part, is matched
            // exactly, so this row and the next section's row remain separate even though their
            // keyword lists differ by only one word.
            S.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)')\n" +
                     "IF (@presID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @presID = NEWID()\n" +
                     "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'First Bicuspid Extraction (Md, crowding)', 'Extraction, bicuspid, bicuspids, extractions, exo, crowding', 'FirstBicuspidExtractionMdCrowdingSoftTissue_Watermarked', 'FirstBicuspidExtractionMdCrowdingSoftTissue_Watermarked', '', -1, 0, '20191126', 0, 0, 0)\n" +
                     "END\n" +
                     "ELSE\n" +
                     "BEGIN\n" +
                     "UPDATE AquariumPresentation SET presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding' WHERE presID = @presID\n" +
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



            // Same shape as the section above, with its own description, keywords and file names,
            // and presSurgeryOnly 0. On a repeat run, the presentation lookup finds the existing
            // row and only presKeywords is rewritten. The library link is skipped because NOT
            // EXISTS finds the pair already there. The library lookup is repeated so the section
            // does not depend on what the previous one left in @libID, even though here both
            // sections use the same library.
            S.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)')\n" +
                     "IF (@presID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @presID = NEWID()\n" +
                     "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'First Bicuspid Extraction (Md, no crowding)', 'Extraction, bicuspid, bicuspids, extractions, exo', 'FirstBicuspidExtractionMdNoCrowdingSoftTissue_Watermarked', 'FirstBicuspidExtractionMdNoCrowdingSoftTissue_Watermarked', '', -1, 0, '20191126', 0, 0, 0)\n" +
                     "END\n" +
                     "ELSE\n" +
                     "BEGIN\n" +
                     "UPDATE AquariumPresentation SET presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo' WHERE presID = @presID\n" +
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



            // Inserts the presentation with presSurgeryOnly 1 and links it to the same two
            // libraries as the Condylar Asymmetry section. It then links five diagnoses, each with
            // the single treatment TAD. Arch Crowding, Class III, Overbite and Vertical
            // Excess/Open Bite were already found or created earlier in this batch, so Arch
            // Spacing is the only diagnosis this section can newly create. On a first run, TAD is
            // inserted under Arch Crowding and found under the other four. Each of those adds its
            // own AquariumDiagTreatment row, while the AquariumTreatPresentation row for TAD is
            // inserted once and skipped four times.
            S.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Class III Correction (Md)')\n" +
                     "IF (@presID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @presID = NEWID()\n" +
                     "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'TAD Class III Correction (Md)', 'TAD, Mini Screw, Implant, Surgery, TADS', 'TADClassIII_Watermarked', 'TADClassIII_Watermarked', '', -1, 0, '20191126', 0, 0, 1)\n" +
                     "END\n" +
                     "ELSE\n" +
                     "BEGIN\n" +
                     "UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS' WHERE presID = @presID\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                     "IF (@treatID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @treatID = NEWID()\n" +
                     "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                     "IF (@treatID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @treatID = NEWID()\n" +
                     "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                     "IF (@treatID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @treatID = NEWID()\n" +
                     "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                     "IF (@treatID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @treatID = NEWID()\n" +
                     "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n" +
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
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                     "IF (@treatID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @treatID = NEWID()\n" +
                     "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                     "END\n");



            // Last section. It links one library and the Development diagnosis, then three
            // treatments under that diagnosis. Fixed/Removable Appliances and Multi-Phase were
            // found or created in the first section, so their lookups here return those rows.
            // Preventive and Development are looked up for the first time in this batch and are
            // inserted only if no row already has those names. Its final fragment also ends with a
            // newline, and nothing is appended after it, so the finished script ends with this
            // section's last END.
            S.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Wilson Arch (Md)')\n" +
                     "IF (@presID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @presID = NEWID()\n" +
                     "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Wilson Arch (Md)', 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch', 'WilsonLowerArch_Watermarked', 'WilsonLowerArch_Watermarked', '', -1, 0, '20191126', 0, 0, 0)\n" +
                     "END\n" +
                     "ELSE\n" +
                     "BEGIN\n" +
                     "UPDATE AquariumPresentation SET presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch' WHERE presID = @presID\n" +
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
                     "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
                     "IF (@diagID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @diagID = NEWID()\n" +
                     "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                     "END\n" +
                     "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n" +
                     "IF (@treatID IS NULL)\n" +
                     "BEGIN\n" +
                     "SET @treatID = NEWID()\n" +
                     "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                     "END\n" +
                     "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                     "BEGIN\n" +
                     "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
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



            // The whole builder becomes one command string and goes out in a single ExecuteCommand
            // call. This keeps the top-level DECLAREs in scope for every section; splitting the
            // text into several calls would leave later sections pointing at undeclared variables.
            // The script itself has no BEGIN TRANSACTION, so it does not group the six sections
            // into one unit.
            dbConnection CONN = new dbConnection();
            // Only a result greater than zero records version 215 through SetDBVersion. Zero or a
            // negative value sets UpdateError instead, and this method then does not change the
            // version. Every insert is guarded, so running the update again after a failure does
            // not add duplicate rows for anything an earlier partial run already wrote.
            if (CONN.ExecuteCommand(S.ToString()) > 0)
                SetDBVersion("215");
            else
                UpdateError = true;
        }
    }

    #endregion
}

/*
 * Builds one T-SQL script that adds six video presentations to the 'Orthodontics' library and
 * links each one to a set of diagnoses and treatments, then runs the script and either records
 * version 143 or sets UpdateError. Every appended fragment uses the same find-or-create pattern. A
 * scalar lookup by name goes into a variable, an insert with NEWID() runs only when that lookup
 * yields NULL, and an IF NOT EXISTS check guards every link-table insert. All fragments share four
 * script variables, so they rely on the declarations appended first and on the whole text being
 * sent as a single command.
 */
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Updated from version 142
        /// Insert missing presentations
        /// </summary>
        public void Update_143()
        {
            // The builder starts with room for 1,024,000 characters. StringBuilder grows past that
            // if the script ever becomes longer, so the figure only affects how much memory is
            // reserved up front, not what gets executed. The script is built entirely in memory
            // and is sent only once, at the end of the method.
            System.Text.StringBuilder sql = new System.Text.StringBuilder(1024000);
            // T-SQL variables live only for the batch that declares them, and they start as NULL.
            // Every later fragment uses these four names without declaring them, so this fragment
            // must stay first. All fragments must also be joined by ToString into one command; if
            // any were run on their own, SQL Server would reject the undeclared variables. Each
            // string ends in a newline so that the next fragment's first statement does not run
            // onto this one's last line.
            sql.Append(
"DECLARE @diagID uniqueidentifier\n" +
"DECLARE @treatID uniqueidentifier\n" +
"DECLARE @presID uniqueidentifier\n" +
"DECLARE @libID uniqueidentifier\n");
            // The first presentation block. The presentation is looked up by its exact
            // description. If it is found, only presKeywords is overwritten, which replaces any
            // keywords edited locally, while the movie file and flag columns are left untouched.
            // It then joins the 'Orthodontics' library and seven diagnoses, each paired with
            // 'Fixed/Removable Appliances'. On an empty database this inserts 1 presentation, 1
            // library, 1 library link, 7 diagnoses, 7 diagnosis links and 1 treatment, because
            // later groups find the one the first group created. It also inserts 7
            // diagnosis-treatment pairs but only 1 treatment-presentation link. If two rows share
            // a looked-up name, the scalar subquery raises an error.
            sql.Append(
"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bluegrass Appliance')\n" +
"IF (@presID IS NULL)\nBEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Bluegrass Appliance', 'tongue, thumb, habit, thrust, roller', 'BlueGrassAppliance_Watermarked', '', '', -1, 0, '20150709', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'tongue, thumb, habit, thrust, roller' WHERE presID = @presID\n" +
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
            // Second presentation block. It reassigns @presID before any use, so nothing carries
            // over from the block above except rows already written to the database. The
            // presentation links to four diagnoses: 'Overjet', 'Class II', 'Class III' and
            // 'Vertical Excess/Open Bite', each paired with the 'Elastics' treatment. The first
            // group creates 'Elastics' if it is absent, and the other three find it by name. That
            // gives 4 diagnosis-treatment checks but at most 1 new treatment-presentation link,
            // because the same treatID and presID pair recurs in each group and the NOT EXISTS
            // test skips it after the first insert.
            sql.Append(
"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastics (Canine vertical)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Elastics (Canine vertical)', 'Elastics, Rubber Bands, Open bite, canine, cuspid', 'ElasticsCaninesClosing_Watermarked', '', '', -1, 0, '20150709', 0, 0, 0)\n" +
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
            // Third presentation block, and the largest. Seven diagnoses each get four treatments
            // in the same order: 'Expansion', 'Fixed/Removable Appliances', 'Multi-Phase' and
            // 'Braces'. That makes 7 x 4 = 28 guarded diagnosis-treatment inserts, one per
            // distinct pair. Treatment-presentation links can only be new in the first diagnosis
            // group, 'Arch Crowding', which adds at most 4 of them. The 24 later checks find
            // existing pairs and do nothing. Each group resolves @treatID again by name instead of
            // relying on the value left by the previous group, so the groups can be reordered or
            // removed independently.
            sql.Append(
"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Fan expander')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Fan expander', 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan', 'FanExpander_Watermarked', '', '', -1, 0, '20150709', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan' WHERE presID = @presID\n" +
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
"END\n");
            // Fourth presentation block. It covers five diagnoses: 'Arch Crowding', 'Overjet',
            // 'Class II', 'Class III' and 'Overbite'. Each is paired with 'Fixed/Removable
            // Appliances', 'Braces', 'Multi-Phase' and 'Distalization', in that order. That is 5 x
            // 4 = 20 diagnosis-treatment checks and at most 4 new treatment-presentation links.
            // 'Distalization' is created by the first group only when no treatment row already has
            // that name; every later group reuses it. Because every insert is guarded, running the
            // whole script again after a partial failure adds only the rows still missing, apart
            // from rewriting presKeywords.
            sql.Append(
"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Halterman Appliance')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Halterman Appliance', 'Ectopic eruption, impacted molar, impacted, distalize, eruption,', 'HaltermanAppliance_Watermarked', '', '', -1, 0, '20150709', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption,' WHERE presID = @presID\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
            // Fifth presentation block. It uses the same four treatments in the same order as the
            // block above, but with a different set of five diagnoses: 'Transverse/Crossbite'
            // takes the place of 'Class III'. So the diagnosis-treatment rows for 'Class III' are
            // not touched here. As before, that is 20 guarded diagnosis-treatment checks, and at
            // most 4 treatment-presentation links can be added, all in the 'Arch Crowding' group.
            // The existing-row path again updates only presKeywords, so a presentation already
            // stored under this exact description keeps its own movie file name.
            sql.Append(
"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'AdvanSync Appliance (Mixed dentition)', 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue', 'HerbstAdvanSyncApplianceSoftTissueMixedDentition_Watermarked', '', '', -1, 0, '20150709', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue' WHERE presID = @presID\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
"END\n" +
"SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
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
            // Last presentation block. It links the same seven diagnoses as the first block, each
            // with 'Fixed/Removable Appliances'. On an empty database it therefore adds 7
            // diagnosis-presentation links, 7 diagnosis-treatment checks that find pairs already
            // made by the first block, and 1 treatment-presentation link. Its string ends with a
            // newline like the others, so another fragment appended after it would still start on
            // a fresh line. Any new presentation fragment must set @presID itself before it links
            // anything, otherwise it would attach rows to this block's presentation.
            sql.Append(
"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tongue Spurs')\n" +
"IF (@presID IS NULL)\n" +
"BEGIN\n" +
"SET @presID = NEWID()\n" +
"INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Tongue Spurs', 'tongue, habit, thrust', 'TongueSpurs_Watermarked', '', '', -1, 0, '20150709', 0, 0, 0)\n" +
"END\n" +
"ELSE\n" +
"BEGIN\n" +
"UPDATE AquariumPresentation SET presKeywords = 'tongue, habit, thrust' WHERE presID = @presID\n" +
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
            // A new connection object is created for this update alone. The whole concatenated
            // script, with the declarations plus all six presentation blocks, is passed to it in
            // one ExecuteCommand call, which keeps the shared variables in a single batch.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // Version 143 is recorded only when ExecuteCommand returns a value greater than zero.
            // Zero or a negative result leaves the stored version unchanged and sets UpdateError
            // instead. No try/catch surrounds the call, so an exception thrown by it leaves this
            // method without setting either the version or UpdateError.
            if (conn.ExecuteCommand(sql.ToString()) > 0)
                SetDBVersion("143");
            else
                UpdateError = true;
        }
    }
}

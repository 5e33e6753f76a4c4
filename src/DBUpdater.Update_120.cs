/*
 * Builds one T-SQL batch that adds nine presentations (by description) to the database and runs it
 * once. For each presentation it finds the row or inserts it; when the row already exists it only
 * rewrites the keywords. It then finds or creates the libraries, diagnoses and treatments it
 * refers to by name. Finally it adds rows to the AquariumPresLibrary, AquariumDiagPresentation,
 * AquariumDiagTreatment and AquariumTreatPresentation link tables, but only where the link is
 * missing. Four T-SQL variables carry the current presentation, library, diagnosis and treatment
 * IDs from one statement to the next. The whole run depends on the order in which those variables
 * are set. The database version is recorded as 120 only when the command reports a positive
 * result.
 */
using System.Linq;
using System.Text;

using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        #region Update_120
        /// <summary>
        /// Each lookup follows a find-or-create pattern. A scalar subquery selects the ID by name
        /// into a variable; if it comes back NULL, NEWID() fills the variable and the row is
        /// inserted. Every link insert is guarded by IF NOT EXISTS, so re-running the script adds
        /// no duplicate links. Example on an empty database: the Archwire section creates 'Arch
        /// Crowding' and 'Fixed/Removable Appliances' and links them. When 'Overjet' later names
        /// the same treatment, the SELECT finds the existing row, so only the new
        /// diagnosis-treatment link is inserted. The treatment-presentation link already exists and
        /// is skipped. If two rows share a name, the scalar subquery raises an error in SQL Server.
        /// </summary>
        public void Update_120()
        {
            // The capacity counts characters, not bytes. If the script ever grows past it,
            // StringBuilder enlarges itself, so this number only affects the first allocation. The
            // builder receives exactly one Append: the whole script is a single concatenation of
            // literals.
            StringBuilder query = new StringBuilder(1024000); // pre-allocate an insanely large buffer

            // The four DECLAREs sit at the top of the batch so the variables stay in scope for
            // every section below. Each section reassigns them rather than declaring its own, and
            // redeclaring one later in the same batch would fail. Each statement ends in "\n". The
            // INSERT column-list line ends in a space so VALUES is not glued to the closing
            // parenthesis. The #region and #endregion lines are preprocessor directives, so they
            // may sit inside the expression; each section after the first begins with "+" to
            // continue the concatenation. In a new section, set @presID before any link, set
            // @diagID before its treatments, and double any single quote inside a name or keyword
            // list.
            query.Append("DECLARE @diagID uniqueidentifier\n" +
                         "DECLARE @treatID uniqueidentifier\n" +
                         "DECLARE @presID uniqueidentifier\n" +
                         "DECLARE @libID uniqueidentifier\n" +
                        // Archwire

            #region Archwire
                         "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Closing Loop Archwire')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                             "VALUES (@presID, 'Closing Loop Archwire', 'Archwire, upper, maxillary, space, closing, retraction', 'ClosingLoopArchwire_Watermarked', 'ClosingLoopArchwire_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Archwire, upper, maxillary, space, closing, retraction' WHERE presID = @presID\n" +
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
                         "END\n"
            #endregion Archwire

                        // Curve of Spee

            #region Curve of Spee
                         +"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Curve of Spee')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                             "VALUES (@presID, 'Curve of Spee', 'Curve, bite, Spee, occlusion, occlusal plane', 'CurveOfSpee_Watermarked', 'CurveOfSpee_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'Curve, bite, Spee, occlusion, occlusal plane' WHERE presID = @presID\n" +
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
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n"
            #endregion Curve of Spee

                        // Mandibular First Bicuspid Extraction (Crowding)

            #region Mandibular First Bicuspid Extraction (Crowding)
                         + "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular First Bicuspid Extraction (Crowding)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Mandibular First Bicuspid Extraction (Crowding)', 'extraction, lower, crowding, bicuspid, premolar,', 'FirstBicuspidExtractionMdCrowding_Watermarked', 'FirstBicuspidExtractionMdCrowding_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'extraction, lower, crowding, bicuspid, premolar,' WHERE presID = @presID\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n"
            #endregion Mandibular First Bicuspid Extraction (Crowding)

                        // Lip Posture Slider Mx. Md. (Soft tissue + Eplane)

            #region Lip Posture Slider Mx. Md. (Soft tissue + Eplane)
                         +"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue + Eplane)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Lip Posture Slider Mx. Md. (Soft tissue + Eplane)', 'posture, lips, slider', 'LipSliderMxMdSoftTissueOnlyEPlane_Watermarked', 'LipSliderMxMdSoftTissueOnlyEPlane_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'posture, lips, slider' WHERE presID = @presID\n" +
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
                         "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n" +
                         "IF (@diagID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n"
            #endregion Lip Posture Slider Mx. Md. (Soft tissue + Eplane)

                        // Operculectomy (Surgical)

            #region Operculectomy (Surgical)
                         +"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Operculectomy (Surgical)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Operculectomy (Surgical)', 'tissue, molar, gums, trimming, distal, operculum, flap,  gingivectomy', 'OperculectomySurgical_Watermarked', 'OperculectomySurgical_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'tissue, molar, gums, trimming, distal, operculum, flap,  gingivectomy' WHERE presID = @presID\n" +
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
                         "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n" +
                         "IF (@libID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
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
                         "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                         "IF (@treatID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                         "BEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n"
            #endregion Operculectomy (Surgical)
            
                        // Pontic on Archwire (Mx. Lateral Incisors)

            #region Pontic on Archwire (Mx. Lateral Incisors)
                         + "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pontic on Archwire (Mx. Lateral Incisors)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Pontic on Archwire (Mx. Lateral Incisors)', 'pontic, lateral, missing, incisors,', 'PonticArchwireMxLaterals_Watermarked', 'PonticArchwireMxLaterals_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'pontic, lateral, missing, incisors,' WHERE presID = @presID\n" +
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
                         "END\n"
            #endregion Pontic on Archwire (Mx. Lateral Incisors)

                         // Removable 3-way Expander (Md)

            #region Removable 3-way Expander (Md)
                         +"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Removable 3-way Expander (Md)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Removable 3-way Expander (Md)', 'expander, screw, three-way, Upper, mandibular', 'Removable3WayExpanderMd_Watermarked', 'Removable3WayExpanderMd_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'expander, screw, three-way, Upper, mandibular' WHERE presID = @presID\n" +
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
                         "END\n"
            #endregion Removable 3-way Expander (Md)

                         // Removable 3-way Expander (Mx)

            #region Removable 3-way Expander (Mx)
                         + "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Removable 3-way Expander (Mx)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Removable 3-way Expander (Mx)', 'expander, screw, three-way, Upper, maxillary', 'Removable3WayExpanderMx_Watermarked', 'Removable3WayExpanderMx_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'expander, screw, three-way, Upper, maxillary' WHERE presID = @presID\n" +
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
                         "END\n"
            #endregion Removable 3-way Expander (Mx)

                            // Schwartz Biteplane Appliance (Mx)

            #region Schwartz Biteplane Appliance (Mx)
                         + "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Schwartz Biteplane Appliance (Mx)')\n" +
                         "IF (@presID IS NULL)\n" +
                         "BEGIN\n" +
                         "SET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) " +
                            "VALUES (@presID, 'Schwartz Biteplane Appliance (Mx)', 'appliance, transverse, active, expander, expansion, deep bite', 'SchwartzBiteplaneApplianceMx_Watermarked', 'SchwartzBiteplaneApplianceMx_Watermarked', '', -1, 0, '20140328', 0, 0)\n" +
                         "END\n" +
                         "ELSE\n" +
                         "BEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = 'appliance, transverse, active, expander, expansion, deep bite' WHERE presID = @presID\n" +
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
                         "END\n"
                            #endregion Schwartz Biteplane Appliance (Mx)

                            );

            // A new dbConnection is created for this update, and the entire script goes to it as
            // one command string. All sections therefore run as a single batch that shares the
            // declared variables, rather than as separate commands.
            dbConnection conn = new dbConnection();
            // The version is set to "120" only when ExecuteCommand returns more than zero. A zero
            // or negative result leaves the version unchanged and sets UpdateError instead, so the
            // caller can tell that this step did not succeed. The ELSE branches rewrite
            // presKeywords whenever a presentation already exists, so a re-run still issues
            // row-changing statements even when nothing new is inserted.
            if (conn.ExecuteCommand(query.ToString()) > 0) SetDBVersion("120");
            else UpdateError = true;
        }
        #endregion
    }
}

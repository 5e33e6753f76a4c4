/*
 * Builds one T-SQL batch that adds or refreshes six catalog presentations, ties each one to
 * libraries, diagnoses and treatments, adds two existing presentations to the Surgery library, and
 * rewrites keyword columns for several more presentations, then runs the batch and records version
 * 153. Update_153 appends every statement to a single StringBuilder, so the four variables
 * declared at the top are shared by the whole script. Each link insert uses whatever @presID,
 * @libID, @diagID or @treatID was last assigned above it, which makes the order of the sections
 * significant. Every lookup-or-create block matches on a name or description rather than a fixed
 * ID, so a rerun finds the rows made earlier instead of inserting them again. The result of the
 * single ExecuteCommand call decides whether SetDBVersion runs or UpdateError is set.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Imaging.SQL;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Forms;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
		/// <summary>
		/// Composes the whole script in memory before touching the database, so nothing is sent if
		/// string building throws; all database work happens in the one ExecuteCommand call at the
		/// end.
		/// </summary>
		public void Update_153()
		{
			// The initial capacity only pre-sizes the buffer; StringBuilder grows past it if later
			// appends need more, so adding sections needs no change here.
			StringBuilder sb = new StringBuilder(1024000);

			// The four uniqueidentifier variables live for the whole batch and are reassigned
			// section by section, so any link block must come after the SET that loads the value
			// it needs, or it would read the previous section's ID.
			sb.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");

			// Lookup-or-create pattern: a SET from a scalar subquery leaves @presID NULL when no
			// row has this description, which sends control into the INSERT branch; if two rows
			// shared the description, SQL Server would raise an error because the subquery may
			// return at most one value.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lateral Incisor Augmentation (distal)')\n");
			sb.Append("IF (@presID IS NULL)\n");
			sb.Append("BEGIN\n");
			// The new ID is generated before the INSERT so the same value stays in @presID for the
			// link rows added further down in this section.
			sb.Append("SET @presID = NEWID()\n");
			// Every column is set explicitly; the movie and thumbnail columns get the same base
			// name, and presIndex, presExternal, presHidden, presDolphinImage and presSurgeryOnly
			// get fixed values.
			sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Lateral Incisor Augmentation (distal)', 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up', 'AugmentationMxLateralIncisor_Watermarked', 'AugmentationMxLateralIncisor_Watermarked', '', -1, 0, '20160201', 0, 0, 0)\n");
			sb.Append("END\n");
			sb.Append("ELSE\n");
			sb.Append("BEGIN\n");
			// When the presentation already exists only presKeywords is refreshed; its file names,
			// index and flags are left as they are. Example: the first run inserts the row, and a
			// second run finds it by description and just rewrites the same keyword text.
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up' WHERE presID = @presID\n");
			sb.Append("END\n");

			// Libraries are also found by name and created if absent; 'Orthodontics' is looked up
			// again in each later section rather than kept, because @libID is overwritten by
			// 'Surgery' lookups in between.
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			sb.Append("END\n");
			// The NOT EXISTS guard keeps the join table to one row per library and presentation
			// pair, so a rerun adds no second link; the join row's own key comes from NEWID().
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");

			// The diagnosis lookup follows the same NULL-means-create rule; @diagID stays set
			// after this section and is replaced only by the next diagnosis lookup.
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
			sb.Append("IF (@diagID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			// Diagnoses and treatments created by this script always get 0 in their External
			// column.
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
			sb.Append("END\n");
			// Links the presentation from the first section to this diagnosis, guarded the same
			// way as the library link.
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			sb.Append("END\n");

			// The treatment is linked both to the diagnosis and to the presentation, so the two
			// guarded inserts below depend on @diagID and @presID still holding this section's
			// values.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			sb.Append("END\n");
			// Neither this insert nor the diagnosis-treatment insert above depends on the other;
			// both only need this section's IDs already loaded.
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			// Second presentation: reassigning @presID here redirects every following link block
			// to this presentation, so the sections must stay in this order.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Labial Frenectomy (Laser)')\n");
			sb.Append("IF (@presID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @presID = NEWID()\n");
			sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Labial Frenectomy (Laser)', 'Frenectomy, space, frenum, tissue', 'LabialFrenectomyLaserAfterSpaceClosure_Watermarked', 'LabialFrenectomyLaserAfterSpaceClosure_Watermarked', 'Yes', -1, 0, '20160201', 0, 0, 0)\n");
			sb.Append("END\n");
			sb.Append("ELSE\n");
			sb.Append("BEGIN\n");
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Frenectomy, space, frenum, tissue' WHERE presID = @presID\n");
			sb.Append("END\n");

			// This presentation is attached to two libraries in turn; each lookup overwrites
			// @libID before its own guarded insert, so the first link uses the 'Orthodontics' ID
			// and the second the 'Surgery' ID.
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
			sb.Append("END\n");
			// Same guard as the Orthodontics link, now evaluated with the Surgery ID just loaded
			// into @libID.
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");

			// No diagnosis is looked up here and no AquariumDiagTreatment row is written; @diagID
			// still holds the earlier value but nothing in this section reads it, and the four
			// treatments are linked only to the presentation.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
			sb.Append("END\n");

			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			// The Braces, Multi-Phase and Fixed/Removable Appliances blocks repeat
			// find-or-create-then-link; each overwrites @treatID, so every link pairs @presID with
			// the treatment looked up just above it.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

            // Third presentation: it gets one library link and one treatment link and no diagnosis
            // link.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Perio Grafting (labial lower anterior)')\n");
			sb.Append("IF (@presID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @presID = NEWID()\n");
			sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Perio Grafting (labial lower anterior)', 'gums, recession, gingiva', 'PerioGraftingMdAnteriors_Watermarked', 'PerioGraftingMdAnteriors_Watermarked', '', -1, 0, '20160201', 0, 0, 0)\n");
			sb.Append("END\n");
			sb.Append("ELSE\n");
			sb.Append("BEGIN\n");
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'gums, recession, gingiva' WHERE presID = @presID\n");
			sb.Append("END\n");

			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");

			// If the first section created 'Adjunctive Treatments', this lookup finds that row by
			// name and only the presentation link below is new.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

            // Fourth presentation, linked to both libraries, to the 'Development' diagnosis and to
            // the 'Extraction' treatment.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Post Operative Care (third molar extraction)')\n");
			sb.Append("IF (@presID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @presID = NEWID()\n");
			sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Post Operative Care (third molar extraction)', 'Wisdom teeth, Surgery, Impaction, Uncovering', 'PostOpCareThirdMolarExtraction_Watermarked', 'PostOpCareThirdMolarExtraction_Watermarked', 'Yes', -1, 0, '20160201', 0, 0, 0)\n");
			sb.Append("END\n");
			sb.Append("ELSE\n");
			sb.Append("BEGIN\n");
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering' WHERE presID = @presID\n");
			sb.Append("END\n");

			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");

			// @libID is switched from Orthodontics to Surgery here before the second library link,
			// as in the frenectomy section.
			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");

			// 'Development' is created here if absent; the Supernumerary section later looks it up
			// again by name and gets the same row.
			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
			sb.Append("IF (@diagID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			sb.Append("END\n");
			// Extraction is tied both to the Development diagnosis and to this presentation; both
			// guarded inserts rely on @diagID and @presID loaded just above.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			// Fifth presentation: one library link and three treatment links, with no diagnosis
			// link.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Rubber Chewie')\n");
			sb.Append("IF (@presID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @presID = NEWID()\n");
			sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Rubber Chewie', 'guidance', 'RubberChewie_Watermarked', 'RubberChewie_Watermarked', '', -1, 0, '20160201', 0, 0, 0)\n");
			sb.Append("END\n");
			sb.Append("ELSE\n");
			sb.Append("BEGIN\n");
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'guidance' WHERE presID = @presID\n");
			sb.Append("END\n");

			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");

			// Braces, Multi-Phase and Fixed/Removable Appliances are normally found here because
			// the frenectomy section created them if they were missing, so only the presentation
			// links are new.
			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
			sb.Append("IF (@treatID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @treatID = NEWID()\n");
			sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
			sb.Append("END\n");

			// Last new presentation: it gets only the Orthodontics library and the 'Development'
			// diagnosis, with no treatment link.
			sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Supernumerary Teeth (anterior)')\n");
			sb.Append("IF (@presID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @presID = NEWID()\n");
			sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Supernumerary Teeth (anterior)', 'Teeth, extra, mesiodens,', 'SupernumeraryTeeth_Watermarked', 'SupernumeraryTeeth_Watermarked', '', -1, 0, '20160201', 0, 0, 0)\n");
			sb.Append("END\n");
			sb.Append("ELSE\n");
			sb.Append("BEGIN\n");
			sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Teeth, extra, mesiodens,' WHERE presID = @presID\n");
			sb.Append("END\n");

			sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
			sb.Append("IF (@libID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @libID = NEWID()\n");
			sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
			sb.Append("END\n");

			sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
			sb.Append("IF (@diagID IS NULL)\n");
			sb.Append("BEGIN\n");
			sb.Append("SET @diagID = NEWID()\n");
			sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
			sb.Append("END\n");
			sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
			sb.Append("BEGIN\n");
			sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
			sb.Append("END\n");

            // Unlike the sections above, this block creates nothing: it only looks up the Surgery
            // library and an existing presentation by description, then adds the link if it is
            // missing.
            sb.Append("SET @libID = (select libID from AquariumLibrary where libName = 'Surgery')\n");
			sb.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Decalcification (orthodontics, no text)')\n");
            sb.Append("IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n");
            // Without BEGIN and END, the IF governs only this single INSERT statement.
            sb.Append("insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");

			// @libID still holds the Surgery ID from the lookup above, so only @presID is reloaded
			// for the second presentation.
			sb.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Decalcification (orthodontics)')\n");
            sb.Append("IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n");
            sb.Append("insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");
            // This UPDATE is not under the preceding IF, so it runs every time and sets
            // presSurgeryOnly to 1 on both presentations whether or not the link inserts happened;
            // IN matches either exact description.
            sb.Append(" UPDATE AquariumPresentation SET presSurgeryOnly = 1 WHERE presDescription in ('Decalcification (orthodontics, no text)', 'Decalcification (orthodontics)')\n");

            //clear language keywords
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
            // Each keyword column is blanked with its own UPDATE, so the base column and every
            // suffixed variant for this presentation end up as empty Unicode strings rather than
            // NULL.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'' WHERE presDescription = 'Pan X-ray (Child)'\n");
			// From here each presentation or group gets one UPDATE per keyword column, in the same
			// column order as the block above, plain column first. The N prefix makes each literal
			// Unicode, so non-Latin text is stored as written instead of passing through the
			// server's default code page.
			sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Occlusal, Relationship, bite, function, side, cuspid rise, Occlusion, canine rise' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'咬合, 関係, 咬合, 機能, サイド, 犬歯 rise, 咬合, canine rise' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Окклюзионный, Связь, прикус, функция, сторона, Рост Клыка, Окклюзия, Рост Клычка' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'咬合，关系，咬合，功能的，侧面，cuspid rise，颌, canine rise' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Occlusal, Relationship, mordida, função, side, cúspide rise, Oclusão, canine rise' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'咬合，關係，咬合，功能的，側面，cuspid rise，頜, canine rise' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Oclusal, Relación, mordida, función, aspecto, elevar cúspide, Oclusión, elevar canino' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Occlusal, Relations, occlusion, fonction, côté, augmenter la cuspide, Occlusion, augmenter la canine' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
			// IN applies the same keyword text to all three descriptions; a description that is
			// not present simply matches no row, and the UPDATE still succeeds.
			sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'空隙, リンガルアーチ, ホールディングアーチ, ホールディング, 装置, 装置, LHA, リンガルアーチ' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Прокладка, Языковая Дуга, Удерживающая Дуга, Удерживание, устройство, устройства, LHA, языковая дуга' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'分牙圈，舌弓，固定舌弓/固定弓，把持器，矫治器，矫治器，LHA, 舌弓' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçador, Arco Lingual, arco de contenção, contenção, aparelho, aparelhos, LHA, arco lingual' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'分牙圈，舌弓，固定舌弓/固定弓，把持器，矯正器，矯正器，LHA, 舌弓' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Espaciador, Lingual Arco, Arco Mantenedor, mantenedor, aparato, aparatos, LHA, lingual arco' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacer, Arc Lingual, arc de maintien, ancrage, appareil, appareils, LHA, arc lingual' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
			// LIKE 'TAD %' matches every description that starts with 'TAD' followed by a space.
			// For example, 'TAD placement' matches while 'TADS' does not, and all matching rows
			// get identical keywords.
			sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'TAD, Mini Screw, Implant, Surgery, TADS' WHERE presDescription like 'TAD %'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TAD, ミニ スクリュー, インプラント, 外科, TADS' WHERE presDescription like 'TAD %'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВЗУ, мини Винт, Имплант, Хирургия, ВЗУА' WHERE presDescription like 'TAD %'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TAD, 微螺钉，种植，外科手术，TADS' WHERE presDescription like 'TAD %'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'TAD, Mini Parafuso, Implantes, Cirurgia, TADS' WHERE presDescription like 'TAD %'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TAD, 微螺釘，植牙，外科手術，TADS' WHERE presDescription like 'TAD %'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'TAD, micro tornillo, Implante, Cirugía, TADS' WHERE presDescription like 'TAD %'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dispositif d’ancrage temporaire, Mini Vis, Implant, Chirurgie, Dispositifs d’ancrage temporaires' WHERE presDescription like 'TAD %'\n");

            // The whole batch goes to the database in one ExecuteCommand call, and the statements
            // run in the order they were appended.
            dbConnection dbase = new dbConnection();
            // Only a result greater than zero counts as success; zero or a negative value leaves
            // the version step out and sets UpdateError instead.
            if (dbase.ExecuteCommand(sb.ToString()) > 0)
            {
                // '153' is passed to SetDBVersion only after the batch reported success, so a
                // failed run does not advance the version marker.
                SetDBVersion("153");
            }
			else
			{
				// UpdateError is set but never cleared here, and this method neither throws nor
				// returns a status, so callers learn of the failure only through this flag.
				UpdateError = true;
			}
        }
    }
}

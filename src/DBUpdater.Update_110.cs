/*
 * Builds a single T-SQL batch as text, runs it in one call and then either records database
 * version 110 or raises the update error flag. The batch handles each new presentation the same
 * way. It finds the presentation row by its description, or inserts it with a fresh GUID. It then
 * makes sure the Orthodontics library row and each named treatment or diagnosis row exist, and
 * adds the join rows that tie them together, but only when they are missing. Four T-SQL variables
 * carry the current presentation, library, treatment and diagnosis IDs from one step to the next,
 * so the order of the appended statements matters.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Imaging.SQL;

namespace AquariumBrowser
{
	/// <summary>
	/// Provides update processes to handle database changes that have occurred
	/// in upgraded versions.
	/// </summary>
	public partial class DBUpdater
    {
        /// <summary>
        /// Adds new presentations and links them to the library, diagnoses and treatments.
        /// </summary>
        public void Update_110()
        {
            // Create the SQL and run it
            StringBuilder update = new StringBuilder(1024000);
            // These four variables are declared once for the whole batch and reused by every
            // section below. T-SQL variables live only for the batch they are declared in, so all
            // of the statements must be sent together in the one ExecuteCommand call. Splitting
            // the text into separate commands would leave later sections pointing at undeclared
            // variables. A newly declared variable starts as NULL, and the IF (… IS NULL) tests
            // below rely on that.
            update.Append("DECLARE @diagID uniqueidentifier\n");
            update.Append("DECLARE @treatID uniqueidentifier\n");
            // @presID holds the current presentation's ID from its lookup or insert until the next
            // presentation's SET replaces it. Every library, treatment and diagnosis link appended
            // in between uses it. Moving a link block past the next SET @presID would attach that
            // link to the wrong presentation.
            update.Append("DECLARE @presID uniqueidentifier\n");
            update.Append("DECLARE @libID uniqueidentifier\n");

            // The scalar subquery matches on presDescription, so the description text is what
            // makes reruns find the existing row. If no row matches, the variable is set to NULL
            // and the insert branch runs. If two rows share this description, SQL Server fails the
            // statement because the subquery returns more than one value. Editing the description
            // literal here without editing the INSERT below would make every run insert a new
            // duplicate presentation.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '2X4 with UAW (md)')\n");
            // The NULL test is the only sign that the presentation is missing. The BEGIN…END
            // blocks group the two statements of each branch so that the IF and ELSE each govern
            // more than one line.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            // The GUID is generated into the variable before the INSERT rather than by a column
            // default. This way the same value is available to the link inserts that follow.
            // Without this SET, @presID would still be NULL when the join rows are written.
            update.Append("SET @presID = NEWID()\n");
            // The column list and the VALUES list must stay in the same order and count: eleven
            // columns and eleven values here. All values are inline literals, so any new
            // description or keyword text that contains a single quote must double it, or the
            // whole batch fails to parse. Movie and thumbnail share one base name. The remaining
            // literals are the same ones used by the other new presentations in this method.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '2X4 with UAW (md)', 'braces, intrusion, brackets, 2X4, Phase I', '2x4UAWMd_Watermarked', '2x4UAWMd_Watermarked', '', -1, 0, '20130225', 0, 0)\n");
            update.Append("END\n");
            // The ELSE branch runs only when the description lookup found an existing row. In that
            // case no new row is created, and only its keywords are brought up to date.
            update.Append("ELSE\n");
            update.Append("BEGIN\n");
            // Only presKeywords is changed for an existing row. Its movie, thumbnail, index,
            // hidden and date columns keep whatever values the database already holds. The keyword
            // literal is repeated from the INSERT above, so a change to one should be copied to
            // the other to keep new and existing installs alike.
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'braces, intrusion, brackets, 2X4, Phase I' WHERE presID = @presID\n");
            update.Append("END\n");
            // The library is found by its name, Orthodontics. The first section inserts it if it
            // is absent. Each later section repeats the lookup and finds that row, so only one
            // library row is ever created by this batch. As with the presentation lookup, two
            // libraries with this name would make the subquery fail.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            // Only libID and libName are given. Any other columns of the library table are left to
            // their defaults.
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // This guard keeps the join table from gaining a second identical presentation-library
            // pair. For example, on a second run both variables resolve to the same IDs as before,
            // EXISTS is true, and nothing is inserted. The same guard pattern makes every link
            // insert in this batch safe to repeat.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            // Each join row gets its own NEWID() key, and the pair it links comes from the two
            // variables set just above. Both variables must be non-NULL at this point, which the
            // lookup-or-insert blocks before it ensure.
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // @treatID is a single variable that each treatment block overwrites in turn. Each
            // link that uses it must therefore be appended after its own treatment's SET and
            // before the next one. The treatment is found by exact treatName, and any new
            // treatment is created here with treatExternal 0.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            // Inserted treatments carry treatExternal 0, the same value every treatment insert in
            // this batch uses.
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            // This guard links the current presentation to the treatment just resolved, and only
            // if the pair is absent. The check uses the pair of IDs, not the names.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // This is the second treatment for the first presentation. It overwrites @treatID, so
            // the link block below ties the presentation to this treatment and not to the previous
            // one. The lookup-or-insert is repeated for each treatment, so a missing treatment is
            // created at whichever block first names it.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // This is the third and last treatment for the first presentation. After this block,
            // @treatID holds this treatment's ID until the next presentation's first treatment
            // lookup replaces it.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            // A new presentation starts here, and @presID is reassigned. Every link from here to
            // the next SET @presID applies to this presentation. The section repeats the first
            // one's steps with its own description, keywords and file base name, and with the same
            // three treatments.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '2X4 with UAW (mx. to close bite)')\n");
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // This follows the same column order and literal defaults as the first presentation's
            // insert. Only the description, keywords and file base name differ. The keyword list
            // in the ELSE branch below repeats this keyword literal.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '2X4 with UAW (mx. to close bite)', 'braces, open bite, close bite, extrusion, brackets, 2X4, Phase I', '2x4UAWMxCloseBite_Watermarked', '2x4UAWMxCloseBite_Watermarked', '', -1, 0, '20130225', 0, 0)\n");
            update.Append("END\n");
            update.Append("ELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'braces, open bite, close bite, extrusion, brackets, 2X4, Phase I' WHERE presID = @presID\n");
            update.Append("END\n");
            // The library lookup is repeated for each presentation even though @libID still holds
            // the same value from the previous section. Keeping the lookup here lets this section
            // be moved or removed on its own without leaving @libID unset.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // The treatment names in this section match the first section's. Because the first
            // section already created any missing rows, these lookups find existing IDs, and only
            // the link inserts can add rows.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            // A third presentation begins here. It is linked to five treatments: two of them
            // appear for the first time in this batch, and the other three are reused from the
            // earlier sections. No diagnosis links are written for it, so @diagID is still the
            // NULL it was declared as.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Closed Coil')\n");
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Insert for the third presentation. As in the others, the movie and thumbnail columns
            // share a base name, and the keywords literal is repeated in the ELSE branch below.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Closed Coil', 'Push coil, space maintain, eruption, space , coil', 'CoilClosedSpaceMaintain_Watermarked', 'CoilClosedSpaceMaintain_Watermarked', '', -1, 0, '20130225', 0, 0)\n");
            update.Append("END\n");
            update.Append("ELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Push coil, space maintain, eruption, space , coil' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // This is the first treatment name not used by the earlier sections. On a database
            // that lacks it, this block inserts it, and the later sections that name it then find
            // the row by lookup.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // This treatment also appears here for the first time. The Pendex section later relies
            // on it existing or being created by its own lookup-or-insert.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Braces comes after Distalization in this section, unlike the earlier ones. Order
            // does not change the result, because each treatment block sets @treatID and writes
            // its own link before the next block begins.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            // A fourth presentation starts here. It is linked only to two treatments:
            // Fixed/Removable Appliances and Multi-Phase.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Frankel III')\n");
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The insert for the fourth presentation. It has the same column list and shared
            // literals as the previous presentation inserts.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Frankel III', 'Appliance, functional, passive', 'FrankelApplianceTypeIII_Watermarked', 'FrankelApplianceTypeIII_Watermarked', '', -1, 0, '20130225', 0, 0)\n");
            update.Append("END\n");
            update.Append("ELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Appliance, functional, passive' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // The library link for this presentation is written before its treatments. Any order
            // among these independent blocks gives the same rows, as long as each runs after
            // @presID is set.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            // The fifth presentation is the only one here that gets diagnosis links. It is tied to
            // eight diagnoses. For each diagnosis, the same four treatments are resolved and
            // linked both to that diagnosis and to the presentation.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pendex appliance (mixed dentition)')\n");
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // This insert has the same column order and shared literals as the other presentation
            // inserts. Its keywords literal is longer and is repeated in the ELSE branch below.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Pendex appliance (mixed dentition)', 'Expander, RPE, Expansion, key, braces, Distalize, Expander, Widening, Palate, Palatal, Key, Screw, appliance, appliances', 'PendexApplianceMixedDentition_Watermarked', 'PendexApplianceMixedDentition_Watermarked', '', -1, 0, '20130225', 0, 0)\n");
            update.Append("END\n");
            update.Append("ELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Expansion, key, braces, Distalize, Expander, Widening, Palate, Palatal, Key, Screw, appliance, appliances' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // @diagID is set for the first time in the batch here. The earlier presentation
            // sections never read it. Diagnoses are found by exact diagName, and any missing one
            // is created with diagExternal 0. The value stays in place for every treatment block
            // until the next SET @diagID.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            // A missing diagnosis is inserted with a fresh GUID. Only its ID, name and
            // diagExternal 0 are supplied.
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            update.Append("END\n");
            // This guard links the current diagnosis to the current presentation, once per pair.
            // It must run after @diagID is set above and after @presID is set for this section.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            // This link ties the diagnosis to the treatment, not to the presentation. It depends
            // on @diagID from the last diagnosis block and on @treatID set just above. Moving a
            // treatment block above its diagnosis's SET would link the treatment to the previous
            // diagnosis instead.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // The treatment-presentation link is checked inside every diagnosis group. Only the
            // first group can actually add these rows. Later groups find the pair already present
            // and insert nothing.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Each diagnosis group resolves the same four treatments in the same order:
            // Fixed/Removable Appliances, Multi-Phase, Braces and Distalization. Each block
            // performs two guarded inserts, one for the diagnosis-treatment link and one for the
            // treatment-presentation link.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // This is the last treatment of the first diagnosis group. After it, @treatID holds
            // this treatment until the next group's first lookup replaces it.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // This is the second diagnosis group. Worked count: 8 diagnoses × 4 treatments gives
            // 32 diagnosis-treatment checks and 32 treatment-presentation checks for this
            // presentation. At most 32 diagnosis-treatment rows and 4 treatment-presentation rows
            // can be inserted. There are 4 treatment-presentation rows because only 4 distinct
            // treatments are paired with one @presID.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            update.Append("END\n");
            // Each diagnosis group starts by linking the new diagnosis to the same @presID. This
            // gives the presentation up to eight diagnosis-presentation rows.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            // The diagnosis-treatment link is what changes from group to group. The same four
            // treatment IDs are paired with each new @diagID.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Third diagnosis group. Its structure is identical to the earlier ones, and only the
            // diagnosis name differs.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Fourth diagnosis group. As in each group, the diagnosis is created if missing before
            // any link that uses @diagID.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Fifth diagnosis group. The diagnosis name differs from the previous one only by a
            // trailing character, so lookups depend on the exact full string, and a typo would
            // create a separate diagnosis row.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Sixth diagnosis group, with the same lookup-or-insert and paired link blocks.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Seventh diagnosis group. Its name contains a slash, which needs no escaping inside a
            // T-SQL string literal.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // This is the eighth and last diagnosis group. After its four treatment blocks, the
            // treatment, diagnosis and library part of the batch is complete.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // This is the last treatment-presentation check for this presentation. Because the
            // first diagnosis group already wrote this pair, it finds the row and inserts nothing
            // in the usual case.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            // Add the P&G stuffs
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Proctor and Gamble Patient Testimonials')\n");
            // Unlike the sections above, the two manufacturer presentations have no ELSE branch.
            // An existing row with this description is left completely unchanged, including its
            // keywords. They also get no library, treatment or diagnosis links.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // This insert lists twelve columns because it adds presManufacturer, set to 1. The
            // presentations above do not set that column. The value count must match the longer
            // column list.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Proctor and Gamble Patient Testimonials', 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Hygeine, Testimonial', 'ProctorAndGamble-Testimonials', 'ProctorAndGamble-Testimonials', '', -1, 0, 1, '20130225', 0, 0)\n");
            update.Append("END\n");
            // @presID is overwritten before the first manufacturer presentation's ID is used
            // anywhere. Nothing after this point reads the earlier value, so the two blocks are
            // independent of each other.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Proctor and Gamble Patient Video')\n");
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // This is the same twelve-column insert with presManufacturer 1. Its keyword list is
            // the previous one without the final keyword.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Proctor and Gamble Patient Video', 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Hygeine', 'ProctorAndGamble-PatientVideo', 'ProctorAndGamble-PatientVideo', '', -1, 0, 1, '20130225', 0, 0)\n");
            update.Append("END\n");

            // Execute and return
            dbConnection conn = new dbConnection();
            // The whole batch text is sent in one ExecuteCommand call. A result greater than zero
            // is treated as success and advances the stored version to 110. A result of zero or
            // less leaves the version unchanged and sets UpdateError instead. The existence checks
            // let a later rerun skip rows that are already present.
            if (conn.ExecuteCommand(update.ToString()) > 0) SetDBVersion("110");
            else UpdateError = true;
        }
    }
}

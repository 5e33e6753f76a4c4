/*
 * Builds one long T-SQL script in a StringBuilder and runs it in a single database call, so that a
 * fixed set of presentations and their links ends up in a known state. Each section looks up a
 * presentation by its description. It inserts the presentation with a new GUID if absent, or
 * rewrites its keywords if present. It then finds or creates the libraries, diagnoses and
 * treatments the presentation belongs to, and adds each missing link row. The four DECLAREd
 * variables are shared by every section and overwritten as the script goes, so each link statement
 * uses whatever ID was assigned most recently above it. The call's result decides between passing
 * "74" to SetDBVersion and setting UpdateError.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing. Its effects are the rows the script writes, plus
        /// either the SetDBVersion call or the UpdateError assignment at the end. Statements are
        /// appended in dependency order: a presentation's ID is settled before any link row names
        /// it, and a diagnosis and a treatment are both settled before the row that pairs them.
        /// Moving a link block above the lookup that fills its variable would make it read the
        /// previous section's ID instead.
        /// </summary>
        public void Update_74()
        {
            // Reserves 1024 * 1000 = 1,024,000 characters up front so the many appends rarely have
            // to grow the buffer. If the script ever runs longer, StringBuilder enlarges itself,
            // so this number is a capacity hint and not a limit on script size.
            StringBuilder update = new StringBuilder(1024 * 1000);

            // T-SQL variables live for one batch, and all four are declared once, here at the top.
            // Every later SET and guard refers to these names, so the script only works if it
            // reaches the server as one piece with these lines first. A second DECLARE of the same
            // name later in the same batch would be rejected as a duplicate declaration.
            update.Append("DECLARE @diagID uniqueidentifier\n");
            // @treatID stays NULL through the first eight sections, which link presentations to a
            // diagnosis only. It is first assigned in the section that adds treatment links, and
            // from then on it is looked up by name again before every use.
            update.Append("DECLARE @treatID uniqueidentifier\n");
            // @presID ties each section together. It is assigned at the start of a section, and
            // every library, diagnosis and treatment guard and insert in that section reads it
            // until the next section overwrites it.
            update.Append("DECLARE @presID uniqueidentifier\n");
            // @libID is refreshed by name before each library link. A section that links two
            // libraries therefore leaves the second library's ID in the variable when the next
            // section begins.
            update.Append("DECLARE @libID uniqueidentifier\n");

            //Lip Posture Slider Md.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Md.')\n");
            // A scalar subquery that matches no row yields NULL, and NULL is this script's signal
            // that the presentation is new. If two rows shared this description, the subquery
            // would raise an error rather than pick one. Descriptions therefore have to be unique
            // for each lookup in this method to succeed.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            // The GUID is generated into the variable before the insert, not inline in the VALUES
            // list. That keeps the same value available to every link row added later in this
            // section.
            update.Append("SET @presID = NEWID()\n");
            // A new presentation is stored under exactly the description used by the lookup above,
            // so a rerun finds this row instead of inserting a second one. Movie and thumbnail
            // columns get the same file name, the image file is an empty string, and the index and
            // flag columns get -1 followed by zeros.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Md.', 'Posture, lips, slider', 'LipSliderMd_Watermarked', 'LipSliderMd_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            // END and ELSE are appended together, each followed by a newline, so the IF above has
            // exactly two branches: insert when new, refresh when found. Every Append ends in a
            // newline because fragments are joined with nothing between them. Without it, END and
            // the following SET would run together into a single unknown word.
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            // Only the keywords are rewritten for an existing row; description, files, index and
            // flags keep whatever the database already holds. Trace: on the first run no row
            // exists, so the INSERT branch runs. On a second run the row is found, and this UPDATE
            // writes the same keyword text again, leaving the row's content as it was.
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
            update.Append("END\n");
            // The library ID is looked up by name again in every section rather than reused from
            // @libID. Each section therefore stands on its own and does not depend on what an
            // earlier section left in the variable.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // NULL here means no library has this name yet. As with presentations, two libraries
            // with the same name would make the subquery fail instead of returning one.
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            // A missing library is created with only its ID and name. On a database without it,
            // the first section to run creates it, and every later section's lookup finds that row
            // and skips this insert.
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Checks the exact library-presentation pair before inserting, so a presentation is
            // linked to a given library at most once however often the script runs. Neither
            // variable can be NULL at this point, because each IF above assigns NEWID() whenever
            // its lookup comes back empty.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            // The link row's own key is a fresh NEWID() written inline, since nothing later in the
            // script needs to refer to this row.
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // All eight lip slider presentations are tied to the single diagnosis 'Development'.
            // It is found by name the same way as the library, with the same uniqueness
            // requirement on the name.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            // A new diagnosis is written with diagExternal 0. The presentation inserts likewise
            // write 0 into their own external column.
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // The presentation-diagnosis guard closes this section. There is no treatment here, so
            // @treatID is left untouched.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            // On a rerun this insert is skipped. A second full pass over this section therefore
            // changes nothing except rewriting the keywords.
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Lip Posture Slider Md. (Skeletal)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Md. (Skeletal)')\n");
            // The second section repeats the first one step for step; only the description and
            // file names differ. The lookup text and the inserted description must stay identical
            // for the section to be repeatable. If they drifted apart, every run would add another
            // row.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Same keyword list as the first slider, and again one name used for both the movie
            // and the thumbnail column.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Md. (Skeletal)', 'Posture, lips, slider', 'LipSliderMdSkeletal_Watermarked', 'LipSliderMdSkeletal_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            // Because existing rows are rewritten here, editing this keyword string and rerunning
            // updates databases that already have the row. Editing only the INSERT's keyword text
            // would reach just those databases where the row is new.
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
            update.Append("END\n");
            // If the first section ran, 'Orthodontics' now exists. This lookup normally returns
            // that row, and the creation branch below is skipped.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Each presentation gets its own library link row. After the first two sections there
            // are two link rows pointing at one library ID, each with a different presID.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // The same diagnosis as before; this section only adds a second presentation link to
            // it.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // The guard is keyed on this section's @presID, so it tests for the newly handled
            // presentation and not the one from the section above.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Lip Posture Slider Md. (Skeletal and soft tissue)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Md. (Skeletal and soft tissue)')\n");
            // Third lip slider. The flow is the same, and nothing in the C# shares text between
            // sections, so any change to the pattern has to be copied into every section by hand.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The only per-section values in this INSERT are the description and the file name,
            // which is used twice. The rest of the VALUES list is the same literal text as in the
            // sections before it.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Md. (Skeletal and soft tissue)', 'Posture, lips, slider', 'LipSliderMdSkeletalSoftTissueOnly_Watermarked', 'LipSliderMdSkeletalSoftTissueOnly_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
            update.Append("END\n");
            // This lookup and its guarded creation appear unchanged in every section that links to
            // this library.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Trace on an empty database after three sections: one library row and three library
            // link rows, all sharing the library ID and each with a different presID.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // 'Development' was created at the latest by the first section, so from here on this
            // lookup only ever finds it.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // After three sections on an empty database there is one diagnosis row and three
            // presentation-diagnosis links.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Lip Posture Slider Md. (Soft tissue)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Md. (Soft tissue)')\n");
            // Fourth slider variant, with a qualifier in parentheses in its description. The
            // lookup compares the whole string, so it finds only this exact description and not
            // the plain one from the first section.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The movie and thumbnail names again follow the same pattern of one value used for
            // both columns.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Md. (Soft tissue)', 'Posture, lips, slider', 'LipSliderMdSoftTissueOnly_Watermarked', 'LipSliderMdSoftTissueOnly_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
            update.Append("END\n");
            // Same library lookup as in every section; when it finds the row, the creation branch
            // below does nothing.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Adds the fourth presentation to the library; the guard leaves an existing pair
            // alone.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // The diagnosis lookup runs again even though @diagID already holds this ID. This
            // keeps the section correct even if a section placed before it were to leave a
            // different diagnosis in the variable.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // After four sections, 'Development' has four presentation links on a fresh database.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Lip Posture Slider Mx.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Mx.')\n");
            // First of the four sections whose descriptions carry the second jaw abbreviation. The
            // structure is unchanged: presentation, one library, one diagnosis.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The keywords match the earlier sliders, so all eight lip sliders share one keyword
            // list, and the ELSE branch below rewrites it to that same text.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Mx.', 'Posture, lips, slider', 'LipSliderMx_Watermarked', 'LipSliderMx_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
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
            // Same single diagnosis; this section's link adds the fifth presentation to it.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // The guard uses the fifth slider's @presID.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Lip Posture Slider Mx. Md.
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Mx. Md.')\n");
            // Sixth slider. Its description names both abbreviations, and the exact-match lookup
            // keeps it apart from the single-abbreviation descriptions handled in the sections
            // around it.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Each file name column receives the same literal, and the image column stays empty,
            // as in every slider insert.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Mx. Md.', 'Posture, lips, slider', 'LipSliderMxMd_Watermarked', 'LipSliderMxMd_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Library link for the sixth slider; skipped when the pair already exists.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Lip Posture Slider Mx. Md. (Skeletal and soft tissue)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Mx. Md. (Skeletal and soft tissue)')\n");
            // Seventh slider. Its description adds a qualifier to the previous section's
            // description, and a whole-string lookup treats the two as distinct rows.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The description written here is the same text as the lookup above, so a second run
            // takes the ELSE branch for this row.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Mx. Md. (Skeletal and soft tissue)', 'Posture, lips, slider', 'LipSliderMxMdSoftTissueOnly_Watermarked', 'LipSliderMxMdSoftTissueOnly_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Library link for the seventh slider, guarded like the others.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // Presentation-diagnosis guard for the seventh slider.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Lip Posture Slider Mx. (Soft tissue)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture Slider Mx. (Soft tissue)')\n");
            // Last of the eight slider sections. After it, on an empty database, there are eight
            // presentations, one library with eight links, and one diagnosis with eight links.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Same constant columns as every slider insert; only the description and file name are
            // specific to this row.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture Slider Mx. (Soft tissue)', 'Posture, lips, slider', 'LipSliderMxSoftTissueOnly_Watermarked', 'LipSliderMxSoftTissueOnly_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Posture, lips, slider' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Eighth library link; the guard makes this a no-op on a rerun.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // The last diagnosis link of the slider group. @treatID has still never been assigned
            // at this point.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Canine Conversion (Substitution)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Canine Conversion (Substitution)')\n");
            // From here on, sections also link treatments. @diagID and @treatID each switch value
            // several times inside one section, so each statement's position relative to the
            // lookups above it decides which IDs it uses.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // A different keyword list from the sliders. The same text appears again in the ELSE
            // branch below, and the two have to be kept equal or new and existing rows will end up
            // with different keywords.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Canine Conversion (Substitution)', 'Cuspid, missing, lateral, absent, congenitally, substitution', 'CanineConversion_Watermarked', 'CanineConversion_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            // Rewrites the keywords of an existing row with the same list the INSERT uses for a
            // new one.
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Cuspid, missing, lateral, absent, congenitally, substitution' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Library link for this presentation; the pattern is the same as in the slider
            // sections.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // The diagnosis is now 'Arch Crowding' instead of 'Development'. This section links
            // eight diagnoses in turn, and each is followed by the same two treatments.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            // Treatments use the same NULL-then-NEWID pattern as diagnoses. The slash in the name
            // is plain text inside a quoted literal and has no meaning to SQL.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            // A new treatment is written with treatExternal 0, the same value used for new
            // diagnoses.
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            update.Append("END\n");
            // The diagnosis-treatment pair is stored without reference to any presentation. Any
            // other section that pairs the same two names finds this row through the guard and
            // skips the insert.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // The presentation-treatment link depends only on @treatID and @presID, not on
            // @diagID. It is therefore created on the first diagnosis and skipped for the other
            // seven.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Switches @treatID to the second treatment. The pairing and presentation guards that
            // follow read the new value.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            update.Append("END\n");
            // Pairs 'Arch Crowding' with the second treatment, using the @diagID set above and the
            // @treatID just reassigned.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // Worked count for this section on an empty database: 1 presentation, 1 library link,
            // 8 diagnosis links, 8 × 2 = 16 diagnosis-treatment pairs, but only 2
            // presentation-treatment links. This last guard meets the same two pairs again for
            // each of the seven later diagnoses.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // @diagID is switched before @treatID. At this point @treatID still holds the second
            // treatment, but it is looked up again below before any statement reads it.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            update.Append("END\n");
            // Links the presentation to its second diagnosis; each diagnosis in this section gets
            // exactly one such row.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            // Back to the first treatment. The lookup is needed because the variable still holds
            // the second treatment from the block above. Without it, 'Arch Spacing' would be
            // paired with that treatment twice and never with this one.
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
            // Already present after the first diagnosis block, so this insert is skipped on every
            // run, the first included.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Third diagnosis of this section. The pattern is the same diagnosis, then two
            // treatments, each with a pairing guard and a presentation guard.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            update.Append("END\n");
            // Adds 'Overjet' to this presentation's diagnoses.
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
            // Fourth diagnosis. 'Class II' and 'Class III' are separate literals, and the
            // whole-string lookup keeps them as separate rows.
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
            // New pair for 'Class II' and the first treatment; the presentation-treatment guard
            // two steps later still finds its existing row.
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
            // Fifth diagnosis. A NULL lookup creates it on a database where it does not exist yet.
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
            // Sixth diagnosis, again followed by both treatments.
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
            // Pairs 'Overbite' with the first treatment; skipped when the pair exists.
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
            // Seventh diagnosis. The slash in its name is literal text, and the lookup needs the
            // whole name to match.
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
            // Pairing for the seventh diagnosis and the first treatment.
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
            // Last of the eight diagnoses for this presentation. After this block @diagID holds
            // it, @treatID holds the second treatment, and the next section begins by reassigning
            // @presID.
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
            // The final pairing with the first treatment in this section.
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
            // Final guard of the section. As with every presentation-treatment guard after the
            // first diagnosis, it finds an existing row and inserts nothing.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            //Narrow Archform (Mandible)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Narrow Archform (Mandible)')\n");
            // Back to the simpler pattern of presentation, one library, one diagnosis, and no
            // treatments. @treatID keeps its last value but is not read in this section.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Same constant columns as the slider inserts. The keyword text is written exactly as
            // it appears, trailing comma included, in both this INSERT and the UPDATE below.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Narrow Archform (Mandible)', 'Archform, narrow, arches,', 'ArchformNarrowMd_Watermarked', 'ArchformNarrowMd_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            // Rewrites the keyword list on an existing row, using text identical to the INSERT
            // above.
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Archform, narrow, arches,' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Library link for this presentation, guarded like all the others.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // This section returns to 'Development'. Since @diagID was last left on another
            // diagnosis, this lookup is what points the link below at the right row.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //Narrow Archform (Maxilla)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Narrow Archform (Maxilla)')\n");
            // Second presentation of this pair; its description differs only in the text inside
            // the parentheses, which the exact lookup keeps distinct.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Same keywords as the previous presentation, with only the description and file name
            // changed.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Narrow Archform (Maxilla)', 'Archform, narrow, arches,', 'ArchformNarrowMx_Watermarked', 'ArchformNarrowMx_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'Archform, narrow, arches,' WHERE presID = @presID\n");
            update.Append("END\n");
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            update.Append("END\n");
            // Library link for this presentation.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            update.Append("END\n");
            // Diagnosis link for this presentation, the last one before the TAD sections.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");

            //TAD Open Bite Therapy
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Open Bite Therapy')\n");
            // First of four sections that each link two libraries, eight diagnoses and one
            // treatment.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The keyword list is shared by all four of these sections, so their ELSE branches all
            // rewrite to the same text.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'TAD Open Bite Therapy', 'TAD, Mini Screw, Implant, Surgery,', 'TADMSIOpenBite_Watermarked', 'TADMSIOpenBite_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery,' WHERE presID = @presID\n");
            update.Append("END\n");
            // The first of two library lookups in this section. After the second one, @libID holds
            // the other library when the section ends.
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
            // Switches @libID to 'Surgery', creating that library on first use. The guard below
            // then links the same @presID to it.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            update.Append("END\n");
            // Second library link for this presentation. Each of these four sections ends up with
            // one row in each library.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // First diagnosis of eight. The list and order of diagnoses match the section with two
            // treatments above, but here each diagnosis is paired with a single treatment.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            // Only one treatment, 'TAD', is used in this section, yet it is looked up again before
            // each diagnosis. That keeps every block self-contained and leaves it correct if
            // blocks are reordered.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            // Creates the 'Arch Crowding' and 'TAD' pair on first run. The next three sections
            // find it and skip it.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // This presentation gets one treatment link here. Later diagnoses in this section find
            // the row and skip it.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Second diagnosis. @treatID already holds 'TAD', but the lookup below assigns it
            // again anyway.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Third diagnosis of this section.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Fourth diagnosis.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Fifth diagnosis.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Sixth diagnosis.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Seventh diagnosis.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Last diagnosis of this section. Worked count on an empty database: 1 presentation, 2
            // library links, 8 diagnosis links, 8 diagnosis-treatment pairs and 1
            // presentation-treatment link.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // The closing guard is skipped because the first diagnosis block already linked this
            // presentation to 'TAD'.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            //TAD Open Bite (Clarity SL)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Open Bite (Clarity SL)')\n");
            // Second of the TAD sections. Its description is a TAD variant, looked up exactly like
            // every other presentation.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Same keywords and constants as the previous section; only the description and file
            // name differ.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'TAD Open Bite (Clarity SL)', 'TAD, Mini Screw, Implant, Surgery,', 'TADMSIOpenBiteClaritySL_Watermarked', 'TADMSIOpenBiteClaritySL_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery,' WHERE presID = @presID\n");
            update.Append("END\n");
            // Needed even though 'Orthodontics' was found before: @libID still holds 'Surgery'
            // from the previous section. Without this lookup, the guard below would link 'Surgery'
            // here and this presentation would never join 'Orthodontics'.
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
            // Switches to 'Surgery' again, which now exists, so the creation branch is skipped.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // From here, every diagnosis-treatment pair already exists from the previous section.
            // This section adds 8 diagnosis links and 1 treatment link, and no new pairs.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            // Refreshes @treatID from the database. The ID is the same one found in the previous
            // section.
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            // Finds the pair created by the previous section and skips it.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Seventh diagnosis for this variant.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Last diagnosis for this variant.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // The closing treatment guard again finds the link made at the first diagnosis.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            //TAD Open Bite Narrow Arch Therapy
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Open Bite Narrow Arch Therapy')\n");
            // Third TAD section. Its structure matches the two before it.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The description and file name identify this variant; the keywords and constants
            // repeat the previous TAD sections.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'TAD Open Bite Narrow Arch Therapy', 'TAD, Mini Screw, Implant, Surgery,', 'TADMSIOpenBiteNarrowArch_Watermarked', 'TADMSIOpenBiteNarrowArch_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery,' WHERE presID = @presID\n");
            update.Append("END\n");
            // Again needed because @libID left the previous section holding 'Surgery'.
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
            // Second library for this variant.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            // First of eight diagnoses. Worked trace on a rerun: every lookup finds its row, every
            // guard finds its link, and the only statement that writes is the keyword UPDATE.
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            // Already created by the first TAD section, so it is skipped.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Last diagnosis for this variant; this block has the same steps as every diagnosis
            // block before it.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // Skipped, as the treatment link was created at the first diagnosis of this section.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            //TAD Open Bite Narrow Arch (Smart Clip)
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Open Bite Narrow Arch (Smart Clip)')\n");
            // Fourth and last TAD section; its steps are the same as in the three before it.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // Insert for this variant, using the same constants and keywords as the other TAD
            // sections.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'TAD Open Bite Narrow Arch (Smart Clip)', 'TAD, Mini Screw, Implant, Surgery,', 'TADMSIOpenBiteNarrowArchSmartClip_Watermarked', 'TADMSIOpenBiteNarrowArchSmartClip_Watermarked', '', -1, 0, '20090712', 0, 0)\n");
            update.Append("END\nELSE\n");
            update.Append("BEGIN\n");
            update.Append("UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery,' WHERE presID = @presID\n");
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
            // Second library link for this variant.
            update.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            update.Append("IF (@libID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @libID = NEWID()\n");
            update.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            // Found from the first TAD section and skipped.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            update.Append("IF (@diagID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @diagID = NEWID()\n");
            update.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            update.Append("END\n");
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");
            // Final diagnosis block of the final TAD section.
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
            update.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            update.Append("IF (@treatID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @treatID = NEWID()\n");
            update.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            update.Append("END\n");
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            update.Append("END\n");
            // Last guarded insert of the linked sections. After it, @libID holds 'Surgery',
            // @diagID 'Asymmetry' and @treatID 'TAD'.
            update.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            update.Append("BEGIN\n");
            update.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            update.Append("END\n");

            //Super Screw Expander
            update.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Super Screw Expander')\n");
            // The last section only inserts. If the description already exists, nothing is
            // written: there is no ELSE branch, so existing keywords are not rewritten. It also
            // adds no library, diagnosis or treatment links.
            update.Append("IF (@presID IS NULL)\n");
            update.Append("BEGIN\n");
            update.Append("SET @presID = NEWID()\n");
            // The column list here also includes presManufacturer, set to 1. The movie and
            // thumbnail columns are empty strings and the image column carries the file name, the
            // reverse of the earlier inserts.
            update.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Super Screw Expander', 'Super Screw, Super Spring, Expander, Mfg, Manufacturer, company, vendor, spring', '', '', 'SUPERscrewSUPERspring-SuperScrewExpander', -1, 0, 1, '20090712', 0, 0)\n");
            // A single END closes this IF and also the script text. The section ends with a
            // newline like every other fragment.
            update.Append("END\n");

            // The connection object is created only after the whole script is built, and it is
            // used for a single call.
            Imaging.SQL.dbConnection dbc = new Imaging.SQL.dbConnection();
            // The whole script goes to the server in one call, which keeps the variables declared
            // at its top in scope for every section. Any error raised inside the script surfaces
            // through this one call.
            int result = dbc.ExecuteCommand(update.ToString());
            // "74" is passed to SetDBVersion only when the result is greater than zero. Zero or a
            // negative value sets UpdateError instead, and no version is recorded here.
            if (result > 0)
                SetDBVersion("74");
            else
                UpdateError = true;
        }
    }
}

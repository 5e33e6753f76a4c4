/*
 * Builds one large T-SQL batch that seeds six presentation records and ties each of them to a
 * library, a set of diagnoses and a set of treatments, then runs the batch and records version 189
 * when it succeeds. Every entity is resolved by exact name with a find-or-insert step that leaves
 * its GUID in one of four batch variables. Every INSERT is guarded, either by an IS NULL test
 * after a lookup or by an IF NOT EXISTS check on the pair it would add, so running the script
 * again adds no duplicate rows. Because the variables are reused from block to block, the text
 * must keep its order: a presentation first, then its library link, then each diagnosis followed
 * by its treatments. The finished string is passed once to ExecuteCommand, and its result decides
 * between SetDBVersion and the UpdateError flag.
 */
using System.Linq;
using System.Text;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Controls;
using System.Windows.Media;
using System.Security.Cryptography;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing; it reports its outcome only through side effects,
        /// either a recorded version of 189 or the UpdateError flag. The batch assumes the Aquarium
        /// tables and every column named in the INSERT lists already exist; a column absent from a
        /// table would make the batch fail. Six presentations are handled, each with the same order
        /// of steps, so another one can be added by copying a whole block and placing it before the
        /// text is executed.
        /// </summary>
        public void Update_189()
        {
            // The capacity argument only pre-sizes the buffer to 1,024,000 characters, so the long
            // run of Append calls seldom needs a reallocation. It is not an upper bound, and the
            // builder grows past it if the script does. Nothing reaches the database until the
            // whole text is assembled, so each Append below only changes the string in memory.
            StringBuilder sSQL = new StringBuilder(1024000);
            // The four GUID variables are declared once at the head of the batch and then
            // reassigned by every block, so they carry the current presentation, library,
            // diagnosis and treatment from one statement to the next. T-SQL variables live only
            // for the batch that declares them, which is why the whole script is one string with
            // no GO separator; a separator would put later statements out of scope. Declaring one
            // of these names a second time in the same batch is an error, so new blocks must reuse
            // them.
            sSQL.Append("DECLARE @diagID uniqueidentifier\n" +
"DECLARE @treatID uniqueidentifier\n" +
"DECLARE @presID uniqueidentifier\n" +
"DECLARE @libID uniqueidentifier\n");

            //presentation 1
            sSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Air Flosser')\n" +
                "IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly)" +
                    " VALUES (@presID, 'Air Flosser', 'floss, flossing, hygiene', 'AirFlosser_Watermarked', 'AirFlosser_Watermarked', '', -1, 0, '20180126', 0, 0, 0)\nEND\nELSE\nBEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'floss, flossing, hygiene' WHERE presID = @presID\nEND\n");
            //library - aka treatment group
            sSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\nEND\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");
            //diagnosis
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\nEND\n");
            // The lookups above use SET @x = (SELECT ...), which assigns NULL when no row matches.
            // That lets the IS NULL test fall through to NEWID() and an INSERT, and it also keeps
            // an ID from the previous block from leaking into this one. On a database without
            // these rows: the presentation lookup gives NULL, a fresh GUID is stored and inserted,
            // the library and the 'Orientation' diagnosis are created the same way, and this check
            // then finds no pair and adds the link.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Hygiene')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Hygiene', 0)\nEND\n");
            // A scalar subquery in SET must yield at most one row, so each name matched in this
            // script (presentation description, library name, diagnosis name, treatment name) has
            // to be unique in its table. If two rows shared a name, the SET would raise an error
            // rather than pick one. AquariumDiagTreatment pairs a diagnosis with a treatment and
            // has no presentation column, so this pair is shared by every presentation that lists
            // it.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Each presentation is tied to a treatment directly here, in addition to the diagnosis
            // link and the diagnosis-to-treatment link. All three tables must be written for one
            // presentation to appear under both a diagnosis and its treatment. The pair check
            // keeps a rerun from adding a second row; the link's own key comes from NEWID() and
            // plays no part in that test.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");


            //presentation 2
            sSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Brushing with Braces (Power Brush)')\n" +
                "IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly)" +
                    " VALUES (@presID, 'Brushing with Braces (Power Brush)', 'Brushing, Toothbrush, Hygiene, power, electric,', 'PowerBrushBraces_Watermarked', 'PowerBrushBraces_Watermarked', '', -1, 0, '20180126', 0, 0, 0)\nEND\nELSE\nBEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,' WHERE presID = @presID\nEND\n");
            //library - aka treatment group
            sSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\nEND\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");
            //diagnosis
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\nEND\n");
            // The second presentation's block above repeats the library and 'Orientation' lookups.
            // The first presentation has already inserted those rows in this same batch, so the
            // lookups return the existing GUIDs and only link rows keyed on the new @presID are
            // added. If the presentation itself already exists, its ELSE branch rewrites
            // presKeywords only, and every other inserted column of an existing row keeps its
            // value.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Hygiene')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Hygiene', 0)\nEND\n");
            // On a first run the 'Orientation' and 'Hygiene' pair was written a few statements
            // earlier for the first presentation, so this check finds it and inserts nothing. The
            // pair check ignores the presentation, so repeating it here costs one lookup and never
            // creates a second row.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // This link includes @presID, unlike the diagnosis-treatment pair. It is therefore new
            // for the second presentation and is inserted, even though the treatment row itself
            // was only looked up, not created.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");


            //presentation 3
            sSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Hawley Retainer Insertion')\n" +
                "IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly)" +
                    " VALUES (@presID, 'Hawley Retainer Insertion', 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in', 'HawleyRetainerInsertion_Watermarked', 'HawleyRetainerInsertion_Watermarked', '', -1, 0, '20180126', 0, 0, 0)\nEND\nELSE\nBEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in' WHERE presID = @presID\nEND\n");
            //library - aka treatment group
            sSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\nEND\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");
            //diagnosis
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Orientation')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Orientation', 0)\nEND\n");
            // The third presentation reuses the diagnosis shared by the first two, so after this
            // link 'Orientation' is tied to three presentations. The only difference from the
            // earlier blocks is the treatment resolved next, 'Retention' instead of 'Hygiene'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\nEND\n");
            // The pair of 'Orientation' and 'Retention' has not appeared earlier in the batch, so
            // on a database without it a new row is inserted here. After this statement the
            // diagnosis has two treatment pairs, one with 'Hygiene' and one with 'Retention'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Closes the third presentation. The next block overwrites @presID, so any statement
            // meant for this presentation must be placed before that reassignment.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //presentation 4
            sSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Forsus - Patient Repair')\n" +
                "IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly)" +
                    " VALUES (@presID, 'Forsus - Patient Repair', 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert', 'ForsusPatientFix_Watermarked', 'ForsusPatientFix_Watermarked', '', -1, 0, '20180126', 0, 0, 0)\nEND\nELSE\nBEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert' WHERE presID = @presID\nEND\n");
            //library - aka treatment group
            sSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\nEND\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");

            //diagnosis
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
            // The fourth presentation has five diagnoses, each followed by the same four
            // treatments. Each diagnosis is linked to the presentation once, right after its
            // lookup and before its treatments, so the link uses the @diagID just resolved and the
            // @presID set at the top of the block.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // First of the four treatments for 'Arch Crowding'. Both link statements after a
            // treatment lookup read @treatID, so the lookup must stay in front of them; a link
            // moved above its lookup would pair the previous treatment instead.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // On a first run this writes the presentation's link to 'Fixed/Removable Appliances'.
            // The four later diagnoses in this block repeat the same check for the same pair and
            // insert nothing.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // @diagID has not changed since the 'Arch Crowding' lookup, so this pairs that
            // diagnosis with 'Braces'. Only the treatment variable has changed since the previous
            // pair.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Presentation-to-'Braces' link. Like the previous treatment link, it is written once
            // here and then found by the checks under the later diagnoses.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            // 'Multi-Phase' is the third treatment for 'Arch Crowding'. After this statement the
            // diagnosis has up to three treatment pairs from this presentation alone.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // A treatment lookup followed by its two links is a self-contained unit. Units can be
            // reordered within a diagnosis without changing the final rows, because each check
            // reads only the current variables.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
            // 'Distalization' is resolved only inside the fourth presentation's block. On a
            // database without it, the row is created under 'Arch Crowding' and found again under
            // the four later diagnoses.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Ends 'Arch Crowding' for this presentation. @treatID now holds 'Distalization', but
            // every later block resolves its treatment by name again before reading the variable.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 2
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
            // 'Transverse/Crossbite' now replaces 'Arch Crowding' in @diagID, while @presID still
            // holds the fourth presentation. The treatments below are looked up by name again
            // rather than through a saved ID, because there is only one treatment variable and it
            // was last set to 'Distalization'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // A new pair on a first run. The treatment row already exists from the previous
            // diagnosis, but this diagnosis-treatment combination does not, so a row is inserted.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // The fourth presentation's link to 'Fixed/Removable Appliances' was inserted under
            // 'Arch Crowding', so this check finds it. Across the five diagnoses each of the four
            // treatment links is attempted five times, 20 checks in all, yet only 4
            // AquariumTreatPresentation rows result for this presentation.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // Pairs 'Transverse/Crossbite' with 'Braces'. The treatment row is found rather than
            // created, because the previous diagnosis already resolved it.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Skipped on a first run for the same reason as the other repeated presentation links.
            // Only the diagnosis-treatment statement just before it adds a row.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            // 'Transverse/Crossbite' with 'Multi-Phase' is a distinct pair from the one written
            // under 'Arch Crowding', so this check inserts.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
            // Last pair for this diagnosis. On a first run, 'Transverse/Crossbite' leaves this
            // presentation with four treatment pairs and one presentation link.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Ends the second diagnosis. The same sequence of statements follows for 'Overjet',
            // 'Class II' and 'Overbite'; only the diagnosis name changes.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 3
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
            // 'Overjet' is the third diagnosis of the fourth presentation. The fifth presentation
            // lists it again later and adds its own link to the same diagnosis row.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // The diagnosis variable now holds 'Overjet', so this pair differs from the two
            // 'Fixed/Removable Appliances' pairs already written and is inserted on a first run.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Found and skipped: the presentation and treatment are the same as in the two earlier
            // diagnoses.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // 'Overjet' with 'Braces'. The treatment lookup above returns the row resolved under
            // 'Arch Crowding'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            // 'Overjet' with 'Multi-Phase'; new on a first run, because the check includes the
            // diagnosis.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
            // 'Overjet' with 'Distalization', the fourth pair for this diagnosis.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Ends 'Overjet'. Two more diagnoses follow with the same four treatments.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 4
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
            // 'Class II' follows the same pattern. Counted on empty link tables, the fourth
            // presentation's block writes 5 diagnosis links, 20 diagnosis-treatment pairs and 4
            // treatment links; this diagnosis contributes its 1 presentation link and 4 pairs.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // New pair for 'Class II'. The treatment row already exists, so only
            // AquariumDiagTreatment gains a row.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Repeated presentation-to-'Braces' check; it writes nothing on a first run.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Skipped on a first run: the presentation was linked to 'Multi-Phase' under 'Arch
            // Crowding'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Ends 'Class II'. The diagnosis is looked up again by name under the fifth
            // presentation.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 5
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
            // 'Overbite' is the last of the five diagnoses for the fourth presentation. It is
            // looked up again under the fifth and sixth presentations and resolves to the same row
            // each time.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // 'Overbite' with 'Fixed/Removable Appliances'; new on a first run.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // 'Overbite' with 'Braces'; new on a first run, since no earlier block paired these
            // two.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            // 'Overbite' with 'Multi-Phase'. The check reads the current diagnosis and treatment
            // variables, so it cannot collide with the 'Multi-Phase' pairs of the other diagnoses.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Distalization')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Distalization', 0)\nEND\n");
            // 'Overbite' with 'Distalization', the final diagnosis-treatment pair for the fourth
            // presentation.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // End of the fourth presentation. Every statement in this block ran with the same
            // @presID; the fifth presentation's block resets it by description.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");


            //presentation 5
            sSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'RPE (mixed dentition, palatal suture)')\n" +
                "IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly)" +
                    " VALUES (@presID, 'RPE (mixed dentition, palatal suture)', 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME', 'RPEPalatalSutureMixedDentition_Watermarked', 'RPEPalatalSutureMixedDentition_Watermarked', '', -1, 0, '20180126', 0, 0, 0)\nEND\nELSE\nBEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME' WHERE presID = @presID\nEND\n");
            //library - aka treatment group
            sSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\nEND\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");

            //diagnosis
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
            // The fifth presentation lists eight diagnoses, each with 'Expansion',
            // 'Fixed/Removable Appliances', 'Multi-Phase' and 'Braces'. Its 'Arch Crowding' lookup
            // returns the row created or found for the fourth presentation, so only a link for the
            // new @presID is added here.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // 'Expansion' is first resolved just above. On a database without it, the row is
            // created now and found by every later lookup in this presentation. The pair of 'Arch
            // Crowding' and 'Expansion' is new, so a row is inserted.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // The presentation-to-'Expansion' link is written once here; the seven later diagnoses
            // find it.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // 'Arch Crowding' with 'Fixed/Removable Appliances' was already written under the
            // fourth presentation, so this check finds the pair and skips it. Of the fifth
            // presentation's 32 diagnosis-treatment checks, the 15 that repeat a pair from the
            // fourth (five shared diagnoses times three shared treatments) insert nothing; the
            // other 17 can add rows.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // This treatment link is keyed on the fifth presentation's @presID, so it is new even
            // though the same treatment was linked to the fourth.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // New for this presentation on a first run; later diagnoses in the block find it.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // 'Braces' comes last here, where the fourth presentation listed it second. The order
            // only changes which statement creates a row, not which rows exist after the batch.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Ends 'Arch Crowding' for the fifth presentation; that diagnosis is now linked to two
            // presentations.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 7
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
            // 'Transverse/Crossbite' is found from the fourth presentation's block and linked to
            // the fifth, so it is now tied to two presentations.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // 'Transverse/Crossbite' with 'Expansion' is one of the 17 pairs that can be new in
            // this block, so it is inserted on a first run.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Found and skipped on a first run: the fourth presentation already paired this
            // diagnosis with 'Fixed/Removable Appliances'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            // Also skipped on a first run; 'Multi-Phase' was paired with this diagnosis earlier in
            // the batch.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // Skipped on a first run for the same reason. Only 'Expansion' adds a pair for this
            // diagnosis here.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 8
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
            // 'Overjet' again, now for the fifth presentation; its diagnosis row comes from the
            // earlier lookup.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // 'Overjet' with 'Expansion' is new; the other three pairs for this diagnosis already
            // exist.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 9
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
            // 'Class II' for the fifth presentation. As with the other four shared diagnoses, only
            // its 'Expansion' pair is new on a first run.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // New pair: 'Class II' with 'Expansion'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Repeats a pair written under the fourth presentation; nothing is inserted on a first
            // run.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 10
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
            // 'Class III' appears here for the first time in the batch. If no diagnosis has that
            // exact name yet, a new row is created, and the sixth presentation's later lookup
            // finds it.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // All four treatment pairs for 'Class III' are new in this batch, so on a database
            // without them each of the four diagnosis-treatment checks here inserts a row.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // 'Class III' with 'Fixed/Removable Appliances', the second of its four new pairs.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            // Third new pair for 'Class III'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            // Fourth new pair for 'Class III'; together with the 'Expansion' pairs of the five
            // shared diagnoses, these four count toward the 17.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 11
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
            // 'Overbite' for the fifth presentation. Its diagnosis row comes from the fourth
            // presentation's block, and the sixth presentation links it again.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // 'Overbite' with 'Expansion' is new; the remaining three pairs for this diagnosis are
            // found and skipped.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 12
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\nEND\n");
            // 'Vertical Excess/Open Bite' is matched as the whole string. The sixth presentation
            // looks up 'Vertical Excess' without the suffix, and the equality test treats the two
            // as different diagnoses, each found or created on its own.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // Like 'Class III', this diagnosis has no earlier pairs in the batch, so all four
            // checks below can insert on a first run.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 13
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\nEND\n");
            // 'Asymmetry' is the last of the eight diagnoses. Like 'Class III' and 'Vertical
            // Excess/Open Bite', it adds four new pairs on a first run: 12 from these three
            // diagnoses plus 5 'Expansion' pairs gives the 17 counted earlier.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // First of the four new pairs for 'Asymmetry'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // End of the fifth presentation. @treatID still holds 'Braces' and @diagID holds
            // 'Asymmetry', but the next block reassigns both by name before any statement reads
            // them.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //presentation 6
            sSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Class III Correction')\n" +
                "IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly)" +
                    " VALUES (@presID, 'TAD Class III Correction', 'TAD, Mini Screw, Implant, Surgery, TADS', 'TADClassIIIPlates_Watermarked', 'TADClassIIIPlates_Watermarked', '', -1, 0, '20180126', 0, 0, 1)\nEND\nELSE\nBEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS' WHERE presID = @presID\nEND\n");
            //library - aka treatment group
            sSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\nEND\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");

            //diagnosis 1
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
            // The sixth presentation is the only one inserted with presSurgeryOnly set to 1. Its
            // ELSE branch above still updates only presKeywords, so if the presentation already
            // exists with another value there, that value is kept. Each of its five diagnoses gets
            // a single treatment, 'TAD'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // 'TAD' is resolved here for the first time in the batch; the four later diagnoses
            // find the same row.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // The presentation-to-'TAD' link is inserted here and found by the four later checks,
            // so this presentation ends with one AquariumTreatPresentation row.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 2
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\nEND\n");
            // No earlier block uses 'Arch Spacing', so on a database without it this diagnosis is
            // created just above and linked here.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // 'Arch Spacing' with 'TAD' is new on a first run, as is every 'TAD' pair in this
            // block.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 3
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
            // 'Class III' was found or created under the fifth presentation, so the lookup returns
            // that row and only links for this presentation and for 'TAD' are added.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Skipped on a first run: the presentation-to-'TAD' link was written under 'Arch
            // Crowding'.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 4
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
            // After this link, 'Overbite' is tied to the fourth, fifth and sixth presentations.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            //diagnosis 5
            sSQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess')\n" +
                "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess', 0)\nEND\n");
            // 'Vertical Excess' is matched exactly, so it resolves to a different row from
            // 'Vertical Excess/Open Bite'. If none has this name, a new diagnosis is created here.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            //treatment
            sSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n" +
                "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Counted on a first run, the sixth presentation's block writes 5 diagnosis links and
            // 5 pairs with 'TAD', one per diagnosis, but only 1 treatment link, because the pair
            // check finds it after the first diagnosis.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Last statement of the script. Anything appended after it still runs, as long as it
            // is added before the text is handed to ExecuteCommand below.
            sSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // A new dbConnection instance is created for this one update. The method makes a
            // single call on it and keeps no reference afterwards.
            Imaging.SQL.dbConnection SQL = new Imaging.SQL.dbConnection();
            // ToString produces the whole script, and ExecuteCommand runs it as one command. Only
            // a result greater than zero counts as success; zero or a negative value sends the
            // method down the error branch.
            if (SQL.ExecuteCommand(sSQL.ToString()) > 0)
            {
                // The version string matches the number in the method name. It is recorded only
                // after the batch reports success, so this method never marks version 189 for a
                // run whose result was not positive.
                SetDBVersion("189");
            }
            else
            {
                // UpdateError is the only failure signal this branch gives: it throws nothing and
                // writes no version, so callers must read the flag after the method returns.
                UpdateError = true;
            }
        }

    }
}

/*
 * Builds one large T-SQL script in a StringBuilder and runs it as a single command against the
 * presentation catalogue tables, recording database version 148 only when that command returns a
 * positive result. The first part adds or refreshes several presentations and ties each one to
 * libraries, diagnoses and treatments through find-or-create lookups. Four T-SQL variables
 * declared at the top act as shared cursors that every later block overwrites, so each block
 * depends on the ones just before it. The second part moves diagnosis and treatment links of many
 * existing presentations by deleting them and inserting new ones. The script ends by rewriting
 * English and numbered keyword columns with Unicode literals.
 */
using System;
using System.Text;
using System.IO;
using System.Windows;

using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Adds presentations for interproximal reduction, a bonded RPE, veneers and maxillary/mandibular advancement.
        /// Sets surgery only presentations to surgery only, re-assigns diagnoses and treatments of existing
        /// presentations and updates translated keywords.
        /// </summary>
        public void Update_148()
        {
            // The number is only an initial reservation of 1,024,000 characters, so the hundreds
            // of appends below do not keep forcing the buffer to regrow. StringBuilder still grows
            // past it if the script gets longer, so changing or removing this value affects speed,
            // not the generated text.
            StringBuilder sql = new StringBuilder(1024000);

            //Interproximal reduction
            
            sql.Append("DECLARE @diagID uniqueidentifier\n");
            // T-SQL scopes these variables to the batch, and the whole script is sent in one call
            // below, so every block can read them. The script must therefore stay a single batch
            // with no GO separators. Blocks only overwrite the variables and never clear them, so
            // any block that reads one before assigning it acts on the previous block's row.
            sql.Append("DECLARE @treatID uniqueidentifier\n");
            // @presID always names the presentation being linked. Each link insert below takes its
            // presentation from here, so the links attach to whichever presentation was looked up
            // most recently.
            sql.Append("DECLARE @presID uniqueidentifier\n");
            // @libID is reassigned before each library link. It points to Orthodontics for every
            // new presentation, and the surgical presentations also get a second pass with
            // Surgery.
            sql.Append("DECLARE @libID uniqueidentifier\n");

            #region add new stuff if necessary

            // Find-or-create step. The scalar subquery yields NULL when no presentation has this
            // exact description, which sends control to the INSERT branch. If two rows share the
            // description, SQL Server raises a subquery-returned-more-than-one-value error and the
            // whole command fails.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)')\n");
            // Matching is on the description text alone. If a database holds this presentation
            // under a different description, this block creates a second presentation instead of
            // refreshing the existing one.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            // The new key goes into the variable before the insert, so the library, diagnosis and
            // treatment links that follow can use it. If NEWID() were called inside VALUES
            // instead, the key would not be available to those later statements.
            sql.Append("SET @presID = NEWID()\n");
            // The INSERT text spans two appends, and the trailing space keeps the column list
            // apart from VALUES. Columns left out of this list, such as the numbered keyword
            // columns updated at the end of the script, get the table's default or NULL.
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) ");
            // The movie and thumbnail columns receive the same base name, and the image column is
            // an empty string. presSurgeryOnly is 0 here, unlike the three advancement
            // presentations further down, which insert 1.
            sql.Append("VALUES (@presID, 'Interproximal reduction crowding (high-speed handpiece)', 'IPR, Disking, Shaping, Contour, Slenderizing, stripping', 'InterproximalReductionCrowdingHSHandpiece_Watermarked', 'InterproximalReductionCrowdingHSHandpiece_Watermarked', '', -1, 0, '20151123', 0, 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // When the presentation already exists, only its English keywords are overwritten.
            // File names, flags and the date column stay as they are, which lets the script run
            // again on an updated database without adding a second row.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping' WHERE presID = @presID\n");
            sql.Append("END\n");            

            // The Orthodontics library is looked up again in every presentation block instead of
            // being reused, because later blocks point @libID at Surgery. If the library is
            // missing, this lookup creates it with a fresh key.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");

            // The IF NOT EXISTS guard tests the exact library-presentation pair. A second run
            // finds the pair and skips the insert, so this block adds the pair at most once.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            // The junction row's own key comes from NEWID() inline because no later statement
            // needs it. Only @libID and @presID matter to the rest of the script.
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // The interproximal reduction presentation gets two treatment links and no diagnosis
            // link. 'Inter-proximal Reduction' is created with treatExternal 0 if no treatment has
            // that name.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n");
            sql.Append("END\n");

            // The guarded insert into the treatment-presentation junction compares both keys. A
            // link from this presentation to some other treatment therefore does not block it.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // @treatID is overwritten for the second treatment, so the next guard tests the pair
            // (Adjunctive Treatments, interproximal reduction presentation) separately from the
            // pair above. The Veneers block later looks up this same treatment by name.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            sql.Append("END\n");

            // This is the second and last treatment link for the interproximal reduction
            // presentation. After this statement, @presID moves on to the bonded RPE presentation.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            //Bonded RPE

            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)')\n");
            // Bonded RPE is the most heavily linked presentation. After its library link, it walks
            // through eight diagnoses. Under each one it makes sure four treatments exist
            // (Expansion, Fixed/Removable Appliances, Multi-Phase, Braces) and ties each treatment
            // to that diagnosis and to the presentation.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            // As in the first block, the new key is assigned before the INSERT so the many link
            // statements below can reuse it through @presID.
            sql.Append("SET @presID = NEWID()\n");
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) ");
            // The keyword list contains repeated terms such as Expander and Key. It is stored
            // exactly as written, repeats included.
            sql.Append("VALUES (@presID, 'Bonded RPE with anterior springs (mixed dentition)', 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME', 'RPEBondedRecurveSpringsMixedDentition_Watermarked', 'RPEBondedRecurveSpringsMixedDentition_Watermarked', '', -1, 0, '20151123', 0, 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // This keyword string appears twice, once in the INSERT branch and once in the UPDATE
            // branch. If only one copy is edited, new databases and already-updated databases end
            // up with different keywords. The same applies to every presentation block in this
            // method.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME' WHERE presID = @presID\n");
            sql.Append("END\n");            

            // This repeats the Orthodontics lookup from the first block. On one run it finds the
            // row found or created there.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");

            // This adds the bonded RPE presentation to Orthodontics, guarded so that a rerun does
            // not add a second pair.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // First diagnosis, Arch Crowding. Every diagnosis block runs the same steps in order.
            // It finds or creates the diagnosis and links it to the presentation. Then, for each
            // of the four treatments, it finds or creates the treatment, links it to the
            // diagnosis, and links it to the presentation.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sql.Append("END\n");

            // This guard also checks both keys. A link from the RPE presentation to another
            // diagnosis does not stop the Arch Crowding link from being added.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            // Expansion is resolved by name again in every diagnosis block, which keeps each block
            // self-contained at the cost of repeated queries. When the treatment is missing, only
            // the first of these lookups creates it. Later lookups find that row.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            // This pair links a treatment to a diagnosis without any presentation. Every other
            // presentation under those names shares the diagnosis-treatment rows created here.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            // On the first pass, under Arch Crowding, this inserts (Expansion, RPE). When later
            // diagnosis blocks reach the same statement, the pair already exists and is skipped.
            // Across the eight diagnoses the presentation ends with four treatment links, one per
            // treatment, while diagnosis-treatment pairs can number up to 8 × 4 = 32.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // The slash in 'Fixed/Removable Appliances' is part of the quoted literal and is
            // compared as plain text. The later re-assignment section reads this same treatment by
            // exact name.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            // This creates the (Arch Crowding, Fixed/Removable Appliances) pair unless an earlier
            // run or another update already made it.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Multi-Phase is the third of the four treatments. The final rows do not depend on the
            // order of the four; only the order in which the inserts run does.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            // The later re-assignment section links Multi-Phase to Development and removes it from
            // several presentations. Those statements rely on this treatment existing, and these
            // blocks guarantee that.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Braces closes the Arch Crowding group. When the next diagnosis starts, @diagID and
            // @treatID still hold Arch Crowding and Braces, and both are replaced before they are
            // read.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            // This is the last diagnosis-treatment pair for Arch Crowding. At most four rows were
            // added under this diagnosis.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Second diagnosis, Transverse/Crossbite. Only @diagID changes here. @presID still
            // points at the RPE presentation, so every link below attaches to the same
            // presentation.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sql.Append("END\n");

            // This creates the presentation's second diagnosis link. The pattern is additive, so
            // the Arch Crowding link stays.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            // From here on, all treatment-presentation guards find their pairs already inserted
            // under Arch Crowding. In this and every later diagnosis block, only the diagnosis
            // links and diagnosis-treatment links can add rows.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            // This creates the (Transverse/Crossbite, Expansion) pair unless it is already
            // present. The later re-assignment section moves two facial asymmetry presentations
            // under this same diagnosis.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            // A first run skips this insert: the (Expansion, RPE) pair was inserted under Arch
            // Crowding a few statements earlier.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Third diagnosis, Overjet, handled with the same four-treatment sequence. The Curve
            // of Spee re-assignment near the end reads Overjet by name and relies on this block
            // having made sure it exists.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sql.Append("END\n");

            // This links the RPE presentation to Overjet. It is the third diagnosis link for the
            // presentation on a first run.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Fourth diagnosis, Class II. The three advancement presentations run a find-or-create
            // on the same name later, and that lookup reuses the row found or created here.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");

            // This links the RPE presentation to Class II. The later Curve of Spee insert under
            // Class II also relies on this diagnosis existing.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Fifth diagnosis, Class III. No other statement in this script reads this name, so
            // this block is the only one that can create it.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sql.Append("END\n");

            // This links the RPE presentation to Class III, guarded like the other diagnosis
            // links.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Sixth diagnosis, Overbite. It is read again, without creation, in the Curve of Spee
            // re-assignment, which finds it because of this block.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sql.Append("END\n");

            // This links the RPE presentation to Overbite.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Seventh diagnosis, Vertical Excess/Open Bite. The re-assignment section later reads
            // this name without a null check when it moves the two habit appliance presentations,
            // and this block guarantees the name exists.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sql.Append("END\n");

            // This links the RPE presentation to Vertical Excess/Open Bite.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            // Eighth and last diagnosis, Asymmetry. The facial asymmetry re-assignment reads it
            // without creating it and depends on this block having created it if it was absent.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sql.Append("END\n");

            // This links the RPE presentation to Asymmetry. After a first run the presentation has
            // eight diagnosis links.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            // This is the last guarded treatment-presentation insert for the RPE presentation. On
            // a first run it is skipped, because the (Braces, RPE) pair was added under Arch
            // Crowding.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            //Veneer 22
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Veneers (upper 2-2)')\n");
            // Veneers is linked only to the Orthodontics library and the Adjunctive Treatments
            // treatment. It gets no diagnosis link.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) ");
            // This insert also sets presSurgeryOnly to 0. Like the other new presentations, it
            // leaves the numbered keyword columns to their defaults.
            sql.Append("VALUES (@presID, 'Veneers (upper 2-2)', 'veneer, small teeth, buildup, build-up, cosmetic', 'VeneersMx22_Watermarked', 'VeneersMx22_Watermarked', '', -1, 0, '20151123', 0, 0, 0)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // As in the other blocks, an existing Veneers row only has its English keywords
            // refreshed.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic' WHERE presID = @presID\n");
            sql.Append("END\n");

            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // The interproximal reduction block has already ensured Adjunctive Treatments, so
            // within one run this lookup returns the row found or created there.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            sql.Append("END\n");

            // This guarded link gives Veneers its only treatment.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            //Advancement CCW

            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)')\n");
            // The surgical advancement presentations differ from the orthodontic ones in three
            // ways. Their insert sets presSurgeryOnly to 1. They join both the Orthodontics and
            // Surgery libraries. Their single diagnosis and single treatment are Class II and
            // Surgery.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) ");
            // All three advancement presentations share this keyword string. A bulk UPDATE near
            // the end of the script writes its own copy of the string again, so that later
            // statement decides the stored value.
            sql.Append("VALUES (@presID, 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)', 'Surgery, class II, Class 2, two jaw, double jaw, impaction', 'MxMdAdvancementCCWGenioplasty_Watermarked', 'MxMdAdvancementCCWGenioplasty_Watermarked', '', -1, 0, '20151123', 0, 0, 1)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            // Existing rows get only new keywords here. presSurgeryOnly keeps its current value,
            // so an advancement presentation that already existed with the flag at 0 still has 0
            // afterwards.
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction' WHERE presID = @presID\n");
            sql.Append("END\n");

            // This looks up Orthodontics again because the previous block may have left @libID
            // pointing elsewhere. In practice the value is still Orthodontics at this point, but
            // the block does not rely on that.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // @libID switches from Orthodontics to Surgery. The next guarded insert therefore
            // gives the presentation a second library link instead of replacing the first.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            sql.Append("END\n");

            // This adds the first advancement presentation to the Surgery library. The surgery
            // library section further down depends on this block having created that library.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // The RPE block has already ensured Class II, so this find-or-create normally reuses
            // that row.
            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            // 'Surgery' is both a library name and a treatment name. The two live in separate
            // tables, so this lookup is unrelated to the @libID lookup above.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sql.Append("END\n");

            // The (Class II, Surgery) diagnosis-treatment pair is inserted at most once. The two
            // advancement blocks that follow reach the guard and skip it.
            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            //Advancement Impaction CCW

            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)')\n");
            // Second advancement variant. It has the same structure and keywords as the first;
            // only the description and the file base name differ.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) ");
            // presSurgeryOnly is 1 in the insert, as in the other two advancement presentations.
            sql.Append("VALUES (@presID, 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)', 'Surgery, class II, Class 2, two jaw, double jaw, impaction', 'MxMdAdvanceAnteriorImpactCCW_Watermarked', 'MxMdAdvanceAnteriorImpactCCW_Watermarked', '', -1, 0, '20151123', 0, 0, 1)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction' WHERE presID = @presID\n");
            sql.Append("END\n");

            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            // This is the Surgery library lookup again. On one run it finds the row the first
            // advancement block found or created.
            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            // The Surgery treatment already exists from the previous block. This block only adds
            // the presentation link, and the guard skips the diagnosis-treatment pair.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            //Advancement Impaction CCW Genioplasty

            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)')\n");
            // Third variant, with genioplasty. After it runs, all three advancement presentations
            // share the Class II diagnosis and the Surgery treatment.
            sql.Append("IF (@presID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @presID = NEWID()\n");
            sql.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) ");
            sql.Append("VALUES (@presID, 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)', 'Surgery, class II, Class 2, two jaw, double jaw, impaction', 'MxMdAdvanceAnteriorImpactCCWGenioplasty_Watermarked', 'MxMdAdvanceAnteriorImpactCCWGenioplasty_Watermarked', '', -1, 0, '20151123', 0, 0, 1)\n");
            sql.Append("END\n");
            sql.Append("ELSE\n");
            sql.Append("BEGIN\n");
            sql.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction' WHERE presID = @presID\n");
            sql.Append("END\n");

            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            sql.Append("IF (@libID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @libID = NEWID()\n");
            sql.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sql.Append("END\n");

            sql.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sql.Append("IF (@diagID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @diagID = NEWID()\n");
            sql.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sql.Append("END\n");

            // This is the final Surgery treatment lookup before the re-assignment section. That
            // section reads the treatment again without a null check.
            sql.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sql.Append("IF (@treatID IS NULL)\n");
            sql.Append("BEGIN\n");
            sql.Append("SET @treatID = NEWID()\n");
            sql.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sql.Append("END\n");

            sql.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sql.Append("BEGIN\n");
            sql.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sql.Append("END\n");

            //Surgery library

            sql.Append("SET @libID = (select libID from AquariumLibrary where libName = 'Surgery')\n");

            // @libID was set to the Surgery library just above without a null check. The lookup
            // succeeds because the advancement blocks create that library when it is absent, so
            // this section must stay after them. These three presentations are not created here,
            // only looked up.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Direct Bonding Procedure')\n");
            // Unlike the earlier blocks, this IF has no BEGIN/END. In T-SQL an IF controls only
            // the single statement after it, which is all that is needed here.
            sql.Append("IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n");
            sql.Append("insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");

            // This adds the clear retainer presentation to the Surgery library with the same
            // guard. Like the previous presentation, it is found only by description.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Retainer (Clear)')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n");
            sql.Append("insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");

            // This adds the maxillary Hawley retainer to the Surgery library. All three
            // presentations added in this section are then flagged surgery-only by the next
            // statement.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Retainer (Maxillary)')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n");
            sql.Append("insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");

            //Surgery only
            sql.Append(" UPDATE AquariumPresentation SET presSurgeryOnly = 1 ");
            // This sets the surgery-only flag on the three presentations just added to the Surgery
            // library. Matching is by description through an IN list, so a presentation stored
            // under another description is left unchanged.
            sql.Append("WHERE presDescription in ('Direct Bonding Procedure', 'Retainer (Clear)', 'Hawley Retainer (Maxillary)')\n");

            //Orientation fix
            sql.Append(" UPDATE AquariumDiagPresentation ");
            // This moves diagnosis links instead of copying them. Rows whose diagnosis is
            // Orientation and whose presentation is one of the two airway descriptions get their
            // diagID rewritten to Development. If Development is missing, the scalar subquery
            // returns NULL and that NULL is what the SET writes.
            sql.Append("SET diagID = (select diagID from AquariumDiagnosis where diagName = 'Development') ");
            sql.Append("WHERE diagID in (select diagID from AquariumDiagnosis where diagName = 'Orientation') ");
            // The two descriptions are joined with OR inside one subquery. The outer AND therefore
            // applies to both presentations, limiting the change to their Orientation links.
            sql.Append("and presID in (select presID from AquariumPresentation where presDescription = 'Airway Obstruction Adenoids (no text)' or presDescription = 'Airway Obstruction Adenoids')\n");

            #endregion

            #region delete and re-assign

            //Anterior Tooth Implant (2-stage)
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Anterior Tooth Implant (2-stage)')\n");
            // This removes every diagnosis link of this implant presentation, whatever the
            // diagnosis, and inserts none in its place. If the description is missing, @presID is
            // NULL; presID = NULL is never true, so the delete removes nothing.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Implant (upper lateral incisors)
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Implant (upper lateral incisors)')\n");
            // Same removal for the lateral incisor implant. This section only deletes; the
            // presentations listed here are not re-linked to any diagnosis.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //IPR Black Triangles
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Interproximal Reduction Black Triangles (Hand File)')\n");
            // The two black-triangle variants are separate rows. Each needs its own lookup because
            // the variable holds one key at a time.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Interproximal Reduction Black Triangles (Rotary Disk)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //IPR Crowding
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Interproximal Reduction Crowding (Hand File)')\n");
            // Both older crowding reduction variants lose their diagnosis links. The new
            // high-speed handpiece presentation from the top of the script never had diagnosis
            // links.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Interproximal Reduction Crowding (Rotary Disk)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Labial Frenectomy (after space closure)
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Labial Frenectomy (after space closure)')\n");
            // The frenectomy presentation keeps its library and treatment links. Only the
            // diagnosis junction table is touched.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Loose Bands
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Loose Bands (no text)')\n");
            // The '(no text)' and plain versions are distinct descriptions, so each is cleared
            // separately. The same pairing appears throughout this section.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Loose Bands')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Obstructive Sleep Apnea Appliance
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Obstructive Sleep Apnea Appliance (no text)')\n");
            // This removes diagnosis links from both sleep apnea appliance variants.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Obstructive Sleep Apnea Appliance')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Operculectomy
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Operculectomy (Laser)')\n");
            // This removes diagnosis links from both operculectomy variants.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Operculectomy (Surgical)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Tooth Implants
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Anterior Tooth Implant')\n");
            // The two implant presentations cleared here gain a Surgery treatment link in the
            // treatment section further down. Their treatment links are left intact.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Single Posterior Tooth Replacement Implant')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Sinus Lift
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Sinus Lift Procedure')\n");
            // The sinus lift presentation loses its diagnosis links and gets nothing in return in
            // this script.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Supra-Crestal Fibrotomy
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Supra-crestal Fibrotomy (no text)')\n");
            // This removes diagnosis links from both fibrotomy variants.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Supra-crestal Fibrotomy')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //Wax
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Wax (patient comfort)')\n");
            // Wax loses its diagnosis links here. Its treatment links are reset later in the
            // Fixed/Removable Appliances block.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");

            //DIAG

            //Orientation
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Orientation')\n");

            // Orientation and Retention are only read here, not created, so this section expects
            // both to exist already. The two diagnosis-treatment links use the usual guard, and
            // the IF again controls a single statement.
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Retention')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumDiagTreatment where diagID = @diagID and treatID = @treatID)\n");
            sql.Append("insert into AquariumDiagTreatment (dtreatID, diagID, treatID) values (NEWID(), @diagID, @treatID)\n");

            // The top of the script has already ensured Adjunctive Treatments, so this lookup
            // returns that row.
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Adjunctive Treatments')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumDiagTreatment where diagID = @diagID and treatID = @treatID)\n");
            sql.Append("insert into AquariumDiagTreatment (dtreatID, diagID, treatID) values (NEWID(), @diagID, @treatID)\n");

            // Every presentation below uses the re-assignment pattern: delete all of its diagnosis
            // links, then insert one for the current @diagID. Because the delete has no diagnosis
            // filter, a presentation filed under several diagnoses ends up with exactly one,
            // Orientation.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Band Removal')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // This insert has no guard because the delete just above has cleared every link for
            // this presentation. A rerun deletes first again, so links do not accumulate. Swapping
            // the two statements would delete the row just inserted.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Bracket Removal')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // Same delete-then-insert for the bracket removal presentation. @diagID stays at
            // Orientation until the Arch Spacing heading.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Direct Bonding Procedure')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // This presentation was also placed in the Surgery library and flagged surgery-only
            // earlier. Its diagnosis is still set to Orientation here, and neither change affects
            // the other.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Direct Bonding (Self-Etching Primer)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The self-etching variant is a separate row with its own delete and insert.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Indirect Bonding Procedure')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The indirect bonding presentations follow the same pattern as the direct bonding
            // ones.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Indirect Bonding (Self-Etching Primer)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Elastomeric Chain Ligation (Colored 3-3)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The elastomeric chain and ligation presentations below are each moved one by one,
            // each with its own lookup.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Elastomeric Chain Ligation (Colored full arch)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Elastomeric Ligation (Clear)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Elastomeric Ligation Clear brackets (Clear)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // 'Elastomeric Ligation Clear brackets (Clear)' is a different description from
            // 'Elastomeric Ligation (Clear)', so it needs its own statements.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Elastomeric Ligation (Colored)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Elastomeric Ligation (Grey)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Self-Ligating Brackets (Elastomeric Chain Ligation)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // This moves the self-ligating chain presentation to Orientation.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'SmartClip Brackets (no text)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The two SmartClip variants are handled separately: first the '(no text)' row, then
            // the plain row.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'SmartClip Brackets')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Self Ligating Bracket')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Surgery Hooks on Archwire')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The surgery hooks presentation is moved to Orientation like the bracket
            // presentations.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Tie Wire Ligation (Laced)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The three tie wire ligation presentations follow, each cleared and re-linked.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Tie Wire Ligation (Teflon)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Tie Wire Ligation')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Broken Brackets (no text)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // This moves the broken brackets '(no text)' presentation.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Cementing Bands')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // This moves the band cementing presentation.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Clear Retainer (no text)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Clear Retainer')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Retainer (Clear)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The clear retainer presentation also went into the Surgery library earlier. Here its
            // diagnosis becomes Orientation only.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Clear Retainer (with upper lateral pontics)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Fixed Lower Expander')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The fixed lower expander is moved to Orientation together with the retainer
            // presentations.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Fixed retainer (Mandibular)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Fixed retainer (Maxillary)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The fixed retainer presentations, mandibular and maxillary, are moved one at a time.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Fixed Retainer Wire (Mandibular)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Removable Partial (Upper lateral incisors)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // This moves the removable partial presentation.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Retainer (Mandibular)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Retainer Compliance Mandibular (no text)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Retainer Compliance Mandibular')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Retainer (Maxillary)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The maxillary Hawley retainer is the third Surgery-library presentation. Like the
            // other two, it ends with Orientation as its only diagnosis.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Retainer Compliance Maxillary (no text)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Retainer Compliance Maxillary')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Mandibular Spring Aligner')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The spring aligner also gains a Retention treatment link further down. The two
            // changes touch different junction tables and do not interfere.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Hawley Spring Retainer')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Poking Wires (no text)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // Poking Wires is moved here, and its treatment links are rebuilt later under
            // Fixed/Removable Appliances and Braces.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Poking Wires')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Retainer Care (no text)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Retainer Care')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The retainer care presentations are the last ones moved to Orientation.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            //Arch Spacing
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Arch Spacing')\n");

            // Arch Spacing is read without being created. The two presentations below move to it
            // with the same delete-then-insert pattern.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Build-up of Lateral Incisor')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Canine Conversion (Substitution)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // The canine conversion presentation also has its keyword columns rewritten at the end
            // of the script, independently of this link change.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            //Vertical Excess
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Vertical Excess/Open Bite')\n");

            // @diagID now holds Vertical Excess/Open Bite, which the RPE block guaranteed to
            // exist. Both habit appliance presentations end with it as their only diagnosis.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Thumb Habit Appliance')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Tongue Habit Appliance')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            //Transverse
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Transverse/Crossbite')\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Lip Posture Crossbite')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // Transverse/Crossbite also comes from the RPE block. The lip posture presentation is
            // moved to it.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Facial Asymmetry (Mandible)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            // Each facial asymmetry presentation is first reduced to a single Transverse/Crossbite
            // link. The Asymmetry block right after adds a second link under a guard. If the two
            // blocks were swapped, this delete would wipe the Asymmetry link and leave one link
            // instead of two.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Facial Asymmetry (Maxilla & Mandible)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");            

            //Asymmetry
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Asymmetry')\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Facial Asymmetry (Mandible)')\n");
            // This insert is guarded instead of preceded by a delete, because the presentation
            // must keep the Transverse/Crossbite link just made. Result: each facial asymmetry
            // presentation ends with two diagnosis links.
            sql.Append("IF NOT EXISTS (select * from AquariumDiagPresentation where diagID = @diagID and presID = @presID)\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Facial Asymmetry (Maxilla & Mandible)')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumDiagPresentation where diagID = @diagID and presID = @presID)\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");            

            //Development
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Development')\n");

            // Development is read without being created. It gains a Multi-Phase treatment link,
            // and the RPE block guarantees Multi-Phase exists.
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Multi-Phase')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumDiagTreatment where diagID = @diagID and treatID = @treatID)\n");
            sql.Append("insert into AquariumDiagTreatment (dtreatID, diagID, treatID) values (NEWID(), @diagID, @treatID)\n");            

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Missing Maxillary Lateral Incisor')\n");
            // The missing lateral incisor presentation keeps its existing diagnoses and only gains
            // Development, which is why this statement uses a guard instead of a delete.
            sql.Append("IF NOT EXISTS (select * from AquariumDiagPresentation where diagID = @diagID and presID = @presID)\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Lower Holding Arch')\n");
            // The holding arch and lingual arch presentations below move entirely to Development.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'E-space (Lower holding arch)')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Lower Lingual Arch')\n");
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            // @presID is set to Curve of Spee here and stays unchanged through the Overjet, Class
            // II and Overbite statements below. All three therefore act on this presentation even
            // though this lookup sits above the Overjet heading.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Curve of Spee')\n");

            //Overjet
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Overjet')\n");
            // The delete clears every diagnosis link of Curve of Spee once, and the three inserts
            // that follow attach Overjet, Class II and Overbite. On every run the count goes from
            // 0 after the delete to 3 after the last insert, so rerunning keeps it at three.
            sql.Append("delete from AquariumDiagPresentation where presID = @presID\n");
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            //Class 2
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Class II')\n");
            // This insert has no guard because the delete two statements earlier cleared this
            // presentation's links. Adding a delete here would remove the Overjet link just
            // inserted.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            //Overbite
            sql.Append("SET @diagID = (select diagID from AquariumDiagnosis where diagName = 'Overbite')\n");
            // This is the third and last insert for Curve of Spee. @diagID and @presID are both
            // replaced before the treatment section reads them.
            sql.Append("insert into AquariumDiagPresentation (dpresID, diagID, presID) values (NEWID(), @diagID, @presID)\n");

            //TREATMENT

            //Multi-Phase
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Multi-Phase')\n");

            // Under Multi-Phase, the delete filters on both presentation and treatment. Only that
            // one pair is removed, the presentation's other treatment links survive, and nothing
            // is inserted back.
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Parts of Braces (no text)')\n");
            sql.Append("delete from AquariumTreatPresentation where presID = @presID and treatID = @treatID\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Parts of Braces')\n");
            sql.Append("delete from AquariumTreatPresentation where presID = @presID and treatID = @treatID\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Pontic on Archwire (Mx. Lateral Incisors)')\n");
            // The pontic presentation loses only its Multi-Phase treatment link.
            sql.Append("delete from AquariumTreatPresentation where presID = @presID and treatID = @treatID\n");

            //Fixed/Removable Appliances
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Fixed/Removable Appliances')\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Poking Wires (no text)')\n");
            // This delete has no treatment filter. It removes every treatment link of the
            // presentation and then inserts Fixed/Removable Appliances. The Braces block below
            // then adds a second link under a guard, which is why Braces has to come after this
            // block.
            sql.Append("delete from AquariumTreatPresentation where presID = @presID\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");
            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Poking Wires')\n");
            sql.Append("delete from AquariumTreatPresentation where presID = @presID\n");
            // Same reset for the plain Poking Wires row.
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Wax (patient comfort)')\n");
            sql.Append("delete from AquariumTreatPresentation where presID = @presID\n");
            // Wax lost its diagnosis links earlier. Here its treatment links are reset to
            // Fixed/Removable Appliances, and the Braces block adds Braces next.
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            //Braces
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Braces')\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Poking Wires (no text)')\n");
            // These guarded inserts add Braces without touching the links just set. Poking Wires,
            // Poking Wires (no text) and Wax each end with two treatment links: Fixed/Removable
            // Appliances and Braces.
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Poking Wires')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Wax (patient comfort)')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Posterior Bite Plane (Deep Bite)')\n");
            // The two posterior bite plane presentations gain a Braces link and keep their
            // existing treatments.
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Posterior Bite Plane (Open Bite)')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            //Surgery
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Surgery')\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Anterior Tooth Implant')\n");
            // The advancement blocks guarantee the Surgery treatment. The two implant
            // presentations that lost all diagnosis links earlier gain a Surgery treatment link
            // here.
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Single Posterior Tooth Replacement Implant')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Laser Tissue Reduction')\n");
            // The laser and surgical tissue reduction presentations gain the Surgery treatment
            // under a guard.
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Surgical Tissue Reduction')\n");
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            //Retention
            sql.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Retention')\n");

            sql.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Mandibular Spring Aligner')\n");
            // Retention is read without being created. The spring aligner gains it in addition to
            // its existing treatments.
            sql.Append("IF NOT EXISTS (select * from AquariumTreatPresentation where treatID = @treatID and presID = @presID)\n");
            sql.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            //New Surgeries 
            sql.Append(" UPDATE AquariumPresentation ");
            // This bulk keyword update matches a list of descriptions. It runs after the
            // advancement blocks, so its string is the final value for those three. It also covers
            // a fourth description that this script does not create, which is updated only if it
            // exists.
            sql.Append("SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction' ");
            sql.Append("WHERE presDescription in ");
            // The four descriptions form one IN list spread over several appends. The commas
            // inside the appended strings separate the entries, and only the last append closes
            // the list and ends the line.
            sql.Append("('Maxillary/Mandibular advancement (CCW rotation)',");
            sql.Append("'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)',");
            sql.Append("'Maxillary/Mandibular Advancement with Impaction (CCW rotation)',");
            sql.Append("'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)')\n");

            //BitePillow Special Characters
            sql.Append(" UPDATE AquariumPresentation ");
            // The N prefix makes the literal nvarchar. Without it, SQL Server would convert the
            // text through the database code page, and characters outside that page would be lost
            // in the numbered keyword columns below. This English list is ASCII but uses the
            // prefix as well.
            sql.Append("SET presKeywords = N'Molar, deep bite, bite block, bite turbo, turbo, block, triad' ");
            sql.Append("WHERE presDescription = 'Bite Pillow'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // Each numbered keyword column is set by its own statement, matched on the same
            // English description. If the presentation is absent, all seven statements affect no
            // rows and raise no error.
            sql.Append("SET presKeywords1041 = N'臼歯, 過蓋咬合, 咬合 ブロック, バイトターボ, ターボ, ブロック, triad' ");
            sql.Append("WHERE presDescription = 'Bite Pillow'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This writes the keyword column with suffix 1049 for the same presentation. The text
            // is stored exactly as written.
            sql.Append("SET presKeywords1049 = N'Моляр, Глубокий прикус, блок прикуса, прикус Турбо, Турбо, блок, triad' ");
            sql.Append("WHERE presDescription = 'Bite Pillow'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // Separators are stored exactly as written. This literal uses full-width commas, so
            // its stored text differs in form from the ASCII-comma lists in the other columns.
            sql.Append("SET presKeywords2052 = N'磨牙，深覆合，牙垫，咬合附件，附件，垫，triad' ");
            sql.Append("WHERE presDescription = 'Bite Pillow'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This writes the keyword column with suffix 1046 for the same presentation.
            sql.Append("SET presKeywords1046 = N'Molar, profunda mordida, mordida bloco, mordida turbo, turbo, bloco, triad' ");
            sql.Append("WHERE presDescription = 'Bite Pillow'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This column's literal mixes full-width and ASCII commas, and both are kept as
            // written.
            sql.Append("SET presKeywords1028 = N'臼齒，過咬，牙墊，咬合附件，附件，墊, triad' ");
            sql.Append("WHERE presDescription = 'Bite Pillow'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This writes the last of the seven keyword columns for this presentation.
            sql.Append("SET presKeywords1034 = N'Molar, Mordida Profunda, bloqueo mordida, bite turbo, turbo, bloqueo, triad' ");
            sql.Append("WHERE presDescription = 'Bite Pillow'\n");

            //Irrigation Special Characters
            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords = N'Irrigation, Hygiene, WaterPik' ");
            // One IN list covers both the '(no text)' and the plain irrigation presentations, so
            // the two rows stay identical in every keyword column this group sets.
            sql.Append("WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // The translated irrigation lists keep the same ASCII term at the end as the English
            // list. Every numbered column below follows the same two-description match.
            sql.Append("SET presKeywords1041 = N'洗浄, 衛生, WaterPik' ");
            sql.Append("WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1049 = N'Ирригация, Гигиена, WaterPik' ");
            sql.Append("WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This literal uses a full-width comma between the first two terms and an ASCII comma
            // before the last, both stored as written.
            sql.Append("SET presKeywords2052 = N'冲洗，卫生, WaterPik' ");
            sql.Append("WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1046 = N'Irrigação, Higiene, WaterPik' ");
            sql.Append("WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1028 = N'沖洗，衛生, WaterPik' ");
            sql.Append("WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1034 = N'Irrigación, Higiene, WaterPik' ");
            sql.Append("WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            //Cuspid Conversion Special Characters

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords = N'Cuspid, missing, lateral, absent, congenitally, substitution, canine' ");
            // The canine conversion presentation was moved to Arch Spacing above. Keyword updates
            // touch only AquariumPresentation, so they are independent of that link change.
            sql.Append("WHERE presDescription = 'Canine Conversion (Substitution)'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // The seven columns for this presentation are written in the same column order as the
            // earlier groups.
            sql.Append("SET presKeywords1041 = N'犬歯, 喪失, 側方, 欠損, 先天性, 代替, canine' ");
            sql.Append("WHERE presDescription = 'Canine Conversion (Substitution)'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1049 = N'Клык, недостающий, Боковое, отсутствует, врожденно, замена, Клычек' ");
            sql.Append("WHERE presDescription = 'Canine Conversion (Substitution)'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This writes the suffix 2052 column for the canine conversion presentation, with
            // separators stored as written.
            sql.Append("SET presKeywords2052 = N'尖牙，缺失，侧切牙，缺少，先天性，替代, 犬齿' ");
            sql.Append("WHERE presDescription = 'Canine Conversion (Substitution)'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1046 = N'Canino, faltante, lateral, ausente, congenito, substituição, canine' ");
            sql.Append("WHERE presDescription = 'Canine Conversion (Substitution)'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1028 = N'犬齒，缺失，側切牙，缺少，先天性，替代, 犬齒' ");
            sql.Append("WHERE presDescription = 'Canine Conversion (Substitution)'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1034 = N'Cúspide, pérdida, lateral, ausente, congénito, sustitución, canino' ");
            sql.Append("WHERE presDescription = 'Canine Conversion (Substitution)'\n");

            //Impacted Cuspid Special Characters

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords = N'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering, canine' ");
            // The impacted cuspid presentation receives its English keywords first, then the six
            // numbered columns, each matched on the same English description.
            sql.Append("WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1041 = N'埋伏歯, 萌出, 口蓋側, 犬歯, 外科, canine' ");
            sql.Append("WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1049 = N'Ретинированный зуб, Прорезывание, Небный Клык, Хирургическое раскрытие, Клычек' ");
            sql.Append("WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This writes the suffix 2052 column for the impacted cuspid presentation.
            sql.Append("SET presKeywords2052 = N'阻生齿，萌出，腭侧阻生尖牙，外科开窗, 犬齿' ");
            sql.Append("WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1046 = N'Dente Impactado, Erupção, Canino Palatino, Cirúrgica, canine' ");
            sql.Append("WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1028 = N'阻生齒，萌出，?側阻生犬齒，外科開窗, 犬齒' ");
            sql.Append("WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1034 = N'Diente Impactado, Erupción, Cúspide Palatal, Abordaje quirúrgico, canino' ");
            sql.Append("WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            //Palatal Eruption Special Characters

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords = N'Ectopic eruption, Palatal cuspid, eruption, cuspid, canine' ");
            // This updates the palatal eruption presentation's seven keyword columns, matched on
            // the exact description.
            sql.Append("WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1041 = N'異所萌出, 口蓋転位犬歯, 萌出, 犬歯, canine' ");
            sql.Append("WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1049 = N'Смещённое Прорезывание, Небный Клык, Прорезывание, Клык, Клычек' ");
            sql.Append("WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This writes the suffix 2052 column for the palatal eruption presentation.
            sql.Append("SET presKeywords2052 = N'异位萌出，上腭尖牙，萌出，尖牙, 犬齿' ");
            sql.Append("WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1046 = N'Erupção Ectópica, Cúspide Palatina, Erupção, cúspide, canine' ");
            sql.Append("WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1028 = N'異位萌出，上齶犬齒，萌出，犬齒, 犬齒' ");
            sql.Append("WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1034 = N'Erupción ectópica, Cúspide palatal, erupción, cúspide, canino' ");
            sql.Append("WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            //Eruption of Impacted Cuspid Special Characters

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords = N'Eruption, Palatal, Cuspid, Impacted, Blocked, canine' ");
            // The last keyword group updates the eruption of impacted cuspid presentation, in the
            // same order of columns as the earlier groups.
            sql.Append("WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1041 = N'萌出, 口蓋側, 犬歯, 埋伏した, 阻止された, canine' ");
            sql.Append("WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1049 = N'Прорезывание, Небный, Клык, Ретинированный, Блокированный, Клычек' ");
            sql.Append("WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This writes the suffix 2052 column for the eruption of impacted cuspid presentation.
            sql.Append("SET presKeywords2052 = N'埋伏，腭，尖牙，阻生，牙弓外, 犬齿' ");
            sql.Append("WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1046 = N'Erupção, Palatal, Cúspide, Impactada, bloqueado, canine' ");
            sql.Append("WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            sql.Append("SET presKeywords1028 = N'埋伏，?，犬齒，阻生，牙弓外, 犬齒' ");
            sql.Append("WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation ");
            // This is the final statement of the script. Everything above it has already been
            // appended, and the buffer is turned into one string only at the execute call.
            sql.Append("SET presKeywords1034 = N'Erupción, Palatal, Cúspide, Impactado, Bloqueado, canino' ");
            sql.Append("WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            #endregion

            // A new dbConnection is created for this single command. The whole script, variable
            // declarations included, reaches the server as one batch in the call below.
            dbConnection dc = new dbConnection();

            // Only a positive return value is treated as success. Zero or a negative value skips
            // the version change, and the failure is reported only through UpdateError. If
            // ExecuteCommand throws, neither branch runs.
            if (dc.ExecuteCommand(sql.ToString()) > 0)
            {
                // The version is recorded only after the command has returned a positive value. A
                // run that fails therefore leaves the stored version where it was, and this update
                // stays pending.
                SetDBVersion("148");
            }
            else
            {
                // This flag is the only failure signal this method sets. It does not undo any
                // statements that ran before the command reported its result.
                UpdateError = true;
            }
        }
    }
}

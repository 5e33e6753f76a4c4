/*
 * Builds one large T-SQL batch that brings an older database up to version 76 and sends it to the
 * server in a single call. The script first renames presentation descriptions by exact match and
 * stamps an added-date on ten named presentations. It then makes sure five presentations exist
 * and, for four of them, links them to libraries, diagnoses and treatments through the link
 * tables. Four T-SQL variables, declared once, carry the current presentation, library, diagnosis
 * and treatment keys from one statement to the next, so the order of statements matters. Every
 * insert is guarded by an existence check, so a second run adds no duplicate rows.
 */
namespace AquariumBrowser
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Data.SqlClient;
    using AquariumBrowser.Properties;
    using System.Windows;
    using Imaging.SQL;

    /// <summary>
    /// Quick way to run custom update procedures on older versions of the database
    /// </summary>
    public partial class DBUpdater
    {
        /// <summary>
        /// Every statement is appended to one StringBuilder before the database is touched, so
        /// nothing runs until the whole script is assembled. The single ExecuteCommand call at the
        /// end then sends it as one batch. This matters because DECLARE'd variables exist only
        /// inside the batch that declares them. Splitting the text into separate commands, or
        /// adding a GO separator, would leave later SET and IF statements referring to undeclared
        /// variables. The method takes no input and reports its outcome only through SetDBVersion
        /// or the UpdateError flag.
        /// </summary>
        public void Update_76()
        {
            // The capacity of 1,024,000 characters is only the starting buffer size. StringBuilder
            // grows past it if the appended text is longer, so changing the number affects
            // allocation, not correctness. Each appended fragment ends in a newline, which keeps
            // consecutive statements, and the BEGIN, END and ELSE keywords, apart when the pieces
            // are joined into one string.
            StringBuilder strCmd = new StringBuilder(1024000);
            // Rename presentations;
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Fixed Retainer' WHERE presDescription = 'Maxillary Fixed Retainer For Retention'\n");
            // Each rename finds the old description with an equality test, so only rows whose
            // description equals the old text exactly, under the column's collation, are changed.
            // A row that already has the new name, or spells the old one differently, is left
            // alone. Running the statement a second time finds nothing left to update.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Mandibular Fixed Retainer' WHERE presDescription = 'Mandibular Fixed Retainer For Retention'\n");
            // No rename in this list uses another rename's old text as its new text, so the order
            // of these UPDATE statements does not change the result. If a pair were added whose
            // new name equals another pair's old name, order would start to matter, because the
            // first statement could feed rows into the second.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Bionator' WHERE presDescription = 'Bionator I'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Bite Plate' WHERE presDescription = 'Bite Plate Appliance'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Bite Turbo' WHERE presDescription = 'Bite Turbo Appliance'\n");
            // The three elastics renames each match a different old description, so each row lands
            // on exactly one of the new 'Elastics (...)' names. Parentheses inside the new names
            // are ordinary characters in a quoted literal.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Elastics (Class III)' WHERE presDescription = 'Class III Elastic Wear'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Elastics (Class II Overjet)' WHERE presDescription = 'Class II Elastic Wear'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Elastics (Midline Correction)' WHERE presDescription = 'Anterior Midline Elastic Wear'\n");
            // Besides dropping a suffix, this rename adds a word to the front of the description.
            // Nothing else in the script looks up either the old or the new text, so it affects
            // only the stored description.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary First Bicuspid Extraction' WHERE presDescription = 'First Bicuspid Extraction Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Reduction Genioplasty' WHERE presDescription = 'Reduction Genioplasty Surgery'\n");
            // 'Genioplasty Surgery' and 'Reduction Genioplasty Surgery' are separate exact
            // matches. The shorter pattern does not catch the longer description, because the
            // WHERE clause compares whole strings, not prefixes or substrings. The same holds for
            // every pair of similar names in this list.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Genioplasty' WHERE presDescription = 'Genioplasty Surgery'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Hawley Retainer' WHERE presDescription = 'Hawley Retainer For Retention'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Hawley Spring Retainer' WHERE presDescription = 'Spring Retainer For Retention'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Introduction to Orthodontics' WHERE presDescription = 'Intro to Ortho'\n");
            // The old description contains parentheses, and other descriptions contain commas and
            // periods. All of these are plain characters inside a quoted literal and need no
            // escaping. Only a single quote inside a description would have to be doubled in this
            // hand-built SQL.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Invisible Aligners' WHERE presDescription = 'Invisalign (Invisible Aligners)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Lip Posture Crossbite' WHERE presDescription = 'Lip Posture (Crossbite)'\n");
            // The Lip Posture renames from here to the Class III one turn a parenthesised suffix
            // into plain words. Two of them also change the wording itself: the overbite and
            // overjet variants gain 'Class II', and the underbite variant becomes 'Class III'.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Lip Posture Class II Div 2' WHERE presDescription = 'Lip Posture (Class II Div 2)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Lip Posture Class II Overbite' WHERE presDescription = 'Lip Posture (Overbite)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Lip Posture Class II Overjet' WHERE presDescription = 'Lip Posture (Overjet)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Lip Posture Open Bite' WHERE presDescription = 'Lip Posture (Open Bite)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Lip Posture Class III' WHERE presDescription = 'Lip Posture (Underbite)'\n");
            // The old text here is longer than the new text and differs only inside the
            // parentheses. Equality matching means a row already holding the shorter text is not
            // touched.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue)' WHERE presDescription = 'Lip Posture Slider Mx. Md. (Skeletal and soft tissue)'\n");
            // The Lips Closed variants and the plain variants are separate statements. Whichever
            // runs first, the plain 'Mandibular Advancement Surgery' update cannot touch the 'Lips
            // Closed' row, because the full description has to match.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Mandibular Advancement Lips Closed' WHERE presDescription = 'Mandibular Advancement Surgery Lips Closed'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Mandibular Advancement' WHERE presDescription = 'Mandibular Advancement Surgery'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Mandibular Setback Lips Closed' WHERE presDescription = 'Mandibular Setback Surgery Lips Closed'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Mandibular Setback' WHERE presDescription = 'Mandibular Setback Surgery'\n");
            // Four Maxillary Impaction renames follow, two with 'Lips Closed' and two without.
            // Each one changes the wording inside or around the parentheses, so a maintainer
            // adding a fifth must copy the old text exactly as stored, including commas and
            // spaces.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction (Skeletal Open Bite) Lips Closed' WHERE presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite) Lips Closed'\n");
            // Besides removing 'Surgery', this rename moves the 'Segmental' part out of the
            // parentheses and rewords it. The new text has a comma after 'Impaction', while the
            // next line's new text has none, so the two target names differ in punctuation as well
            // as in the 'Lips Closed' suffix.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction, Segmentation (Skeletal Open Bite) Lips Closed' WHERE presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite, Segmental) Lips Closed'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction Segmentation (Skeletal Open Bite)' WHERE presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite, Segmental)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Maxillary Impaction (Skeletal Open Bite)' WHERE presDescription = 'Maxillary Impaction Surgery (Skeletal Open Bite)'\n");
            // Description-only change: the presentation's files and flags are left as they are,
            // because this UPDATE sets only the description column.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Single Posterior Tooth Replacement Implant' WHERE presDescription = 'Posterior Tooth Implant'\n");
            // The TAD renames from here down to the Sliding Yoke one drop the trailing 'Therapy'.
            // Eight of the resulting names are the exact keys used by the date-stamping updates
            // further down, which is why these renames must run before them.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Canine Retraction Plate' WHERE presDescription = 'TAD Canine Retraction Plate Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Canine Retraction Screw' WHERE presDescription = 'TAD Canine Retraction Screw Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Incisor Intrusion Plate' WHERE presDescription = 'TAD Incisor Intrusion Plate Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Molar Intrusion Chain' WHERE presDescription = 'TAD Molar Intrusion Chain Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Molar Protraction Chain' WHERE presDescription = 'TAD Molar Protraction Chain Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Molar Protraction Elastic' WHERE presDescription = 'TAD Molar Protraction Elastic Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Molar Protraction Plate' WHERE presDescription = 'TAD Molar Protraction Plate Therapy'\n");
            // The Open Bite and Open Bite Narrow Arch renames are independent exact matches.
            // Removing 'Therapy' from the first does not create the old text of the second, so
            // their order does not matter.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Open Bite' WHERE presDescription = 'TAD Open Bite Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Open Bite Narrow Arch' WHERE presDescription = 'TAD Open Bite Narrow Arch Therapy'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'TAD Sliding Yoke Distalization' WHERE presDescription = 'TAD Sliding Yoke Distalization Therapy'\n");
            // Four old 'Eruption of teeth' descriptions become four 'Normal Eruption' names. The
            // old texts differ only in their parenthesised suffix, so each row maps to exactly one
            // new name. The two panoramic variants are distinct because the match covers the whole
            // string.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Normal Eruption (Mouth Closed)' WHERE presDescription = 'Eruption of teeth (mouth closed)'\n");
            // The early-loss pair only reorders words. The two old descriptions differ in 'First'
            // and 'Second', so each goes to its own new name.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Early Loss Primary First Molar' WHERE presDescription = 'Early Primary First Molar Loss'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Early Loss Primary Second Molar' WHERE presDescription = 'Early Primary Second Molar Loss'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Normal Eruption (Mouth Open)' WHERE presDescription = 'Eruption of teeth (mouth open)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Normal Eruption (Panoramic Expansion View)' WHERE presDescription = 'Eruption of teeth (panoramic expansion)'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Normal Eruption (Panoramic View)' WHERE presDescription = 'Eruption of teeth (panoramic)'\n");
            // The new description adds words in parentheses and reorders 'Second Deciduous'. A row
            // stored with any other wording is not matched.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Retained Deciduous Second Molar (Ankylosed)' WHERE presDescription = 'Retained Second Deciduous Molar'\n");
            // The old description is a single word. Equality matching keeps this update away from
            // other descriptions that merely contain that word.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Tooth Positioner' WHERE presDescription = 'Positioner'\n");
            // This is the last rename. The updates after it depend on every rename above having
            // already run earlier in the same batch.
            strCmd.Append("UPDATE AquariumPresentation SET presDescription = 'Patient having Panoramic Radiograph' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
            // These ten updates set presDateAdded to one fixed literal, choosing rows by their
            // current description. Eight of the names are results of the TAD renames above, so
            // moving the renames below these lines would leave databases that still hold the old
            // 'Therapy' names without a date on those rows. The first and last names in this list
            // are not renamed here and match only if already stored under that exact text. A name
            // with no match simply updates zero rows.
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'Herbst Appliance'\n");
            // The literal is an unseparated eight-digit string and is the same value written into
            // the date column of each presentation inserted later in this script.
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Canine Retraction Plate'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Canine Retraction Screw'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Incisor Intrusion Plate'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Intrusion Chain'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Protraction Chain'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Protraction Elastic'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Molar Protraction Plate'\n");
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Sliding Yoke Distalization'\n");
            // If a description occurs on several rows, every one of them gets the date, because
            // UPDATE has no single-row limit. Unlike the scalar lookups below, duplicate
            // descriptions cause no error here.
            strCmd.Append("UPDATE AquariumPresentation SET presDateAdded = '20091118' WHERE presDescription = 'TAD Two Arch Protraction Plate'\n");

            // Declares the four key variables once for the whole batch. T-SQL starts them as NULL,
            // and each later SET ... = (SELECT ...) overwrites them, so a block never inherits a
            // stale key as long as it begins with its own SET. A variable cannot be declared twice
            // in one batch, so later blocks reuse these four instead of declaring new ones.
            strCmd.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");

            // Mandibular Expander (Removable)
            strCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Expander (Removable)')\n");
            // If the lookup above found no row, the scalar subquery yields NULL. A new row is then
            // inserted under a fresh NEWID() key, and that key stays in @presID for the link
            // statements below. If two rows share this description, the lookup raises a subquery
            // error instead, so descriptions used as lookup keys must be unique. The new row gets
            // the description, keywords, one base name for both movie and thumbnail, an empty
            // image file name, and the constant index, flags and date used by each presentation
            // insert in this script.
            strCmd.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Mandibular Expander (Removable)', 'Expander, crowding, palate, palatal, appliance, removable', 'RemovableExpanderMd_Watermarked', 'RemovableExpanderMd_Watermarked', '', -1, 0, '20091118', 0, 0)\nEND\n");
            // This ELSE belongs to the IF in the previous fragment, so nothing may be appended
            // between the two. An existing presentation keeps its description, files and flags;
            // only its keyword list is overwritten. Whether this is a rerun or a database that
            // already had the presentation, the keywords end up exactly as written here.
            strCmd.Append("ELSE\nBEGIN\nUPDATE AquariumPresentation SET presKeywords = 'Expander, crowding, palate, palatal, appliance, removable' WHERE presID = @presID\nEND\n");
            // The library lookup is repeated inside each presentation block rather than done once.
            // Because @libID is reassigned each time, a block does not depend on what earlier
            // blocks left in the variable. On a database without this library, the first block
            // creates it and the later blocks find that row by name.
            strCmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            // Creates the library only when it is missing. The generated key goes into @libID so
            // that the link below can use it within the same batch.
            strCmd.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\nEND\n");
            // Links the presentation to the library. The check tests the exact
            // library–presentation pair, so a second run, or a link that already existed, produces
            // no extra row. The link row gets its own NEWID() key.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");

            // Each diagnosis section runs in the same order. It resolves @diagID by name and
            // creates the diagnosis if missing, then links it to the presentation. Then, for each
            // treatment, it resolves @treatID, creates the treatment if missing, and adds the
            // diagnosis–treatment and treatment–presentation links. @diagID must be set before the
            // treatment steps, because the diagnosis–treatment link reads it.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            // New diagnoses get the external flag 0, the same value given to each treatment this
            // script creates.
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
            // The diagnosis–presentation link is guarded by a pair check, so running the block
            // twice still leaves a single row.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            // Treatments are found by exact name. The slash in 'Fixed/Removable Appliances' is
            // plain text inside the literal, and it has to match the stored name character for
            // character, or a second, separate treatment row is created.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // A diagnosis–treatment pair is shared by all presentations. For example, this block
            // creates the Arch Crowding / Fixed/Removable Appliances link; when the next
            // presentation block reaches the same pair, NOT EXISTS finds it and skips the insert.
            // So this script adds each pair at most once, however many presentations mention it.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // The treatment–presentation link does not depend on @diagID, so the same pair comes
            // up once per diagnosis in this block, eight times for each treatment. Only the first
            // attempt inserts; the other seven find the row and do nothing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // Reusing @treatID for the second treatment overwrites the first treatment's key. That
            // treatment's links are already written, so nothing reads the old value after this
            // point.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            // On a database without an Expansion treatment, this insert runs here, in the first
            // section of the first block. Every later lookup of 'Expansion' in the script finds
            // that row.
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // This completes the first diagnosis section for this presentation: one diagnosis
            // link, two diagnosis–treatment links and two treatment–presentation links, each added
            // only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Second diagnosis. Each section from here on repeats the same eleven-statement
            // pattern with a different diagnosis name. The treatments stay Fixed/Removable
            // Appliances and Expansion throughout this presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            // On a fresh database this insert runs only in the first block that names the
            // diagnosis. Later sections and later presentations find the row by name.
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            // The treatment is looked up again although its key was found in the previous section.
            // @treatID was overwritten by the Expansion step, so the key has to be fetched again
            // before linking.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Transverse/Crossbite paired with Fixed/Removable Appliances: new on a fresh
            // database, found by the maxillary and palatal expansion blocks later.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // Again a lookup, not a copy: @treatID currently holds the Fixed/Removable Appliances
            // key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Finds the row inserted in the first section, because the Expansion–presentation pair
            // does not involve the diagnosis. Nothing new is added.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Third diagnosis, Overjet. On an empty database: @diagID is NULL, so a key is
            // generated and inserted and the diagnosis–presentation link is added. Both treatment
            // keys already exist from the first section, so only the two diagnosis–treatment links
            // are new here.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
            // Each diagnosis gets its own link to the same presentation; the pair check is per
            // diagnosis, so these links do not collide with the earlier sections' links.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Overjet / Fixed/Removable Appliances, created here on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // Overjet / Expansion link; like every diagnosis–treatment link, it is shared with the
            // other expansion presentations.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // 'Class II' and 'Class III' are separate exact names. The lookup compares whole
            // strings, so 'Class II' never picks up the 'Class III' row.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Class II / Fixed/Removable Appliances. On a second run of the script, every check in
            // this section finds its row and the section changes nothing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // Class II / Expansion link, added only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Class III diagnosis. The Class III / Expansion pair created in this section is
            // found, not created again, by the maxillary and palatal expansion blocks that follow.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
            // Links Class III to the current @presID, which still holds the mandibular key set at
            // the top of this block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // Class III / Expansion link, added only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Overbite diagnosis section. It has the same eleven statements and the same two
            // treatments as the sections above.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Overbite / Fixed/Removable Appliances link, added only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // Overbite / Expansion link, added only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // The name contains a slash as literal text. It must match the stored name exactly for
            // the lookup to reuse the existing row; otherwise a second diagnosis with a
            // near-identical name is created, and the links would attach to that new row.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Vertical Excess/Open Bite / Fixed/Removable Appliances link, added only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            // Vertical Excess/Open Bite / Expansion link, added only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Last diagnosis for this presentation. After its two treatment steps, @presID is
            // overwritten by the next block's lookup, so every link for this presentation has to
            // be written before that point.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Asymmetry / Fixed/Removable Appliances link, added only if missing.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // This is the last statement that uses the mandibular presentation key.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Maxillary Expander (Removable)
            strCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Expander (Removable)')\n");
            // Has the same shape as the mandibular insert and differs only in description and file
            // base name. The keywords are identical, so the ELSE branch below writes the same text
            // as the mandibular one.
            strCmd.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Maxillary Expander (Removable)', 'Expander, crowding, palate, palatal, appliance, removable', 'RemovableExpanderMx_Watermarked', 'RemovableExpanderMx_Watermarked', '', -1, 0, '20091118', 0, 0)\nEND\n");
            // If the row already exists, only the keywords are replaced. On a rerun the IF finds
            // the row and takes this branch, so a rerun leaves the stored row as this text
            // describes.
            strCmd.Append("ELSE\nBEGIN\nUPDATE AquariumPresentation SET presKeywords = 'Expander, crowding, palate, palatal, appliance, removable' WHERE presID = @presID\nEND\n");
            // The Orthodontics library, created or found by the previous block, is found here by
            // name. Repeating the create-if-missing step keeps this block complete on its own.
            strCmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            strCmd.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\nEND\n");
            // Adds a new pair on a fresh run, because @presID now holds the maxillary key. The
            // library row itself is shared with the mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");

            // This block's eight diagnosis sections mirror the mandibular ones. After the first
            // block, all these diagnosis and treatment rows and their pairings already exist. So
            // on a fresh run only the links specific to this presentation, diagnosis–presentation
            // and treatment–presentation, are inserted here, while each diagnosis–treatment check
            // finds its row.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
            // New on a fresh run, because the pair check includes the maxillary @presID.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Finds the row created in the mandibular block during the same run. The check stays
            // in place so this block does not rely on the earlier one.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // First treatment–presentation link for the maxillary presentation. The seven later
            // sections of this block find it and skip.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // Expansion–presentation link for this presentation, inserted once and found by the
            // later sections.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Transverse/Crossbite, found by name from the mandibular block's insert.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Transverse/Crossbite / Fixed/Removable Appliances pair, already present from the
            // mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Overjet section for the maxillary presentation. It has the same statements, and only
            // the diagnosis–presentation link is new on a fresh run.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Overjet / Fixed/Removable Appliances pair, found from the mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Class II section. Its lookup returns the row the mandibular block created or found.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Class II / Fixed/Removable Appliances pair, found from the mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Class III section for the maxillary presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Class III / Fixed/Removable Appliances pair, found from the mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Overbite section. Like the others in this block, it adds only its presentation link
            // on a fresh run.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Overbite / Fixed/Removable Appliances pair, found from the mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Vertical Excess/Open Bite section, matched by the same exact text as in the
            // mandibular block.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Vertical Excess/Open Bite / Fixed/Removable Appliances pair, found from the
            // mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Last diagnosis section for the maxillary presentation. After it, @presID moves on to
            // the palatal expansion presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            // Asymmetry / Fixed/Removable Appliances pair, found from the mandibular block.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Surgically Assisted Palatal Expansion
            strCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Surgically Assisted Palatal Expansion')\n");
            // The keywords end in a trailing comma, and the ELSE branch writes them the same way,
            // so the stored text is identical whichever branch runs. The file base name is used
            // for both the movie and the thumbnail, as in the other inserts.
            strCmd.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Surgically Assisted Palatal Expansion', 'Expander, expansion, surgical, surgery, palate, palatal,', 'SurgicallyAssistedPalatalExpansion_Watermarked', 'SurgicallyAssistedPalatalExpansion_Watermarked', '', -1, 0, '20091118', 0, 0)\nEND\n");
            // An existing row has only its keywords replaced; its description, files and date stay
            // as stored.
            strCmd.Append("ELSE\nBEGIN\nUPDATE AquariumPresentation SET presKeywords = 'Expander, expansion, surgical, surgery, palate, palatal,' WHERE presID = @presID\nEND\n");
            // The Orthodontics library is looked up again because @libID still holds whatever the
            // maxillary block left. In this run that is the same row, but the lookup keeps the
            // block self-contained.
            strCmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            strCmd.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");
            // This presentation is linked to a second library, Surgery. @libID is reassigned, so
            // the Orthodontics link above must already be written before this line. Both links are
            // kept, because the pair check compares library and presentation together.
            strCmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            // Creates the Surgery library if the database lacks it. Later blocks that name it find
            // this row.
            strCmd.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");

            // Here each diagnosis gets three treatments, Surgery first, then Fixed/Removable
            // Appliances and Expansion, giving fifteen statements per section instead of eleven.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            // This Surgery is a row in the treatment table, separate from the Surgery library
            // above. Both use the same text but live in different tables, so creating one never
            // creates the other.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // The earlier blocks never created the Arch Crowding / Surgery pair, so on a fresh run
            // this insert adds it. The Fixed/Removable and Expansion pairs that follow already
            // exist.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // The Surgery–presentation link is inserted here once. The later sections of this
            // block find it.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // Expansion is fetched by name again, replacing the Fixed/Removable Appliances key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Transverse/Crossbite section with three treatments. Only its Surgery pair is new to
            // the database.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // Transverse/Crossbite / Surgery pair, added on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Overjet section for the palatal expansion presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // Overjet / Surgery pair, added on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Class II section for this presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // Class II / Surgery pair, added on a fresh run; this is the only diagnosis–treatment
            // insert in this section that can add a row.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Class III section for this presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // Class III / Surgery pair, added on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Overbite section for this presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // Overbite / Surgery pair, added on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Vertical Excess/Open Bite section. Here too, its Surgery pair is the only
            // diagnosis–treatment link that can be new.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // Vertical Excess/Open Bite / Surgery pair, added on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Last diagnosis section for the palatal expansion presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\nEND\n");
            // Asymmetry / Surgery pair, added on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            // This fetch is needed because @treatID still holds the Surgery key.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // This is the last statement that uses the palatal expansion key before @presID is
            // replaced.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // TAD Molar Intrusion (Open bite)
            strCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Molar Intrusion (Open bite)')\n");
            // The keywords end in a trailing comma and are written identically in the ELSE branch
            // below.
            strCmd.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'TAD Molar Intrusion (Open bite)', 'TAD, Mini Screw, Implant, Surgery,', 'TADMolarIntrusionOpenBite_Watermarked', 'TADMolarIntrusionOpenBite_Watermarked', '', -1, 0, '20091118', 0, 0)\nEND\n");
            // If the presentation exists, its keywords are replaced and nothing else about it
            // changes.
            strCmd.Append("ELSE\nBEGIN\nUPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery,' WHERE presID = @presID\nEND\n");
            // Like the palatal expansion presentation, this one is linked to both the Orthodontics
            // and Surgery libraries, in that order.
            strCmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            strCmd.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");
            // @libID is reassigned to the Surgery library only after the Orthodontics link above
            // has been written.
            strCmd.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            strCmd.Append("IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\nEND\n");
            // Surgery library link for this presentation; it is a new pair because @presID has
            // changed.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\nEND\n");

            // One treatment, TAD, is used for each diagnosis in this block, so each section has
            // seven statements: three for the diagnosis and four for the treatment.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            // The TAD treatment is looked up by name. On a database without it, this section
            // creates it, and the later sections find it.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Arch Crowding / TAD pair; no earlier block creates it, so a fresh run inserts it
            // here.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            // The TAD–presentation link is inserted here once; the seven later sections find it
            // and skip.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Arch Spacing appears only in this block, so on a database without it, this is where
            // it is created. Transverse/Crossbite, which the other three linking blocks use, is
            // not linked to this presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            // The TAD key is fetched again even though no other treatment has replaced it in
            // @treatID. The repeat costs one query and keeps each section self-contained.
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Arch Spacing / TAD pair, new on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Overjet section for the TAD presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Overjet / TAD pair, new on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Class II section for the TAD presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Class II / TAD pair, new on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Class III section for the TAD presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Class III / TAD pair, new on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Overbite section for the TAD presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Overbite / TAD pair, new on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Vertical Excess/Open Bite section for the TAD presentation.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Vertical Excess/Open Bite / TAD pair, new on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Last diagnosis for the TAD presentation. It is also the last point in the script
            // where links are written.
            strCmd.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            strCmd.Append("IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\nEND\n");
            strCmd.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            strCmd.Append("IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\nEND\n");
            // Asymmetry / TAD pair, new on a fresh run.
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\nEND\n");
            strCmd.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\nEND\n");

            // Azure Ortho/VECS Expander
            strCmd.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Azure Ortho VECS Expander')\n");
            // The last presentation is handled differently. There is no ELSE branch, so an
            // existing row is left untouched, and no library, diagnosis or treatment links are
            // written for it. Its insert also sets presManufacturer to 1, a column the other
            // inserts leave out, so the value list carries one extra entry in the matching
            // position.
            strCmd.Append("IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Azure Ortho VECS Expander', 'VECS, expander, Mfg, Manufacturer, company, vendor, Azure, Azure Ortho', 'AzureOrtho-VECSPalateExpander', 'AzureOrtho-VECSPalateExpander', '', -1, 0, 1, '20091118', 0, 0)\nEND\n");
            // The connection object is created only once the script is complete, so no database
            // work happens while the text is being built.
            dbConnection db = new dbConnection();
            // The whole script goes to the server in one ExecuteCommand call. Version 76 is
            // recorded through SetDBVersion only when the call returns a value greater than zero.
            // Otherwise UpdateError is set and this method leaves the version as it was, so the
            // step can be tried again. The guarded inserts and exact-match updates mean a second
            // run adds no duplicate rows.
            if (db.ExecuteCommand(strCmd.ToString()) > 0)
                SetDBVersion("76");
            else
                UpdateError = true;
        }
    }
}

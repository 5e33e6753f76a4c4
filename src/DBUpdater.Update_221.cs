/*
 * Adds nine presentation rows to an existing catalogue and links each one to libraries, diagnoses
 * and treatments. It builds one long T-SQL batch and runs it in a single call. Each presentation
 * section looks up a row by name or creates it, then adds a link row only when that pair is not
 * already present, so running the update again does not add duplicate rows. Four batch variables
 * carry the current presentation, library, diagnosis and treatment IDs from one section to the
 * next, so the order of the appends decides which rows get linked. The stored version becomes 221
 * only when the call returns a positive count; otherwise UpdateError is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using Imaging.SQL;

namespace AquariumBrowser
{
    /// <summary>
    /// DBUpdater performs miscellaneous updates on an existing database where needed as new features are added
    /// </summary>
    public partial class DBUpdater
    {

        /// <summary>
        /// Version 22.1
        /// </summary>
        public void Update_221()
        {
            // Every fragment goes into this one builder because the T-SQL variables declared below
            // exist only within a single batch. If the text were split across several
            // ExecuteCommand calls, @presID and the other variables would be NULL in every later
            // part. The initial capacity of 1,024,000 characters only reserves space up front;
            // Append still grows the buffer if the text goes past it.
            StringBuilder SQL = new StringBuilder(1024000);

            // Each fragment ends in a space so that consecutive appends stay separate tokens.
            // Without the space, text such as END followed by SET would fuse into one word and the
            // batch would not parse. All four variables start as NULL, and name lookups reassign
            // them throughout the batch.
            SQL.Append("DECLARE @diagID uniqueidentifier ");
            // @treatID holds the treatment most recently looked up or created. The
            // diagnosis-treatment and treatment-presentation guards after each treatment lookup
            // read it together with the current @diagID and @presID.
            SQL.Append("DECLARE @treatID uniqueidentifier ");
            // @presID is the presentation that every later library, diagnosis and treatment link
            // attaches to. It changes only when the next presentation section reassigns it.
            SQL.Append("DECLARE @presID uniqueidentifier ");
            // @libID is reused for different libraries under one presentation. For that reason it
            // is looked up again by name just before each library link guard.
            SQL.Append("DECLARE @libID uniqueidentifier ");

            // This is a scalar subquery lookup on the exact description. If no row matches,
            // @presID is NULL and control goes into the insert branch below. If two rows shared
            // this description, SQL Server would stop the statement with a subquery error, so
            // descriptions act as unique keys here. Whether the match is case-sensitive depends on
            // the database collation.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Black Triangles') ");
            // A new row is inserted only when the presentation is missing. An existing row keeps
            // every column except presKeywords, which the ELSE branch overwrites.
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            // The GUID is stored in the variable before the insert. The same value then serves as
            // the row key and as the ID that the link rows after this section use.
            SQL.Append("SET @presID = NEWID() ");
            // A new presentation gets the same base file name in the movie and thumbnail columns,
            // an empty presImageFile, presIndex -1, and 0 in presExternal and in the flag columns
            // after presDateAdded. Every presentation insert below has this shape, and only two of
            // the nine set the last flag, presSurgeryOnly, to 1. The values are written straight
            // into SQL literals, so any single quote added to them must be doubled.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Black Triangles', 'morphology, crowding', 'BlackTriangles_Watermarked', 'BlackTriangles_Watermarked', '', -1, 0, '20200422', 0, 0, 0) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            // When the presentation already exists, its whole keyword string is replaced, not
            // merged with the old list. File names, index and flags stay as they were. This UPDATE
            // runs on every rerun, so the row is written again even when nothing else changes.
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'morphology, crowding' WHERE presID = @presID ");
            SQL.Append("END ");

            // The library uses the same find-or-create shape as the presentation. A missing
            // library row gets a fresh GUID, so after this block the Ortho library exists whether
            // or not it existed before.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            // The (library, presentation) link is inserted only if it is absent, so reruns do not
            // add duplicate link rows. The guard reads the @presID set in the section above, so
            // this block must stay after that lookup.
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            // The link row gets its own NEWID() key. Only the libID and presID pair matters to the
            // existence check.
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // The diagnosis is found by exact diagName, or created with diagExternal 0 if missing.
            // @diagID stays set after this block, and the treatment links below pair with it.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0) ");
            SQL.Append("END ");
            // Links the current diagnosis to the current presentation once. On a rerun the pair
            // already exists and nothing is inserted.
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // The treatment is looked up by name and created with treatExternal 0 if missing. On
            // an empty catalogue, 'Adjunctive Treatments' is absent here and is created. The Class
            // II and Class III sections below then find it by name, and @treatID receives that
            // same GUID instead of a new one.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0) ");
            SQL.Append("END ");
            // Diagnosis-treatment pairs are not tied to any presentation. This guard may therefore
            // find a pair that another presentation or earlier data already created, and then it
            // inserts nothing. It needs both @diagID and @treatID resolved above it.
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            // The treatment-presentation link does not depend on the diagnosis. In this first
            // section it is inserted for (Adjunctive Treatments, Black Triangles). The Class II
            // and Class III sections repeat the check with the same two IDs, find the row, and
            // skip the insert.
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // @presID still points to the Black Triangles row, so only @diagID changes here. The
            // diagnosis-presentation link made below is for Class II.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // The lookup returns the GUID @treatID already holds, so no second treatment row can
            // appear. Only the diagnosis in the pair has changed.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0) ");
            SQL.Append("END ");
            // Adds (Class II, Adjunctive Treatments) if it is missing. This is the row this
            // repeated treatment block exists to produce.
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // This is the third diagnosis for Black Triangles. The order Class I, II, III changes
            // only the order of the inserts, not which links exist at the end.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Resolves the existing treatment again. Apart from the Class III diagnosis and its
            // presentation link above, the only new row this section can add is the (Class III,
            // Adjunctive Treatments) pair.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // The second presentation section starts here. Reassigning @presID sends every later
            // link to this presentation, so any block meant for Black Triangles has to sit above
            // this line.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class I Molar Class II Canine') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // The keyword list spells the class names both with Roman numerals and with digits.
            // The other columns follow the same insert shape as the first presentation, with
            // presSurgeryOnly 0.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Class I Molar Class II Canine', 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1', 'ClassIMolarClassIICanineMalocclusion_Watermarked', 'ClassIMolarClassIICanineMalocclusion_Watermarked', '', -1, 0, '20200422', 0, 0, 0) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            // An existing row gets the same keyword string the insert would have written. Either
            // way, the keywords are identical after the batch.
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1' WHERE presID = @presID ");
            SQL.Append("END ");

            // @libID may already hold the Ortho row from the first section. The name lookup still
            // runs so the value is correct no matter what came before.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // This section and the next two follow one pattern: Ortho and Pediatric libraries, the
            // Development diagnosis and the Extraction treatment.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // As in every insert here, the movie and thumbnail file names are identical.
            // presSurgeryOnly is 0 for this row.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Ext. Primary Canine vs. Labial Eruption', 'Extraction, Exo, eruption, labial, cuspid', 'ExtractPrimaryMxCanineVsLabialEruption_Watermarked', 'ExtractPrimaryMxCanineVsLabialEruption_Watermarked', '', -1, 0, '20200422', 0, 0, 0) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Extraction, Exo, eruption, labial, cuspid' WHERE presID = @presID ");
            SQL.Append("END ");

            // This is the first of two library links for this presentation. @libID is set to the
            // Ortho row here and then replaced by the Pediatric lookup below.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // A missing Pediatric library is created on first use, and the guard below links it to
            // the current @presID. On a database without it, the first run creates it here, and
            // the next two presentation sections find it by name.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // Several presentations in this batch share the Development diagnosis. Within one run
            // it is created at most once, here, and later sections find it by its name.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // The (Development, Extraction) pair is added here at most once. The next presentation
            // sections find the pair present and add only their own treatment-presentation rows.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // This fourth presentation has the same links as the one before. Only the description,
            // keywords and file base name differ.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // The row is inserted with the same flag values as the labial variant above, including
            // presSurgeryOnly 0.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Ext. Primary Canine vs. Palatal Eruption', 'Extraction, Exo, eruption, palatal, lingual, cuspid', 'ExtractPrimaryMxCanineVsPalatalEruption_Watermarked', 'ExtractPrimaryMxCanineVsPalatalEruption_Watermarked', '', -1, 0, '20200422', 0, 0, 0) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid' WHERE presID = @presID ");
            SQL.Append("END ");

            // This guard checks the new @presID, so the Ortho link is inserted even though Ortho
            // was already linked to the previous presentation.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // The Pediatric library is found by name here, since the previous section created it
            // if it was missing. Only the link to this presentation can be new.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // The lookup by name gives @diagID the Development GUID that the previous section
            // created or found.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // After the previous section, (Development, Extraction) already exists, so the
            // diagnosis-treatment guard below skips. Only the treatment-presentation link is new
            // for this presentation.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // This fifth presentation has the same libraries, diagnosis and treatment as the two
            // before it.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // presSurgeryOnly is still 0 for this row. The first row in the batch with 1 is the
            // impacted molar presentation below.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Ext. Primary Canine vs. Palatal Impaction', 'Extraction, Exo, Palatal, impaction', 'ExtractPrimaryMxCanineVsPalatalImpaction_Watermarked', 'ExtractPrimaryMxCanineVsPalatalImpaction_Watermarked', '', -1, 0, '20200422', 0, 0, 0) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Extraction, Exo, Palatal, impaction' WHERE presID = @presID ");
            SQL.Append("END ");

            // Ortho link for the palatal impaction presentation, keyed on its own @presID.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // Pediatric link for the same presentation. @libID changes, but @presID stays fixed
            // within the section.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // @diagID is looked up again and resolves to the shared Development row. The new row
            // here is the diagnosis-presentation link.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // On a first run, both the Extraction treatment and its Development pair already exist
            // from earlier sections. Only the treatment-presentation insert remains for this
            // section.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // This sixth presentation is linked to the Ortho and Surgery libraries instead of
            // Pediatric.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Impacted Md. Second Permanent Molar') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // The final 1 sets presSurgeryOnly on a newly inserted row. The ELSE branch never
            // touches that column, so an existing row keeps whatever flag it already had.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Impacted Md. Second Permanent Molar', 'Impacted, impact, second molar', 'ImpactedSecondMolars_Watermarked', 'ImpactedSecondMolars_Watermarked', '', -1, 0, '20200422', 0, 0, 1) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Impacted, impact, second molar' WHERE presID = @presID ");
            SQL.Append("END ");

            // Ortho link for the impacted molar presentation.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // The Surgery library is found or created. On a first run against a catalogue without
            // it, it is created here, and the Tongue Tied section below finds it by name.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // By this point the Development row exists within the batch, so only the link to this
            // presentation can be new.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Extraction for the impacted molar. The diagnosis-treatment pair was made earlier in
            // the batch, so only the treatment-presentation row is new.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // This seventh presentation gets three libraries and one diagnosis but no treatment
            // section.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Tongue Tied (Laser)') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // This row is also inserted with presSurgeryOnly 1. As with the molar row, an existing
            // presentation keeps its current flag because only the keywords are updated.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Tongue Tied (Laser)', 'lingual, frenum, ankyloglossia', 'TongueTiedSurgeryLaser_Watermarked', 'TongueTiedSurgeryLaser_Watermarked', '', -1, 0, '20200422', 0, 0, 1) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'lingual, frenum, ankyloglossia' WHERE presID = @presID ");
            SQL.Append("END ");

            // In this section @libID moves through Ortho, Surgery and Pediatric while @presID
            // stays fixed. This is the first of the three links.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // The Surgery library is found by name (on a first run the section above created it)
            // and linked to Tongue Tied.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // Pediatric link. Starting from no links, this presentation ends with three library
            // link rows.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // This section adds only the Development link. @treatID still holds Extraction, but
            // nothing reads it before the next treatment lookup reassigns it.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // This eighth presentation has the most links: one library, nine diagnoses, and two
            // treatments under each diagnosis.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // The row is inserted with presSurgeryOnly 0. The keywords are one comma-separated
            // string that reruns replace as a whole.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Trans-Palatal Arch Banded (TPA)', 'TPA, Expansion, Anchorage, Palatal, Holding arch', 'TranspalatalArchBands_Watermarked', 'TranspalatalArchBands_Watermarked', '', -1, 0, '20200422', 0, 0, 0) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch' WHERE presID = @presID ");
            SQL.Append("END ");

            // Ortho is the only library this presentation is linked to.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // This is the first of nine diagnosis blocks for this presentation. Each block
            // resolves a diagnosis, links it to the current @presID, and then runs the same two
            // treatment blocks: Fixed/Removable Appliances and Multi-Phase.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // If missing, Fixed/Removable Appliances is created with treatExternal 0. The slash is
            // plain text inside the literal and needs no escaping.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // @treatID changes to Multi-Phase while @diagID stays Arch Crowding, so both
            // diagnosis-treatment pairs are recorded. In the treatment-presentation table, this
            // section inserts (Fixed/Removable, TPA) and (Multi-Phase, TPA). Every later diagnosis
            // block for TPA finds those two rows and skips them.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // For Arch Spacing and each later diagnosis block, the possible new rows are the
            // diagnosis itself, one diagnosis-presentation link and two diagnosis-treatment links.
            // The treatment-presentation checks all find existing rows.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // This name resolves to the GUID created or found in the Arch Crowding section.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase for Arch Spacing. The (Multi-Phase, TPA) guard below finds the row from
            // the first diagnosis block.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // The name is matched in full, including the slash. The Transverse Discrepancy section
            // near the end looks up this same name and reuses the row.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Diagnosis-treatment pairs are not tied to a presentation. A (Transverse/Crossbite,
            // Fixed/Removable Appliances) row that already exists from other data is found here
            // and not duplicated.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase for Transverse/Crossbite. Only the diagnosis-treatment pair can be new.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // The Overjet diagnosis block follows the same steps: diagnosis lookup, presentation
            // link, then the two treatment blocks.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // The treatment resolves to the existing Fixed/Removable row. The (Overjet,
            // Fixed/Removable) pair is checked here.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase under Overjet. The treatment-presentation guard below again finds the
            // existing TPA row.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // The Black Triangles section already resolved Class II, so on a first run this lookup
            // finds it. The section adds only the TPA presentation link and the two treatment
            // pairs.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // (Class II, Fixed/Removable Appliances) is a different pair from the (Class II,
            // Adjunctive Treatments) row made earlier. Both can exist side by side.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase paired with Class II.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Class III also exists from the Black Triangles section by now, so only its links can
            // be new.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Fixed/Removable paired with Class III.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase paired with Class III.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Overbite diagnosis block, following the same three steps.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Fixed/Removable paired with Overbite.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase paired with Overbite.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // The match needs the exact name, including the slash and spaces. An existing row
            // spelled differently would not match, and a second diagnosis would be created.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Fixed/Removable paired with Vertical Excess/Open Bite.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase paired with Vertical Excess/Open Bite.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // This is the last of the nine diagnosis blocks for TPA.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Fixed/Removable paired with Asymmetry.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // Multi-Phase paired with Asymmetry. After this, @treatID is not read again in the
            // batch.
            SQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase') ");
            SQL.Append("IF (@treatID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @treatID = NEWID() ");
            SQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID) ");
            SQL.Append("END ");

            // The ninth and last presentation gets one library and one diagnosis, with no
            // treatments.
            SQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Transverse Discrepancy (Maxilla)') ");
            SQL.Append("IF (@presID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @presID = NEWID() ");
            // This row has the same column shape as every other insert here, with presSurgeryOnly
            // 0.
            SQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Transverse Discrepancy (Maxilla)', 'Narrow, constricted, palate, palatal, crossbite', 'TransverseDiscrepancyMx_Watermarked', 'TransverseDiscrepancyMx_Watermarked', '', -1, 0, '20200422', 0, 0, 0) ");
            SQL.Append("END ");
            SQL.Append("ELSE ");
            SQL.Append("BEGIN ");
            SQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Narrow, constricted, palate, palatal, crossbite' WHERE presID = @presID ");
            SQL.Append("END ");

            // Ortho link for the final presentation.
            SQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho') ");
            SQL.Append("IF (@libID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @libID = NEWID() ");
            SQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho') ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID) ");
            SQL.Append("END ");

            // The TPA section created or found this diagnosis, so by this point the row exists.
            // Only its link to this presentation can be new.
            SQL.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite') ");
            SQL.Append("IF (@diagID IS NULL) ");
            SQL.Append("BEGIN ");
            SQL.Append("SET @diagID = NEWID() ");
            SQL.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0) ");
            SQL.Append("END ");
            SQL.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID) ");
            SQL.Append("BEGIN ");
            SQL.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID) ");
            SQL.Append("END ");

            // Run the SQL statement
            dbConnection db = new dbConnection();

            // The whole batch goes out in one call. Version 221 is recorded only when the call
            // returns a number above zero; zero or a negative value sets UpdateError instead, and
            // SetDBVersion is not called.
            if (db.ExecuteCommand(SQL.ToString()) > 0)
                SetDBVersion("221");
            else
                UpdateError = true;
        }
    }
}

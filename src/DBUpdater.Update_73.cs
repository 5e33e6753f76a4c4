/*
 * Builds one T-SQL batch that first rewrites keywords and media names on a few presentations. It
 * then takes a run of named presentations one at a time: it finds or creates each
 * AquariumPresentation row and links it to libraries, diagnoses and treatments through
 * AquariumPresLibrary, AquariumDiagPresentation, AquariumTreatPresentation and
 * AquariumDiagTreatment. Four uniqueidentifier variables, declared once near the top, carry the
 * current presentation, library, diagnosis and treatment IDs from statement to statement, so each
 * lookup must come before the inserts that read it. Every insert is guarded by a null check or an
 * IF NOT EXISTS test, so a second run adds no rows and repeats only the plain UPDATE statements.
 * The batch runs through one ExecuteCommand call, and version 73 is recorded only when that call
 * returns 1 or more.
 */
using System.Linq;
using System.Text;
using System.Windows;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its outcome reaches callers only through
        /// SetDBVersion and the UpdateError member, both defined outside this method. Nothing in
        /// the method reads the current database version before the script runs, and every
        /// statement in the script is written so that running it a second time adds no new rows.
        /// </summary>
        public void Update_73()
        {
            // Reserves room for 1,024,000 characters up front, so the many appends below grow into
            // space that already exists instead of reallocating the buffer over and over. The
            // figure is only a starting size: StringBuilder still grows past it if the script ever
            // becomes longer.
            StringBuilder sb = new StringBuilder(1024000);
            // These opening UPDATEs match rows by exact presDescription text and need none of the
            // variables declared below, which is why they can come before the DECLAREs. If no row
            // carries the description, the UPDATE changes zero rows without error and the batch
            // goes on. If several rows carry it, every one of them is changed.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'braces, self-ligation, Damon, Damon system, brackets' WHERE presDescription = 'Damon System'\n");
            // Sets keywords on the lower lingual arch row if it already exists. The lower lingual
            // arch block further down writes the same keyword text again, in its ELSE branch or in
            // its INSERT. So after the batch the row holds these keywords whether or not it
            // existed beforehand.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA' WHERE presDescription = 'Lower Lingual Arch'\n");
            // Points both the movie and the thumbnail columns at one base name in a single
            // statement. The find-or-create blocks below never rewrite these columns on a row that
            // already exists. A media change to an existing presentation therefore needs a
            // standalone UPDATE like this one.
            sb.Append("UPDATE AquariumPresentation SET presMovieFile = 'MandibularAdvancementTextured_Watermarked', presThumbFile = 'MandibularAdvancementTextured_Watermarked' WHERE presDescription = 'Mandibular Advancement Surgery'\n");
            // Broad Archform (Mandible)
            sb.Append("DECLARE @diagID uniqueidentifier\n");
            // The four variables are declared once for the whole batch, because SQL Server rejects
            // a second DECLARE of the same name within one batch. Every block below therefore
            // reassigns them with SET. Values stay in the variables from one block to the next, so
            // each block overwrites every variable it reads before it uses it.
            sb.Append("DECLARE @treatID uniqueidentifier\n");
            sb.Append("DECLARE @presID uniqueidentifier\n");
            sb.Append("DECLARE @libID uniqueidentifier\n");
            // Resolves the presentation by exact description. A scalar subquery that finds no row
            // assigns NULL, and that NULL selects the insert branch. If two rows shared the
            // description, SQL Server would raise an error because the subquery returned more than
            // one value, so each description must be unique for the script to get past this point.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Broad Archform (Mandible)')\n");
            // Worked case: on a database without this presentation, @presID is NULL here, so the
            // BEGIN branch gives it a new GUID and inserts the row. On the next run the lookup
            // finds that row, the ELSE branch runs, and only the keywords are rewritten.
            sb.Append("IF (@presID IS NULL)\n");
            // BEGIN and END wrap both the SET and the INSERT because a T-SQL IF governs only the
            // single statement after it. Without the wrapper, the INSERT would run even when the
            // presentation already exists. That would add a second row with the same description,
            // and later lookups by that description would then fail.
            sb.Append("BEGIN\n");
            // The new GUID is stored in @presID before the INSERT, so the new row and every link
            // written later in this block share exactly the same value.
            sb.Append("SET @presID = NEWID()\n");
            // Inserts the complete row. presImageFile is an empty string, presIndex is -1, and the
            // three flag columns after presDateAdded are 0. presDateAdded gets the same fixed
            // literal used by every presentation insert in this script, and the movie and
            // thumbnail columns get the same base name.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Broad Archform (Mandible)', 'Archform, broad, wide, arches,', 'ArchformBroadMd_Watermarked', 'ArchformBroadMd_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            // Each appended string ends in a newline, so the server receives one statement per
            // line. Without it, this END would fuse with the ELSE that follows into ENDELSE, and
            // the batch would fail to parse.
            sb.Append("END\n");
            // ELSE pairs with the IF that tests @presID, so exactly one of the two branches runs
            // for each presentation: the insert when the lookup found nothing, the keyword refresh
            // when it found a row.
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // For an existing presentation only presKeywords is refreshed; the movie, thumbnail
            // and date columns keep what the row already holds. The row is addressed by @presID
            // rather than by description, so exactly the row found above is changed.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Archform, broad, wide, arches,' WHERE presID = @presID\n");
            sb.Append("END\n");
            // The library is looked up only after the presentation is settled, because the link
            // insert below needs both IDs. The name is looked up again in every block instead of
            // reusing the previous value, because some blocks further down point @libID at the
            // Surgery library.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            // A missing library gets a new GUID in @libID, which the link below uses directly. The
            // next block's lookup by name then finds this new row, because it runs later in the
            // same batch.
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            // IF NOT EXISTS keeps each library and presentation pair to a single row. On a second
            // run the pair is found and the INSERT is skipped, so running the script twice still
            // leaves one link.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            // The link row gets its own NEWID() for plibID, generated inline, because nothing else
            // in the batch needs to refer to that key.
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            // Diagnosis handling mirrors the library step: look up by diagName, create it with
            // diagExternal 0 if it is absent, then link it. This block links a diagnosis but no
            // treatment, so AquariumDiagTreatment is not touched here.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            // The diagnosis is created with only its ID, name and diagExternal. Later blocks find
            // it by name alone, so the name text must match exactly in every block that uses it.
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            sb.Append("END\n");
            // By this point the find-or-create steps above have made both @diagID and @presID
            // non-null. A NULL from either lookup has already been replaced with a NEWID(), so the
            // link always receives two real IDs.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            // The link row's own key, dpresID, is a fresh GUID. Only the diagID and presID pair is
            // tested for duplicates, so repeated runs never add a second row for the same pair.
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // Broad Archform (Maxilla)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Broad Archform (Maxilla)')\n");
            // Applies the same three steps as the block above to the maxillary counterpart: the
            // presentation, its Orthodontics link and its Development link. @presID is reassigned
            // here before any use, so the previous presentation's ID never reaches these links.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The keyword text in this INSERT also appears in the ELSE branch's UPDATE. Both
            // copies must be edited together, or a database that gains the row now and one that
            // already had it end up with different keywords.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Broad Archform (Maxilla)', 'Archform, broad, wide, arches,', 'ArchformBroadMx_Watermarked', 'ArchformBroadMx_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // Worked case: if an earlier run created this row with older keywords, this UPDATE
            // replaces them, and the media columns written by that earlier INSERT stay as they
            // were.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Archform, broad, wide, arches,' WHERE presID = @presID\n");
            sb.Append("END\n");
            // Orthodontics is read again even though the previous block left its ID in @libID. The
            // repeated lookup keeps this block correct on its own, whatever library an earlier
            // block left behind.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            // On this pass the INSERT cannot fire: the first block already found or created
            // Orthodontics earlier in the same batch, so the lookup above returns its ID.
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            // By this point the previous block has found or created Development in this same
            // batch, so this IS NULL branch does not add a second Development row.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            sb.Append("END\n");
            // This pair is new even though the diagnosis is shared. The test compares the pair,
            // and this block's @presID differs from the previous block's.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // V-Shaped Archform (Mandible)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'V-Shaped Archform (Mandible)')\n");
            // Mandibular V-shaped archform: the same presentation, Orthodontics and Development
            // steps as the broad archform blocks, with its own description, keywords and media
            // base name.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // As with the other presentation inserts, the ID comes from @presID, which was set
            // just above. The media base name appears twice because the movie and thumbnail
            // columns take the same value.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'V-Shaped Archform (Mandible)', 'Archform, V-shaped, narrow, arches', 'ArchformVShapedMd_Watermarked', 'ArchformVShapedMd_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Archform, V-shaped, narrow, arches' WHERE presID = @presID\n");
            sb.Append("END\n");
            // Worked case: if Orthodontics was created in the first block, this lookup finds it by
            // name and @libID takes that GUID. The NOT EXISTS test then depends only on whether
            // this presentation was linked on some earlier run.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            // Guards the pair of this presentation and Orthodontics only; other presentations'
            // links to the same library do not affect this test.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            // Development is found here, so this INSERT does not run on any pass through this
            // block after the first archform block.
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // V-Shaped Archform (Maxilla)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'V-Shaped Archform (Maxilla)')\n");
            // Last of the four archform blocks. All four share one library and one diagnosis, so
            // on a database missing those rows only the first block creates them; this block adds
            // only its presentation and two links.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'V-Shaped Archform (Maxilla)', 'Archform, V-shaped, narrow, arches', 'ArchformVShapedMx_Watermarked', 'ArchformVShapedMx_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // The keyword text must match the INSERT above; it is the same literal as the
            // mandibular V-shaped block's, so both V-shaped rows end up with identical keywords.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Archform, V-shaped, narrow, arches' WHERE presID = @presID\n");
            sb.Append("END\n");
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            // Not reached while the first block's Orthodontics row exists. It stays in the block
            // so the block still creates the library if it is run without the blocks before it.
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
            // Each presentation gets its own AquariumDiagPresentation row even though the
            // diagnosis is shared. After the four archform blocks, Development has four links, one
            // for each archform presentation.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");

            // Elastomeric Ligation Clear brackets (Clear)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastomeric Ligation Clear brackets (Clear)')\n");
            // Elastomeric ligation presentation: linked to Orthodontics and to two treatments, but
            // to no diagnosis. @diagID still holds the Development ID from the block above, which
            // has no effect because nothing in this block reads it.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // None of these literals contains an apostrophe. A value that did would need it
            // doubled inside the single-quoted string, or the whole batch would fail to parse.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Elastomeric Ligation Clear brackets (Clear)', 'Elastics, tie in, ties, donuts, clear, ligate, ligation, braces', 'BracketLigationElasticsClearBracketsClear_Watermarked', 'BracketLigationElasticsClearBracketsClear_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // Refreshes only the keywords when the row already exists. The long media base name in
            // the INSERT is written only on first creation.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Elastics, tie in, ties, donuts, clear, ligate, ligation, braces' WHERE presID = @presID\n");
            sb.Append("END\n");
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            // Library creation here has the same effect as in every other block: whichever block
            // first runs with the library missing creates it, and all later blocks find it.
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            // Treatment lookup follows the library pattern: find by treatName, create with
            // treatExternal 0 if it is absent. Only the treatment-presentation link is written
            // here, because this block pairs treatments with the presentation alone.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            // A new treatment row holds only its ID, its name and treatExternal 0. Every later
            // block that needs this treatment finds it again by the exact name.
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            // Tests the treatment and presentation pair. Here @treatID still names the appliance
            // treatment, because the Braces lookup comes only after this insert.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Reassigns @treatID to Braces, replacing the appliance treatment's ID. The earlier
            // link has already been written, which is why each treatment's link sits directly
            // after its lookup; swapping them would link the wrong treatment.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            // Second and last treatment link for this presentation. After this line @treatID holds
            // Braces until the next block overwrites it.
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // SmartClip Brackets
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'SmartClip Brackets')\n");
            // This bracket presentation has the longest chain. After the presentation and its
            // library, it walks nine diagnoses, and for each one it resolves two treatments, links
            // the diagnosis to each treatment, and links each treatment to the presentation.
            // @diagID is set first in each group and @treatID after it, so AquariumDiagTreatment
            // always receives the current pair.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The insert has the same shape as every other presentation insert. Whether it runs
            // depends only on the lookup above finding no row with this exact description.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'SmartClip Brackets', 'braces, self-ligation, SmartClip, Unitek, brackets,', 'BracketLigationSelfLigatingSmartClip_Watermarked', 'BracketLigationSelfLigatingSmartClip_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // If the row exists, only its keywords change. The media base name given in the INSERT
            // is not reapplied here.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'braces, self-ligation, SmartClip, Unitek, brackets,' WHERE presID = @presID\n");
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
            // First diagnosis group. The order is: diagnosis lookup, diagnosis-presentation link,
            // then two treatment sub-steps. @diagID stays fixed across both treatments, so both
            // pairings use this diagnosis.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            // If this diagnosis is missing it is created here, and the lower lingual arch and TAD
            // blocks further down find it by the same name.
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Fixed/Removable Appliances is looked up nine times in this block, once per
            // diagnosis. It was already resolved in the elastomeric block above, so each of these
            // lookups finds it and none inserts.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            // Pairs the current diagnosis with the current treatment. Worked count: nine diagnoses
            // times two treatments gives eighteen distinct pairs checked in this block, each
            // inserted at most once.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            // The diagnosis-treatment row has its own fresh key, dtreatID; uniqueness is enforced
            // only by the pair test just above.
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // This check runs again in every diagnosis group, but the pair does not involve
            // @diagID. The elastomeric block already linked this treatment, yet that link belongs
            // to the other presentation, so the first group here inserts this presentation's link
            // and the remaining eight checks find it and skip.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Braces is resolved again after the appliance treatment, overwriting @treatID. The
            // appliance pairings above are already written by the time this happens.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // The same check for Braces and this presentation. As with the appliance treatment,
            // only the first diagnosis group can insert it.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // The second diagnosis group begins by overwriting @diagID. The treatments are then
            // looked up again rather than reused, because @treatID still holds Braces and the next
            // step needs the appliance treatment.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            // Arch Spacing is created here if it is missing. The lower lingual arch and both TAD
            // blocks rely on finding it later in the batch.
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Looked up again because @treatID now holds Braces from the previous group; the
            // pairing below needs the appliance treatment's ID back in the variable.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // The second treatment of this group. The pair of Arch Spacing and Braces is distinct
            // from every pair inserted before it, so on the first run this link is new.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Transverse/Crossbite group, using the same four-part pattern. The slash is ordinary
            // text inside the single-quoted literal and needs no escaping.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Treatment resolution does not depend on the diagnosis; each group repeats it only so
            // that @treatID is correct for the two pairing steps that follow.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Braces again. The pair of Transverse/Crossbite and Braces is new, while the link
            // between Braces and this presentation was already written in the first group and is
            // skipped here.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overjet group. Its two diagnosis-treatment pairs are new rows on the first run,
            // while both treatment-presentation checks skip because earlier groups already wrote
            // those links.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Same lookup as in each earlier group; the result is identical every time, because
            // nothing in between changes this treatment's row.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Braces is restored to @treatID for the second pairing of the Overjet group.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class II and the Class III group below are separate diagnoses matched by exact name.
            // A lookup on 'Class II' does not return 'Class III', because the WHERE clause tests
            // equality, not a prefix.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // The appliance treatment is paired with Class II here; the guard only rejects an
            // identical diagID and treatID pair.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Second treatment of the Class II group, following the same order of lookup,
            // diagnosis pairing and presentation link.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class III group. Like the other diagnoses here, it is created with diagExternal 0 if
            // it is missing, and then linked to this presentation and to both treatments.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // On the first run every group adds two diagnosis-treatment rows, but only the first
            // group adds treatment-presentation rows, so this lookup leads to one new row at most.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Braces pairing for Class III. After this, four diagnosis groups remain in this
            // block.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overbite group. Its structure is the same, and only the diagnosis name differs from
            // the groups above.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // The appliance treatment is looked up again for the Overbite pairing; the lookup
            // cannot return NULL now, because the earlier blocks resolved it.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Braces lookup for the Overbite pairing, followed by the pair guard and the
            // presentation guard.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Vertical Excess/Open Bite group. The lip-posture open-bite block and the TAD blocks
            // further down look up this same name, so the spelling must stay identical in all of
            // them.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Same appliance-treatment step, now paired with the vertical diagnosis.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Braces for the vertical diagnosis. The presentation link check skips again, because
            // the first group wrote it.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Final diagnosis group of this block. After it, @diagID holds Asymmetry and @treatID
            // holds Braces; the next block reassigns each variable before reading it.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Appliance-treatment pairing for Asymmetry, the seventeenth of this block's eighteen
            // diagnosis-treatment pairs.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Braces for Asymmetry completes the eighteenth pair; no further statements in this
            // block read the variables.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Impacted Cuspid (Palatal) Treated
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Impacted Cuspid (Palatal) Treated')\n");
            // This presentation belongs to two libraries, so @libID is resolved twice:
            // Orthodontics first, then Surgery, each followed at once by its own link. Doing both
            // lookups before both inserts would leave @libID on Surgery for both inserts, and only
            // the Surgery link would be written.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The media base name here differs from the description text; the two columns are
            // independent, and only the description is used to find the row again.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Impacted Cuspid (Palatal) Treated', 'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering', 'ImpactedMaxillaryCuspidPalatalTextured_Watermarked', 'ImpactedMaxillaryCuspidPalatalTextured_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // Keeps the keywords current on a row that already exists; no library or diagnosis
            // data is changed by this statement.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering' WHERE presID = @presID\n");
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
            // Switches @libID to Surgery. From here until another block reads Orthodontics again,
            // @libID holds the Surgery ID, which is why the following blocks never rely on a
            // leftover @libID.
            sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            sb.Append("IF (@libID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @libID = NEWID()\n");
            // The first block to need Surgery creates it if it is missing, so the later
            // surgery-related blocks find it by name.
            sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            sb.Append("END\n");
            // Development is paired here with two treatments, Surgery and Adjunctive Treatments,
            // in the same diagnosis-then-treatment order as the bracket block.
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
            // Surgery is both a library name and a treatment name. The two live in different
            // tables, AquariumLibrary and AquariumTreatment, and are resolved separately into
            // different variables.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sb.Append("END\n");
            // Writes the pair of Development and Surgery. The three third-molar blocks at the end
            // look for this same pair and find it.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Adjunctive Treatments is created here if it is missing, and the implant block below
            // finds it.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            // Second diagnosis-treatment pair for Development in this block. The guard tests only
            // the pair, so existing pairings of Development with other treatments do not block it.
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");

            // Implant (Anterior Socket Grafting)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Implant (Anterior Socket Grafting)')\n");
            // Linked only to the Surgery library and to three treatments, with no diagnosis. With
            // no diagnosis involved, no AquariumDiagTreatment rows are written, and the @diagID
            // left by the previous block goes unused.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The keyword literal here is also written by the UPDATE below, which is the only path
            // that changes it on an existing row.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Implant (Anterior Socket Grafting)', 'Implant, Crown, Missing Teeth, Grafting, Socket, Surgery', 'ImplantAnteriorSocketGrafting_Watermarked', 'ImplantAnteriorSocketGrafting_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Implant, Crown, Missing Teeth, Grafting, Socket, Surgery' WHERE presID = @presID\n");
            sb.Append("END\n");
            // Only Surgery is linked here. @libID already held Surgery from the previous block,
            // but it is still looked up again by name.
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
            // Three treatments are linked in turn, and each lookup is followed immediately by its
            // link, so @treatID always names the treatment being linked.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Implant')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            // The Implant treatment is created on first use if it is missing; this is the only
            // block that refers to it.
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Implant', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Adjunctive Treatments was found or created by the previous block in this batch, so
            // this lookup returns its ID and only the link below can add a row.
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
            // Likewise, the Surgery treatment was resolved by the impacted cuspid block, so only
            // the link insert below can change anything here.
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
            // Lateral Excursion (Ideal)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lateral Excursion (Ideal)')\n");
            // Diagnoses only: after the presentation and its Orthodontics link, this block links
            // two diagnoses and no treatment. The second diagnosis lookup overwrites @diagID right
            // after the first link, which has already been written by then.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // As in every block, the INSERT and the ELSE branch carry the same keyword text. The
            // presentation keeps its media base name only from the INSERT.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lateral Excursion (Ideal)', 'Occlusal, Relationship, bite, function, side, cuspid rise, Occlusion', 'LateralExcursionNormalTextured_Watermarked', 'LateralExcursionNormalTextured_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Occlusal, Relationship, bite, function, side, cuspid rise, Occlusion' WHERE presID = @presID\n");
            sb.Append("END\n");
            // Orthodontics is read again here because the previous block left @libID holding the
            // Surgery ID.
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
            // 'Ideal' appears for the first time among the diagnoses. If it is missing it is
            // created here, and the protrusive excursion block further down finds it.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Ideal')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Ideal', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Class I Asymmetry
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class I Asymmetry')\n");
            // Links to Asymmetry and Class I. Both diagnoses were resolved by earlier blocks, so
            // this block adds only the presentation, its library link and two diagnosis links.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The media base name begins differently from the description; the presentation is
            // still looked up only by presDescription.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Class I Asymmetry', 'Bite, Crooked, Asymmetric, uneven, Class I, Class 1', 'LipPostureClassIAsymmetryTextured_Watermarked', 'LipPostureClassIAsymmetryTextured_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Bite, Crooked, Asymmetric, uneven, Class I, Class 1' WHERE presID = @presID\n");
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
            // Asymmetry was resolved in the bracket block, so this lookup returns that row and its
            // IS NULL branch does not run.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Lip Posture (Crossbite)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Crossbite)')\n");
            // Lip posture crossbite presentation: its library is Orthodontics, and its diagnoses
            // are Transverse/Crossbite and Class I, both resolved earlier in the batch.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture (Crossbite)', 'Class I, Crossbite, Lip Posture, Profile, Class 1, X-bite,', 'LipPostureClassICrossBiteTextured_Watermarked', 'LipPostureClassICrossBiteTextured_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // Only presKeywords is rewritten; the trailing punctuation in the literal is stored
            // exactly as written.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Crossbite, Lip Posture, Profile, Class 1, X-bite,' WHERE presID = @presID\n");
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
            // This must be spelled exactly like the bracket block's lookup, slash included, or it
            // would create a second diagnosis rather than find the first.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // The second diagnosis link replaces @diagID only after the crossbite link has been
            // written.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Lip Posture (Open Bite)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lip Posture (Open Bite)')\n");
            // Lip posture open-bite presentation: it links to Vertical Excess/Open Bite and to
            // Class I, using the same find-then-link order as the two blocks above.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // If this presentation is absent it is created here, and then it is linked to the
            // library and the two diagnoses below.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lip Posture (Open Bite)', 'Lips, posture, profile, open bite, negative overbite', 'LipPostureClassIOpenBiteTextured_Watermarked', 'LipPostureClassIOpenBiteTextured_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Lips, posture, profile, open bite, negative overbite' WHERE presID = @presID\n");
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
            // The vertical diagnosis was resolved by the bracket block, so only the link check can
            // lead to an insert.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Lower Lingual Arch
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Lower Lingual Arch')\n");
            // The UPDATE near the top of the script already set these keywords if this row
            // existed. This block sets them again in its ELSE branch, or inserts the row with them
            // if it did not exist. It then runs nine diagnosis groups, each paired with
            // Preventive.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Runs only when neither the top UPDATE nor this lookup found a row with this
            // description; the new row then gets the same keywords that the top UPDATE would have
            // set.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Lower Lingual Arch', 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA', 'LowerLingualArchTextured_Watermarked', 'LowerLingualArchTextured_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            // If the row already existed, the top UPDATE set these keywords and this statement
            // writes the same value a second time.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA' WHERE presID = @presID\n");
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
            // First of nine diagnosis groups. The diagnosis names and their order are the same as
            // in the bracket block, but each group pairs with one treatment instead of two.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // Preventive appears in all nine diagnosis groups. The diagnosis-treatment link is new
            // for each of the nine diagnoses, while the link between Preventive and this
            // presentation is written at most once and the other eight checks skip.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            // Worked count: nine groups with one treatment each give nine distinct
            // diagnosis-treatment pairs in this block, compared with eighteen in the bracket
            // block.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // Inserted in the first group only; every later group finds this pair, because @presID
            // and @treatID are the same in each group.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Second group. @treatID still holds Preventive, but it is looked up again below so
            // that each group keeps the same full pattern.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // The same Preventive lookup; it returns the ID found or created in the first group.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Transverse/Crossbite group; the lookup reuses the diagnosis row that the bracket and
            // lip-posture blocks already resolved.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overjet group, paired with Preventive in the same way as the groups above.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class II group. The equality match keeps it apart from Class III, as in the bracket
            // block.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class III group, paired with Preventive.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overbite group, paired with Preventive.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Vertical Excess/Open Bite group; the name matches the earlier blocks character for
            // character.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Last group of this block. After it, @diagID holds Asymmetry and @treatID holds
            // Preventive until the next block reassigns them.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Preventive')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Preventive', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // The ninth check of the link between Preventive and this presentation; on the first
            // run it finds the row inserted by the first group.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Protrusive Excursion (Ideal)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Protrusive Excursion (Ideal)')\n");
            // Protrusive excursion presentation. Like the lateral excursion block, it links
            // Orthodontics and the diagnoses Ideal and Class I, with no treatments.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The INSERT leaves presImageFile empty and sets presIndex to -1, as every
            // presentation insert here does.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Protrusive Excursion (Ideal)', 'Occlusal, Relationship, bite, function, Ideal', 'ProtrusiveExcursionNormalTextured_Watermarked', 'ProtrusiveExcursionNormalTextured_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Occlusal, Relationship, bite, function, Ideal' WHERE presID = @presID\n");
            sb.Append("END\n");
            // Orthodontics again, because the lower lingual arch block above left @libID on
            // Orthodontics only by its own lookup; this block does its own.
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
            // Ideal was created or found by the lateral excursion block, so this lookup finds the
            // existing row.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Ideal')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Ideal', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class I')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class I', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // TAD Canine Retraction Plate Therapy
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Canine Retraction Plate Therapy')\n");
            // TAD canine retraction presentation: two libraries, then eight diagnosis groups, each
            // paired with the TAD treatment. Unlike the bracket and lingual arch blocks, it has no
            // Transverse/Crossbite group.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // The keyword literal here is the same as the incisor intrusion block's; the two
            // blocks differ in description and media base name.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'TAD Canine Retraction Plate Therapy', 'TAD, Mini Screw, Implant, Surgery,', 'TADCanineRetractionPlate_Watermarked', 'TADCanineRetractionPlate_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery,' WHERE presID = @presID\n");
            sb.Append("END\n");
            // The first of two library links: Orthodontics first, then Surgery, each written
            // before @libID changes.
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
            // Switches @libID to Surgery for the second library link. The variable keeps this
            // value until the next block looks up a library again.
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
            // First diagnosis group, paired with TAD. Eight groups follow the same diagnosis,
            // link, treatment, pair and link order.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // TAD is created here on first use if it is missing, and every later group and the
            // next block find it by name.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            // Worked count: eight diagnoses times one treatment gives eight distinct
            // diagnosis-treatment pairs in this block.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // Inserted in the first group only; the remaining seven checks for this treatment and
            // this presentation find the row.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Arch Spacing group. The diagnosis was resolved earlier in the batch, so only new
            // link rows can result.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overjet group, which in this block follows Arch Spacing directly because there is no
            // crossbite group.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class II group, paired with TAD.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class III group, paired with TAD.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overbite group, paired with TAD.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Vertical Excess/Open Bite group, paired with TAD.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Asymmetry group closes the block. After it, @diagID holds Asymmetry and @treatID
            // holds TAD.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // TAD Incisor Intrusion Plate Therapy
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Incisor Intrusion Plate Therapy')\n");
            // TAD incisor intrusion presentation: the same libraries, the same eight diagnoses in
            // the same order, and the same treatment as the canine block. On the first run its
            // diagnosis-TAD pairs all exist already, so only its own presentation and link rows
            // are new.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Media base name specific to this presentation; the keywords match the canine block's
            // literal exactly.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'TAD Incisor Intrusion Plate Therapy', 'TAD, Mini Screw, Implant, Surgery,', 'TADIncisorIntrusionPlate_Watermarked', 'TADIncisorIntrusionPlate_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant, Surgery,' WHERE presID = @presID\n");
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
            // Surgery library link, written after the Orthodontics link, the same order as in the
            // canine block.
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
            // The diagnosis lookup finds an existing row. The link is new because @presID is this
            // block's presentation.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Crowding')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Crowding', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            // TAD was resolved by the canine block. The pair test below skips, because Arch
            // Crowding and TAD were paired there.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            // On the first run all eight diagnosis-treatment checks in this block find pairs
            // written by the canine block, so none of them inserts.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            // Unlike the pair test above, this one involves @presID, so it inserts once for this
            // new presentation.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Arch Spacing group. Its diagnosis-TAD pair already exists, and only its presentation
            // link is new.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overjet group, with the same outcome as the groups above.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class II group.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Class III group.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Overbite group.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Vertical Excess/Open Bite group.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Vertical Excess/Open Bite', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Asymmetry group, the last of this block's eight.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Asymmetry')\n");
            sb.Append("IF (@diagID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @diagID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Asymmetry', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'TAD')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'TAD', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Third Molar Extraction (Full Boney Impaction)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Third Molar Extraction (Full Boney Impaction)')\n");
            // Full boney impaction third molar: the Surgery library only, the Development
            // diagnosis, and the Surgery and Extraction treatments with their diagnosis pairings.
            // The two blocks after it follow the identical pattern.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // All three third-molar presentations share this keyword literal; only the description
            // and the media base name tell them apart.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Third Molar Extraction (Full Boney Impaction)', 'Wisdom teeth, Surgery, Impaction, Uncovering', 'WisdomToothExtractionFullBoneyImpaction_Watermarked', 'WisdomToothExtractionFullBoneyImpaction_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering' WHERE presID = @presID\n");
            sb.Append("END\n");
            // Surgery alone; no Orthodontics lookup happens in this block or the next two.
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
            // Development was resolved in the first archform block, so this lookup finds it.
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
            // The Surgery treatment was resolved in the impacted cuspid block, so the lookup finds
            // it.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sb.Append("END\n");
            // The pair of Development and Surgery was written by the impacted cuspid block, so on
            // the first run this test finds it and skips.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Extraction appears for the first time here and is created if it is missing; the two
            // blocks below find it.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Extraction')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Extraction', 0)\n");
            sb.Append("END\n");
            // The pair of Development and Extraction is new on the first run and is inserted here;
            // the next two blocks find it.
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Third Molar Extraction (Partial Boney Impaction)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Third Molar Extraction (Partial Boney Impaction)')\n");
            // Partial boney impaction: the same library, diagnosis and treatments. Only its
            // presentation and link rows can be new.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Inserted only if this exact description is missing; the full-impaction row above
            // does not match, because the text in parentheses differs.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Third Molar Extraction (Partial Boney Impaction)', 'Wisdom teeth, Surgery, Impaction, Uncovering', 'WisdomToothExtractionPartialBoneyImpaction_Watermarked', 'WisdomToothExtractionPartialBoneyImpaction_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering' WHERE presID = @presID\n");
            sb.Append("END\n");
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
            // Development lookup: it finds the row, and only the presentation link below is new.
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
            // The Surgery treatment is found, its pair with Development already exists, and only
            // the presentation link below can insert.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Extraction was created or found in the previous block, and its Development pairing
            // was written there.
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
            // Third Molar Extraction (Soft Tissue Impaction)
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Third Molar Extraction (Soft Tissue Impaction)')\n");
            // Soft tissue impaction, the last of the three. Development–Surgery was paired in the
            // impacted cuspid block and Development–Extraction in the first third-molar block, so
            // these later checks skip and only this presentation's links are new.
            sb.Append("IF (@presID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @presID = NEWID()\n");
            // Third presentation with the shared keyword literal.
            sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Third Molar Extraction (Soft Tissue Impaction)', 'Wisdom teeth, Surgery, Impaction, Uncovering', 'WisdomToothExtractionSoftTissueImpaction_Watermarked', 'WisdomToothExtractionSoftTissueImpaction_Watermarked', '', -1, 0, '20090526', 0, 0)\n");
            sb.Append("END\n");
            sb.Append("ELSE\n");
            sb.Append("BEGIN\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering' WHERE presID = @presID\n");
            sb.Append("END\n");
            // Surgery library link for this presentation.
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
            // Development link, new because @presID is this block's presentation.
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
            // The Surgery treatment is found; its diagnosis pairing already exists, and its
            // presentation link is inserted.
            sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            sb.Append("IF (@treatID IS NULL)\n");
            sb.Append("BEGIN\n");
            sb.Append("SET @treatID = NEWID()\n");
            sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            sb.Append("END\n");
            sb.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            sb.Append("BEGIN\n");
            sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            sb.Append("END\n");
            // Extraction is found. Both guards below behave as in the partial-impaction block: the
            // diagnosis pair skips and the presentation link inserts.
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

            // Sets presDateAdded on five presentations by description, using the same literal as
            // the inserts above. These lines have no find-or-create step: a description with no
            // matching row is not updated, and one that matches several rows updates all of them.
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20090526' WHERE presDescription = 'Mandibular Advancement Surgery'\n");
            // The description differs from the line above only in its suffix. The equality match
            // keeps the two rows apart, so each line updates only its own description.
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20090526' WHERE presDescription = 'Mandibular Advancement Surgery Lips Closed'\n");
            // Same single-column UPDATE for another description.
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20090526' WHERE presDescription = 'Mandibular Setback Surgery'\n");
            // Its suffix separates it from the line above it, as with the advancement pair.
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20090526' WHERE presDescription = 'Mandibular Setback Surgery Lips Closed'\n");
            // The parentheses in the description are ordinary characters inside the literal and
            // have to match the stored text exactly.
            sb.Append("UPDATE AquariumPresentation SET presDateAdded = '20090526' WHERE presDescription = 'Forsus Appliance (Bypass Wire)'\n");

            // T-SQL variables last only for the batch that declares them, so the DECLAREs near the
            // top must travel in the same command text as every block that uses them. The whole
            // script is therefore passed as one string to a single ExecuteCommand call.
            Imaging.SQL.dbConnection dbConn = new Imaging.SQL.dbConnection();
            // Compares the value returned by ExecuteCommand with 1. A result of 1 or more records
            // version 73 through SetDBVersion; 0 or any negative value leaves the version
            // unchanged and sets UpdateError instead. If the call throws rather than returning,
            // neither branch runs and the exception passes to this method's caller.
            if (1 <= dbConn.ExecuteCommand(sb.ToString()))
                SetDBVersion("73");
            else
                UpdateError = true;
        }
    }
}

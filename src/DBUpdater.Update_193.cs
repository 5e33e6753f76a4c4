/*
 * Assembles one long T-SQL script in a StringBuilder, sends it to the database in a single call,
 * and then either records version "193" or flags an error. The script first changes a date on
 * existing presentation rows. Then, for each of several presentations, it finds the row by its
 * description or inserts it. It links that row to library, diagnosis and treatment rows, which are
 * likewise found by name or created. Four SQL variables declared once near the top carry
 * identifiers from each lookup to the link inserts that follow, so the appended blocks must keep
 * their order and stay in one batch.
 */
using Imaging.SQL;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing; the outcome shows only through SetDBVersion or
        /// UpdateError. Every insert is guarded by a NULL lookup test or NOT EXISTS, so rerunning
        /// the script on a database that already holds these rows adds no duplicates, though the
        /// ELSE branches rewrite the keywords each time. The fourth presentation gets library and
        /// diagnosis links but no treatment block. The last one is inserted only when missing, sets
        /// presManufacturer instead of presSurgeryOnly, and gets no links at all.
        /// </summary>
        public void Update_193()
        {
            // The capacity is only the initial size in characters; StringBuilder grows past it if
            // needed, so the number affects allocation, not the result. Blocks are appended rather
            // than executed one by one because later blocks read SQL variables that earlier blocks
            // set.
            StringBuilder sbSQL = new StringBuilder(1024000);

            // LIKE with a trailing % matches every presentation whose movie file name starts with
            // the given prefix, so several rows can change at once and no match is not an error.
            // This statement uses no variables, so it can stand before the DECLAREs.
            sbSQL.Append(@"
UPDATE AquariumPresentation SET presDateAdded = '20180328' WHERE presMovieFile like 'SupracrestalFiberotomy%'");
            // The variables start as NULL and are reused by every block below. SET @x = (SELECT
            // ...) leaves @x NULL when no row has that name, and the IF tests turn that into an
            // insert with a NEWID() key; if two rows shared the name, SQL Server would raise a
            // subquery error rather than pick one. Example: with no 'TMJ' diagnosis in the table,
            // the first diagnosis block creates it, and the three later ones find that row and add
            // only AquariumDiagPresentation links. @libID is overwritten between the two library
            // lookups, so each link insert must follow its own lookup.
            sbSQL.Append(@"
DECLARE @diagID uniqueidentifier
DECLARE @treatID uniqueidentifier
DECLARE @presID uniqueidentifier
DECLARE @libID uniqueidentifier
");
            // Presentation Name SEQ = TMJTJR
            sbSQL.Append(@"
SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Total Joint Replacement (TMJ)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Total Joint Replacement (TMJ)', 'TMJ, Joint, TMD, Bite, Function, Replacement', 'TMJTJR_Watermarked', 'TMJTJR_Watermarked', '', -1, 0, '20180724', 0, 0, 1)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement' WHERE presID = @presID
END
");
            // Library Names = 'Dolphin Ortho' and 'Dolphin Surgery'
            sbSQL.Append(@"
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
");
            // Diagnosis = 'TMJ'
            sbSQL.Append(@"
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
");
            // Treatment = 'Surgery'
            sbSQL.Append(@"
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // Presemtation Name SEQ = TMJTJRMxAdvance
            sbSQL.Append(@"
SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Total Joint Replacement with Maxillary Advancement', 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw', 'TMJTJRMxAdvance_Watermarked', 'TMJTJRMxAdvance_Watermarked', '', -1, 0, '20180724', 0, 0, 1)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw' WHERE presID = @presID
END
");
            // Library Names = 'Dolphin Ortho' and 'Dolphin Surgery'
            sbSQL.Append(@"
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
");
            // Diagnosis = 'TMJ'
            sbSQL.Append(@"
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
");
            // Treatment = 'Surgery'
            sbSQL.Append(@"
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // Presemtation Name SEQ = TMJTJRMxMdAdvance
            sbSQL.Append(@"
SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Total Joint Replacement with Max/Mand Advancement', 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw', 'TMJTJRMxMdAdvance_Watermarked', 'TMJTJRMxMdAdvance_Watermarked', '', -1, 0, '20180724', 0, 0, 1)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw' WHERE presID = @presID
END
");
            // Library Names = 'Dolphin Ortho' and 'Dolphin Surgery'
            sbSQL.Append(@"
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
");
            // Diagnosis = 'TMJ'
            sbSQL.Append(@"
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
");
            // Treatment = 'Surgery'
            sbSQL.Append(@"
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')
IF (@treatID IS NULL)
BEGIN
SET @treatID = NEWID()
INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)
BEGIN
INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)
END
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // Presemtation Name = 'TMJ Resorption (Airway)'
            sbSQL.Append(@"
SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TMJ Resorption (Airway)')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'TMJ Resorption (Airway)', 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate', 'CondylarResorptionAirway_Watermarked', 'CondylarResorptionAirway_Watermarked', '', -1, 0, '20180724', 0, 0, 1)
END
ELSE
BEGIN
UPDATE AquariumPresentation SET presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate' WHERE presID = @presID
END
");
            // Library Names = 'Dolphin Ortho' and 'Dolphin Surgery'
            sbSQL.Append(@"
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')
IF (@libID IS NULL)
BEGIN
SET @libID = NEWID()
INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')
END
IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)
BEGIN
INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)
END
");
            // Diagnosis = 'TMJ'
            sbSQL.Append(@"
SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')
IF (@diagID IS NULL)
BEGIN
SET @diagID = NEWID()
INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)
END
IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)
BEGIN
INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)
END
");

            // Invisalign First
            sbSQL.Append(@"
SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Invisalign First')
IF (@presID IS NULL)
BEGIN
SET @presID = NEWID()
INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presManufacturer, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, 'Invisalign First', 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition', 'AlignTechnologies-InvisalignFirstHowItWorks', 'AlignTechnologies-InvisalignFirstHowItWorks', '', -1, 0, 1, '20180724', 0, 0)
END
");

            // A new dbConnection is created for this update, and the whole script goes through it
            // as one command text. This keeps the DECLAREd variables in scope for every block,
            // including the treatment blocks that reuse @diagID from the diagnosis block just
            // before them.
            dbConnection dbLib = new dbConnection();
            // Only a result greater than zero counts as success; zero or a negative value goes to
            // the else branch. There is no try/catch here, so an exception from ExecuteCommand
            // propagates to the caller, and neither SetDBVersion nor UpdateError is reached.
            if (dbLib.ExecuteCommand(sbSQL.ToString()) > 0)
            {
                // The version is written only on the success path, after the script has run. It is
                // never recorded when the script returns a non-positive result.
                SetDBVersion("193");
            }
            else
            {
                // The method has no return value, so this flag is how a non-positive result is
                // reported. It is only ever set to true here, never cleared, and SetDBVersion is
                // skipped on this path.
                UpdateError = true;
            }
        }
    }
}

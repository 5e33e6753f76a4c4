/*
 * Builds one long T-SQL script in a StringBuilder and sends it to the database in a single call.
 * It then passes "44" to SetDBVersion or sets UpdateError, depending on the returned value. The
 * script first edits two presentation rows, then finds or creates seven presentations and ties
 * each one to diagnoses and treatments through the AquariumDiagPresentation, AquariumDiagTreatment
 * and AquariumTreatPresentation link tables. Three script variables, @presID, @diagID and
 * @treatID, carry state from one appended piece to the next, so the order of the Append calls is
 * part of the logic. Every INSERT is guarded by a lookup or an IF NOT EXISTS test, so rows already
 * present are reused rather than duplicated.
 */
using System.Linq;
using System.Text;
using System.IO;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its outcome shows only through the SetDBVersion
        /// call or the UpdateError flag at the end. Nothing reaches the database until the single
        /// ExecuteCommand call, so all the SQL below is just text while the method runs. Any change
        /// to the order of the appended pieces changes which rows get linked, because later pieces
        /// read the variables that earlier pieces set.
        /// </summary>
        public void Update_44()
        {
            // The capacity of 1,024,000 characters is only a starting size. StringBuilder grows
            // past it if the script ever becomes longer, so the number sets no limit. Reserving
            // the space up front avoids repeated buffer growth while the many pieces below are
            // appended, and ToString at the end copies the finished script out once.
            StringBuilder str = new StringBuilder(1024000);
            // Renames the presentation whose description is exactly 'Impacted Cuspid (Palatal)'.
            // The match is on the description text, not on an ID. If no row has that text, the
            // UPDATE changes nothing and the script carries on. Once a row is renamed it no longer
            // matches, so running this statement again leaves that row as it is.
            str.Append("UPDATE AquariumPresentation SET presDescription = 'Impacted Cuspid (Palatal) Treated' ");
            // The trailing \n keeps each statement on its own line of the combined script. Every
            // piece appended below follows the same rule, so concatenated pieces never run their
            // keywords together.
            str.Append("WHERE presDescription = 'Impacted Cuspid (Palatal)'\n");
            // Writes one fixed keyword list to every presentation matched by the prefix test that
            // follows, replacing whatever keywords those rows held. Several rows can change at
            // once. A repeat run writes the same value again and so leaves the data as it was.
            str.Append("UPDATE AquariumPresentation SET presKeywords = 'TAD, Mini Screw, Implant' ");
            // LIKE 'TAD%' is a prefix match: any description that begins with those three
            // characters qualifies, whatever follows. Whether a lower-case prefix also matches is
            // decided by the column's collation in the database, not by this code.
            str.Append("WHERE presDescription LIKE 'TAD%'\n");
            // The three variables are declared once for the whole script. T-SQL variables live for
            // one batch, and this arrangement works because the whole string is sent as one batch
            // with no GO separators between its parts. A freshly declared uniqueidentifier holds
            // NULL until it is set.
            str.Append("DECLARE @diagID uniqueidentifier\n");
            // @treatID holds the treatment currently being linked. Each treatment piece overwrites
            // it, then links it to whatever @diagID and @presID hold at that moment. It is not
            // cleared between sections, so its last value simply lingers until the next treatment
            // lookup.
            str.Append("DECLARE @treatID uniqueidentifier\n");
            // @presID holds the presentation that every following link attaches to, until the next
            // presentation piece replaces it. It starts as NULL and is first set by the 'Class II
            // Div 1 Overbite (No Cl. II Correction)' piece directly below. For that reason no link
            // piece may be moved ahead of it.
            str.Append("DECLARE @presID uniqueidentifier\n");

            // Shows the find-or-create pattern used throughout. SET @presID = (SELECT ...) yields
            // NULL when no row has the description, which triggers the INSERT with a fresh
            // NEWID(). When a row exists, its ID is reused instead. If two rows shared the
            // description, the scalar subquery would raise an error rather than pick one. This
            // piece then links the presentation to the 'Class II' and 'Overbite' diagnoses,
            // creating either diagnosis if it is missing, and adds no treatment link. The movie
            // and thumb columns receive the same base name.
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Class II Div 1 Overbite (No Cl. II Correction)')\n" +
                       "IF (@presID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @presID = NEWID()\n" +
                       "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, " +
                       "presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, " +
                       "'Class II Div 1 Overbite (No Cl. II Correction)', " +
                       "'Class II, Overbite', " +
                       "'ClassIIDiv1OverbiteOnlyTextured_Watermarked', " +
                       "'ClassIIDiv1OverbiteOnlyTextured_Watermarked', " +
                       "'', -1, 0)\n" +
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
                       "END\n");

            // Starts the Crossbow Appliance section; this ID stays in @presID through the
            // Asymmetry pieces further down. Here the presentation is linked to 'Arch Crowding'
            // and to the 'Expansion' treatment, and Expansion is linked to that diagnosis too.
            // Trace on a database holding none of these rows: all three variables get new IDs, and
            // one row is added to each of the three link tables. Trace on a repeat run: all three
            // lookups succeed and every IF NOT EXISTS test finds its row, so nothing is inserted.
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Crossbow Appliance')\n" +
                       "IF (@presID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @presID = NEWID()\n" +
                       "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, " +
                       "presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, " +
                       "'Crossbow Appliance', " +
                       "'X-bow, Xbow, Expander, Widening, Palate, Palatal, Key, Screw', " +
                       "'CrossbowApplianceTextured_Watermarked', " +
                       "'CrossbowApplianceTextured_Watermarked', " +
                       "'', -1, 0)\n" +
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
                       "END\n");

            // Has no diagnosis lookup of its own. It links 'Fixed/Removable Appliances' and then
            // 'Distalization' to whatever @diagID the previous piece left, here 'Arch Crowding',
            // and links both treatments to the Crossbow Appliance presentation. Moving this Append
            // above the previous one would attach both treatments to 'Overbite', the diagnosis
            // left by the first section. Each treatment is looked up again by name, so an existing
            // row is reused.
            str.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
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
                       "END\n");

            // Switches @diagID to 'Transverse/Crossbite' and links that diagnosis to Crossbow
            // Appliance, then repeats the Expansion lookup. Expansion exists by now, so the lookup
            // returns its ID. The AquariumDiagTreatment insert adds the new diagnosis–treatment
            // pair, while the AquariumTreatPresentation test finds the Expansion–Crossbow pair
            // from the Arch Crowding piece and skips it.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Transverse/Crossbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
                       "END\n");
            // Second treatment for 'Transverse/Crossbite', reusing the @diagID set directly above.
            // Once the Arch Crowding pieces have run, only the diagnosis–treatment pair can be new
            // here. The Fixed/Removable Appliances–Crossbow pair already exists, so its IF NOT
            // EXISTS test skips the insert.
            str.Append(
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
                       "END\n");
            // Distalization for 'Transverse/Crossbite'. In this section, three treatment-only
            // pieces follow each diagnosis piece in a fixed order: Expansion, Fixed/Removable
            // Appliances, Distalization. Each one depends on the diagnosis piece just before it,
            // so deleting a diagnosis piece would quietly move its treatments onto the diagnosis
            // before that.
            str.Append(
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
                       "END\n");
            // Points @diagID at 'Overjet', inserting it with diagExternal 0 if no diagnosis has
            // that exact name, and links it to Crossbow Appliance. The lookup writes diagName
            // ='Overjet' with no space after the equals sign, which T-SQL parses the same as the
            // spaced form used elsewhere. Expansion is then looked up and paired with Overjet.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overjet')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
                       "END\n");
            // Fixed/Removable Appliances for 'Overjet'. If AquariumTreatment held two rows with
            // this name, the SET would fail with a subquery error instead of choosing one. The
            // guarded inserts in this script do not create such a second row themselves, because
            // each insert runs only after its lookup has returned NULL.
            str.Append(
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
                       "END\n");
            // Distalization for 'Overjet'. The link-row keys dtreatID and tpresID come from
            // NEWID() inline, and this script does not read them back. Only the (diagID, treatID)
            // and (treatID, presID) pairs are tested for existence, so two runs produce one link
            // row per pair, each with whatever key it got the first time.
            str.Append(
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
                       "END\n");
            // Looks up 'Class II' again. It exists after the first section, so its ID is reused
            // and only links are added. The first section linked Class II to a different
            // presentation, so the DiagPresentation test here compares against the Crossbow
            // Appliance ID and inserts a new pair if it is absent.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class II')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
                       "END\n");
            // Fixed/Removable Appliances for 'Class II'. This adds the Class II–Fixed/Removable
            // Appliances diagnosis–treatment pair if it is absent. The Twin Block section near the
            // end asks for the same pair, and its IF NOT EXISTS test then finds this row, because
            // the AquariumDiagTreatment pair does not involve any presentation.
            str.Append(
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
                       "END\n");
            // Distalization for 'Class II', still under @presID = Crossbow Appliance. As in the
            // other Distalization pieces, the treatment lookup finds the row that the Arch
            // Crowding piece created or found, so Distalization is never inserted twice within one
            // run.
            str.Append(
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
                       "END\n");
            // Points @diagID at 'Class III', a diagnosis that no earlier piece touches. On a
            // database without it, this is where it is created, with diagExternal 0 like every
            // diagnosis inserted here. It is then linked to Crossbow Appliance and, through
            // Expansion, to that treatment.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class III')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
                       "END\n");
            // Fixed/Removable Appliances for 'Class III'. The pair test on AquariumDiagTreatment
            // uses the Class III ID from the piece above. If that piece were removed, this pair
            // would be written for 'Class II' instead, where its test would find the existing row
            // and insert nothing.
            str.Append(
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
                       "END\n");
            // Distalization for 'Class III'. After this piece, @treatID holds Distalization, but
            // the next piece overwrites it before any use, so the carried value has no effect.
            str.Append(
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
                       "END\n");

            // Looks up 'Overbite' again. The first section created or found it, so here the lookup
            // reuses that ID. The DiagPresentation pair for Overbite is tested against Crossbow
            // Appliance, not against the first section's presentation, so it can be inserted even
            // though Overbite already has another presentation.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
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
                       "END\n");
            // Fixed/Removable Appliances for 'Overbite'. The Twin Block section later asks for the
            // same Overbite–Fixed/Removable Appliances pair. Because this piece runs first, that
            // later test finds the row and skips its insert.
            str.Append(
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
                       "END\n");
            // Distalization for 'Overbite', with @presID still on Crossbow Appliance. Its
            // AquariumTreatPresentation test repeats one already satisfied in the Arch Crowding
            // piece and skips.
            str.Append(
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
                       "END\n");

            // Points @diagID at 'Vertical Excess/Open Bite'. The lookup is an exact equality, so
            // the slash and spacing are part of the name: a stored 'Vertical Excess / Open Bite'
            // would not match, and a second diagnosis with this spelling would be inserted. Every
            // later lookup of this diagnosis repeats the same literal for that reason.
            str.Append(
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
                       "END\n");
            // Fixed/Removable Appliances for 'Vertical Excess/Open Bite'. The treatment lookup and
            // the two pair tests run in that order: @treatID must be set before the
            // AquariumDiagTreatment test, or the test would compare against the Expansion ID left
            // by the piece above.
            str.Append(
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
                       "END\n");
            // Distalization for 'Vertical Excess/Open Bite'. Each treatment-only piece in this
            // section is identical text apart from the treatment name. What differs between the
            // copies is only the @diagID value left by the diagnosis piece before them.
            str.Append(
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
                       "END\n");
            // Points @diagID at 'Asymmetry', the last diagnosis tied to Crossbow Appliance. It is
            // created if absent, linked to the presentation, and given Expansion, as every
            // diagnosis piece in this section does.
            str.Append(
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
                       "END\n");
            // Fixed/Removable Appliances for 'Asymmetry'. This adds the diagnosis–treatment pair
            // if it is absent. The treatment–presentation test skips, as it has since the Arch
            // Crowding pieces.
            str.Append(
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
                       "END\n");
            // Last Crossbow Appliance piece: Distalization for 'Asymmetry'. After it, @presID is
            // replaced by the Hawley lookup, so any link meant for Crossbow Appliance has to be
            // appended before this point. Counting every piece from Arch Crowding to here, eight
            // diagnoses are each paired with three treatments.
            str.Append(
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
                       "END\n");

            // Finds or creates the 'Hawley Retainer Compliance' presentation, with its keywords
            // stored as one comma-separated string. It then links the presentation to 'Arch
            // Crowding' and to the 'Retention' treatment. From here to the Asymmetry piece, each
            // diagnosis gets a single combined piece instead of separate treatment-only pieces,
            // because Retention is the only treatment in this section.
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Hawley Retainer Compliance')\n" +
                       "IF (@presID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @presID = NEWID()\n" +
                       "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, " +
                       "presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, " +
                       "'Hawley Retainer Compliance', " +
                       "'Hawley, Retainer, Retention, Compliance', " +
                       "'HawleyApplianceWithRetainerComplianceTextured_Watermarked', " +
                       "'HawleyApplianceWithRetainerComplianceTextured_Watermarked', " +
                       "'', -1, 0)\n" +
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");

            // 'Arch Spacing' for the Hawley presentation. No earlier piece looks up this
            // diagnosis, so on a database without it, this is where it is created. Retention is
            // then reused from the piece above, and only the AquariumDiagTreatment pair for Arch
            // Spacing can be new.
            str.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Arch Spacing')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Arch Spacing', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");

            // 'Transverse/Crossbite' with Retention. The diagnosis exists after the Crossbow
            // section, so the lookup reuses its ID. The DiagPresentation test is against the
            // Hawley ID and can add a row even though the Crossbow pair already exists.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Transverse/Crossbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Overjet' with Retention, under @presID = Hawley Retainer Compliance. The
            // Retention–Hawley AquariumTreatPresentation pair was handled in the Arch Crowding
            // piece, so its test skips here.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overjet')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Class II' with Retention. Worked trace on a database lacking Class II–Retention:
            // the diagnosis lookup returns the existing Class II ID, the treatment lookup returns
            // Retention, and one AquariumDiagPresentation row and one AquariumDiagTreatment row
            // are added. The AquariumTreatPresentation test finds the existing Retention–Hawley
            // row.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class II')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Class III' with Retention. The diagnosis was created or found in the Crossbow
            // section, so only links are written here, each behind its own existence test.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class III')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Overbite' with Retention, again tied to the Hawley presentation held in @presID
            // since the piece that introduced it.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Vertical Excess/Open Bite' with Retention. The name literal must match the Crossbow
            // section's spelling exactly, or the lookup returns NULL and a second diagnosis row is
            // inserted.
            str.Append(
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // Last Hawley piece: 'Asymmetry' with Retention. Nine diagnoses have now been paired
            // with Retention for this presentation. The next piece replaces @presID, so Hawley
            // links belong above this point.
            str.Append(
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Retention')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Retention', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");


            // Finds or creates 'Interproximal Reduction Black Triangles (Hand File)' and links it
            // to 'Arch Crowding' and to the 'Inter-proximal Reduction' treatment. The treatment
            // name is spelled with a hyphen while the presentation description is not. Lookups
            // compare exact text, so each literal has to be copied exactly as written here to
            // reach the same row.
            str.Append(
                       "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Interproximal Reduction Black Triangles (Hand File)')\n" +
                       "IF (@presID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @presID = NEWID()\n" +
                       "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, " +
                       "presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, " +
                       "'Interproximal Reduction Black Triangles (Hand File)', " +
                       "'IPR, Disking, Shaping, Contour,', " +
                       "'InterproximalReductionBlackTrianglesHandFileTextured_Watermarked', " +
                       "'InterproximalReductionBlackTrianglesHandFileTextured_Watermarked', " +
                       "'', -1, 0)\n" +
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Arch Crowding', reusing @diagID from the piece above.
            // In this section, each diagnosis is followed by one treatment-only piece, giving two
            // treatments per diagnosis.
            str.Append(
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
                       "END\n");
            // 'Transverse/Crossbite' with Inter-proximal Reduction, under @presID = the Black
            // Triangles presentation. The Inter-proximal Reduction–presentation pair was handled
            // in the Arch Crowding piece, so its test skips here.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Transverse/Crossbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Transverse/Crossbite'. The lookup finds the treatment
            // row that the Arch Crowding piece created or found, and adds the diagnosis–treatment
            // pair if it is absent.
            str.Append(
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
                       "END\n");
            // 'Overjet' with Inter-proximal Reduction for the Black Triangles presentation. The
            // diagnosis exists from earlier sections, so only links can be written.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overjet')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Overjet'. Removing the Overjet piece above would move
            // this pair onto 'Transverse/Crossbite', where its test finds the existing row and
            // silently adds nothing.
            str.Append(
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
                       "END\n");
            // 'Class II' with Inter-proximal Reduction. Like every diagnosis piece, it relinks
            // @diagID before touching treatments, so the preceding Adjunctive piece's Overjet ID
            // is not carried over.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class II')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Class II', under the Black Triangles presentation.
            str.Append(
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
                       "END\n");
            // 'Class III' with Inter-proximal Reduction. Trace on a first run: the diagnosis is
            // found, the DiagPresentation pair is new, Inter-proximal Reduction is found, the
            // Class III–Inter-proximal Reduction pair is new, and the treatment–presentation pair
            // already exists.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class III')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Class III'. Only the diagnosis–treatment pair can be
            // added here; the treatment–presentation pair already exists.
            str.Append(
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
                       "END\n");
            // 'Overbite' with Inter-proximal Reduction for the Black Triangles presentation.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Overbite', using the @diagID set directly above.
            str.Append(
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
                       "END\n");
            // 'Vertical Excess/Open Bite' with Inter-proximal Reduction. The exact-text lookup
            // again depends on the same spelling used in the earlier sections.
            str.Append(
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Vertical Excess/Open Bite'.
            str.Append(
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
                       "END\n");
            // 'Asymmetry' with Inter-proximal Reduction, the last diagnosis for the Black
            // Triangles presentation.
            str.Append(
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // Last Black Triangles piece: 'Adjunctive Treatments' for 'Asymmetry'. Eight diagnoses
            // are now each paired with two treatments for this presentation, and @presID is
            // replaced by the next piece.
            str.Append(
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
                       "END\n");

            // Finds or creates 'Interproximal Reduction Crowding (Hand File)', with the same
            // keyword string as the Black Triangles presentation, then links it to 'Arch Crowding'
            // and Inter-proximal Reduction. The section repeats the Black Triangles diagnosis
            // list, so on a first run every diagnosis–treatment pair already exists, and only the
            // pairs involving this new @presID are added.
            str.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Interproximal Reduction Crowding (Hand File)')\n" +
                       "IF (@presID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @presID = NEWID()\n" +
                       "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, " +
                       "presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, " +
                       "'Interproximal Reduction Crowding (Hand File)', " +
                       "'IPR, Disking, Shaping, Contour,', " +
                       "'InterproximalReductionCrowdingHandFileTextured_Watermarked', " +
                       "'InterproximalReductionCrowdingHandFileTextured_Watermarked', " +
                       "'', -1, 0)\n" +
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Arch Crowding' under the Crowding presentation. The
            // diagnosis–treatment pair already exists from the previous section, so only the
            // Adjunctive Treatments–presentation pair can be inserted.
            str.Append(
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
                       "END\n");
            // 'Transverse/Crossbite' with Inter-proximal Reduction for the Crowding presentation.
            // Only the AquariumDiagPresentation test can pass here once the Black Triangles
            // section has run.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Transverse/Crossbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Transverse/Crossbite'. Every test here finds its row
            // once the Black Triangles and Arch Crowding pieces have run, so nothing is inserted.
            str.Append(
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
                       "END\n");
            // 'Overjet' with Inter-proximal Reduction for the Crowding presentation. The diagnosis
            // is only relinked to the new @presID.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overjet')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Overjet'. The piece is kept even though its pairs
            // exist, so each diagnosis's treatments appear explicitly in this section's sequence.
            str.Append(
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
                       "END\n");
            // 'Class II' with Inter-proximal Reduction for the Crowding presentation.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class II')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Class II'.
            str.Append(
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
                       "END\n");
            // 'Class III' with Inter-proximal Reduction for the Crowding presentation.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Class III')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Class III'.
            str.Append(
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
                       "END\n");
            // 'Overbite' with Inter-proximal Reduction for the Crowding presentation.
            str.Append(
                       "SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName ='Overbite')\n" +
                       "IF (@diagID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @diagID = NEWID()\n" +
                       "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                       "END\n" +
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Overbite'.
            str.Append(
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
                       "END\n");
            // 'Vertical Excess/Open Bite' with Inter-proximal Reduction for the Crowding
            // presentation. It uses the same exact spelling as the earlier sections.
            str.Append(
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // 'Adjunctive Treatments' for 'Vertical Excess/Open Bite'.
            str.Append(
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
                       "END\n");
            // 'Asymmetry' with Inter-proximal Reduction, the last diagnosis for the Crowding
            // presentation.
            str.Append(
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
                       "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Inter-proximal Reduction')\n" +
                       "IF (@treatID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @treatID = NEWID()\n" +
                       "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Inter-proximal Reduction', 0)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                       "END\n" +
                       "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                       "BEGIN\n" +
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                       "END\n");
            // Last Crowding piece: 'Adjunctive Treatments' for 'Asymmetry'. After it, @treatID
            // still holds Adjunctive Treatments.
            str.Append(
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
                       "END\n");

            // Finds or creates 'Eruption of Impacted Maxillary Cuspid' and links it only to the
            // 'Development' diagnosis, which is created if absent. No treatment is linked.
            // @treatID keeps the Adjunctive Treatments ID from the section above, but nothing in
            // this piece reads it.
            str.Append(
                       "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid')\n" +
                       "IF (@presID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @presID = NEWID()\n" +
                       "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, " +
                       "presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, " +
                       "'Eruption of Impacted Maxillary Cuspid', " +
                       "'Eruption, Palatal, Cuspid, Impacted, Blocked,', " +
                       "'TeethEruptionImpactedMaxCuspidPalatalTextured_Watermarked', " +
                       "'TeethEruptionImpactedMaxCuspidPalatalTextured_Watermarked', " +
                       "'', -1, 0)\n" +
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
                       "END\n");

            // Finds or creates 'Twin Block Appliance' and links it to 'Class II' with
            // 'Fixed/Removable Appliances'. The Class II–Fixed/Removable Appliances pair already
            // exists from the Crossbow section, so its test skips. The treatment–presentation pair
            // is new for this @presID, and the following Twin Block pieces find it present.
            str.Append(
                       "SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Twin Block Appliance')\n" +
                       "IF (@presID IS NULL)\n" +
                       "BEGIN\n" +
                       "SET @presID = NEWID()\n" +
                       "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, " +
                       "presThumbFile, presImageFile, presIndex, presExternal) VALUES (@presID, " +
                       "'Twin Block Appliance', " +
                       "'Functional Appliance', " +
                       "'TwinBlockApplianceTextured_Watermarked', " +
                       "'TwinBlockApplianceTextured_Watermarked', " +
                       "'', -1, 0)\n" +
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
                       "END\n");
            // 'Overbite' with Fixed/Removable Appliances for the Twin Block presentation. The
            // diagnosis–treatment pair exists from the Crossbow section, so only the
            // AquariumDiagPresentation row can be new.
            str.Append(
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
                       "END\n");
            // 'Arch Crowding' with Fixed/Removable Appliances. The "@presID" + ")\n" split joins
            // two constant strings, so the SQL text is the same as in the other pieces, and the
            // pair tests behave identically.
            str.Append(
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
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID" + ")\n" +
                       "END\n");
            // Final piece: 'Arch Spacing' with Fixed/Removable Appliances for Twin Block. Arch
            // Spacing never met this treatment in an earlier section, so this diagnosis–treatment
            // pair is the one here that can still be new on a first run.
            str.Append(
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
                       "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID" + ")\n" +
                       "END\n");

            // The connection object is created only after the whole script is assembled. ToString
            // is called once, and the entire text goes to ExecuteCommand as a single command,
            // which keeps all three variables in one batch.
            dbConnection dbc = new dbConnection();
             // A return value above zero leads to SetDBVersion("44"). Zero or a negative value
             // sets UpdateError instead, and SetDBVersion is not called. Because every INSERT in
             // the script is guarded, running the script again does not duplicate rows that an
             // earlier attempt already added.
             if (dbc.ExecuteCommand(str.ToString()) > 0)
                 SetDBVersion("44");
             else
                 UpdateError = true;
        }
    }
}

/*
 * Builds one T-SQL batch that adds four orthodontic presentations to the database, or refreshes
 * their keywords if they already exist, and links each to a library, to diagnoses and to
 * treatments. Local lambdas append look-up-or-insert fragments to a shared StringBuilder. The
 * fragments pass IDs to each other through T-SQL variables declared once at the top of the batch.
 * So each addLibrary, addDiagnosis and addTreatment call acts on whatever presentation and
 * diagnosis were set most recently. The batch runs as a single command, and the schema version is
 * recorded only when that command reports a positive count.
 */
using System;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Each existence check on names and link pairs stops a rerun of the same batch from adding
        /// duplicate rows.
        /// </summary>
        public void Update_83()
        {
            // The capacity is only an initial size for the buffer, which still grows if the script
            // gets longer.
            StringBuilder sb = new StringBuilder(1024000);

            // This list is shared by three of the presentations, so a diagnosis name created while
            // linking the first presentation is only looked up and linked for the later ones.
            string[] diagnoses =
            {
                "Arch Crowding",
                "Arch Spacing",
                "Transverse/Crossbite",
                "Overjet",
                "Class II",
                "Class III",
                "Overbite",
                "Vertical Excess/Open Bite",
                "Asymmetry"
            };

            // Inserts the presentation if missing, otherwise refreshes its keywords.
            Action<string, string, string> addPresentation = (description, keywords, file) =>
                sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '" + description + "')\n" +
                         "IF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n" +
                         "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage) VALUES (@presID, '" +
                         description + "', '" + keywords + "', '" + file + "', '" + file + "', '', -1, 0, '20100302', 0, 0)\n" +
                         "END\nELSE\nBEGIN\n" +
                         "UPDATE AquariumPresentation SET presKeywords = '" + keywords + "' WHERE presID = @presID\n" +
                         "END\n");

            // Links the current presentation to a library, creating the library if needed.
            Action<string> addLibrary = library =>
                sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = '" + library + "')\n" +
                         "IF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n" +
                         "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, '" + library + "')\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n" +
                         "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                         "END\n");

            // Links the current presentation to a diagnosis, creating the diagnosis if needed.
            Action<string> addDiagnosis = diagnosis =>
                sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = '" + diagnosis + "')\n" +
                         "IF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n" +
                         "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, '" + diagnosis + "', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n" +
                         "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                         "END\n");

            // Links a treatment to the current diagnosis and presentation, creating the treatment if needed.
            Action<string> addTreatment = treatment =>
                sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = '" + treatment + "')\n" +
                         "IF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n" +
                         "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, '" + treatment + "', 0)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n" +
                         "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                         "END\n" +
                         "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n" +
                         "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                         "END\n");

            // These declarations must come first, because every fragment reads or assigns these
            // variables and they persist only within the one batch. For example, @presID keeps its
            // value from one addPresentation call until the next.
            sb.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");

            // For an existing presentation only presKeywords is updated, so its file columns and
            // the other fixed values are left as they are.
            addPresentation("Indirect Bonding Procedure",
                            "Braces, brackets, bonding, initial bonding, indirect bonding, Banding,",
                            "BracesIndirectBondingProcedure_Watermarked");
            // Links the @presID set just above, so this call must follow its addPresentation.
            addLibrary("Orthodontics");
            foreach (string diagnosis in diagnoses)
            {
                // Sets @diagID, which the following addTreatment calls use for the
                // diagnosis-treatment link. Nine diagnoses times three treatments gives 27
                // treatment fragments, but each treatment-presentation pair is inserted only once.
                addDiagnosis(diagnosis);
                addTreatment("Fixed/Removable Appliances");
                addTreatment("Braces");
                addTreatment("Multi-Phase");
            }

            // Replaces @presID, so every link made from here on attaches to this presentation
            // instead of the previous one.
            addPresentation("Build-up of Lateral Incisor",
                            "Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up",
                            "BuildUpMxLateralIncisor_Watermarked");
            addLibrary("Orthodontics");
            foreach (string diagnosis in diagnoses)
            {
                addDiagnosis(diagnosis);
                addTreatment("Adjunctive Treatments");
            }

            addPresentation("Reverse Headgear",
                            "Headgear, Protrusion, Nightgear, appliance, Facemask, reverse,",
                            "HeadgearReverse_Watermarked");
            addLibrary("Orthodontics");
            // Only these three diagnoses are linked, and each gets the same four treatments.
            foreach (string diagnosis in new[] { "Class III", "Transverse/Crossbite", "Arch Crowding" })
            {
                addDiagnosis(diagnosis);
                addTreatment("Headgear");
                addTreatment("Braces");
                addTreatment("Multi-Phase");
                addTreatment("Fixed/Removable Appliances");
            }

            // This presentation gets diagnosis links only, so no treatment is tied to it here.
            addPresentation("Missing Maxillary Lateral Incisor",
                            "Missing lateral, lateral, missing tooth,",
                            "MissingMxLateralIncisor_Watermarked");
            addLibrary("Orthodontics");
            foreach (string diagnosis in diagnoses)
            {
                addDiagnosis(diagnosis);
            }
            // Development is not in the shared list, so it is added alone after the loop, and it
            // may create a new diagnosis row.
            addDiagnosis("Development");

            Imaging.SQL.dbConnection connection = new Imaging.SQL.dbConnection();
            // The whole script runs as one command, so a count of zero or less leaves the version
            // unchanged.
            if (connection.ExecuteCommand(sb.ToString()) > 0)
            {
                SetDBVersion("83");
                return;
            }
            // Flags the failure for the caller, and the version stays at its previous value.
            UpdateError = true;
        }
    }
}

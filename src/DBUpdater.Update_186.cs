/*
 * Builds one T-SQL batch that adds or refreshes six video presentations and links each one to a
 * library, its diagnoses and its treatments. It then links three existing presentations to the
 * surgery library and runs the whole batch with a single ExecuteCommand call.
 * PresentationScript186 returns fragments that use the four variables declared at the top of the
 * batch, so those fragments must come after the DECLARE block. Each fragment overwrites the shared
 * variables. Every insert is guarded by a lookup or a NOT EXISTS check, so running the batch again
 * adds no duplicate rows.
 */
using System.Text;

using Imaging.SQL;
using Imaging.Utility;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_186()
        {
            // The initial capacity is only a size hint; the builder grows if the script gets
            // longer.
            System.Text.StringBuilder scriptBuilder = new System.Text.StringBuilder(1024000);

            // Declarations
            scriptBuilder.Append("DECLARE @diagID uniqueidentifier\n" +
                "DECLARE @treatID uniqueidentifier\n" +
                "DECLARE @presID uniqueidentifier\n" +
                "DECLARE @libID uniqueidentifier\n");

            // The description is the lookup key for the presentation, and the movie file name
            // fills both the movie and thumbnail columns. Every treatment is linked under every
            // diagnosis, so this call emits 4 × 3 = 12 treatment blocks.
            scriptBuilder.Append(PresentationScript186("BiMetric Appliance",
                "Distalizer, Springs, appliance, coil",
                "BiMetricDistalizingAppliance_Watermarked",
                new string[] { "Arch Crowding", "Overjet", "Class II", "Overbite" },
                new string[] { "Distalization", "Fixed/Removable Appliances", "Multi-Phase" }));

            // This call and the next share keywords, diagnoses and treatments. Their descriptions
            // differ, so each gets its own presentation row.
            scriptBuilder.Append(PresentationScript186("Elastics (Class III Lingual Brackets)",
                "Elastics, rubber band, rubber bands, Class III, compliance, cooperation",
                "ElasticsClassIIILingual_Watermarked",
                new string[] { "Class III", "Vertical Excess/Open Bite" },
                new string[] { "Elastics" }));

            scriptBuilder.Append(PresentationScript186("Elastics (Class III to Md. Canines)",
                "Elastics, rubber band, rubber bands, Class III, compliance, cooperation",
                "ElasticsClassIIIMdCanines_Watermarked",
                new string[] { "Class III", "Vertical Excess/Open Bite" },
                new string[] { "Elastics" }));

            scriptBuilder.Append(PresentationScript186("Elastics (Class II Lingual Brackets)",
                "Elastics, rubber band, rubber bands, Class II, compliance, cooperation",
                "ElasticsClassIILingual_Watermarked",
                new string[] { "Class II", "Overbite", "Arch Crowding", "Arch Spacing", "Overjet" },
                new string[] { "Elastics" }));

            scriptBuilder.Append(PresentationScript186("Elastics (Class II to Mx. Canines)",
                "Elastics, rubber band, rubber bands, Class II, compliance, cooperation",
                "ElasticsClassIIMxCanines_Watermarked",
                new string[] { "Class II", "Overbite", "Arch Crowding", "Arch Spacing", "Overjet" },
                new string[] { "Elastics" }));

            scriptBuilder.Append(PresentationScript186("Fixed Lower Expander (Mixed Dentition)",
                "expander, lower, mandibular, fixed expander, divider,",
                "FixedExpanderMdMixedDentition_Watermarked",
                new string[] { "Arch Crowding", "Transverse/Crossbite", "Overjet", "Class II", "Class III", "Vertical Excess/Open Bite", "Asymmetry" },
                new string[] { "Expansion", "Fixed/Removable Appliances", "Multi-Phase" }));

            // This resource script comes after all six presentation fragments and before the
            // post-updates, all within the same batch.
            scriptBuilder.Append(DolphinSettings.FormatResourceString(AQ.Utility.Resources.PreventDuplicates.Dec17_video1));

            // Post-updates
            scriptBuilder.Append("SET @libID = (select libID from AquariumLibrary where libName = 'Dolphin Surgery')\n");

            // Each block looks up @presID by description and adds the link only when it is absent.
            // All three blocks share the @libID set just above.
            scriptBuilder.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Class I Crowding')\n" +
                "IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n" +
                "insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");

            scriptBuilder.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Class II Overbite')\n" +
                "IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n" +
                "insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");

            scriptBuilder.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Class III Dental')\n" +
                "IF NOT EXISTS (select * from AquariumPresLibrary where libID = @libID and presID = @presID)\n" +
                "insert into AquariumPresLibrary (plibID, libID, presID) values (NEWID(), @libID, @presID)\n");

            dbConnection database = new dbConnection();
            // The whole batch runs as one command. A result above zero counts as success and
            // records version 186. Any other result leaves the version unchanged.
            if (database.ExecuteCommand(scriptBuilder.ToString()) > 0)
            {
                SetDBVersion("186");
            }
            else
            {
                // The error is reported through the UpdateError flag rather than an exception.
                UpdateError = true;
            }
        }

        private static string PresentationScript186(string description, string keywords, string movieFile, string[] diagnoses, string[] treatments)
        {
            StringBuilder script = new StringBuilder();

            // A new row gets the movie name as its thumbnail, an empty image file and index -1. If
            // the row already exists, only its keywords are replaced; its movie and thumbnail
            // values stay as they were.
            script.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '" + description + "')\n" +
                "IF (@presID IS NULL)\n" +
                "BEGIN\n" +
                "SET @presID = NEWID()\n" +
                "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, '" + description + "', '" + keywords + "', '" + movieFile + "', '" + movieFile + "', '', -1, 0, '20171122', 0, 0, 0)\n" +
                "END\n" +
                "ELSE\n" +
                "BEGIN\n" +
                "UPDATE AquariumPresentation SET presKeywords = '" + keywords + "' WHERE presID = @presID\n" +
                "END\n");

            // The ortho library is looked up again in every fragment and created on first use. The
            // library link for this presentation is inserted only once.
            script.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\n" +
                "IF (@libID IS NULL)\n" +
                "BEGIN\n" +
                "SET @libID = NEWID()\n" +
                "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n" +
                "END\n" +
                "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                "BEGIN\n" +
                "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                "END\n");

            // For each diagnosis, the diagnosis row is found or created and then linked to the
            // presentation. An empty diagnoses array skips the treatment links too, because the
            // treatment loop sits inside this one.
            foreach (string diagnosis in diagnoses)
            {
                script.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = '" + diagnosis + "')\n" +
                    "IF (@diagID IS NULL)\n" +
                    "BEGIN\n" +
                    "SET @diagID = NEWID()\n" +
                    "INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, '" + diagnosis + "', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n" +
                    "BEGIN\n" +
                    "INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n" +
                    "END\n");

                // This loop is nested so that @diagID still holds the current diagnosis. With two
                // diagnoses, each treatment block is emitted twice. The diagnosis-treatment links
                // differ each time, but the treatment-presentation link is inserted only on the
                // first pass, because NOT EXISTS blocks the second.
                foreach (string treatment in treatments)
                {
                    script.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = '" + treatment + "')\n" +
                        "IF (@treatID IS NULL)\n" +
                        "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, '" + treatment + "', 0)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n" +
                        "END\n" +
                        "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                        "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                        "END\n");
                }
            }

            // The caller appends this fragment after the DECLARE block.
            return script.ToString();
        }
    }
}

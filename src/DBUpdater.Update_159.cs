/*
 * Brings the presentation data in the database up to version 159 by building one large T-SQL batch
 * and running it in a single call. The batch first declares shared variables. Then, for each of
 * six presentations, it finds or inserts the AquariumPresentation row by its exact description,
 * makes sure the 'Orthodontics' library and a set of named treatments exist, and adds any missing
 * link rows in AquariumPresLibrary and AquariumTreatPresentation. Last, it rewrites keyword lists
 * on existing presentations and corrects the capitalisation of two descriptions. Every create step
 * sits behind a lookup or a NOT EXISTS check, so a rerun finds the rows it made and inserts none
 * of them twice.
 */
using System.Data.Odbc;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing, so its outcome shows only as the version it records
        /// through SetDBVersion or as the UpdateError flag it sets.
        /// </summary>
        public void Update_159()
        {
            // The capacity of 1,024,000 characters reserves far more room than the batch needs, so
            // the appends below never have to grow the buffer. It is not a limit: a StringBuilder
            // grows on its own if the text ever goes past it.
            System.Text.StringBuilder sql = new System.Text.StringBuilder(1024000);
            // These four variables are declared once for the whole batch. A T-SQL variable's scope
            // is the batch, and declaring the same name twice is an error, so each later block
            // reassigns them with SET and never declares its own. The declarations must stay ahead
            // of every appended block that uses them.
            sql.Append("DECLARE @diagID uniqueidentifier\n" +
                "DECLARE @treatID uniqueidentifier\n" +
                "DECLARE @presID uniqueidentifier\n" +
                "DECLARE @libID uniqueidentifier\n");
            // Each presentation block follows this pattern. SET with a scalar subquery gives NULL
            // when no row has exactly this description, which leads to the INSERT with a fresh
            // NEWID(). When the row exists, only presKeywords is overwritten and its other columns
            // keep their values. If two rows shared the description, the subquery would fail with
            // an error because it returns more than one value. Every link insert in the block uses
            // @presID, so this lookup must come first.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)')\n" +
                    "IF (@presID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, " +
                            "presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, '2X4 Appliance (Intrusion with bony changes)', 'braces, intrusion, brackets, 2X4, Phase I', '2x4ApplianceIntrusionBone_Watermarked', '2x4ApplianceIntrusionBone_Watermarked', '', " +
                            "-1, 0, '20160519', 0, 0, 0)\n" +
                    "END\n" +
                    "ELSE\n" +
                    "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'braces, intrusion, brackets, 2X4, Phase I' WHERE presID = @presID\n" +
                    "END\n" +
                    "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                    "IF (@libID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +


                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n");
                
            // The library step looks up 'Orthodontics' by exact name and creates it only when it
            // is absent. The first block to run creates it, and every later block, this one
            // included, finds the same libID. The IF NOT EXISTS check on the (libID, presID) pair
            // keeps a rerun from adding a second link row, because the link's new NEWID() key
            // alone would never collide.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)')\n" +
                    "IF (@presID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, " +
                            "presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Bridge (Mandibular Second Bicuspid)', 'Bridge, bicuspid, prosthetics, prosthodontis, missing', 'BridgeMdSecondBicuspid_Watermarked', 'BridgeMdSecondBicuspid_Watermarked', '', " +
                            "-1, 0, '20160519', 0, 0, 0)\n" +
                    "END\n" +
                    "ELSE\n" +
                    "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing' WHERE presID = @presID\n" +
                    "END\n" +
                    "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                    "IF (@libID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n");

            // @treatID is reassigned for every treatment name, and the SET = (SELECT ...) form
            // matters for this. With no matching row it sets NULL, so the IF branch creates the
            // treatment. A SELECT @treatID = treatID form would instead keep the previous
            // treatment's ID and link the wrong one. Example: if 'Adjunctive Treatments' were
            // missing, @treatID becomes NULL, a new ID is generated and inserted, and the link
            // then uses that new ID.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)')\n" +
                    "IF (@presID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, " +
                            "presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Bridge (Maxillary Lateral Incisor)', 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing', 'BridgeMxLateralIncisor_Watermarked', 'BridgeMxLateralIncisor_Watermarked', '', " +
                            "-1, 0, '20160519', 0, 0, 0)\n" +
                    "END\n" +
                    "ELSE\n" +
                    "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing' WHERE presID = @presID\n" +
                    "END\n" +
                    "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                    "IF (@libID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n");

            // This block links one presentation to six treatments in turn. Each pair of steps
            // (lookup and create if missing, then link if missing) finishes before the next SET
            // overwrites @treatID. Changing the order of the pairs therefore changes only the
            // order in which rows are inserted, not which links result. Treatment names are
            // matched exactly as written, so a name spelled differently from an existing treatment
            // creates a new treatment row instead of reusing the old one.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Open Coil (distilization) with elastics')\n" +
                    "IF (@presID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, " +
                            "presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Open Coil (distilization) with elastics', 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar', 'MolarDistilizationCoilSpringsElastics_Watermarked', 'MolarDistilizationCoilSpringsElastics_Watermarked', '', " +
                            "-1, 0, '20160519', 0, 0, 0)\n" +
                    "END\n" +
                    "ELSE\n" +
                    "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar' WHERE presID = @presID\n" +
                    "END\n" +
                    "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                    "IF (@libID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                    "END\n" +
                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')\n" +
                    
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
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
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Elastics')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Elastics', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n");

            // Treatments named in earlier blocks, such as 'Fixed/Removable Appliances', 'Braces'
            // and 'Multi-Phase', are found here by lookup and not created again, so each treatment
            // name keeps one row however many blocks mention it. 'Separators' is created here when
            // it is absent. The ELSE branch writes the same keyword list as the INSERT, so an
            // existing row and a new row end up with the same keywords.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)')\n" +
                    "IF (@presID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, " +
                            "presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Elastic Tooth Separator (mixed dentition, no braces)', 'Separators, Seps, spacer', 'ToothSeparatorElasticMixedDentition_Watermarked', 'ToothSeparatorElasticMixedDentition_Watermarked', '', " +
                            "-1, 0, '20160519', 0, 0, 0)\n" +
                    "END\n" +
                    "ELSE\n" +
                    "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Separators, Seps, spacer' WHERE presID = @presID\n" +
                    "END\n" +
                    "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                    "IF (@libID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                    "END\n" +
                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +


                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n");

            // This description differs from the previous block's only in its bracketed suffix. The
            // lookup compares the whole string, so the two blocks create or update two separate
            // presentation rows that share keywords, library and treatments. If the previous block
            // had to create 'Separators', this block finds it and makes no second one.
            sql.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)')\n" +
                    "IF (@presID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @presID = NEWID()\n" +
                        "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, " +
                            "presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) " +
                            "VALUES (@presID, 'Elastic Tooth Separator (mixed dentition, band fit)', 'Separators, Seps, spacer', 'ToothSeparatorElasticMixedDentitionBandFit_Watermarked', 'ToothSeparatorElasticMixedDentitionBandFit_Watermarked', '', " +
                            "-1, 0, '20160519', 0, 0, 0)\n" +
                    "END\n" +
                    "ELSE\n" +
                    "BEGIN\n" +
                        "UPDATE AquariumPresentation SET presKeywords = 'Separators, Seps, spacer' WHERE presID = @presID\n" +
                    "END\n" +
                    "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n" +
                    "IF (@libID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @libID = NEWID()\n" +
                        "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n" +
                    "END\n" +
                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Separators')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Separators', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +

                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Braces')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Braces', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n" +


                    "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')\n" +
                    "IF (@treatID IS NULL)\n" +
                    "BEGIN\n" +
                        "SET @treatID = NEWID()\n" +
                        "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)\n" +
                    "END\n" +
                    "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n" +
                    "BEGIN\n" +
                        "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n" +
                    "END\n");


            // From here on, statements only update existing rows. Each matches presDescription
            // exactly and replaces the whole keyword list, so a description with no matching row
            // updates nothing and raises no error. None of these descriptions match the six
            // presentations handled above. The N prefix makes each keyword literal a Unicode
            // string, and the leading space and trailing newline keep each statement apart from
            // its neighbours in the batch.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'comfort, sore, poking wire, poking, pain, first aid, emergency' WHERE presDescription = 'Poking Wires (no text)'\n");
            // The text and no-text variants of this presentation get the same keyword list, so the
            // two rows end up with identical keywords.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'comfort, sore, poking wire, poking, pain, first aid, emergency' WHERE presDescription = 'Poking Wires'\n");
            // This spring separator gets the same 'Separators, Seps, spacer' list as the two
            // elastic separator presentations above, so all three rows share it.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Separators, Seps, spacer' WHERE presDescription = 'Tooth Separator no braces (Spring)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Wax, comfort, sore, poking wire, poking, pain, first aid, emergency' WHERE presDescription = 'Wax (patient comfort)'\n");
            // The six Ceph rows (Adult and Child, each as combo, Front and Lateral) get lists that
            // differ only in a leading 'Frontal' or 'Lateral' term. All six therefore share the
            // common Ceph X-ray, radiograph and records terms.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray' WHERE presDescription = 'Ceph X-ray (Adult) combo'\n");
            // The same panoramic keyword list is written to three rows: this one and the Adult and
            // Child Pan X-ray rows further down.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray' WHERE presDescription = 'Patient having Panoramic Radiograph'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Tomo, TMJ, X-ray, Radiograph, Radiography, Records, Tomography, Records, xray' WHERE presDescription = 'TMJ Radiograph'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Frontal Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray' WHERE presDescription = 'Ceph X-ray (Adult) Front'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Lateral Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray' WHERE presDescription = 'Ceph X-ray (Adult) Lateral'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray' WHERE presDescription = 'Ceph X-ray (Child) combo'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Frontal Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray' WHERE presDescription = 'Ceph X-ray (Child) Front'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Lateral Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray' WHERE presDescription = 'Ceph X-ray (Child) Lateral'\n");
            // Both fixed retainer rows, mandibular and maxillary, get the same list.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual, xray' WHERE presDescription = 'Mandibular Fixed Retainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual, xray' WHERE presDescription = 'Maxillary Fixed Retainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray' WHERE presDescription = 'Pan X-ray (Adult)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords = N'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray' WHERE presDescription = 'Pan X-ray (Child)'\n");
            // Unlike the lines above, these two change presDescription itself, capitalising
            // 'Advancement'. Whether the WHERE clause also matches the already-capitalised text
            // depends on the column's collation. Under a case-insensitive collation it does and
            // writes the same value again, so either way a rerun leaves the text unchanged.
            // Exact-description lookups like those in the blocks above must use the capitalised
            // spelling once this has run.
            sql.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary-Mandibular Advancement (for airway)' WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription = 'Maxillary-Mandibular Advancement with genioplasty (for airway)' WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)'\n");

            // A new connection object is made here, and the whole batch goes to the server as one
            // string in a single ExecuteCommand call instead of statement by statement.
            Imaging.SQL.dbConnection DB = new Imaging.SQL.dbConnection();
            // The version is recorded only when ExecuteCommand returns a value above zero. On zero
            // or a negative value this method sets UpdateError and does not call SetDBVersion, so
            // it records no version 159. Only this one returned value is checked; the method does
            // not look at how individual statements in the batch fared.
            if (DB.ExecuteCommand(sql.ToString()) > 0)
                SetDBVersion("159");
            else
                UpdateError = true;
        }
    }
}

/*
 * Brings the database content forward by two steps. Each step is a method on the partial DBUpdater
 * that builds one T-SQL batch in a StringBuilder and sends it through a new
 * Imaging.SQL.dbConnection. It then either passes its step number to SetDBVersion or sets
 * UpdateError. Update_181 fills translated description and keyword columns of AquariumPresentation
 * for rows found by their English text. Update_182 adds or refreshes three presentations and links
 * each to a named library and to one or two treatments, creating those parent rows when they are
 * absent. Neither method checks the current database version itself.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Writes translations into the suffixed presDescription and presKeywords columns in eight
        /// blocks of eleven statements each: six descriptions and five keyword lists. Each
        /// statement matches on the whole English value, so a row is touched only when its
        /// presDescription or presKeywords equals the quoted text. A statement that matches no row
        /// does nothing. Because every statement simply overwrites, running the method again writes
        /// the same values and leaves the same end state.
        /// </summary>
        public void Update_181()
        {
            // Reserves 1024 * 1000 = 1,024,000 characters up front. This is only an initial
            // capacity, so the builder would still grow if the text were longer, and the 88
            // statements here use a small part of it.
            StringBuilder script = new StringBuilder(1024 * 1000);
            // Each statement starts with a space and ends with a newline, so appended statements
            // never run together. T-SQL needs no semicolons between them, and the whole string
            // goes to the server as one batch. The N prefix makes the new value a Unicode literal,
            // so accented and non-Latin characters are not forced through a single-byte code page
            // on the way in.
            script.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Couronne sur dent temporaire antérieure (Bande)' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Couronne sur dent temporaire antérieure (Zircone)' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distal Shoe (mainteneur d’espace à extension distale intra-alvéolaire)' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Fluorure d’Argent Diamine (caries)' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vernis Fluoré (caries)' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Composite de Restauration (molaire temporaire)' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            // Keyword updates match the full comma-separated list, including its spaces and, under
            // a case-sensitive collation, its capitals. A row whose list differs by one word or
            // one comma is not updated.
            script.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation, restauration' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Couronne, carie, restauration, incisive' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Shoe, mainteneur d’espace, lame' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fluorure, stanneux, carie' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fluor, vernis, carie' WHERE presKeywords = 'Fluoride, varnish, caries'\n");
            // From here the same six descriptions and five keyword lists repeat for the next
            // column suffix. Every block uses identical WHERE values, so a row found by one block
            // is found by all of them and ends up with every suffixed column filled.
            script.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Coroa de Incisivo Decíduo (Strip)' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Coroa de Incisivo Decíduo (Zircônia)' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Mantenedor de Espaço (distal shoe)' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Fluoreto de Diamina Prata (cárie)' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Verniz de Flúor (cárie)' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Restauração em resina (molar decíduo)' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'restauração, preenchimento, restauração' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Coroa, cárie, restoração, incisivos' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Mantenedor, espaço, lamina' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fluoreto, tratamento, cárie' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fluoreto, verniz, cárie' WHERE presKeywords = 'Fluoride, varnish, caries'\n");
            // These values are Japanese text, as the Cyrillic and Chinese blocks below are in
            // their scripts. Without the N prefix they could arrive as question marks on a
            // database whose default code page lacks those characters.
            script.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'乳歯列の前歯クラウン（ストリップ）' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'乳歯列の前歯クラウン（ジルコニア）' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Distal Shoe 保隙装置' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕治療（フッ化ジアミン銀）' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕予防（フッ素塗布）' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'乳歯列の臼歯咬合面レジン修復' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'修復, 充填, 修復' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'クラウン, う蝕, 修復, 前歯' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'小児, 保隙,萌出' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'フッ素, う蝕, 虫歯' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'フッ素, 塗布, う蝕, 虫歯' WHERE presKeywords = 'Fluoride, varnish, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Коронка на первичный передний зуб (полоска)' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Коронка на первичный передний зуб (Цирконий)' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Дистальный башмак' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Фтористый серебристый диамин (кариес)' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Фтористый лак (кариес)' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Восстановительный композит (первичный коренной зуб)' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'восстановление, наполнение, восстановление' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Коронка, кариес, восстановление, резец' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'башмак, прокладка, лезвие' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'фторид, олово, кариес' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'фторид, лак, кариес' WHERE presKeywords = 'Fluoride, varnish, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'前側乳牙冠 (樹脂)' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'前側乳牙冠 (氧化鋯)' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'遠心鞋形裝置' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'氟化氨銀溶液 (齲齒)' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'氟漆 (齲齒)' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'複合充填材料 (乳臼齒)' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'修復, 填充, 修復' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙冠, 齲齒, 復形, 門齒' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'鞋型, 空間, 刀葉' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'氟化物, 錫, 齲齒' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'氟化物, 漆, 齲齒' WHERE presKeywords = 'Fluoride, varnish, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Corona Diente Temporal Anterior (Banda)' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Corona Diente Temporal Anterior (Zirconio)' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Mantenedor de Espacio con Exensión Distal' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Flúor de Plata Diamine (caries)' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Barniz de Flúor (caries)' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Composite de Restauración (molar temporal)' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'restauration, obturation, restauration' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Corona, caries, restauración, incisivo' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Mantenedor, espacio, espaciador, hoja' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fluoruro, estaño, caries, flúor' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fluoruro, barniz, caries, flúor' WHERE presKeywords = 'Fluoride, varnish, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'乳前牙成形冠' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'乳前牙成形冠 (氧化锆)' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'远中导板' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'氟化氨银 (龋齿)' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'氟化物涂膜 (龋齿)' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'修复用复合材料 (乳磨牙)' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'修复, 填充, 修复' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙冠，龋病，修复，切牙' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'导板, 垫片，刀刃' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'氟化物，含锡的，龋齿' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'氟化物，氟化物涂膜，龋齿' WHERE presKeywords = 'Fluoride, varnish, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Corona su Dente Deciduo Anteriore (Banda)' WHERE presDescription = 'Primary Anterior Crown (Strip)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Corona su Dente Deciduo Anteriore (Zirconio)' WHERE presDescription = 'Primary Anterior Crown (Zirconia)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Distal Shoe (mantenitore di spazio intra-alveolare estensione distale)' WHERE presDescription = 'Distal Shoe'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Argento Fluorurato Diamine (carie)' WHERE presDescription = 'Fluoride Silver Diamine (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Vernice Fluorurata (carie)' WHERE presDescription = 'Fluoride Varnish (caries)'\n");
            script.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Ricostruzione in Composito (Molare Deciduo)' WHERE presDescription = 'Restorative Composite (primary molar)'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'ricostruzione, riempimento, ricostruzione' WHERE presKeywords = 'restoration, filling, restoration'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Corona, Carie, Ricostruzione, Incisivo' WHERE presKeywords = 'Crown, caries, restoration, incisor'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Shoe, Distanziatore, Lama' WHERE presKeywords = 'Shoe, spacer, blade'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Fluoruro, Stannoso, Carie' WHERE presKeywords = 'Fluoride, stannous, caries'\n");
            script.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Fluoruro, Vernice, Carie' WHERE presKeywords = 'Fluoride, varnish, caries'\n");

            // A new dbConnection is created for this one batch and held only in a local variable.
            Imaging.SQL.dbConnection ic = new Imaging.SQL.dbConnection();
            // Only a return value greater than zero counts as success. Zero or a negative value
            // takes the error branch, so the step is not recorded as done.
            if (ic.ExecuteCommand(script.ToString()) > 0)
            {
                // Records "181" through SetDBVersion only after the batch reported success.
                SetDBVersion("181");
            }
            else
            {
                // Leaves the version untouched and raises UpdateError instead. The method itself
                // returns normally in either branch, so it does not stop a caller from going on.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Ensures three presentations exist, each in the pediatric library and under treatment
        /// rows found by name. It uses a get-or-create pattern, so running the batch again adds no
        /// duplicate rows. Every block reassigns the shared variables before using them, so each
        /// link is built from the presentation and parents looked up just above it.
        /// </summary>
        public void Update_182()
        {
            // Same initial capacity as in Update_181; the three blocks fit well within it.
            StringBuilder script = new StringBuilder(1024 * 1000);
            // The four uniqueidentifier variables are declared once and reused by all three
            // blocks. T-SQL allows a variable to be declared only once per batch, so later blocks
            // reassign rather than redeclare.
            script.Append("DECLARE @diagID uniqueidentifier\n");
            script.Append("DECLARE @treatID uniqueidentifier\n");
            script.Append("DECLARE @presID uniqueidentifier\n");
            script.Append("DECLARE @libID uniqueidentifier\n");
            // SET with a scalar subquery yields NULL when no row matches, which drives the insert
            // branch below. Because of this, a value left over from an earlier block is never
            // carried into a block whose lookup finds nothing. If two presentations share this
            // description, the subquery raises an error instead and the batch fails.
            script.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pediatric Partial (Centrals)')\n");
            // IS NULL is needed here, because a comparison with = NULL is never true under the
            // usual ANSI_NULLS setting, and the insert would then never run.
            script.Append("IF (@presID IS NULL)\n");
            script.Append("BEGIN\n");
            // NEWID() supplies the key because the insert lists presID explicitly, and the link
            // rows below need the same value from @presID.
            script.Append("SET @presID = NEWID()\n");
            // A new presentation gets presIndex -1, and presExternal, presHidden and the last two
            // columns get 0. The movie and thumbnail columns hold the same base name.
            script.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Pediatric Partial (Centrals)', 'partial, flipper, denture, missing, lateral, incisor,', 'PediatricPartialMxCentrals_Watermarked', 'PediatricPartialMxCentrals_Watermarked', '', -1, 0, '20170928', 0, 0, 0)\n");
            script.Append("END\n");
            script.Append("ELSE\n");
            script.Append("BEGIN\n");
            // An existing presentation keeps its description, files and flags. Only its keyword
            // list is overwritten, so a re-run converges on the same keywords.
            script.Append("UPDATE AquariumPresentation SET presKeywords = 'partial, flipper, denture, missing, lateral, incisor,' WHERE presID = @presID\n");
            script.Append("END\n");
            // The library is looked up by name and created only if it is missing. In the second
            // and third blocks this lookup finds the row made or found in the first block, so the
            // library is inserted at most once per run.
            script.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            script.Append("IF (@libID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @libID = NEWID()\n");
            script.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            script.Append("END\n");
            // The link row is inserted only when this exact library and presentation pair is
            // absent, which keeps repeated runs from stacking duplicate links. The link's own key
            // is a fresh NEWID().
            script.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            script.Append("BEGIN\n");
            script.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            script.Append("END\n");
            // The treatment follows the same get-or-create pattern as the library, with
            // treatExternal set to 0 when it has to be inserted.
            script.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            script.Append("IF (@treatID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @treatID = NEWID()\n");
            script.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            script.Append("END\n");
            // Links the presentation to the treatment, again guarded by a pair check. This must
            // come after both SET statements above it; placed earlier, it would pair this
            // treatment with the previous block's presentation.
            script.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            script.Append("BEGIN\n");
            script.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            script.Append("END\n");

            // The second block repeats the first step for step with a different description and
            // different file names. It uses the same keyword list, so both presentations end up
            // with identical keywords.
            script.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Pediatric Partial (Centrals/Laterals)')\n");
            script.Append("IF (@presID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @presID = NEWID()\n");
            // Same insert shape as the first block; only the description and the movie and
            // thumbnail names differ.
            script.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Pediatric Partial (Centrals/Laterals)', 'partial, flipper, denture, missing, lateral, incisor,', 'PediatricPartialMxCentralsLaterals_Watermarked', 'PediatricPartialMxCentralsLaterals_Watermarked', '', -1, 0, '20170928', 0, 0, 0)\n");
            script.Append("END\n");
            script.Append("ELSE\n");
            script.Append("BEGIN\n");
            script.Append("UPDATE AquariumPresentation SET presKeywords = 'partial, flipper, denture, missing, lateral, incisor,' WHERE presID = @presID\n");
            script.Append("END\n");
            // Re-reads @libID although it already holds the library key. The value comes back
            // unchanged, and the IF below is skipped.
            script.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            script.Append("IF (@libID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @libID = NEWID()\n");
            script.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            script.Append("END\n");
            script.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            script.Append("BEGIN\n");
            script.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            script.Append("END\n");
            script.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            script.Append("IF (@treatID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @treatID = NEWID()\n");
            script.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            script.Append("END\n");
            script.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            script.Append("BEGIN\n");
            script.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            script.Append("END\n");

            // The third block differs in its keywords and files. Unlike the first two, it links
            // its presentation to two treatments.
            script.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Flossing (Primary Dentition)')\n");
            script.Append("IF (@presID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @presID = NEWID()\n");
            script.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Flossing (Primary Dentition)', 'floss, flossing, hygiene', 'FlossingPrimaryDentition_Watermarked', 'FlossingPrimaryDentition_Watermarked', '', -1, 0, '20170928', 0, 0, 0)\n");
            script.Append("END\n");
            script.Append("ELSE\n");
            script.Append("BEGIN\n");
            script.Append("UPDATE AquariumPresentation SET presKeywords = 'floss, flossing, hygiene' WHERE presID = @presID\n");
            script.Append("END\n");
            script.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            script.Append("IF (@libID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @libID = NEWID()\n");
            script.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            script.Append("END\n");
            script.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            script.Append("BEGIN\n");
            script.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            script.Append("END\n");
            script.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            script.Append("IF (@treatID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @treatID = NEWID()\n");
            script.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            script.Append("END\n");
            script.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            script.Append("BEGIN\n");
            script.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            script.Append("END\n");
            // @treatID is overwritten with the second treatment while @presID still holds this
            // block's presentation, so the next link pairs the same presentation with a different
            // parent. The first treatment link, already inserted above, is not affected.
            script.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Hygiene')\n");
            script.Append("IF (@treatID IS NULL)\n");
            script.Append("BEGIN\n");
            script.Append("SET @treatID = NEWID()\n");
            script.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Hygiene', 0)\n");
            script.Append("END\n");
            script.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            script.Append("BEGIN\n");
            script.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            script.Append("END\n");

            // Sends the full batch in one ExecuteCommand call on a new connection, so all three
            // blocks run together rather than as separate commands. An error in any statement,
            // such as the multi-row subquery case, surfaces through this single call.
            Imaging.SQL.dbConnection ic = new Imaging.SQL.dbConnection();
            // As in Update_181, a return value above zero is the only case treated as success.
            if (ic.ExecuteCommand(script.ToString()) > 0)
            {
                // "182" is recorded only on that success path.
                SetDBVersion("182");
            }
            else
            {
                // On failure the version stays where it was and UpdateError is set. The method
                // returns normally in both branches.
                UpdateError = true;
            }
        }
    }
}

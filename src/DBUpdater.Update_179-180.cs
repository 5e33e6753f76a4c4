/*
 * Builds two batches of T-SQL text in memory and sends each one to the database as a single
 * command, moving stored presentation content forward. Update_179 fills the per-language
 * description and keyword columns of existing presentation rows, finding each row by its English
 * text. It also points two video rows at new movie and thumbnail names. Update_180 inserts or
 * refreshes several presentation rows and links each one to a library row and a treatment row,
 * creating either parent row when it is missing. Each method calls SetDBVersion with its own
 * number only when ExecuteCommand returns a value above zero; otherwise it sets the static
 * DBUpdater.UpdateError flag.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Update corrects language files for French, Brazilian Portugese, Chinese, Russian, Chinese, Japanese, Italian, and Spanish.
        /// </summary>
        public void Update_179()
        {
            // The builder only gathers text. Nothing reaches the database until the single
            // ExecuteCommand call at the end of the method. The large starting capacity lets the
            // many appends below run without the buffer having to grow.
            StringBuilder strSQL = new StringBuilder(1024000);

            // French
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Progression de la carie (dent temporaire antérieure)' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // Each statement begins with a space and ends with a newline, so the appended
            // statements stay separate in one batch, and T-SQL accepts them without semicolons.
            // Rows are matched on the exact English description. A row whose text differs at all
            // is skipped without any error, and every row that shares the text gets the same
            // translation.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration en Ciment Verre Ionomère (dent temporaire antérieure)' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            // The N prefix makes the literal Unicode, so accented letters keep their form in the
            // column. The curly apostrophe in this literal is not the SQL quote character, so it
            // needs no doubling.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration à l’Amalgame (molaire temporaire)' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            // Description updates and keyword updates use separate WHERE keys: presDescription
            // here and presKeywords below. A row is translated in both only if both of its English
            // values match.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Tandem modifié' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // The match is on the whole English keyword list, not on single words. For example, a
            // row holding 'decay, cavity, caries' gets this French list, while a row holding only
            // 'decay, cavity' is left unchanged.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'carie, cavité, caries' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation, restauration' WHERE presKeywords = 'restoration, filling, restoration'\n");
            // The trailing comma is part of the compared English string. Only rows whose stored
            // keywords also end in a comma after the last term are updated.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Protrusion, appareil, traction inverse, protraction, expansion, appareil d’expansion, insuffisance de recouvrement,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Portuguese
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Progressão da Cárie (decíduos anteriores)' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // This block writes the columns with suffix 1046 using the same seven English WHERE
            // keys as the French block. Adding another language means repeating all seven
            // statements against that language's column pair. A column name the table lacks makes
            // SQL Server reject the batch.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Restauração de Ionômero de Vidro (decíduos anteriores)' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Restauração em Amálgama (molar decíduo)' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Tandem Modificado' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // Each language's keyword list is stored whole as one string. The number of terms need
            // not match the English list, because nothing here splits or counts them.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'cárie, cavidade, lesão de cárie' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'restauração, preenchimento, restauração' WHERE presKeywords = 'restoration, filling, restoration'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Protrusão, aparelho, tração reversa, protração, expansão, expansor, mordida cruzada anterior,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Chinese
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'衰退进展 (乳前牙)' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // For Chinese text the N prefix is essential. Without it, the characters would be
            // converted through the database's non-Unicode code page before being stored.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'修复用玻璃离子 (乳前牙)' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'修复用银汞合金 (第一磨牙)' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'改良型Tandem矫治器' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // The keyword values are plain comma-separated text, the same shape as the English
            // column they sit beside.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'腐蚀, 蛀牙, 龋齿' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'修复, 填充, 修复' WHERE presKeywords = 'restoration, filling, restoration'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'前突, 矫治器, 反拉, 延长, 扩弓, 扩弓器, 反颌,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Russian
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Прогрессия распада (первичный передний)' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // The Cyrillic literals depend on the N prefix in the same way as the Chinese ones.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Восстановительный Стеклянный Иономер (первичный передний)' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Восстановительная Амальгама (первичный коренной зуб)' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Модифицированное Устройство Tandem' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // Matches the same English keyword strings as every other language block, so rows
            // updated here are the ones updated in the other blocks.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'распад, полость, кариес' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'восстановление, наполнение, восстановление' WHERE presKeywords = 'restoration, filling, restoration'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Выступ, Устройство, Обратное Вытягивание, Притягивание, расширение, расширитель, Недокус,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Chinese Traditional
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'齲蝕進程 (乳齒前牙)' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // This block, labeled Chinese Traditional, writes columns with suffix 1028, separate
            // from the 2052 columns written in the block labeled Chinese. Both sets of text can
            // sit on the same row.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'玻璃離子體復形材料 (乳齒前牙)' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'汞齊復形材料 (乳齒臼齒)' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上下顎牽引裝置' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // The traditional-character keywords go into their own column and do not overwrite the
            // 2052 keyword column.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'齲蝕, 窩洞, 齲齒' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'修復, 填充, 修復' WHERE presKeywords = 'restoration, filling, restoration'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'突出, 裝置, 牽引拉動, 前突, 擴張, 擴弓器, 戽斗,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Spanish
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Progresión de la Caries (anteriores temporales)' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // The Spanish descriptions go to the 1034 columns. The video statement at the end of
            // the batch writes presDescription1034 again, but for a different row, chosen by its
            // own description.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Restaurador ionomero de vidrio (anteriores temporales)' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Restaurador de Amalgama (molar temporal)' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Tandem Modificado' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // The repeated term in this list is stored as given. Nothing removes duplicate terms
            // before writing.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'caries, cavidad, caries' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'restauración, obturación, restauración' WHERE presKeywords = 'restoration, filling, restoration'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Protrusión, aparato, tiro inverso, protracción, expansión, expandir, mordida abierta,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Japanese
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕の進行（乳歯の前歯部）' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // The full-width parentheses are characters inside the quoted literal, not SQL syntax,
            // so they are stored as part of the description text.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕のグラスアイオノマー修復（乳歯の隣接面）' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕のアマルガム修復（乳臼歯の咬合面）' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'タンデムアプライアンス' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // The 1041 keyword columns are filled the same way, keyed on the whole English keyword
            // string.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'減衰, 空洞, カリエス' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'修復, 充填, 修復' WHERE presKeywords = 'restoration, filling, restoration'\n");
            // This Japanese list holds eight terms against the seven English terms it is keyed on.
            // That is allowed, because the columns are independent text.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'突出, 前突, 装置, 前方牽引, 牽引, 拡大, 拡大装置, 反対咬合,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Italian
            
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Progressione della Carie (dente deciduo anteriore)' WHERE presDescription = 'Progression of Decay (primary anterior)'\n");
            // The Italian block writes the 1040 columns. It is the last language block before the
            // video-row statements.
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Restauro in cemento Vetro Ionomerico (dente deciduo anteriore)' WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Restauro in Amalgama (Dente molare deciduo)' WHERE presDescription = 'Restorative Amalgam (primary molar)'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Apparecchio Tandem Modificato' WHERE presDescription = 'Modified Tandem Appliance'\n");

            // Keyword text is written exactly as given. Casing and spacing are not normalised on
            // the way in.
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'decadimento, cavità, carie' WHERE presKeywords = 'decay, cavity, caries'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'ricostruzione, riempimento, ricostruzione' WHERE presKeywords = 'restoration, filling, restoration'\n");
            strSQL.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Protrusione, apparecchio, trazione inversa, protrazione, espansione, espansore, underbite,' WHERE presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,'\n");

            // Crest / Oral B Videoes
            
            strSQL.Append(" UPDATE AquariumPresentation SET presMovieFile = N'ProcterAndGamble-Testimonials', presThumbFile = N'ProcterAndGamble-Testimonials' WHERE presDescription = 'Crest / Oral B \"Ortho Essentials\" Testimonials'\n");
           // The escaped quotes in the C# string become literal double quotes inside the SQL
           // single-quoted strings. The WHERE therefore matches a description that contains the
           // quoted title. This one statement sets the movie and thumbnail base names and also the
           // 1034 description of that row.
           strSQL.Append(" UPDATE AquariumPresentation SET presMovieFile = N'ProcterAndGamble-OrthoEssentials', presThumbFile = N'ProcterAndGamble-OrthoEssentials', presDescription1034 = N'Cresta / Oral B \"Ortho Essentials\"' WHERE presDescription = 'Crest / Oral B \"Ortho Essentials\"'\n");

            // The whole batch, covering all language blocks and both video rows, is sent through
            // one ExecuteCommand call. Only its single return value decides the outcome; there is
            // no separate result for each statement.
            dbConnection aqConn = new dbConnection();
            // A return above zero advances the stored version. Zero or less leaves the version
            // unchanged and sets UpdateError, which is static and so is shared by every DBUpdater
            // instance.
            if (aqConn.ExecuteCommand(strSQL.ToString()) > 0)
            {
                // The version string matches this method's number. Running the batch again only
                // rewrites the same values, because every statement is a plain UPDATE keyed on
                // fixed text.
                SetDBVersion("179");
            }
            else
                DBUpdater.UpdateError = true;
        }

        /// <summary>
        /// Update adds insertion of Fluoride, Restorative, Fluoride Silver Diamine, Distal Shoe, Primary Anterior Crown movies.
        /// </summary>
        public void Update_180()
        {
            // Same approach as Update_179: one large buffer holding one batch, sent once at the
            // end.
            StringBuilder strSQL = new StringBuilder(1024000);

            // The variables are declared once for the whole batch and reassigned by each
            // presentation block. T-SQL does not allow the same variable to be declared twice in
            // one batch, so later blocks must not repeat these DECLARE lines.
            strSQL.Append("DECLARE @diagID uniqueidentifier\n");
            strSQL.Append("DECLARE @treatID uniqueidentifier\n");
            strSQL.Append("DECLARE @presID uniqueidentifier\n");
            strSQL.Append("DECLARE @libID uniqueidentifier\n");

            // Restorative Composite
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Restorative Composite (primary molar)')\n");
            // SET with a scalar subquery gives NULL when no row has this description, which sends
            // control to the insert branch. If two rows share the description, SQL Server raises
            // an error because the subquery returns more than one value.
            strSQL.Append("IF (@presID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            // The key is generated first so that the same value can be used by the insert and by
            // both link inserts later in this block.
            strSQL.Append("SET @presID = NEWID()\n");
            // The movie and thumbnail columns get the same base name. presImageFile is an empty
            // string, presIndex is -1 and the three flag columns are 0. The added date is a fixed
            // literal, not the current date.
            strSQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Restorative Composite (primary molar)', 'restoration, filling, restoration', 'RestoreMxPosteriorCompositePrimaryDentition_Watermarked', 'RestoreMxPosteriorCompositePrimaryDentition_Watermarked', '', -1, 0, '20170803', 0, 0, 0)\n");
            strSQL.Append("END\n");
            // For a row that already exists, only presKeywords is rewritten. Movie, thumbnail,
            // hidden and index values are left as stored.
            strSQL.Append("ELSE\n");
            strSQL.Append("BEGIN\n");
            // These are the same keywords the insert branch uses, so both branches leave the row
            // with identical keywords.
            strSQL.Append("UPDATE AquariumPresentation SET presKeywords = 'restoration, filling, restoration' WHERE presID = @presID\n");
            strSQL.Append("END\n");
            // The library row is found by name. On a database without it, the first block creates
            // it and every later block's lookup finds that new row.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            strSQL.Append("IF (@libID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @libID = NEWID()\n");
            // Only the key and name are supplied. The library's other columns get whatever the
            // table defines for them.
            strSQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            strSQL.Append("END\n");
            // The existence check keeps one link per library and presentation pair, so rerunning
            // the batch does not add duplicate link rows.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            // Each link row gets its own fresh key. Nothing else refers to that key within this
            // batch.
            strSQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            strSQL.Append("END\n");
            // The treatment lookup follows the same find-or-create pattern as the library lookup
            // and reads @treatID again for this block.
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            strSQL.Append("IF (@treatID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @treatID = NEWID()\n");
            // A newly created treatment row is stored with treatExternal set to 0.
            strSQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            strSQL.Append("END\n");
            // Guards the treatment link the same way as the library link, keyed on the treatment
            // and presentation pair.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            // Only new pairs get a link row here. An existing pair is left as it is.
            strSQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            strSQL.Append("END\n");

            // Fluoride Silver Diamine
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Fluoride Silver Diamine (caries)')\n");
            // This block repeats the composite block step for step. Only the description key, the
            // keywords and the movie and thumbnail names differ. The library and treatment lookups
            // are repeated word for word.
            strSQL.Append("IF (@presID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @presID = NEWID()\n");
            // The insert puts the presentation in the same state as the previous block: empty
            // image, index -1 and zero flags.
            strSQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Fluoride Silver Diamine (caries)', 'Fluoride, stannous, caries', 'RestoreFluorideSilverDiamine_Watermarked', 'RestoreFluorideSilverDiamine_Watermarked', '', -1, 0, '20170803', 0, 0, 0)\n");
            strSQL.Append("END\n");
            strSQL.Append("ELSE\n");
            strSQL.Append("BEGIN\n");
            // On an existing row the keywords are overwritten with the insert's value, so any
            // local edits to that column are replaced.
            strSQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Fluoride, stannous, caries' WHERE presID = @presID\n");
            strSQL.Append("END\n");
            // This lookup reads the library row again, and it finds the row created or found by
            // the block above.
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            strSQL.Append("IF (@libID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @libID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            strSQL.Append("END\n");
            // The link check runs per presentation, so each presentation gets its own library
            // link.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            strSQL.Append("IF (@treatID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @treatID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            strSQL.Append("END\n");
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            strSQL.Append("END\n");

            // Fluoride Varnish
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Fluoride Varnish (caries)')\n");
            // The fluoride varnish block follows the same lookup, insert or refresh, and link
            // sequence as the blocks above it.
            strSQL.Append("IF (@presID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @presID = NEWID()\n");
            // The movie and thumbnail share one base name, as in every insert in this method.
            strSQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Fluoride Varnish (caries)', 'Fluoride, varnish, caries', 'RestoreFluorideVarnish_Watermarked', 'RestoreFluorideVarnish_Watermarked', '', -1, 0, '20170803', 0, 0, 0)\n");
            strSQL.Append("END\n");
            strSQL.Append("ELSE\n");
            strSQL.Append("BEGIN\n");
            // Same refresh rule: on an existing row, only the keywords change.
            strSQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Fluoride, varnish, caries' WHERE presID = @presID\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            strSQL.Append("IF (@libID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @libID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            strSQL.Append("END\n");
            // This guard again prevents a second library link for the same presentation.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            strSQL.Append("IF (@treatID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @treatID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            strSQL.Append("END\n");
            // This guard again prevents a second treatment link for the same presentation.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            strSQL.Append("END\n");

            // Distal Shoe
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Distal Shoe')\n");
            // This description has no parenthetical qualifier. The lookup still needs an exact
            // match, so a row stored with extra text is not found, and a new row is inserted
            // beside it.
            strSQL.Append("IF (@presID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @presID = NEWID()\n");
            // The keywords given here are written by both the insert branch and the update branch
            // of this block.
            strSQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Distal Shoe', 'Shoe, spacer, blade', 'DistalShoe_Watermarked', 'DistalShoe_Watermarked', '', -1, 0, '20170803', 0, 0, 0)\n");
            strSQL.Append("END\n");
            strSQL.Append("ELSE\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Shoe, spacer, blade' WHERE presID = @presID\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            strSQL.Append("IF (@libID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @libID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            strSQL.Append("END\n");
            // The library link is created once per pair, no matter which branch ran above.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            strSQL.Append("IF (@treatID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @treatID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            strSQL.Append("END\n");
            // The treatment link follows the same rule as the library link.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            strSQL.Append("END\n");

            // Primary Anterior Crown (Strip)
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Primary Anterior Crown (Strip)')\n");
            // This crown block and the next one share a keyword string but use different
            // descriptions. Because the description is the lookup key, they remain two separate
            // rows.
            strSQL.Append("IF (@presID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @presID = NEWID()\n");
            // The file base name differs from the next block, so each crown row points at its own
            // movie and thumbnail.
            strSQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Primary Anterior Crown (Strip)', 'Crown, caries, restoration, incisor', 'CrownsStripAnteriorPrimaryDentition_Watermarked', 'CrownsStripAnteriorPrimaryDentition_Watermarked', '', -1, 0, '20170803', 0, 0, 0)\n");
            strSQL.Append("END\n");
            strSQL.Append("ELSE\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Crown, caries, restoration, incisor' WHERE presID = @presID\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            strSQL.Append("IF (@libID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @libID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            strSQL.Append("END\n");
            // The link check uses this block's @presID, which was reassigned at the top of the
            // block. The previous presentation's links are not touched.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            strSQL.Append("IF (@treatID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @treatID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            strSQL.Append("END\n");
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            strSQL.Append("END\n");

            // Primary Anterior Crown (Zirconia)
            strSQL.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Primary Anterior Crown (Zirconia)')\n");
            // This is the last presentation block. Like the others, it leaves @presID, @libID and
            // @treatID set. Nothing after it reads them before the batch ends.
            strSQL.Append("IF (@presID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @presID = NEWID()\n");
            // Inserted with the same default column values as the other new presentations.
            strSQL.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Primary Anterior Crown (Zirconia)', 'Crown, caries, restoration, incisor', 'CrownsZirconiaAnteriorPrimaryDentition_Watermarked', 'CrownsZirconiaAnteriorPrimaryDentition_Watermarked', '', -1, 0, '20170803', 0, 0, 0)\n");
            strSQL.Append("END\n");
            strSQL.Append("ELSE\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("UPDATE AquariumPresentation SET presKeywords = 'Crown, caries, restoration, incisor' WHERE presID = @presID\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n");
            strSQL.Append("IF (@libID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @libID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n");
            strSQL.Append("END\n");
            // The final library link, guarded in the same way.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            strSQL.Append("END\n");
            strSQL.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n");
            strSQL.Append("IF (@treatID IS NULL)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("SET @treatID = NEWID()\n");
            strSQL.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n");
            strSQL.Append("END\n");
            // The final treatment link, guarded in the same way.
            strSQL.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            strSQL.Append("BEGIN\n");
            strSQL.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            strSQL.Append("END\n");

            // Every block is guarded by NULL lookups or existence checks. Running this batch again
            // on a database that already holds these rows inserts nothing new and only rewrites
            // keywords.
            dbConnection aqConn = new dbConnection();
            // As in Update_179, a return above zero advances the version, and anything else sets
            // the static error flag and leaves the version unchanged.
            if (aqConn.ExecuteCommand(strSQL.ToString()) > 0)
            {
                // Records version 180 only after the whole batch has reported a return value above
                // zero.
                SetDBVersion("180");
            }
            else
                DBUpdater.UpdateError = true;

        }
    }
}

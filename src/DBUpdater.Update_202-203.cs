/*
 * Brings the database to versions 202 and 203 by running fixed SQL batches against the
 * presentation and diagnosis tables. Each update method appends newline-terminated statements to
 * one StringBuilder and sends the whole text through a single dbConnection.ExecuteCommand call. It
 * calls SetDBVersion with its own number only when that call returns a value above zero; any other
 * result sets UpdateError and skips the version write. Update_202 marks chosen presentations as
 * surgery-only and removes specific diagnosis-to-presentation links. Update_203 first appends a
 * formatted resource script, then fills per-language description and keyword columns, finding each
 * row by its English text.
 */
using AQ.Utility.Resources;
using Imaging.SQL;
using Imaging.Utility;
using System.Text;

namespace AquariumBrowser
{
    /// <summary>
    /// Creates and updates our database structure
    /// </summary>
    public partial class DBUpdater
    {
        #region Update 202
        /// <summary>
        /// Update Database to version 202
        /// </summary>
        public void Update_202()
        {
            // first we allocate memory
            StringBuilder sbBuilder = new StringBuilder(1024000);

            // Rows are chosen by exact presDescription text from the IN list, so a presentation
            // whose description differs in any character keeps its current presSurgeryOnly value.
            // Because the statement sets a constant, running it a second time changes nothing
            // further.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presSurgeryOnly = 1 WHERE presDescription in ('Class I Crowding', 'Class II Overbite', 'Class III Dental', 'Labial Frenectomy (Laser)')\n");
            // A link row is deleted only when both conditions hold: its diagnosis is named
            // 'Overjet', 'Overbite' or 'Class II', and its presentation is the Class III elastics
            // one. For example, an 'Overjet' link to that presentation is removed, while 'Overjet'
            // links to any other presentation stay. If either subquery finds no rows, nothing is
            // deleted.
            sbBuilder.Append(" DELETE FROM AquariumDiagPresentation WHERE diagID in (select diagID from AquariumDiagnosis where diagName in ('Overjet', 'Overbite', 'Class II')) AND presID in (select presID from AquariumPresentation where presDescription = 'Invisible Aligners Elastics Class III')\n");
            // Mirror of the previous delete: 'Class III' diagnoses lose their links to the two
            // Class II and precision-cut elastics presentations. This is the last statement, so
            // the batch sent below holds three statements. A result of zero or less from
            // ExecuteCommand sets UpdateError, and version 202 is not written.
            sbBuilder.Append(" DELETE FROM AquariumDiagPresentation WHERE diagID in (select diagID from AquariumDiagnosis where diagName = 'Class III') AND presID in (select presID from AquariumPresentation where presDescription in ('Invisible Aligners Elastics Class II', 'Invisible Aligners Elastics (Precision Cuts)'))\n");

            // Run the query
            dbConnection db = new dbConnection();

            // if we successfully update we then write the current DB version
            if (db.ExecuteCommand(sbBuilder.ToString()) > 0)
                SetDBVersion("202");
            else
                UpdateError = true;
        }

        #endregion Update 202

        #region Update 203

        /// <summary>
        /// Update Database to version 203
        /// </summary>
        public void Update_203()
        {
            // first we allocate memory
            StringBuilder sbBuilder = new StringBuilder(1024000);

            // The resource text is formatted through DolphinSettings.FormatResourceString and
            // placed first, so within the single batch it runs before every localized UPDATE that
            // follows. Each later statement opens with a space, which keeps it from fusing with
            // the last token of the resource text if that text has no trailing separator.
            sbBuilder.Append(DolphinSettings.FormatResourceString(PreventDuplicates.Feb19_video1));

            #region Spanish Updates

            // Each language region below writes the same six descriptions and four keyword lists
            // into columns that carry the region's numeric suffix, here 1034. Rows are found by
            // their English presDescription, so one translated value lands on every row sharing
            // that English text and on none whose text differs. The N prefix marks the literal as
            // Unicode, which keeps the accented characters intact.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'ATM Reabsorción de la Vía Aérea (Degeneración Disco)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracción Canino Maxilar Temporal (Dentición Mixta)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Artroplastia ATM (Degeneración Disco)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos Clase II Alineadores Invisibles (Cortes Precisión, sin Ataches)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos Clase III Alineadores Invisibles (Cortes Precisión)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            // This description differs from the previous one only in its parenthesised tail. Exact
            // equality keeps the two apart, so each English variant gets its own translation and
            // neither overwrites the other.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos Clase III Alineadores Invisibles (Cortes Precisión, sin Ataches)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            // Keyword rows are matched on the whole presKeywords string, not on single keywords.
            // The stored list must equal this text as the column collation compares it, including
            // order and spacing. A row with the same words in a different order is left
            // untranslated.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, Articulación, TMD, Mordida, Función, Vía Aérea, Respiración, Reabsorción, degenerativo, degenerar' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            // The short list 'Extraction, Exo, eruption' must match in full; a row whose keywords
            // are only 'Extraction' is not affected.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, Exo, erupción' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, TMD, Mandíbula, Articulación mandibular, Disco, Disco Dañado, Función' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            // Every row whose keyword list equals this English text receives the same Spanish
            // list, whatever its description says.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Alineadores, Transparente, Invisible, aparato, Invisalign, elásticos' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion Spanish Updates

            #region Portuguese Updates

            // Portuguese values go to the 1046-suffixed columns and reuse the exact English keys
            // of the Spanish region in the same order. A presentation added to one region needs a
            // matching line in each other region to be translated everywhere.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Vias Aéreas na Reabsorção da ATM (Degeneração de Disco)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Canino Decíduo Superior (Dentição mista)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Artroplastia da ATM (Degeneração de Disco)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos de Classe II em Alinhadores Invisíveis (Precision Cuts, sem Attachments)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos de Classe III em Alinhadores Invisíveis (Precision Cuts)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos de Classe III em Alinhadores Invisíveis (Precision Cuts, sem Attachments)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            // SET writes only the suffixed column and never presKeywords itself. The English key
            // therefore stays unchanged for the rest of the batch, so every later region still
            // finds its rows.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Articulação, DTM, Mordida, Função, Via aérea, Respiração, Reabsorção, Degeneração, Degenerar' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Exo, Erupção' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, DTM, Mandíbula, Articulação da Mandíbula, Disco, Disco Lesionado, Função' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Alinhadores, Transparente, Invisível, aparelho, Invisalign, Elásticos' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion Portuguese Updates

            #region Chinese Updates

            // For these characters the N prefix is essential. Without it SQL Server treats the
            // literal as non-Unicode text in the database code page, and characters outside that
            // page would not be stored as written.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'顳顎關節吸收 (底盤退化)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上顎犬齒乳牙拔除 (混和齒列)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'顳顎關節造型術 (底盤退化)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'II類咬合關係透明牙套混合橡皮圈 (精密切割, 無附件)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合關係透明牙套混合橡皮圈 (有附件)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合關係透明牙套混合橡皮圈 (精密切割, 無附件)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            // Both sides use plain equality and no row is inserted, so rerunning the whole batch
            // rewrites the same values without creating duplicates.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, 關節, TMD, 咬合, 功能, 呼吸道, 呼吸, 吸收, 退化, 退化性' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙，Exo, 萌出' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, TMD, 顎, 顎關節, Disc, Damaged Disc, 功能' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'透明牙套, 透明, 隱形, 矯正器, Invisalign，橡皮圈' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion Chinese Updates

            #region French Updates

            // Apart from the leading resource text, the 203 batch is eighty UPDATE statements, ten
            // per region across eight regions, all sent as one command. The single returned value
            // is the only success signal for all of them.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Résorption ATM Voies respiratoires (Dégénérescence du disque)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des Canines Temporaires Maxillaires (Dentition mixte)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arthroplastie ATM (Dégénérescence du disque)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneurs Invisibles  Elastiques de Classe II (Découpes de précision, Sans taquets)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneurs Invisibles  Elastiques de Classe III (Découpes de précision)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneurs Invisibles Elastiques de Classe III (Découpes de précision, Sans taquets)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, Articulation, DCM, Occlusion, Fonction, Voies aériennes, Respiration, Resorption, dégénérative, dégénérescence' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Exo, éruption' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, DCM, Mâchoire, Articulation temporo-mandibulaire, Ménisque, Ménisque endommagé, Fonction' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Aligneurs, Transparents, Invisible, appareil, Invisalign, élastiques' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion French Updates

            #region Japanese Updates

            // The Japanese literals include full-width spaces and punctuation. The N literal
            // carries them as Unicode characters, so they are stored exactly as written in the
            // 1041 column.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎頭の吸収による気道狭窄 (関節円盤の変性)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎乳犬歯の抜歯 (混合歯列)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'顎関節形成術 (関節円盤の変性)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アライナー治療　II級ゴム (プレシジョンカット、アタッチメントなし)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アライナー治療　III級ゴム (プレシジョンカット)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アライナー治療　III級ゴム (プレシジョンカット、アタッチメントなし)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            // Here too the match is on the full English keyword string, so this Japanese list
            // reaches only rows whose presKeywords equals it exactly.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, 顎関節, 顎関節症, バイト, 機能, 気道, 呼吸, 吸収, 退行, 退行性，進行性' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯, 抜く, 萌出' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, TMD, 顎, 顎関節, 円盤, 円盤損傷, 機能' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'アライナー, 透明, 見えない, 装置, インビザライン, エラスティック' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion Japanese Updates

            #region Russian Updates

            // Cyrillic text is written to the 1049 columns and, like the other non-Latin regions,
            // depends on the N prefix to survive the conversion into the column.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'ВНЧС Резорбция Воздушные пути (Дегенерация Диска)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхняя челюсть Молочный Клык Удаление (Сменный прикус)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'ВНЧС Артропластика (Дегенерация Диска)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Прозрачные Элайнеры Эластики Класс II (Прицельные Надрезы, Без Аттачментов)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Прозрачные Элайнеры Эластики Класс III (Прицельные Надрезы)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Прозрачные Элайнеры Эластики Класс III (Прицельные Надрезы, Без Аттачментов)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            // The keyword translation replaces the whole presKeywords1049 value rather than
            // merging with whatever was stored there before.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНС, сустав, TMD, прикус, функция, Дыхательные пути, Дыхание, рассасывание, дегенеративный, вырожденный' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'удаление, Exo, Прорезывание' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНЧС, ДВНЧС, Челюсть, Сустав, Диск, Поврежденный диск, Функция' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'элайнеры, Прозрачный, Inivisible, аппарат, Invisalign, Эластики' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion Russian Updates

            #region Turkish Updates

            // Turkish values go to the 1055 columns. Letters such as the dotless i are outside
            // many single-byte code pages, which is another case where the Unicode literal
            // matters.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'TMJ Resorpsiyon hava yolu (Disk dejenerasyonu)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Üst çene süt kopek dişi çekimi (karma dişlenme)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'TMJ Artroplasti (disk jenerasyonu)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Invisible Aligners Sınıf II Elastikler (Hassas Kesiler, ataçmansız)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Invisible Aligners Sınıf III Elastikler (Hassas Kesiler)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Invisible Aligners Sınıf III Elastikler (Hassas  Kesiler, ataçmansız)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            // As in every region, an English keyword list that matches no row makes this statement
            // affect nothing, without raising an error.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, Eklem, TMD, Kapanis, Fonksiyon, Hava yolu, Solunum, Resorbsiyon, Dejeneratif, Dejenere' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, Dis, sürme' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, TMD, Çene, Çene Eklemi, Disk, Hasarli Disk, Fonksiyon' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Alignerlar, Seffaf, Görünmez, aparey, Invisalign, elastikler' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion Turkish Updates

            #region Simplified Chinese Updates

            // Simplified Chinese uses suffix 2052, separate from the 1028 columns filled earlier.
            // The two Chinese columns are set independently from the same English keys, and
            // neither overwrites the other.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'TMJ 吸收气道(椎间盘退变)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌乳牙拔除术(混合牙列)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'颞下颌关节成形术(椎间盘退变)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'隐形矫治器II类牵引 (精密切割，无附件)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'隐形矫治器III类牵引 (精密切割)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'隐形矫治器III 类牵引(精密切割，无附件)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");

            // This list uses the ideographic enumeration comma between some entries. It is stored
            // as-is, since only the English side is compared.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, 关节, TMD, 咬合, 功能, 气道, 呼吸、恢复、退化的、退化' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙，Exo, 萌出' WHERE presKeywords = 'Extraction, Exo, eruption'\n");

            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, TMD, 下颌，下颌关节，椎间盘，椎间盘损伤，功能' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");

            // This is the final statement of the batch. The combined text then goes to
            // ExecuteCommand once. A return above zero writes version "203"; a return of zero or
            // less sets UpdateError, and SetDBVersion is not called.
            sbBuilder.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'透明牙套, 透明, 隐形, 矫治器, Invisalign，橡皮圈' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            #endregion Simplified Chinese Updates

            // Run the query
            dbConnection db = new dbConnection();

            // if we successfully update we then write the current DB version
            if (db.ExecuteCommand(sbBuilder.ToString()) > 0)
                SetDBVersion("203");
            else
                UpdateError = true;
        }

        #endregion Update 203
    }
}

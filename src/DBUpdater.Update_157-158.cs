/*
 * Two database upgrade steps that write translated display texts into per-language columns of the
 * Aquarium tables. Each method appends T-SQL UPDATE statements to a StringBuilder, one per line,
 * and each statement copies a fixed translated string into a language-suffixed column of every row
 * whose English column holds an exact given text. The whole batch is then sent in one
 * ExecuteCommand call on a new dbConnection. A positive result records the step number through
 * SetDBVersion; otherwise the shared UpdateError flag is set and SetDBVersion is not called.
 * Update_157 covers six languages, with Chinese in two scripts, while Update_158 adds only
 * Traditional Chinese presentation texts.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Added Japanese, Russian, Portuguese, Chinese, French and Spanish Translations for presentations, treatments and diagnosis. 
        /// </summary>
        public void Update_157()
        {
            // The whole upgrade is collected into one string so it can go to the server as a
            // single batch. The large initial capacity only preallocates the buffer, so the
            // appends below don't have to regrow it. Each statement ends in "\n", which separates
            // it from the next, because T-SQL accepts several statements in one batch without
            // semicolons.
            StringBuilder ss = new StringBuilder(1024000);
            #region Add Japanese Translations

            // The English column is the lookup key, and the match is on the whole text. For
            // example, a row whose presDescription is 'Arnold Expander' gets the Japanese text in
            // presDescription1041, but a row reading 'Arnold Expander (mixed dentition)' is not
            // touched. If no row matches, the statement changes nothing and the batch goes on. The
            // N prefix makes the new text a Unicode literal, so the Japanese characters are kept
            // rather than converted to the database's non-Unicode code page.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アーノルドエクスパンダー' WHERE presDescription = 'Arnold Expander'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎頭の吸収' WHERE presDescription = 'Condylar Resorption'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブリッジ治療 (下顎第一小臼歯)' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブリッジ治療(上顎中切歯)' WHERE presDescription = 'Bridge (Maxillary Central Incisor)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'クアドヘリックス (混合歯列)' WHERE presDescription = 'Quad Helix Appliance (mixed dentition)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ハーブスト拡大装置 (混合歯列)' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");

            // Keyword rows are matched on the complete English keyword list, not on single terms.
            // A row has to hold this list verbatim, with the same order and commas, to receive the
            // Japanese list. The translated list is stored as one plain string and need not have
            // the same number of items as the English one.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 臼歯, 第一期, 装置' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            // The English key ends in a trailing comma, and the stored presKeywords must end the
            // same way for this row to match. The Japanese text keeps a trailing comma as well.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, 顎関節, 下顎頭, 顎運動, 吸収,' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブリッジ, 小臼歯, 補綴, 欠損' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブリッジ, 前歯, 補綴, 欠損' WHERE presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'クアド, 拡大装置, 臼歯, 第一期, 装置' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'機能的矯正装置, バイトジャンパー, ハーブスト, push rod, push rods, 装置, 軟組織, 拡大装置, 拡大' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander'\n");

            // Of all the sections in this method, only the Japanese one touches AquariumDiagnosis
            // and AquariumTreatment. These statements follow the same pattern, with diagName and
            // treatName as the English keys and the 1041-suffixed columns as targets. The columns
            // must already exist, since the batch only updates them and never adds them.
            ss.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'クロスバイト（交叉）' WHERE diagName = 'Transverse/Crossbite'\n");
            ss.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'オープンバイト（開咬）' WHERE diagName = 'Vertical Excess/Open Bite'\n");

            // The slash inside the English key is ordinary text in the comparison. Only a
            // treatment named exactly 'Fixed/Removable Appliances' gets this name.
            ss.Append(" UPDATE AquariumTreatment SET treatName1041 = N'固定式/可撤式器具' WHERE treatName = 'Fixed/Removable Appliances'\n");
            ss.Append(" UPDATE AquariumTreatment SET treatName1041 = N'衛星' WHERE treatName = 'Hygiene'\n");
            ss.Append(" UPDATE AquariumTreatment SET treatName1041 = N'マルチフェーズ（多面的な治療）' WHERE treatName = 'Multi-Phase'\n");
            ss.Append(" UPDATE AquariumTreatment SET treatName1041 = N'予防' WHERE treatName = 'Preventive'\n");
            ss.Append(" UPDATE AquariumTreatment SET treatName1041 = N'記録' WHERE treatName = 'Records'\n");
            // An abbreviation used as the English key, such as 'TAD', still has to match the
            // stored treatName exactly.
            ss.Append(" UPDATE AquariumTreatment SET treatName1041 = N'テンポラリーアンカレッジデバイス（ミニスクリュー）' WHERE treatName = 'TAD'\n");

            #endregion Add Japanese Translations
            #region Add Russian Translations

            // The Russian section repeats the same six presentation descriptions and six keyword
            // lists as the Japanese one, writing into the 1049-suffixed columns instead. Brand
            // names can stay in Latin letters inside a Cyrillic text, because an N literal holds
            // mixed scripts without any conversion.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Arnold Расширитель' WHERE presDescription = 'Arnold Expander'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Мыщелковое рассасывание' WHERE presDescription = 'Condylar Resorption'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Мост (Нч. Первый малый коренной зуб)' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Мост (Вч. Центральный боковой резец)' WHERE presDescription = 'Bridge (Maxillary Central Incisor)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Quad Helix Устройство (смешанный зубной ряд)' WHERE presDescription = 'Quad Helix Appliance (mixed dentition)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Herbst Расширитель' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");

            // Because every statement sets a constant value, running the batch a second time
            // writes the same texts again and leaves the result unchanged.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Расширитель, Моляр, Фаза I, устройство' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНС, ВНЧ сустав, челюсть, челюстной сустав, рассасывание,' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Мост, Двузубчатый, протезы, протезирование, недостающий' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Мост, резец, протезы, протезирование, недостающий' WHERE presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Quad, Расширитель, Моляр, Фаза I, устройство' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Функциональное Устройство, Перемычка Прикуса, Herbst, Толкатель, Толкатели, устройство, устройства, мягкая ткань, расширение, расширитель' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander'\n");

            #endregion Add Russian Translations
            #region Add Portuguese Translations

            // The Portuguese section targets the 1046-suffixed columns and uses the same English
            // keys as the sections above. Accented letters such as ç and ã need the N literal just
            // as the non-Latin scripts do.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Arnold' WHERE presDescription = 'Arnold Expander'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Reabsorção Condilar' WHERE presDescription = 'Condylar Resorption'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Ponte (Pré-molar inferior)' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Ponte (Incisivo Central Superior)' WHERE presDescription = 'Bridge (Maxillary Central Incisor)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Quadrihélice (dentição mista)' WHERE presDescription = 'Quad Helix Appliance (mixed dentition)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Herbst (dentição mista)' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");

            ss.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, molar, Fase I, aplicabilidade' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Articulação da Mandibula, maxilar, articulação das arcadas, reabsorção' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Ponte, pré-molar, prótese, reabilitação protética, ausencia dentária' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Ponte, incisivo, prótese, reabilitação protética, ausencia dentária' WHERE presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Quad, Expansor, molar, Fase I, aplicabilidade' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Aparelho funcional, Propulsor de mordida, Herbst, guia de propulsão, guias de propulsão, aparelho, aparelhos, tecido mole, expansão, expansor' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander'\n");

            #endregion Add Portuguese Translations
            #region Add Chinese (Simplified) Translations

            // The Simplified Chinese section writes to the 2052-suffixed columns. It has the same
            // twelve statements, six descriptions and six keyword lists, keyed on the same English
            // texts.
            ss.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Arnold 扩弓器' WHERE presDescription = 'Arnold Expander'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'下颌髁突吸收' WHERE presDescription = 'Condylar Resorption'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'桥 (下颌第一双尖牙)' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'桥 (上颌中切牙)' WHERE presDescription = 'Bridge (Maxillary Central Incisor)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Quad Helix矫治器 (混合牙列)' WHERE presDescription = 'Quad Helix Appliance (mixed dentition)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Herbst 扩弓器 (混合牙列)' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");

            ss.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 磨牙, 第一阶段, 矫治器' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            // The translated keyword list ends in a full-width comma rather than an ASCII one. The
            // text is stored exactly as written, because nothing in this method normalises the
            // separators.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, 颞关节, 颌, 颌关节, 吸收，' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'桥, 双尖牙, 修复学, 口腔修复学, 缺失' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'桥, 切牙, 修复学, 口腔修复学, 缺失' WHERE presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'Quad, 扩弓器, 磨牙, 第一阶段, 矫治器' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'功能矫治器, Bite Jumper, Herbst, 推杆, 推杆, 矫治器, 矫治器, 软组织, 扩弓手术, 扩弓' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander'\n");

            #endregion Add Chinese (Simplified) Translations
            #region Add Chinese (Traditional) Translations

            // The Traditional Chinese section writes to the 1028-suffixed columns. It starts with
            // the same twelve statements as the other languages and then goes on with further
            // presentations that no other section in this method covers.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Arnold擴弓矯正器' WHERE presDescription = 'Arnold Expander'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'顳顎關節骨吸收' WHERE presDescription = 'Condylar Resorption'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙橋 (下顎第一小臼齒)' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙橋 (上顎門齒)' WHERE presDescription = 'Bridge (Maxillary Central Incisor)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'四眼簧擴弓矯正器 (混合齒列)' WHERE presDescription = 'Quad Helix Appliance (mixed dentition)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Herbst擴弓矯正器 (混合齒列)' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");

            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 擴弓器, 第一階段, 矯正器' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, TM joint, 顳顎關節, 顎, 顎關節, 吸收,' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙橋, 小臼齒, 贗復, 贗復體, 缺' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙橋, 門齒, 贗復, 贗復體, 缺' WHERE presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'四眼圈簧，擴弓器，臼齒，第一階段，矯正器' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'功能矯正器, Bite Jumper, Herbst, 推桿，推桿，矯正器, 軟組織, 擴弓, 擴弓矯正器' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander'\n");

            // These six descriptions and the six keyword lists after them are given only a
            // Traditional Chinese translation here. Each one is still keyed on its exact English
            // presDescription or presKeywords.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'側門牙補強 (遠心)' WHERE presDescription = 'Lateral Incisor Augmentation (distal)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'唇繫帶切除術 (雷射)' WHERE presDescription = 'Labial Frenectomy (Laser)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙周移植 (下唇前牙)' WHERE presDescription = 'Perio Grafting (labial lower anterior)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'術後護理 (智齒拔除)' WHERE presDescription = 'Post Operative Care (third molar extraction)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'橡膠咬片' WHERE presDescription = 'Rubber Chewie'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'多生牙 (前牙)' WHERE presDescription = 'Supernumerary Teeth (anterior)'\n");

            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'外形恢復，錐形側切牙，側切牙過小，錐形牙，重建，外形恢復，美學，美學恢復' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'繫帶切除手術，間隙，繫帶，組織' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'\n");
            // The English key here is lower-case and holds three terms. Whether a stored value
            // with different capitals also matches depends on the collation of presKeywords, not
            // on this code.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙周, 後縮, 牙齦' WHERE presKeywords = 'gums, recession, gingiva'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'智齒, 外科手術, 阻生, 開窗, 翻瓣' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'引導' WHERE presKeywords = 'guidance'\n");
            // The trailing space inside the translated literal becomes part of the stored keyword
            // text. The English key also ends in a comma, and the stored presKeywords must end the
            // same way for the row to match.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'齒, 牙, 多生, 正中贅齒, 多生齒, 多生牙 ' WHERE presKeywords = 'Teeth, extra, mesiodens,'\n");

            #endregion Add Chinese (Traditional) Translations
            #region Add French Translations

            // The French texts use the typographic apostrophe ’ rather than an ASCII single quote.
            // An ASCII quote would end the SQL literal early, so any new text containing one must
            // have it doubled.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’expansion d’Arnold' WHERE presDescription = 'Arnold Expander'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Résorption Condylienne' WHERE presDescription = 'Condylar Resorption'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bridge (Première prémolaire mandibulaire)' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bridge (Incisive Centrale Maxillaire)' WHERE presDescription = 'Bridge (Maxillary Central Incisor)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Quad’Helix (denture mixte)' WHERE presDescription = 'Quad Helix Appliance (mixed dentition)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion de Herbst (denture mixte)' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");

            ss.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Expansion, molaire, Phase I, appareil' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, articulation temporo-mandibulaire, mâchoire, articulation mâchoire, résorption,' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bridge, prémolaire, prothèse, prothétique, absente' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bridge, incisive, prothèse, prothétique, absente' WHERE presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Quad, Appareil d’expansion, molaire, Phase I, appareil' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bite Jumper, Herbst, bielle, bielles, appareil, appareils, tissus mous, expansion, appareil d’expansion' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander'\n");

            #endregion Add French Translations
            #region Add Spanish (Spain) Translations

            // The Spanish section writes to the 1034-suffixed columns and mirrors the French,
            // Portuguese and other blocks one to one, keyed on the same six descriptions and six
            // keyword lists.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Expansor Arnold' WHERE presDescription = 'Arnold Expander'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Reabsorción Condilar' WHERE presDescription = 'Condylar Resorption'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Puente (Primer Premolar Mandibular)' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Puente (Incisivo Central Maxilar)' WHERE presDescription = 'Bridge (Maxillary Central Incisor)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Quad Helix (dentición mixta)' WHERE presDescription = 'Quad Helix Appliance (mixed dentition)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Expansor Herbst (dentición mixta)' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");

            ss.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, molar, Fase I, Aparato' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, Articulación TM, mandíbula, articulación mandibular, reabsorción,' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, resorption,'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Puente, bicúspide, prótesis, prostodóncico, ausencia, pérdida' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Puente, incisivo, prostético, prostodóncico, ausencia, pérdida' WHERE presKeywords = 'Bridge, incisor, prosthetics, prosthodontics, missing'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Quad, Expansor, molar, Fase I, aparato' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Aparato Funcional Appliance, Bite Jumper, Herbst, biela empuje, bielas empuje, aparato, aparatos, tejido blando, expansión, expansor' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue, expansion, expander'\n");

            #endregion Add Spanish (Spain) Translations
            // Update_157 builds its own dbConnection object and runs the finished batch through
            // it.
            Imaging.SQL.dbConnection con = new Imaging.SQL.dbConnection();

            // SetDBVersion("157") is called only when ExecuteCommand returns a value above zero.
            // If it returns zero or less, UpdateError is set instead, and the recorded version is
            // left for this step.
            if (con.ExecuteCommand(ss.ToString()) > 0)
                SetDBVersion("157");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Added Chinese (Traditional) Translations for further presentations. 
        /// </summary>
        public void Update_158()
        {
            // Update_158 uses the same pattern as Update_157, but this batch holds only
            // Traditional Chinese texts for the 1028-suffixed columns. None of the descriptions it
            // sets are among those Update_157 sets, so running the two methods in either order
            // gives the same descriptions.
            StringBuilder ss = new StringBuilder(1024000);
            #region Add Chinese (Traditional) Translations

            // Each description is keyed on its exact English text. The two 'Supra-crestal
            // Fibrotomy' rows are told apart only by the ' (no text)' suffix, and each one gets
            // its own translation.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'橫顎桿 (TPA)' WHERE presDescription = 'Trans-Palatal Arch (TPA)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'I類頰錯咬（顎側）' WHERE presDescription = 'Class I Crossbite (Palatal)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜犬齒顎側萌出' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'脊頂牙齦纖維離斷術' WHERE presDescription = 'Supra-crestal Fibrotomy'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'脊頂牙齦纖維離斷術（無文字說明）' WHERE presDescription = 'Supra-crestal Fibrotomy (no text)'\n");
            // The English keys read 'Braces During' and 'Braces After' with nothing following
            // them. The stored presDescription must match exactly, and that includes the trailing
            // word 'During' or 'After'.
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Haas 快速顎擴展擴弓器（同時使用托槽矯正）' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces During'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Haas 快速顎擴展擴弓器（完成後繼續使用托槽矯正）' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces After'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hyrax 快速顎擴展擴弓器（同時使用托槽矯正）' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces During'\n");
            ss.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hyrax 快速顎擴展擴弓器（完成後繼續使用托槽矯正）' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces After'\n");

            // The keyword lists in these four statements are found by matching their full English
            // list. They are long, so any difference in spelling or order in the stored value
            // means the row is not updated.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，快速顎擴開，Haas，擴弓，鑰匙，托槽，擴弓器，擴大，導板，顎，鑰匙，螺簧，快速上頜擴開' WHERE presKeywords = 'Expander, RPE, Haas, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，快速顎擴開，Hyrax, 擴弓，鑰匙，托槽，擴弓器，擴大，導板，顎，鑰匙，螺簧，快速上頜擴開' WHERE presKeywords = 'Expander, RPE, Hyrax, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商，Ortho Organizers,擴弓器，顎，擴弓器，擴弓，供應商，Mfg，公司' WHERE presKeywords = 'Manufacturer, Ortho Organizers, Expander, Palatal, Widener, Expansion, Vendor, Mfg, Company'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，擁擠，導板，顎，矯正器，活動的' WHERE presKeywords = 'Expander, crowding, palate, palatal, appliance, removable'\n");
            // From here on, the keyword translations pick their row by presDescription, not
            // presKeywords. Each one lands on the named presentation whatever its English keywords
            // say. The statements run in the order they were appended, so if a row was already
            // given keywords by one of the earlier list matches, the statement here overwrites
            // them.
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TPA, 擴弓, 支抗控制, 顎, 把持器' WHERE presDescription = 'Trans-Palatal Arch (TPA)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'底扣，顎，支抗控制，矯正器' WHERE presDescription = 'Nance Appliance'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'阻生齒，萌出，顎側阻生犬齒，外科開窗, 犬齒' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'X-bow, Xbow, 擴弓器，擴大，導板，顎，鑰匙，螺栓，Crossbow, 矯正器' WHERE presDescription = 'Higgins Xbow(tm) Class II Corrector'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'埋伏，顎，犬齒，阻生，牙弓外, 犬齒' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，擴弓，外科的，外科手術，導板，顎，SARPE' WHERE presDescription = 'Surgically Assisted Palatal Expansion'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'彈性牽引，橡皮圈，反咬頜，顎' WHERE presDescription = 'Elastics (palatal crossbite)'\n");
            ss.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'推簧，擴大牙齒間隙，擁擠，萌出，間隙開大簧，螺簧，犬齒，犬齒，顎，阻生' WHERE presDescription = 'Open Coil (Space Gaining) for Palatal Cuspid'\n");

            #endregion Add Chinese (Traditional) Translations
            // Update_158 opens a new dbConnection object in the same way as Update_157.
            Imaging.SQL.dbConnection con = new Imaging.SQL.dbConnection();

            // Only a positive result from ExecuteCommand records version "158" through
            // SetDBVersion. If it returns zero or less, UpdateError is set and the version is not
            // changed.
            if (con.ExecuteCommand(ss.ToString()) > 0)
                SetDBVersion("158");
            else
                UpdateError = true;
        }
    }
}

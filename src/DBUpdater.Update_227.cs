/*
 * Writes translated description and keyword text into suffixed columns of the AquariumPresentation
 * table, then calls SetDBVersion with "227" if the batch reports a positive count. Update_227
 * appends one UPDATE statement per translation to a single StringBuilder. Each statement is keyed
 * by the English text already stored in presDescription or presKeywords. The finished text is sent
 * as one command through an Imaging.SQL.dbConnection, and the integer it returns decides between
 * advancing the version and raising the UpdateError flag. Every statement writes a constant, so
 * running the batch a second time leaves the same data in place.
 */
using System.Text;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {       
        /// <summary>
        /// Takes no arguments and returns nothing. Its result shows only in the table rows, in the
        /// SetDBVersion call and in UpdateError. The statements are appended in a fixed order: for
        /// each column suffix, descriptions come before keywords. Nothing reaches the database
        /// until every statement has been appended, and then the whole text is executed at once.
        /// </summary>
        public void Update_227()
        {
            // 1024000 is only the initial character capacity. The builder grows past it if needed,
            // and the statements appended here total far less, so the value just saves
            // reallocations while appending.
            StringBuilder Sql = new StringBuilder(1024000);

            // Every statement has the same shape: a leading space, then a SET of one suffixed
            // column to an N-prefixed literal, then a WHERE that compares the unsuffixed English
            // column with a whole English string, then a trailing CR LF. No statement ends with a
            // semicolon, so the space and line break are what keep neighbouring statements apart
            // in the concatenated batch. The N prefix makes the literal a national-character
            // (Unicode) string, so the Japanese, Chinese, Cyrillic and accented characters keep
            // their form. The English WHERE literals are plain ASCII and carry no prefix.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブラックトライアングル' WHERE presDescription = 'Black Triangles'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'I級\u3000犬歯II級関係の改善' WHERE presDescription = 'Class I Molar Class II Canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎乳犬歯の抜歯（非抜歯による唇側の異所萌出）' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎乳犬歯の抜歯（非抜歯による口蓋の異所萌出）' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎乳犬歯の抜歯（非抜歯による口蓋への埋伏）' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'埋伏歯（下顎第二大臼歯）' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\r\n");
            // The WHERE clause uses =, so only rows whose English description equals the whole
            // literal are touched. A row reading just 'Tongue Tied', without the text in
            // parentheses, keeps its old presDescription1041. A statement that matches no row
            // changes nothing and raises no error. A statement that matches several rows writes
            // the same value to each of them.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'舌小帯短縮症' WHERE presDescription = 'Tongue Tied (Laser)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'トランスパラタルアーチ（TPA:バンド固定式）' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'歯列の狭窄（上顎歯列狭窄による上下顎の不一致）' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\r\n");

            // Keyword statements are keyed on presKeywords, not presDescription, so a row gets
            // translated keywords only if its English keyword list matches on its own. For
            // example, a row described as 'Black Triangles' whose keywords read 'morphology,
            // crowding, gap' gets presDescription1041 from the block above but keeps its old
            // presKeywords1041.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'形態、叢生、クラウディング' WHERE presKeywords = 'morphology, crowding'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'I級、クラスI、１級、犬歯II級、犬歯関係、犬歯関係II級' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯、萌出、唇側、異所萌出、犬歯' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯、萌出、口蓋、異所萌出、犬歯' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯、埋伏、口蓋、異所萌出、犬歯' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'埋伏、埋伏歯、第二大臼歯' WHERE presKeywords = 'Impacted, impact, second molar'\r\n");
            // The separators inside the stored Japanese keyword text vary between statements: some
            // use ideographic commas, others ASCII commas with or without a space. The values are
            // stored exactly as written, separators included.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'舌小帯, 舌, 小児' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TPA, 拡大, 固定源, 口蓋側, ホールディングアーチ' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'狭窄、交叉、交差、口蓋' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\r\n");

            // From here on, the blocks repeat one set of nine English descriptions and eight
            // English keyword lists across several suffixed column pairs. Only the suffix and the
            // translated literal change from block to block. Adding another presentation to this
            // set therefore means adding one statement to each block. This block writes Portuguese
            // text into the 1046 columns.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho 2X4 maxilar (Apinhamento - Mola)' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Canino Impactado (Labial) Tracionado/tratado com corrente de ouro' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Hyrax com 4 bandas e braquetes depois' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'ERM (Expansor Rápido de Maxila) Mini (dentição mista)' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Separador Elástico de Dentes Superior (maxilar)' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Separador de Dentes Superior (Maxialr) sem braquetes (Elástico)' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Dentadura Removível suportada por Implante Zigomático' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Enxerto de Tecido Conjuntivo (Implante)' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Compressão Óssea em Levantamento de Seio' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // Each WHERE literal is the full comma-separated English list. A stored list with its
            // words in another order, or with one word added or removed, is not matched, and that
            // row keeps its old presKeywords1046.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, apinhamento, apinhado, mola, braquetes, 2X4, fase I, maxilar, superior, maxila' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Dente Impactado, Erupção, Vestibular, Exposição Cirúrgica, Canino' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, ERM, Expansão, Aparelhos, Expansor, Transversal, Palato, Palatino, Chave, Torno, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            // This list differs from the one in the statement above only by 'mixed dentition, '
            // before 'RME'. The comparison covers the whole string, so the statement above matches
            // only rows without that phrase and this one only rows with it. Neither statement
            // overwrites the other's rows, whatever their order. The same pairing recurs in every
            // later keyword block.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, ERM, Expansão, Aparelhos, Expansor, Transversal, Palato, Palatino, Chave, Torno, Dentição mista, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Separadores, Separar dentes, espaçador' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'implante, dentadura, dentadura fixa, dentadura removível, arcada completa, superior, maxilar, zigoma, zigomático, maxila' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'enxerto, tecido mole, tecido conjuntivo' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'cirurgia, seio, levantamento, implante, osso, compressão' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");

            // French text for the same nine descriptions, written to the 1036 columns and keyed by
            // the same English strings as the block above.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'2X4 Appareil segmenté Maxillaire (Encombrement - Ressort)' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Canine Incluse (Vestibulaire) Traitée avec Chaîne en or' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Hyrax 4 Bagues Suivi de Multiattache' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Disjonction Mini (denture mixte)' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateur Elastomérique Maxillaire' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateur Dentaire Max. sans brackets (Elastomérique)' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Prothèse Amovible Fixe Amovible Supportée par Implant Zygomatique' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Greffe de Tissu Conjonctif (Implant)' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Compression Osseuse du Soulevé de Sinus (Sinus Lift)' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // French keyword lists, keyed by the same eight English lists. A row matched here also
            // receives the translations from the other keyword blocks, because each block writes a
            // different column.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'bagues, encombrement, chevauchement, ressort en compression, ressort, coil spring, brackets, 2X4, Phase I, maxillaire, supérieur, mâchoire supérieure' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dent incluse, Eruption, Vestibulaire, Exposition chirurgicale, canine' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            // The apostrophe in 'd’Expansion' is the typographic right single quotation mark, not
            // the ASCII quote, so it does not end the SQL literal. An ASCII apostrophe in any of
            // these literals would have to be doubled to keep the statement valid.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’Expansion, Disjonction, Expansion, clé, multiattache, Expander, Elargissement, Palais, Palatin, Clé, Vis, disjonction maxillaire rapide' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’Expansion, Disjonction, Expansion, clé, multiattache, Expander, Elargissement, Palais, Palatin, Clé, Vis, denture mixte, disjonction maxillaire rapide' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Séparateurs, Seps, espaceurs' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Implant, prothèse complète, dentier fixe, dentier amovible, bouche complète, supérieur, maxillaire, zygomatique, zygoma, maxillaire' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'greffe, tissu conjonctif, greffer' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Sinus, Implant, Os, Compression' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");

            // Spanish text for the same nine descriptions, written to the 1034 columns.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Maxilar 2X4 (Apiñamiento - Muelle)' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Canino Impactado (vestibular) Tratado con cadena Dorada' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Hyrax de 4 Bandas post Brackets' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Mini EPR (dentición mixta)' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Separador Dental Elástico Maxilar' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Separador Dental Maxilar sin Brakets (Elástico)' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Implante Cigomático apoyado con Prótesis Removible' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Injerto Tejido Conectivo (Implante)' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Compresión Ósea Elevación Seno' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // Spanish keyword lists, keyed by the same eight English lists used in every keyword
            // block. The translated lists need not have as many entries as the English ones,
            // because the English string is only used for matching.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'brackets, apiñado, apiñamiento, empuje-muelle, muelle, resorte, 2X4, fase I, maxilar, superior, maxila' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Diente Impactado, Erupción, Labial, Abordaje Quirúrgico, canino' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, RPE, EPR, Expansión, llave, Braquet, Expansor, Ampliación, Paladar, Palatal, Llave, Tornillo, RME, ERM' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, RPE, EPR, Expansión, llave, Braquet, Expansor, Ampliación, Paladar, Palatal, Llave, Tornillo, dentición mixta, RME, ERM' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Separadores, Sep, espaciador' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Implante, dentadura, dentadura fija, dentadura removible, boca completa, superior, maxilar, cigoma, cigomático, maxilar' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'injerto, tejido conectivo' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'cirugía, Seno, Implante, Hueso, Compresión' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");

            // Simplified Chinese text for the same nine descriptions, written to the 2052 columns.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'2X4上颌矫治器（拥挤-螺簧）' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'埋伏尖牙（唇侧）铰链轴治疗' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hyrax 4 Bands Braces After' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'迷你RPE（混合牙列）' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'弹性分牙圈（上颌）' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌分牙圈，无托槽（弹性）' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'颧骨种植体支持式固定可摘除义齿' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'结缔组织移植术（种植）' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'鼻窦提升骨压缩术' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // Chinese keyword lists. Separators again vary between ASCII and full-width commas
            // from statement to statement, and each value is stored as written.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'矫治器, 拥挤的, 拥挤, 推簧, 螺簧, 弹簧, 托槽, 2X4, 第一阶段, 上颌, 上方, 上颌骨' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'阻生牙、萌出、唇、手术显露、犬牙' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 快速腭扩开, 扩弓, 钥匙, 支架, 扩弓器, 扩大, 导板, 腭, 钥匙, 螺簧, 快速上颌扩开' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 快速腭扩开, 扩弓, 钥匙, 支架, 扩弓器, 扩大, 导板, 腭, 钥匙, 螺簧, 混合牙列, 快速上颌扩开' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'分牙器，结扎术，间隙' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'种植体，义齿，固定义齿，活动义齿，全口，上颌，颧弓，颧骨的，上颌骨' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'移植体, 结缔组织, 移植' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'手术, 窦道, 植体, 骨, 压缩' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");

            // Russian text for the same nine descriptions, written to the 1049 columns.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'2X4 аппарат Верхнечелюстной (Выравнивающая дуга)' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ретенция клыка (Вестибулярно) Лечение золотой цепью' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Устройство Hyrax 4 Групповые Скобки После' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Мини БПР (смешанные зубы)' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Эластичное сепарационное кольцо Вч.' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Сепарационное кольцо Вч. без скобок (Эластичное)' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Скуловой имплант с фиксированным съемным протезом' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Прививка соединительной ткани (Имплант)' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Синуслифтинг сжатие кости' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // Russian keyword lists for the 1049 columns. As elsewhere, only rows whose English
            // list equals the literal in full are changed.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Брекеты, Скученный, Скученность, толкающая пружина, пружина, пружинка, брекеты, 2X4, Фаза I, Верхнечелюстной, верхний, Верхняя челюсть' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Ретенированный зуб, Прорезывание, Вестибулярный, Хирургическое раскрытие, клык' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Экспандер, RPE, Расширение, ключ, Брекеты, Экспандер, Расширение, Небо, Небный, Ключ, Винт, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Экспандер, RPE, Расширение, ключ, Брекеты, Экспандер, Расширение, Небо, Небный, Ключ, Винт, сменный прикус, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Сепарационные кольца, сепараторы, освободить место' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Имплант, протез, фиксированный протез, съемный протез, полный рот, верхний, верхнечелюстное, скула, скуловой, Верхняя челюсть' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'трансплантат, соединительная ткань, трансплантация' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Хирургия, Синус, Имплант, Кость, Сжатие' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");

            // Turkish text for the same nine descriptions, written to the 1055 columns.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'2x4 Maksiller Aparey (çapraşıklık - yay)' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Gömülü Kanin (Labial) Altın zincir tedavili' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Hyrax 4 Bant Braketler sonra' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'RPE Mini (karma dişlenme)' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Elastik diş separatör Mx.' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Diş separatörü Mx. Braketsiz (Elastik)' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Zigomatik İmplant Destekli Sabit Hareketli Protez' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Bağ Dokusu Grefti (İmplant)' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Sinus Lift Kemik Sıkıştırma' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // Turkish keyword lists for the 1055 columns, keyed by the same eight English lists.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'braketler, çapraşık, çapraşıklık, push - coil, yay, braketler, 2x4, Faz 1, maksiller, üst, maksilla' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Gömülü dis, Sürme, Labial, Cerrahi açiga çikarma, kanin' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Expander, RPE, Expansiyon, anahtar, braket, Expander, Geniþleme, Damak, Palatal, Anahtar, Vida, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Expander, RPE, Expansiyon, anahtar, braket, Expander, Geniþleme, Damak, Palatal, Anahtar, Vida, karýþýk diþlenme, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Separatörler, Seps, aralayici' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'İmplant, protez, sabit protez, hareketli protez, tüm ağız, üst, maksiller, zigoma, zigomatik, maksilla' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'greft, konnektif doku, greftleme' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Cerrahi, Sinus, Implant, Kemik, Sıkışma' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");

            // Traditional Chinese text for the same nine descriptions, written to the 1028
            // columns.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'2X4 上頜矯治 (擁擠 - 推簧)' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜阻生犬齒 (唇側) 金色鏈矯治' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hyrax 4 帶環矯正器（完成後繼續使用托槽矯正）' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'微擴弓矯正器 (混合齒列)' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜分牙彈性橡皮圈' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜分牙彈性橡皮圈（無矯正器）' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'顴骨植牙體支撐的上頜可摘義齒' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'結締組織移植（植牙）' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜竇手術提升術（骨塊壓縮）' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // Traditional Chinese keyword lists for the 1028 columns. This is the last keyword
            // block that uses the shared set before the second Japanese block.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'矯正器，擁擠的，擁擠，推簧，螺簧，彈簧，托槽，2X4,第一階段，上頜，上牙，上頜' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'阻生齒, 萌發, 頰側, 手術露出, 犬齒' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 快速顎擴開, 擴弓, 鑰匙, 托槽, 擴弓器, 擴大, 顎, 顎, 鑰匙, 螺栓, 快速上頜擴開' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 快速顎擴開, 擴弓, 鑰匙, 托槽, 擴弓器, 擴大, 顎, 顎, 鑰匙, 螺栓, 混合齒列, 快速上頜擴開' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'分牙器，結紮術，間隙' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'植牙，義齒，固定義齒，活動義齒，全口，上牙，上頜，顴骨，顴骨，上頜' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'補, 結締組織, 移植' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'外科手術，上頜竇，植牙體，骨塊，壓縮' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");

            // A second Japanese block writes the 1041 columns again, this time for the nine
            // descriptions shared with the other language blocks. None of its WHERE keys appears
            // in the first Japanese block, so the two blocks change different rows and their order
            // does not affect the result. If a key were repeated, the later statement would win,
            // because the batch runs top to bottom.
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'2X4装置 （上顎クラウディングコイル）' WHERE presDescription = '2X4 Appliance Maxillary (Crowding - Coil)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'埋伏歯の治療（上顎犬歯牽引）' WHERE presDescription = 'Impacted Cuspid (Labial) Gold Chain Treated'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'急速拡大装置（Hyrax）ブラケット治療前（4バンド型）' WHERE presDescription = 'Hyrax 4 Bands Braces After'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'急速拡大装置（混合歯列、小型スクリュー）' WHERE presDescription = 'RPE Mini (mixed dentition)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'セパレーター（エラスティック、バンド装着）' WHERE presDescription = 'Elastic Tooth Separator Mx.'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'セパレーター（エラスティック、上顎）　装置なし' WHERE presDescription = 'Tooth Separator Mx. no braces (Elastic)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'インプラントオーバーデンチャー（頬骨 オールオン４）' WHERE presDescription = 'Zygomatic Implant Supported Fixed Removable Denture'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'歯肉退縮部への結合組織移植（インプラント）' WHERE presDescription = 'Connective Tissue Graft (Implant)'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'サイナスリフト（骨圧縮）' WHERE presDescription = 'Sinus Lift Bone Compression'\r\n");

            // Japanese keyword lists for the shared set. These are the last statements appended,
            // so they run last in the batch.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブラケット、クラウディング、叢生、コイル、スプリング、2X4、Ⅰ期、上顎骨、上顎' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I, maxillary, upper, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'埋伏歯, 萌出, 頬側, 開窓牽引, 牽引' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 急速拡大装置, 拡大, 側方拡大, 口蓋' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 急速拡大装置, 拡大, 側方拡大, 口蓋, 混合歯列' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\r\n");
            // The stored value keeps the doubled ASCII space and the full-width space exactly as
            // they appear in the literal. No trimming or normalisation happens anywhere in this
            // method.
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'セパレーター,  ステップ,　空隙' WHERE presKeywords = 'Separators, Seps, spacer'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'インプラント、義歯、デンチャー、総義歯、固定、フルマウス、上顎、上顎骨、頬骨' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary, zygoma, zygomatic, maxilla'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'移植, 結合組織, 歯肉退縮' WHERE presKeywords = 'graft, connective tissue, grafting'\r\n");
            Sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'外科、サイナス、インプラント、骨、圧縮' WHERE presKeywords = 'Surgery, Sinus, Implant, Bone, Compression'\r\n");


            // A new dbConnection is created each time the method runs and is used for this single
            // command.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // Sql.ToString() joins all the appended statements into one string, so the whole batch
            // goes to the database in a single ExecuteCommand call rather than one call per
            // statement. The method keeps only the returned integer and never checks which
            // individual statements matched rows.
            int num_updated = conn.ExecuteCommand(Sql.ToString());
            // Only a positive return counts as success; zero or anything below takes the error
            // branch. For example, if the count is the total of changed rows, a table where none
            // of the English keys match gives 0, and the version is not advanced. Each statement
            // writes a constant, so a second run over rows that were already updated still matches
            // them and still gives a positive count.
            if (num_updated > 0)
            {
                // The version string "227" matches the method's number. It is set only after the
                // batch has run and returned a positive count.
                SetDBVersion("227");
            }
            else
            {
                // UpdateError is declared outside this method. This method only ever sets it to
                // true and never clears it, and the failure path throws nothing, so a caller
                // learns of the failure only by reading the flag.
                UpdateError = true;
            }
        }

    }   // End of DBUpdater
}       // End of AquariumBrowser

/*
 * Localizes presentation records by running one batch of SQL UPDATE statements per schema step.
 * Each statement copies a translated description or keyword list into a language-specific column
 * of AquariumPresentation, for every row whose English text matches exactly. Update_154 fills
 * Japanese, Russian, Portuguese, Castilian and French columns, and Update_155 fills Chinese ones.
 * Each method builds its whole batch in a StringBuilder and runs it once through a new
 * Imaging.SQL.dbConnection. It then either records its version with SetDBVersion or sets
 * UpdateError.
 */
using AQ.Utility;
using System.Windows;
using Imaging;
using System.Windows.Threading;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Writes into the columns suffixed 1041, 1049, 1046, 1034 and 1036, which the comments
        /// above each block pair with Japanese, Russian, Portuguese, Castilian and French. Only
        /// these suffixed columns appear after SET, so the English presDescription and presKeywords
        /// values are read for matching but never changed. Running the method again writes the same
        /// constants, so a repeat leaves the data as it was.
        /// </summary>
        public void Update_154()
        {
            // 1024 * 1000 = 1,024,000 characters is only the starting capacity. The statements
            // appended here are far shorter, and the builder would grow past that size if they
            // were not.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024 * 1000);

            //Japanese
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブルーグラス（習癖除去装置）' WHERE presDescription = 'Bluegrass Appliance'\n");
            // Each statement starts with a space and ends with a newline, so neighbouring UPDATEs
            // stay separated once concatenated into the single batch string. The N prefix makes
            // the literal Unicode, so the Japanese characters are not narrowed to a non-Unicode
            // code page on their way into the column.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'エラスティクス (犬歯の垂直的コントロール)' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ファンエキスパンダー（扇状の拡大装置）' WHERE presDescription = 'Fan expander'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'第一大臼歯の咬合誘導（Halterman）' WHERE presDescription = 'Halterman Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アドバシンク (混合歯列)' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'舌癖突起装置（習癖除去装置）' WHERE presDescription = 'Tongue Spurs'\n");

            // A keyword row is matched on its whole English list as one string. The WHERE value
            // must therefore repeat the stored list word for word, including order, spacing and
            // punctuation. A row holding the same words in another order is not touched.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'舌, 親指, 習癖, 突出, ローラー' WHERE presKeywords = 'tongue, thumb, habit, thrust, roller'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Elastics, エラスティック, ゴム, 開咬, 犬歯' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 拡大, 側方拡大, 口蓋, 口蓋, スクリュー, 扇状' WHERE presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan'\n");
            // The English value ends in a comma and a space, and the translation ends in a comma,
            // both copied as they stand. The match depends on the stored text carrying that same
            // tail.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'異所萌出, 埋伏臼歯, 埋伏, 遠心移動, 萌出,' WHERE presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption, '\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'機能的矯正装置, 機能矯正, バイトジャンパー, ハーブスト, プッシュロッド, 装置, 装置, 軟組織' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'舌, 習癖, 突出' WHERE presKeywords = 'tongue, habit, thrust'\n");

            // Every row sharing this English description receives the same translation, so
            // duplicated presentations are updated together in one statement.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ディスキングによる叢生の改善（コントラタービン）' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'接着式の急速拡大装置（混合歯列、前歯部スプリング）' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ラミネートベニア（上顎2-2）' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下顎前方移動術（カウンタークロックワイズ、オトガイ形成）' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下顎前方移動術（カウンタークロックワイズ、上顎インパクト）' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下顎前方移動術（カウンタークロックワイズ、オトガイ形成、上顎インパクト）' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            // Worked case: a row whose presKeywords is exactly 'IPR, Disking, Shaping, Contour,
            // Slenderizing, stripping' gets the four-term Japanese list in presKeywords1041. Its
            // six English terms are not mapped one to one; the whole translated string replaces
            // whatever the column held.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'IPR, ディスキング, 形成, ストリッピング' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 急速拡大装置, 拡大, 側方拡大, 口蓋, 混合歯列' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ベニア, 矮小歯, ビルドアップ, 形成, 審美' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");

            // These six descriptions, together with the six keyword lists below, are the only
            // items translated by every language block in this method and in Update_155. The
            // earlier groups receive Japanese text alone.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎側切歯のレジン形成 (審美)' WHERE presDescription = 'Lateral Incisor Augmentation (distal)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'矯正治療後の小帯切除（レーザー）' WHERE presDescription = 'Labial Frenectomy (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'歯肉の移植（下顎前歯部）' WHERE presDescription = 'Perio Grafting (labial lower anterior)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'術後のケア (第三大臼歯抜歯)' WHERE presDescription = 'Post Operative Care (third molar extraction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アライナー チューイー（装着補助）' WHERE presDescription = 'Rubber Chewie'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'過剰歯 (前歯部)' WHERE presDescription = 'Supernumerary Teeth (anterior)'\n");


            // Description and keyword updates are separate statements. A row whose description
            // matches but whose keyword list differs gets a translated description and keeps its
            // previous keyword translation.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'築盛, 栓状歯, 矮小歯, 円錐歯, ビルドアップ, 修復, 審美, 審美修復' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'小帯切除, 空隙, 小帯, 組織' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯肉, 退縮, 歯肉' WHERE presKeywords = 'gums, recession, gingiva'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'第三大臼歯, 外科, 埋伏, ８番' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ガイダンス' WHERE presKeywords = 'guidance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯牙, 過剰歯, 埋伏,' WHERE presKeywords = 'Teeth, extra, mesiodens,'\n");

            //RU
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Увеличение бокового резца (дистальное)' WHERE presDescription = 'Lateral Incisor Augmentation (distal)'\n");
            // The same six English descriptions are now written into the 1049 column. Each
            // language has its own column, so the blocks never overwrite one another, and their
            // order within the batch does not affect the result.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Губная Френэктомия (лазер)' WHERE presDescription = 'Labial Frenectomy (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Perio Прививка (губная нижняя передняя)' WHERE presDescription = 'Perio Grafting (labial lower anterior)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Послеоперационный уход (извлечение третьего коренного зуба)' WHERE presDescription = 'Post Operative Care (third molar extraction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Chewie Резина' WHERE presDescription = 'Rubber Chewie'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Внештатные зубы (передние)' WHERE presDescription = 'Supernumerary Teeth (anterior)'\n");


            // The Russian list keeps some English terms such as peg inside the translation. The
            // SET stores the literal exactly as written.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'На-ращивание, Боковой peg, малые боковые, peg зуб, наращивание, на-ращивание, косметическое, косметическое на-ращивание' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Френэктомия, промежуток, уздечка, ткань' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'десна, рецессия, Гингива' WHERE presKeywords = 'gums, recession, gingiva'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Зубы мудрости, Хирургия, Уплотнение, Раскрытие' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'руководство' WHERE presKeywords = 'guidance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Зубы, дополнительные, mesiodens,' WHERE presKeywords = 'Teeth, extra, mesiodens,'\n");

            //PTB
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Incisivo Lateral Aumentado/Reconstruido (distal)' WHERE presDescription = 'Lateral Incisor Augmentation (distal)'\n");
            // The Portuguese block follows the same six-description, six-keyword pattern,
            // targeting the 1046 columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Frenectomia Labial (Laser)' WHERE presDescription = 'Labial Frenectomy (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Enxerto de Gengiva (labial inferior anterior)' WHERE presDescription = 'Perio Grafting (labial lower anterior)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Cuidados Pós-Operatórios (extração de terceiros molares)' WHERE presDescription = 'Post Operative Care (third molar extraction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Mordedor de Borracha' WHERE presDescription = 'Rubber Chewie'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Dente Supranumerário (anterior)' WHERE presDescription = 'Supernumerary Teeth (anterior)'\n");

            // This translation has seven terms against eight in the English list. Nothing requires
            // the counts to line up, because each list is stored as one opaque string.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Reconstrução, lateral conóide, laterais pequenos, dentes conóides, restauração estética, cosmética, reconstrução cosmética' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Frenectomia, espaço, diastema, freio, tecidos moles' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'perio, recessão, retração, gengiva' WHERE presKeywords = 'gums, recession, gingiva'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'terceiros molares, dente do cizo, Cirurgia, Impacção, acesso cirúrgico' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'guia' WHERE presKeywords = 'guidance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'dentes, extra, mesiodens' WHERE presKeywords = 'Teeth, extra, mesiodens,'\n");


            //Castilian
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aumento Incisivo Lateral (distal)' WHERE presDescription = 'Lateral Incisor Augmentation (distal)'\n");
            // The Castilian block targets the 1034 columns. Accented characters such as í and á
            // depend on the N prefix, just like the non-Latin scripts above.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Frenectomía Labial (Láser)' WHERE presDescription = 'Labial Frenectomy (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Injerto Periodontal (labial anterior inferior)' WHERE presDescription = 'Perio Grafting (labial lower anterior)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Cuidado Post-quirúrgico (extracción tercer molar)' WHERE presDescription = 'Post Operative Care (third molar extraction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Mordedor de Goma' WHERE presDescription = 'Rubber Chewie'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Diente Supernumerario (anterior)' WHERE presDescription = 'Supernumerary Teeth (anterior)'\n");


            // The WHERE text here is identical to the one used by the Japanese, Russian and
            // Portuguese keyword statements, so one row can receive all of these translations from
            // a single batch.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Build-up, gancho lateral, laterales pequeños, gancho diente, buildup, build-up, cosmético, build-up cosmético' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Frenectomía, espacio, frenillo, tejido' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'encías, recesión, encía' WHERE presKeywords = 'gums, recession, gingiva'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Muelas juicio, Cirugía, Impactación, descubrir' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'guías' WHERE presKeywords = 'guidance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Dientes, extra, mesiodens,' WHERE presKeywords = 'Teeth, extra, mesiodens,'\n");

            //FR
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Augmentation d’incisive latérale (distale)' WHERE presDescription = 'Lateral Incisor Augmentation (distal)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Frénectomie Labiale (Laser)' WHERE presDescription = 'Labial Frenectomy (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Greffe Parodontale (vestibulaire inférieure antérieure)' WHERE presDescription = 'Perio Grafting (labial lower anterior)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Soins Post-Opératoires (extraction de troisième molaire)' WHERE presDescription = 'Post Operative Care (third molar extraction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'«\u00A0Chewie\u00A0» bande plastique à mâcher' WHERE presDescription = 'Rubber Chewie'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Dent surnuméraire (antérieure)' WHERE presDescription = 'Supernumerary Teeth (anterior)'\n");


            // The French keyword list is stored as one string, like the others, and is matched
            // through the same English WHERE value.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'reconstruction, dent en grain de riz, petites incisives latérales, dent naine, construction, montage, cosmétique, construction cosmétique' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Freinectomie, espace, frein, tissus mous' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'gencives, récession, gencive' WHERE presKeywords = 'gums, recession, gingiva'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dents de sagesse, Chirurgie, Inclusion,Dégagement' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'guidage' WHERE presKeywords = 'guidance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dents, extra, mesiodens,' WHERE presKeywords = 'Teeth, extra, mesiodens,'\n");



            // The whole batch goes through one ExecuteCommand call on this connection, so every
            // statement in it shares that single call's outcome.
            Imaging.SQL.dbConnection dbc = new Imaging.SQL.dbConnection();

            // Success is judged only by a result above zero. A result of zero or less takes the
            // else branch, even if some statements ran; what the number measures is decided inside
            // ExecuteCommand.
            if (dbc.ExecuteCommand(sb.ToString()) > 0)
            {
                // Recording "154" only after a positive result keeps the stored version from
                // claiming translations that the batch did not report as applied.
                SetDBVersion("154");
            }
            else
            {
                // The flag is set and the version is left unchanged. Nothing here retries or
                // reverses statements that may already have run. A later run repeats them all,
                // which only rewrites the same fixed values.
                UpdateError = true;
            }
        }



        /// <summary>
        /// The Chinese step has the same shape as Update_154 but writes the 2052 columns and
        /// records version "155". It covers only the six descriptions and six keyword lists shared
        /// by every language block above.
        /// </summary>
        public void Update_155()
        {
            // The same 1,024,000-character starting capacity is used; this batch of twelve
            // statements is much smaller still.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024 * 1000);

            //Chinese
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'侧切牙隆凸 (远中)' WHERE presDescription = 'Lateral Incisor Augmentation (distal)'\n");
            // As in every block, the English WHERE text must equal the stored description exactly.
            // The Chinese value goes into presDescription2052 without touching the other language
            // columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'唇系带切除术 (激光)' WHERE presDescription = 'Labial Frenectomy (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'牙周植骨 (下前牙唇侧)' WHERE presDescription = 'Perio Grafting (labial lower anterior)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'手术后护理 (第三磨牙拔除术)' WHERE presDescription = 'Post Operative Care (third molar extraction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'口香糖' WHERE presDescription = 'Rubber Chewie'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'多生牙 (前牙)' WHERE presDescription = 'Supernumerary Teeth (anterior)'\n");


            // The translated list repeats one term three times. It is stored as written, since the
            // SET copies the literal unchanged and nothing removes duplicates.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'外形恢复, 锥形侧切牙, 侧切牙过小, 锥形牙, 外形恢复, 外形恢复, 美学, 美学恢复' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'系带切除手术, 间隙, 系带, 组织' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'\n");
            // Matching is on the English list alone, so this value lands on the same rows that
            // received the gums keyword translations in Update_154.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'口香糖, 退缩, 牙龈' WHERE presKeywords = 'gums, recession, gingiva'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'智齿, 外科手术, 阻生牙, 暴露' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'引导' WHERE presKeywords = 'guidance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙齿, 多生牙, 楔形牙,' WHERE presKeywords = 'Teeth, extra, mesiodens,'\n");

            // This step gets its own connection object and a single ExecuteCommand call, just like
            // Update_154, so its success or failure is independent of the earlier step.
            Imaging.SQL.dbConnection dbc = new Imaging.SQL.dbConnection();

            // The same rule applies: only a result above zero counts as success.
            if (dbc.ExecuteCommand(sb.ToString()) > 0)
            {
                // "155" is recorded only when this batch reports a positive result. It does not
                // depend on whether Update_154 succeeded in the same session.
                SetDBVersion("155");
            }
            else
            {
                // On failure the version stays at its previous value. A later run replays all
                // twelve statements, which only rewrites the same fixed values.
                UpdateError = true;
            }
        }
    }
}

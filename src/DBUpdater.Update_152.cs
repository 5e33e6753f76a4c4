/*
 * Builds one batch of SQL UPDATE statements against the AquariumPresentation table, runs it as a
 * single command, and then either records database version 152 or flags a failure. The batch fills
 * numbered description and keyword columns by matching rows on their English presDescription or
 * presKeywords text. It also rewrites the English presKeywords for six groups of presentation
 * descriptions. Every statement is appended to one StringBuilder in a fixed order before anything
 * is sent, so the database sees nothing until the whole text is built. The single return value of
 * that command then decides between SetDBVersion and setting the UpdateError flag.
 */
using System.Linq;
using System.Text;
using System.Windows;
using Imaging.SQL;
using Imaging;
using System.Windows.Controls;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no arguments and reports only through side effects: SetDBVersion("152") on a
        /// positive result, otherwise UpdateError = true. There is no try/catch here, so an
        /// exception thrown while constructing dbConnection or running the command leaves this
        /// method without either outcome being recorded.
        /// </summary>
        public void Update_152()
        {
            // The 1024000 passed here is only the initial character capacity. StringBuilder grows
            // past it if needed, so adding statements cannot overflow it. The 92 statements
            // appended below use a small fraction of that space.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024000);

            // The first 24 statements set presDescription1028 only, each on rows whose English
            // presDescription equals the quoted text as a whole string. Every matching row is
            // updated, and a row whose text differs by any character is left as it was. Each piece
            // starts with a space and ends with "\n", so the concatenated statements stay
            // separated; T-SQL accepts consecutive statements without semicolons. The N prefix
            // makes the new value a Unicode literal, so the non-Latin characters are not narrowed
            // to the database code page. The WHERE literals are plain English and need no N
            // prefix.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合關係 下頜 牙性前突' WHERE presDescription = 'Class III Md. Dental Protrusion'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合關係 下頜 生長過量 (高角度開咬)' WHERE presDescription = 'Class III Md. Skeletal Excess (High Angle Open Bite)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合關係 上頜 牙性後縮' WHERE presDescription = 'Class III Mx. Dental Retrusion'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合關係 上頜 牙性缺失 (水平方向)' WHERE presDescription = 'Class III Mx. Dental Deficiency (Horizontal)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合關係 上頜 牙性缺失 (垂直方向)' WHERE presDescription = 'Class III Mx. Dental Deficiency (Vertical)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'II類咬合關係 下頜 牙性後縮' WHERE presDescription = 'Class II Md. Dental Retrusion'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'II類咬合關係 下頜 骨性缺失 (Bracheocephalic)' WHERE presDescription = 'Class II Md. Skeletal Deficiency (Bracheocephalic)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'II類咬合關係 下頜 骨性缺失 (高角度)' WHERE presDescription = 'Class II Md. Skeletal Deficiency (High Angle)'\n");
            // Values are spliced straight into the SQL text, so any new value or match string
            // containing a single quote must have it doubled ('') or the batch will not parse.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'帶環移除' WHERE presDescription = 'Band Removal'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'矯正器移除' WHERE presDescription = 'Bracket Removal'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'固定維持器金屬線 (下顎)' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hyrax (混和齒列)' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hawley 維持器 (下顎)' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'改良Hawley 維持器 (無文字)' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'改良Hawley 維持器' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hawley 維持器 (上顎)' WHERE presDescription = 'Hawley Retainer (Maxillary)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'改良Hawley 上顎維持器 (無文字)' WHERE presDescription = 'Hawley Retainer Compliance Maxillary (no text)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'改良Hawley 上顎維持器' WHERE presDescription = 'Hawley Retainer Compliance Maxillary'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Bluegrass 矯正裝置' WHERE presDescription = 'Bluegrass Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'彈性橡皮圈 (犬齒縫隙)' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'扇型擴大器' WHERE presDescription = 'Fan expander'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Halterman 矯正裝置' WHERE presDescription = 'Halterman Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'AdvanSync 矯正裝置 (混合齒列)' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'舌刺' WHERE presDescription = 'Tongue Spurs'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合, 牙性, 前突, 下頜, 下排, 3類咬合' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合, 骨性, 剩餘, 開咬, 高角度, 下頜, 下排, 3類咬合' WHERE presKeywords = 'Class III, Skeletal, Excess, Open Bite, High Angle, Mandible, Lower, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合, 牙性, 後縮, 下頜,  上排, 3類咬合' WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible,  Upper, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合, 牙性, 缺失, 水平, 上頜, 上排, 3類咬合' WHERE presKeywords = 'Class III, Dental, Deficiency, Horizontal, Maxilla, Upper, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合, 牙性, 缺失, 垂直, 上頜, 上排, 3類咬合' WHERE presKeywords = 'Class III, Dental, Deficiency, Vertical, Maxilla, Upper, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'II類咬合, 牙性, 後縮, 下頜, 下排, 2類咬合' WHERE presKeywords = 'Class II, Dental, Retrusion, Mandible, Lower, Class 2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'II類咬合, 骨性, 缺失, 下頜, 下排, Bracheocephalic, 2類咬合' WHERE presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, Bracheocephalic, Class 2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'II類咬合, 骨性, 缺失, 下頜, 下排, 高角度, 2類咬合' WHERE presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, High Angle, Class 2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'Deband, 帶環, 移除, 拆除' WHERE presKeywords = 'Deband, band, removal'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'Debond, Deband, 矯正器, 托槽, 移除, 拆除' WHERE presKeywords = 'Debond, Deband, bracket, removal'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'維持器, 保持, 矯正器, 金屬線, 舌側矯正器, 舌側' WHERE presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 快速顎擴開, 擴弓, 鑰匙, 托槽, 擴弓器, 擴大, 顎, 顎, 鑰匙, 螺栓, 混合齒列, 快速上頜擴開' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'Hawley, 維持器, 保持, 矯正器, 維持器' WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'Hawley, 維持器, 保持, 患者依從性, 矯正器, 維持器' WHERE presKeywords = 'Hawley, Retainer, Retention, Compliance, appliance, retainers'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'舌頭, 手指, 習慣, 推, 滾筒' WHERE presKeywords = 'tongue, thumb, habit, thrust, roller'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'橡皮圈, 橡膠帶環, 開咬, 犬齒, 尖牙' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴張器, 擴張, 鍵, 帶環, 擴大器, 稱寬, 裝置, 器械, 鍵, 螺絲, 扇型' WHERE presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan'\n");
            // The match string ends with 'eruption,' including the trailing comma. A row whose
            // presKeywords lacks that final comma will not be updated by this statement.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'異位萌出, 阻生臼齒, 阻生, 托槽, 萌出' WHERE presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'功能性矯正裝置, Bite Jumper, Herbst, 推桿, 推桿, 矯正裝置, 矯正器, 軟組織' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'舌頭, 習慣, 推' WHERE presKeywords = 'tongue, habit, thrust'\n");

            // Each of the six remaining groups has eight statements: the English presKeywords,
            // then columns 1041, 1049, 2052, 1046, 1028, 1034 and 1036. All eight key on
            // presDescription, so rewriting presKeywords first does not change which rows the
            // other seven reach. These groups run after the keyword-matched block above, whose
            // WHERE clauses therefore see presKeywords as it was before these rewrites. Moving a
            // group above that block could change which rows those clauses match.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Molar, deep bite, bite block, bite turbo, turbo, block, triad' WHERE presDescription = 'Bite Pillow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'臼歯, 過蓋咬合, 咬合 ブロック, バイトターボ, ターボ, ブロック, triad' WHERE presDescription = 'Bite Pillow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Моляр, Глубокий прикус, блок прикуса, прикус Турбо, Турбо, блок, triad' WHERE presDescription = 'Bite Pillow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'磨牙，深覆合，牙垫，咬合附件，附件，垫，triad' WHERE presDescription = 'Bite Pillow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Molar, profunda mordida, mordida bloco, mordida turbo, turbo, bloco, triad' WHERE presDescription = 'Bite Pillow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'臼齒，過咬，牙墊，咬合附件，附件，墊, triad' WHERE presDescription = 'Bite Pillow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Molar, Mordida Profunda, bloqueo mordida, bite turbo, turbo, bloqueo, triad' WHERE presDescription = 'Bite Pillow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Molaires, Supraclusion, plan de morsure, cales de désocclusion, turbo, cale, triad' WHERE presDescription = 'Bite Pillow'\n");


            // The IN list applies the same keywords to both description variants, 'Oral Irrigation
            // (no text)' and 'Oral Irrigation'. This replaces the separate per-variant statements
            // used earlier. Adding a third variant only requires extending the list in each of the
            // eight statements.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Irrigation, Hygiene, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'洗浄, 衛生, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Ирригация, Гигиена, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'冲洗，卫生, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Irrigação, Higiene, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'沖洗，衛生, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Irrigación, Higiene, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Irrigation, Hygiène, WaterPik' WHERE presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");


            // Same eight-column pattern as the groups above, keyed on the exact description
            // 'Canine Conversion (Substitution)'. Other canine-related rows are reached only by
            // their own groups below.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Cuspid, missing, lateral, absent, congenitally, substitution, canine' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'犬歯, 喪失, 側方, 欠損, 先天性, 代替, canine' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Клык, недостающий, Боковое, отсутствует, врожденно, замена, Клычек' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'尖牙，缺失，侧切牙，缺少，先天性，替代, 犬齿' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Canino, faltante, lateral, ausente, congenito, substituição, canine' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'犬齒，缺失，側切牙，缺少，先天性，替代, 犬齒' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cúspide, pérdida, lateral, ausente, congénito, sustitución, canino' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Canine, Agénésie, latérale, absente, congenitale, substitution, canine' WHERE presDescription = 'Canine Conversion (Substitution)'\n");


            sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering, canine' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'埋伏歯, 萌出, 口蓋側, 犬歯, 外科, canine' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Ретинированный зуб, Прорезывание, Небный Клык, Хирургическое раскрытие, Клычек' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'阻生齿，萌出，腭侧阻生尖牙，外科开窗, 犬齿' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Dente Impactado, Erupção, Canino Palatino, Cirúrgica, canine' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'阻生齒，萌出，?側阻生犬齒，外科開窗, 犬齒' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Diente Impactado, Erupción, Cúspide Palatal, Abordaje quirúrgico, canino' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dent incluse, Eruption, canine palatine, dégagement chirurgical, canine' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");


            // Every group writes the same eight columns. A language column added to one group but
            // not the others leaves that column unset for the other descriptions.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Ectopic eruption, Palatal cuspid, eruption, cuspid, canine' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'異所萌出, 口蓋転位犬歯, 萌出, 犬歯, canine' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Смещённое Прорезывание, Небный Клык, Прорезывание, Клык, Клычек' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'异位萌出，上腭尖牙，萌出，尖牙, 犬齿' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Erupção Ectópica, Cúspide Palatina, Erupção, cúspide, canine' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'異位萌出，上齶犬齒，萌出，犬齒, 犬齒' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Erupción ectópica, Cúspide palatal, erupción, cúspide, canino' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'éruption ectopique, Canine Palatine, éruption, Cuspid, canine' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");


            sb.Append(" UPDATE AquariumPresentation SET presKeywords = N'Eruption, Palatal, Cuspid, Impacted, Blocked, canine' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'萌出, 口蓋側, 犬歯, 埋伏した, 阻止された, canine' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Прорезывание, Небный, Клык, Ретинированный, Блокированный, Клычек' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'埋伏，腭，尖牙，阻生，牙弓外, 犬齿' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Erupção, Palatal, Cúspide, Impactada, bloqueado, canine' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'埋伏，萌出，犬齒，阻生，牙弓外, 犬齒' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Erupción, Palatal, Cúspide, Impactado, Bloqueado, canino' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Eruption, Palatine, Canine, Incluse, Bloquée, canine' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            // The connection object is created only after the batch text is complete. No database
            // work happens while the statements are being assembled.
            dbConnection db = new dbConnection();
            // sb.ToString() sends all 92 statements as one command, so there is a single return
            // value rather than one per statement. A positive result marks version 152 as applied
            // even if some individual WHERE clauses matched no rows. A zero or negative result
            // skips SetDBVersion and raises UpdateError instead.
            if (db.ExecuteCommand(sb.ToString()) > 0)
            { SetDBVersion("152"); }
            else
            { UpdateError = true; }
        }
    }
}

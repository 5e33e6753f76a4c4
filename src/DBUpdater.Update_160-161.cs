/*
 * Fills in the per-language description and keyword columns of the AquariumPresentation table for
 * a fixed set of presentations, as two version steps of the partial DBUpdater class. Each method
 * appends a series of T-SQL UPDATE statements to one StringBuilder and sends the whole text to the
 * database as a single command through a new Imaging.SQL.dbConnection. It then reads the returned
 * integer: a positive value records the step's version with SetDBVersion, and zero or less sets
 * the shared UpdateError flag and leaves the version unchanged. Rows are found by their English
 * presDescription or presKeywords text, so those English columns act as the keys for every
 * translation.
 */
using Microsoft.Win32;
using System.Text;
using System.Windows;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Writes Japanese, Russian, Brazilian Portuguese, French and Spanish text. The numeric
        /// suffix on each target column (1041, 1049, 1046, 1036, 1034) is the Windows locale
        /// identifier of the language named in the section comment above it. Each of the six
        /// English descriptions and five English keyword lists gets one statement per language,
        /// which gives 55 statements in one batch.
        /// </summary>
        public void Update_160()
        {
            // The capacity is counted in characters and reserved up front, so the Append calls
            // below do not need to grow the buffer; the finished batch is much shorter than this.
            StringBuilder sql = new StringBuilder(1024000);

            // Japanese
            sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'2X4装置 (前歯部圧下と歯槽骨の変化)' WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)'\n");
            // A description statement changes a row only when its English presDescription equals
            // the quoted text under the column's collation. A row whose English wording differs in
            // any character keeps whatever translation it had before.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブリッジ治療 (下顎第二小臼歯)' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブリッジ治療 (上顎側切歯)' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'オープンコイルとエラスティックによる臼歯の遠心移動' WHERE presDescription = 'Open Coil (distilization) with elastics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'セパレーター (エラスティック、混合歯列)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'セパレーター (エラスティック、混合歯列、バンド装着)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)'\n");
            // Keyword statements match on presKeywords, not presDescription, so each row is
            // translated through two separate matches. A row whose description matches but whose
            // keyword list was edited gets the new description and keeps its old keywords.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブラケット, 圧下, ブラケット, 2X4, 第一期' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブリッジ, 第二小臼歯, 補綴, 欠損, 審美' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブリッジ, 側切歯, 補綴, 欠損, 審美' WHERE presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'コイル, 空隙, 叢生, 萌出, スペース, エラスティクス, 遠心移動, 臼歯' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'セパレーター,  ステップ,\u3000空隙' WHERE presKeywords = 'Separators, Seps, spacer'\n");

            // Russian
            sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'2X4 Устройство (Проникновение с костными изменениями)' WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)'\n");
            // The N prefix makes each translated literal a Unicode (nvarchar) constant. Without
            // it, SQL Server would convert Cyrillic, CJK and accented text through the database
            // code page and could store question marks in place of characters it cannot map. The
            // English WHERE literals are plain ASCII and need no prefix.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Мост (нижнечелюстной второй малый коренной зуб)' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Мост (верхнечелюстной боковой резец)' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Открытая спираль (Дистализация) с резинками' WHERE presDescription = 'Open Coil (distilization) with elastics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Эластичный Разделитель зубов (смешанный зубной ряд, без скобок)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Эластичный Разделитель зубов (смешанный зубной ряд, установка полосы)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)'\n");
            // Every statement starts with a space and ends with \n, so the concatenated text keeps
            // each UPDATE apart from its neighbours even though no semicolons are used.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'скобки, втягивание, брекеты, 2X4, Фаза I' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Мост, Двузубчатый, протезирование, зубное протезирование, недостающий' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Мост, боковой, резец, протезирование, зубное протезирование, недостающий' WHERE presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Зажимная спираль, увеличение промежутка, Скученность, Прорезывание, открытие промежутка, спираль, резинки, Дистализация, Моляр' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Разделители, Seps, прокладка' WHERE presKeywords = 'Separators, Seps, spacer'\n");

            // Portuguese (Brazil)
            sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho 2X4 (Intrusão com alteração óssea)' WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)'\n");
            // Running this method a second time writes the same values again, so the table ends up
            // as it was after the first run; only an edited translation here would change the
            // result.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Pontico (segundo pré-molar inferior)' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Pontico (incisivo lateral superior)' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Mola Aberta (distilização) com elásticos' WHERE presDescription = 'Open Coil (distilization) with elastics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Separador elástico (dentição mista, sem aparelho)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Separador elástico (dentição mista, ajuste de bandas)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, intrusão, Braquetes, 2X4, Fase I' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Pontico, pré-molar, prótese, reabilitação protética, ausência' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Pontico, incisivo lateral, prótese, reabilitação protética, ausência' WHERE presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Mola para abertura, ganho de espaço, apinhamento, erupção, abertura de espaço, mola, elásticos, distilização, molar' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Separadores, Separar dentes, espaçador' WHERE presKeywords = 'Separators, Seps, spacer'\n");

            // French
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil 2X4(Ingression avec changements osseux)' WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)'\n");
            // Statements run in the order they are appended, but within one language no two
            // statements can write the same column of the same row. Each WHERE value is a
            // different English string, so the order of the lines does not change the result.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bridge (Deuxième Prémolaire Mandibulaire)' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bridge (Incisive Latérale Maxillaire)' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ressort Ouvert (distalisation) avec élastiques' WHERE presDescription = 'Open Coil (distilization) with elastics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateurs élastomériques (denture mixte, sans bagues)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateurs élastomériques (denture mixte, adaptation des bagues)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, ingression, brackets, 2X4, Phase I' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bridge, prémolaires, prothétique, prothèse, absente' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bridge, latérale, incisive, prothétique, prothèse, absente' WHERE presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ressort en compression, gain d’espace, encombrement, éruption, ouverture d’espace, ressort, élastiques, distalisation, molaire' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Séparateurs, Seps, espaceurs' WHERE presKeywords = 'Separators, Seps, spacer'\n");

            // Spanish
            sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato 2X4 (Intrusión con cambios óseos)' WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)'\n");
            // Adding a presentation means adding one description statement and one keyword
            // statement to every language section. A new language needs its suffixed columns to
            // exist in the table already, or the batch fails on the server.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Puente (Segundo Premolar Mandibular)' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Puente (Incisivo Lateral Maxilar)' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Muelle Abierto (distalización) con elásticos' WHERE presDescription = 'Open Coil (distilization) with elastics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Separador Dental Elástico (dentición mixta, sin brackets)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Separador Dental Elástico (dentición mixta, ajuste de banda)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'brackets, intrusión, brackets, 2X4, Fase I' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Puente, premolar, bicúspide, prostéticos, prostodóncico, pérdida' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Puente, lateral, incivo, prostéticos, prostodóncico, pérdida' WHERE presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Muelle empuje, ganar espacio, apiñamiento, erupción, abrir, abriendo espacio, muelle, elásticos, distalización, molar' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Separadores, Sep, espaciador' WHERE presKeywords = 'Separators, Seps, spacer'\n");

            // A fresh connection object is created for this update step. The whole batch is passed
            // to ExecuteCommand as one string, so the server receives all 55 statements in a
            // single call.
            Imaging.SQL.dbConnection connection = new Imaging.SQL.dbConnection();
            // The integer result is the only success signal used here, and the code treats it as a
            // count. If the batch matches at least one row anywhere, the step counts as done even
            // when other statements matched nothing.
            int affected = connection.ExecuteCommand(sql.ToString());
            // For example, on a database where none of the eleven English strings exist, every
            // UPDATE matches zero rows and the result is 0. The step is then flagged as failed
            // rather than recorded as version 160.
            if (affected > 0)
            {
                // The version is recorded only after a positive result, so version 160 is not
                // stored unless the batch reported that it changed data.
                SetDBVersion("160");
            }
            else
            {
                // UpdateError belongs to the DBUpdater instance. Neither method here clears it, so
                // a later successful step does not reset a failure flagged by this one.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Follows the same pattern as Update_160 for Simplified Chinese (suffix 2052) and
        /// Traditional Chinese (suffix 1028), with 22 statements, and records version "161" on
        /// success. It does not call Update_160 or check the stored version itself.
        /// </summary>
        public void Update_161()
        {
            // The same pre-sized buffer as in Update_160, holding only the two Chinese sections
            // this time.
            StringBuilder sql = new StringBuilder(1024000);

            // Chinese (Simplified)
            sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'2X4 矫治 (牙槽骨随着牙齿的压低而改建)' WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)'\n");
            // The Simplified Chinese statements use the exact English keys from Update_160. A row
            // matched there is matched here by the same WHERE text and gains its 2052 columns next
            // to the languages already written.
            sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'桥 (下颌第二双尖牙)' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'桥 (上颌侧切牙)' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'弹性推簧 (远中)' WHERE presDescription = 'Open Coil (distilization) with elastics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'弹性分牙圈 (混合牙列, 非支架式)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'弹性分牙圈 (混合牙列, 带环固定式)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)'\n");
            // Some keyword strings here separate terms with full-width commas and others with
            // ASCII commas; the text is stored exactly as written, with no normalisation.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'矫治器，压低，托槽，2X4, 第一阶段' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'桥, 双尖牙, 修复学, 口腔修复学, 缺失' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'桥, 侧位, 切牙, 修复学, 口腔修复学, 缺失' WHERE presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拉簧, 扩大牙间隙, 拥挤, 萌出, 间隙开大簧, 簧, 弹性, 远中, 磨牙' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'分牙器，结扎术，间隙' WHERE presKeywords = 'Separators, Seps, spacer'\n");

            // Chinese (Traditional)
            sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'2X4 矯正器 (下壓與骨改變)' WHERE presDescription = '2X4 Appliance (Intrusion with bony changes)'\n");
            // The Traditional Chinese block covers the same six descriptions and five keyword
            // lists, writing to the 1028 columns.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙橋 (下顎第二小臼齒)' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙橋 (上顎側門齒)' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'打開彈簧 (遠心)與橡皮圈' WHERE presDescription = 'Open Coil (distilization) with elastics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'分牙圈 (混合齒列, 無托槽)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'分牙圈 (混合齒列, 有帶環)' WHERE presDescription = 'Elastic Tooth Separator (mixed dentition, band fit)'\n");
            // As in the Simplified block, this keyword list mixes full-width and ASCII commas, and
            // it is stored exactly as written.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'矯正器，壓低，托槽，2X4, 第一階段' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'橋, 小臼齒, 贗復, 贗復牙醫, 缺牙' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'橋, 側, 門齒, 贗復, 贗復牙醫, 缺牙' WHERE presKeywords = 'Bridge, lateral, incisor, prosthetics, prosthodontis, missing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'推簧, 獲得空間, 擁擠, 萌出, 打開空間, 彈簧, 橡皮圈, 遠心, 臼齒' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, elastics, distilization, molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'分牙器，結紮術，間隙' WHERE presKeywords = 'Separators, Seps, spacer'\n");

            // As in Update_160, one new connection and one command carry the whole batch.
            Imaging.SQL.dbConnection connection = new Imaging.SQL.dbConnection();
            int affected = connection.ExecuteCommand(sql.ToString());
            // Only the Chinese columns are targeted, so the outcome depends on whether any of the
            // eleven English strings are present. A database that lacks all of them is flagged
            // through UpdateError and stays below version 161.
            if (affected > 0)
            {
                // Version 161 is recorded only when the Chinese batch reports that it changed at
                // least one row.
                SetDBVersion("161");
            }
            else
            {
                // On a zero or negative result the shared flag is raised and the version stays
                // where it was, just as in Update_160.
                UpdateError = true;
            }
        }
    }
}

/*
 * Builds one batch of SQL UPDATE statements that fills the translated description and keyword
 * columns of AquariumPresentation rows, then runs the batch in a single call. Rows are found by
 * their English presDescription or presKeywords text. Each translated column set has a numeric
 * suffix and gets the same eight statements: four descriptions, then four keyword strings, always
 * in the same order. The StringBuilder collects every statement, dbConnection.ExecuteCommand runs
 * the joined text, and the returned count decides between SetDBVersion("214") and setting
 * UpdateError.
 */
using Imaging.SQL;
using System.Data.SqlClient;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Applies the update in one pass with no parameters or transaction shown here, so the SQL
        /// text alone decides which rows change. The method ends either by recording version "214"
        /// or by setting UpdateError, depending on whether any rows were affected.
        /// </summary>
        public void Update_214()
        {
            // The capacity of 1024000 characters is only a preallocation to avoid regrowth while
            // appending. It is not a limit, and the finished batch is far smaller.
            StringBuilder sb = new StringBuilder(1024000);

            #region Update MyPresentations

            // Every statement starts with a space and ends with "\n", so statements stay separated
            // when they are joined into one command text. The N prefix makes the new value a
            // Unicode literal so accented and non-Latin characters are stored intact. The WHERE
            // test is exact equality on the English text, so every row with that exact description
            // is updated, and rows whose text differs are left alone.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Bi-Hélice (Dentição Mista)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Plano de Mordida (Fixo)' WHERE presDescription = 'Bite Plate (Fixed)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Acabamento)' WHERE presDescription = 'Elastics (Finishing)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Fixo Inferior (Dentição Mista)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");

            // Keyword statements compare the whole keyword string, punctuation included. For
            // example, a row must hold exactly 'Bite Plate, Bite Opener, Deep Bite, Appliance,'
            // with its trailing comma for the next statement to touch it.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, molar, Fase I, aplicabilidade' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Placa de mordida, Mordida Aberta, Profunda Mordida, Aparelho,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Anéis de borracha, Acabamento' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'expansor, inferior, mandibular, expansor fixo, divisor,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // From here on the four descriptions and four keyword strings repeat for the next
            // column suffix, in the same order as above. Adding a language means adding another
            // block of eight with the same WHERE texts.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Bi-Helix矫治器 (替牙期)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'咬合板（固定）' WHERE presDescription = 'Bite Plate (Fixed)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'弹力产品 (后处理)' WHERE presDescription = 'Elastics (Finishing)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'固定下颌外曲扩弓器 (替牙期)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 磨牙, 第一阶段, 矫治器' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'咬合板，咬合打开装置，深覆（牙合，矫治器,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'弹力产品, 橡皮链, 后处理' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器，下牙，下颌，固定扩弓器，分配器' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // The typographic apostrophe inside this literal needs no escaping; a straight single
            // quote in any translated text would have to be doubled, or the batch would fail to
            // parse.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion Bi-Helix (Dentition Mixte)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plan de morsure antérieur (Fixe)' WHERE presDescription = 'Bite Plate (Fixed)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Finition)' WHERE presDescription = 'Elastics (Finishing)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion fixe inférieur avec arc courbe (Dentition Mixte)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Expansion, molaire, Phase I, appareil' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Plan de Morsure, Ouverture de l’Occlusion, Supraclusion, Appareil,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques,Tractions Inter-Maxillaires, Finition' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, inférieur, mandibulaire, appareil fixe, diviseur,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // The same English match texts are reused in every block, so changing an English value
            // in the table means changing its WHERE clause in each of the seven blocks.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'バイヘリックス (混合歯列)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'バイトプレート (固定式)' WHERE presDescription = 'Bite Plate (Fixed)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'エラスティクス（フィニッシング）' WHERE presDescription = 'Elastics (Finishing)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'固定式拡大装置 (混合歯列)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 臼歯, 第一期, 装置' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'バイトプレート, バイトオープナー, 過蓋咬合, 装置,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'エラスティック, ゴム, フィニッシング' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 下, 下顎, 固定式拡大装置, divider,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // As with the other blocks, only the suffixed column is written; presDescription and
            // presKeywords themselves are never changed by this batch.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Аппарат Хеликс (сменный прикус)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Накусочная площадка (несъёмная)' WHERE presDescription = 'Bite Plate (Fixed)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Эластики (Завершающие)' WHERE presDescription = 'Elastics (Finishing)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Нижнечелюстной расширитель (Сменный прикус)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Экспандер, Моляр, Фаза I, аппарат' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Накусочная площадка, разобщение прикуса, Глубокий Прикус, аппарат,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Эластики, Резиновые колечки, Завершение' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Экспандер, нижний, нижнечелюстное, фиксированный Экспандер, разделитель,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Both a description statement and a keyword statement can hit the same row. Each
            // statement sets a different column, so their relative order does not matter.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Bi-Aparato Helix (Dentición Mixta)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Placa de Mordida (Cementada)' WHERE presDescription = 'Bite Plate (Fixed)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos (Finalización)' WHERE presDescription = 'Elastics (Finishing)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Expansor Inferior Cementado Recurvado(Dentición Mixta)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, molar, Fase I, Aparato' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Plano Mordida, Abridor de Mordida, Mordida Profunda, Aparato,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Elásticos, Gomas elásticas, Finalización' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, inferior, mandibular, expansor fijo, separador,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // The last block follows the same pattern: four description statements followed by
            // four keyword statements.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'雙眼簧擴弓矯正器 (混合齒列)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'咬合板 (固定)' WHERE presDescription = 'Bite Plate (Fixed)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'彈性橡皮圈 (完成過程)' WHERE presDescription = 'Elastics (Finishing)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Fixed Lower Expander Recurved (混合齒列)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 擴弓器, 第一階段, 矯正器' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'咬合板，咬合打開裝置，過咬，深咬，矯正器,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'橡皮圈, 橡皮圈, 完成過程' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，下牙，下頜，固定擴弓器，分配器' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            #endregion Update MyPresentations

            // The connection object is created only after the whole batch has been built, and one
            // ExecuteCommand call sends all the statements together.
            dbConnection conn = new dbConnection();
            // The returned value is used only in the comparison with zero below. Whatever count
            // ExecuteCommand reports for this multi-statement text is treated as the number of
            // rows changed.
            int recordsAffected = conn.ExecuteCommand(sb.ToString());

            // Any count above zero records version "214", even if only some of the English texts
            // matched. If no row matched any statement, the version stays unchanged and
            // UpdateError is set. Because the WHERE clauses test the English columns, not the
            // translated ones, running the batch again matches the same rows.
            if (recordsAffected > 0)
                SetDBVersion("214");
            else
                UpdateError = true;
        }
    }

}

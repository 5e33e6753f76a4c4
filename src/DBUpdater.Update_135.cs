/*
 * Fills the Russian, Japanese, Chinese and Portuguese title and keyword columns of the
 * AquariumPresentation table for a fixed set of presentations, then records database version 135.
 * Update_135 appends plain T-SQL UPDATE statements to one StringBuilder, grouped by language. Each
 * statement writes one language-suffixed column on the rows whose English presDescription matches
 * a literal. The whole text is sent in a single ExecuteCommand call on a new dbConnection. A
 * positive return records version "135" through SetDBVersion; any other return leaves the version
 * alone and sets the UpdateError member instead.
 */
using System.Linq;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {

        #region 135
        /// <summary>
        /// Takes no arguments and returns nothing, so its outcome shows only through SetDBVersion
        /// or UpdateError. Every WHERE clause tests presDescription and no statement writes
        /// presDescription, so the statements do not depend on one another. Reordering them within
        /// the batch leaves the end state the same. A row whose English description matches none of
        /// these strings is left untouched, and every row sharing a matched description receives
        /// the same text.
        /// </summary>
        public void Update_135()
        {
            // The initial capacity, counted in characters, is far larger than the 76 statements
            // appended below, so the buffer does not have to grow while they are added. Each
            // statement starts with a space and ends with "\n", which keeps neighbouring
            // statements apart once they are joined into one batch string.
            StringBuilder s = new StringBuilder(1024000);

            //Russian
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удаление Полосы' WHERE presDescription = 'Band Removal'\n");
            // The N prefix passes each new value as a Unicode (nvarchar) literal, so the Cyrillic,
            // Japanese and Chinese text is not converted to the database's code page on the way
            // in. The English match values are plain literals because they hold only ASCII
            // characters.
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удаление Скобки' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Провод Фиксированного держателя (Нижнечелюстной)' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            // Some translated titles keep the Latin words Hyrax and Hawley as they are, mixed with
            // translated text.
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hyrax (Смешанные Зубы)' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hawley Держатель (Нижнечелюстной)' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hawley Держатель Нижнечелюстной Соблюдение (без текста)' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hawley Держатель Нижнечелюстной Соблюдение' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            // Each keyword column holds all terms for a row in one comma-separated string. The
            // statement replaces the whole string rather than adding to it. The two compliance
            // variants, with and without "(no text)", receive identical keyword lists here.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Deband, полоса, удаление' WHERE presDescription = 'Band Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Debond, Deband, скобка, удаление' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Фиксатор, Фиксирование, Соединенный, Соединенная проволока, Языковый Фиксатор, Языковый' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Расширитель, RPE, Расширение, ключ, скобки, Расширитель, Расширение, Небо, Небный, Ключ, Винт, смешанный зубной ряд, RME' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Hawley, Фиксатор, Фиксирование, устройство, Фиксаторы' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Hawley, Фиксатор, Фиксирование, соответствие, устройство, Фиксаторы' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Hawley, Фиксатор, Фиксирование, соответствие, устройство, Фиксаторы' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            //Japanese
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'バンドの除去' WHERE presDescription = 'Band Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブラケットの除去' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'固定式保定ワイヤー(下顎)' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'急速拡大装置（Hyrax）　混合歯列期' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'保定装置（Hawley）下顎' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'保定装置（Hawley）の使用方法　下顎（説明文なし）' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'保定装置（Hawley）の使用方法　下顎' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            // The Japanese keyword lists separate terms with the full-width comma "，" instead of
            // the ASCII comma and space used by the other languages, and the value is stored
            // exactly as written.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ディバンド，バンド，除去' WHERE presDescription = 'Band Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ディボンド，ディバンド，ブラケット，除去' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'リテーナー，保定，接着，接着したワイヤー，舌側リテーナー，リンガルリテーナー，舌側，リンガル' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置，急速拡大，拡大，キー，ブラケット，側方拡大，プレート，口蓋，キー，スクリュー，混合歯列，上顎急速側方拡大装置' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ホーレー，リテーナー，保定，装置，保定装置' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ホーレー，リテーナー，保定，コンプライアンス，保定装置' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ホーレー，リテーナー，保定，コンプライアンス，保定装置' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            //Chinese
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'带环去除' WHERE presDescription = 'Band Removal'\n");
            // Chinese titles use half-width parentheses with a space before them, while the
            // Japanese titles above use full-width brackets. Each string is stored exactly as
            // written.
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'托槽去除' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'固定保持器 (下颌)' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hyrax (混合牙列)' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hawley 保持器 (下颌)' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hawley 保持器 改良型 下颌 (无字幕)' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hawley 保持器 改良型 下颌' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            // Some Chinese lists repeat a term, for example 保持器 appears twice in the Hawley lists.
            // An UPDATE stores the literal unchanged, so the repeats stay in the column.
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'去带环, 带环, 去除' WHERE presDescription = 'Band Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'去粘结剂, 去带环, 托槽, 去除' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'保持器, 滞留, 粘接, 涂层丝, 舌侧保持器, 舌侧' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 快速扩弓, 扩弓, 钥匙, 支架, 扩弓器, 扩大, 导板, 腭, 钥匙, 螺栓, 混合牙列, 上颌快速扩弓' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'Hawley, 保持器, 滞留, 矫治器, 保持器' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'Hawley, 保持器, 滞留, 改良型, 矫治器, 保持器' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'Hawley, 保持器, 滞留, 改良型, 矫治器, 保持器' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            //Portuguese
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Remoção de bandas' WHERE presDescription = 'Band Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Remoção de braquetes' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Fio de contenção fixa (Mandibular)' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Hyrax (Dentição Mista)' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Hawley (Mandibular)' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração Contenção Hawley Mandibular (sem texto)' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração Contenção Hawley Mandibular' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            // The Portuguese keyword statements follow the same pattern: each replaces the whole
            // keyword string for the row with the matching English title.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Removar, bandas, remoção' WHERE presDescription = 'Band Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Descolar, Remover, braquete, remoção' WHERE presDescription = 'Bracket Removal'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Contenção, Retenção, Colada, Fio colado, Contenção Lingual, Lingual' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, ERM, Expansão, chave, aparelho, Alargamento, Palato, Palatal, Chave, Torno, dentição mista, RME' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Hawley, Contenção, Retenção, aparelho, retentores' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Hawley, Contenção, Retenção, Colaboração, aparelho, retentores' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Hawley, Contenção, Retenção, Colaboração, aparelho, retentores' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");

            //Hawley Retainer Maxillary
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hawley Держатель (Верхнечелюстной)' WHERE presDescription = 'Hawley Retainer (Maxillary)'\n");
            // For the maxillary Hawley rows each English title gets its four translations back to
            // back, rather than being grouped by language. Only the title columns are written, so
            // the keyword columns of these rows keep whatever they held before this step.
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'保定装置（Hawley）上顎' WHERE presDescription = 'Hawley Retainer (Maxillary)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hawley 保持器 (上颌)' WHERE presDescription = 'Hawley Retainer (Maxillary)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Hawley (Maxilar)' WHERE presDescription = 'Hawley Retainer (Maxillary)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hawley Держатель Верхнечелюстной Соблюдение (без текста)' WHERE presDescription = 'Hawley Retainer Compliance Maxillary (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'保定装置（Hawley）の使用方法　上顎（説明文なし）' WHERE presDescription = 'Hawley Retainer Compliance Maxillary (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hawley 保持器 改良型 上颌 (无字幕)' WHERE presDescription = 'Hawley Retainer Compliance Maxillary (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração Contenção Hawley Maxilar (sem texto)' WHERE presDescription = 'Hawley Retainer Compliance Maxillary (no text)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hawley Держатель Верхнечелюстной Соблюдение' WHERE presDescription = 'Hawley Retainer Compliance Maxillary'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'保定装置（Hawley）の使用方法　上顎' WHERE presDescription = 'Hawley Retainer Compliance Maxillary'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hawley 保持器 改良型 上颌' WHERE presDescription = 'Hawley Retainer Compliance Maxillary'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração Contenção Hawley Maxilar' WHERE presDescription = 'Hawley Retainer Compliance Maxillary'\n");

            //MMA
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхне-Нижнечелюстное Выдвижение (для дыхательных путей)' WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)'\n");
            // As with the maxillary rows, only titles are set for the advancement entries and
            // their keyword columns are not touched. Whether the lower-case "advancement" in the
            // match string must agree in case with the stored value depends on the column's
            // collation.
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下顎前方移動術（気道拡張）' WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'双颌，前移手术（气道过窄）' WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilo-Mandibular (para vias aéreas)' WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)'\n");

            // The "=" comparison matches whole values, not prefixes. The shorter title above
            // therefore never selects the genioplasty row, and each pair of statements updates a
            // separate set of rows.
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхне-Нижнечелюстное Выдвижение с Гениопластикой (для дыхательных путей)' WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下顎前方移動とオトガイ形成（気道拡張）' WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'双颌，前移手术+颏成形术（气道过窄）' WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilo-Mandibular com genioplastia (para vias aéreas)' WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)'\n");
            
            // A new connection object is created just for this step, and all 76 statements travel
            // to it in one ExecuteCommand call rather than one call per statement.
            Imaging.SQL.dbConnection db = new Imaging.SQL.dbConnection();
            // Success is judged only by the return value of ExecuteCommand being above zero. The
            // version is stamped only in this branch, so a run that returns zero or less leaves
            // the recorded version where it was.
            if (db.ExecuteCommand(s.ToString()) > 0)
            {
                // The early return skips the error assignment below, so each call ends in exactly
                // one of the two outcomes: the version is stamped or UpdateError is set.
                SetDBVersion("135");
                return;
            }
            // Reached when ExecuteCommand returns zero or less. UpdateError is a member of
            // DBUpdater rather than a return value. This method only ever sets it to true and
            // never clears it, so the flag stays set after the call ends.
            UpdateError = true;
        }

        #endregion
    }
}

/*
 * Brings the AquariumPresentation table up to database versions 219 and 220 by running literal SQL
 * UPDATE batches. Each method appends its statements, one per line, to a StringBuilder and passes
 * the whole text to a new dbConnection in a single ExecuteCommand call. It then either records the
 * new version through SetDBVersion or sets UpdateError; both are shared with the rest of the
 * partial class. Update_219 renames, rekeywords and repoints media files for a few presentations,
 * and Update_220 fills numbered description and keyword columns with translated text for six
 * presentations, matched by their English values.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Microsoft.Win32;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        # region Version 2.7.1 Changes for WL
        /// <summary>
        /// Applies three changes to presentation rows, each row selected by its exact current
        /// presDescription. The statements touch separate rows. The second one rewrites
        /// presDescription itself, so once applied it finds no row on a later run. The third can
        /// match again and rewrites the same values.
        /// </summary>
        public void Update_219()
        {
            // The capacity is only the initial buffer size in characters. StringBuilder grows past
            // it if needed, and these three statements use a small fraction of it.
            StringBuilder dbcmd = new StringBuilder(1024000);
            // Only the letter case of the description changes. Whether the WHERE text also matches
            // rows already reading 'Lingual Brackets' depends on the column's collation; under a
            // case-insensitive collation it does, and rewriting them to the same value is
            // harmless. The trailing newline keeps each statement on its own line of the batch, so
            // consecutive statements never run together.
            dbcmd.Append(@"UPDATE AquariumPresentation SET presDescription = 'Lingual Brackets' where presDescription = 'Lingual brackets'" + "\n");
            // Sets the keywords and a shortened description in one statement. The WHERE matches
            // the old description, which this SET replaces, so the row is updated only once. Any
            // later statement that targets this row must match 'Maxillary Advancement Surgery'
            // instead.
            dbcmd.Append(@"UPDATE AquariumPresentation SET presKeywords = 'Maxillary Advancement, Advancement, Upper, Single jaw, class III, class 3, surgery, Teledontics', presDescription = 'Maxillary Advancement Surgery' where presDescription = 'Maxillary Advancement Surgery, teledontics'" + "\n");
            // A regular, not verbatim, string is used so that the C# escape yields the double
            // quotes stored inside the description. The SQL literal is delimited by single quotes,
            // so those double quotes need no SQL escaping. Both file columns receive the same base
            // name, with no extension written here.
            dbcmd.Append("UPDATE AquariumPresentation SET presMovieFile = 'ProcterAndGamble-OrthoEssentialsV2', presThumbFile = 'ProcterAndGamble-OrthoEssentialsV2' where presDescription = 'Crest / Oral B \"Ortho Essentials\"'" + "\n");
            // A new connection object is created for this update, and the whole batch goes through
            // it in one ExecuteCommand call.
            dbConnection DB = new dbConnection();
            // Success is judged solely by a positive return value. A result of zero or less leaves
            // the stored version untouched and sets the error flag instead. That would happen, for
            // example, if the returned number counts affected rows and no WHERE clause matched.
            if (DB.ExecuteCommand(dbcmd.ToString()) > 0)
            {
                // The version string matches this method's suffix, so the stored version moves to
                // 219 only after the batch reports a positive result.
                SetDBVersion("219");
            }
            else
            {
                // The method returns nothing, so this branch reports failure only through
                // UpdateError, and the version stays as it was.
                UpdateError = true;
            }
        }
        #endregion Version 2.7.1 non-WL series changes for WL
        # region WL series 3 changes
        /// <summary>
        /// Writes translated text into number-suffixed description and keyword columns for six
        /// presentations. Each of the nine blocks below has the same twelve statements in the same
        /// order. The first six set presDescriptionNNNN where presDescription equals an English
        /// title, and the next six set presKeywordsNNNN where presKeywords equals an English
        /// keyword list. None of the 108 statements changes presDescription or presKeywords, so
        /// their order does not matter, and rerunning the batch writes the same values again.
        /// </summary>
        public void Update_220()
        {
            // The same large initial capacity as in Update_219; the 108 statements here still fit
            // well below it.
            StringBuilder dbcmd = new StringBuilder(1024000);
            // The N prefix makes each replacement a Unicode literal, so accented, Cyrillic,
            // Japanese and Chinese characters reach the columns intact. Without it they would pass
            // through the database's non-Unicode code page and could turn into question marks. The
            // English WHERE literals are plain ASCII and work without the prefix. The leading
            // space before UPDATE is harmless whitespace in the batch.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Fixa quebrada (Superior)' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Distal Jet (Dentição Mista)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Redução de Esmalte Incisal' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Língua presa' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Transposição de Canino Superior (Extraido)' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Transposição de Canino Superior (Recontorno)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            // Keyword rows are selected by equality with the whole English list, punctuation
            // included. The trailing comma in this key and others must match the stored value,
            // apart from whatever the collation ignores. A row whose keywords differ in any way
            // keeps its keyword column unchanged, even though its description was translated
            // above.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Retenção, Contenção, Colaboração, Retentores, quebrado,' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Distalizador, Molas, Distal Jet, aparelho, expansor, expansão' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Incisal, recontorno, redução,' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'língua, freio lingual, presa, anquiloglossia' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cuspid, canino, transposição, ectópico, extração' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cuspid, canino, transposição, ectópico, recontorno, redução' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // This block repeats the same six description keys and six keyword keys as the block
            // above, writing the 1041 columns. To add a presentation, a matching pair of
            // statements is needed in every block, or that block's columns stay as they were for
            // it.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1041 = N'固定式保定ワイヤーの破損 (上顎)' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1041 = N'ディスタルジェットエクスパンダー (混合歯列)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1041 = N'切縁結節の削合（マメロン）' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1041 = N'舌小帯短縮症' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1041 = N'上顎犬歯の移転 (小臼歯抜歯)' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1041 = N'上顎犬歯の移転 (形態修正)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1041 = N'リテーナー, 保定, 患者協力, 破損' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1041 = N'遠心移動, ディスタルジェット, 拡大装置, エクスパンダー, 拡大' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1041 = N'前歯, 切歯, 削合,　形態修正' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1041 = N'舌小帯, 舌, 小児' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1041 = N'小臼歯, 犬歯, 移転, 異所萌出, 抜歯' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1041 = N'小臼歯, 犬歯, 移転, 異所萌出, 抜歯, 削合, 形態修正' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // The same twelve keys again, for the 1055 columns. The English WHERE strings must
            // stay identical across all blocks. A misspelling in one block updates nothing for
            // that column set, and the batch as a whole can still return a positive result.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1055 = N'Kırık sabit Pekiştirme Aaparey (Üst çene)' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1055 = N'Distal Jet Genişletici (Karma Dentisyon)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1055 = N'Mamelon Azaltılması' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1055 = N'Bağlı dil' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1055 = N'Transpose Üst kanin (Çekim)' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1055 = N'Transpose Üst Kanin (Şekillendirme)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1055 = N'Pekiştirme apareyi, Pekiştirme, Uyum, Pekiştirme Apareyleri, kırık' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1055 = N'Distalize edici, Yaylar, Distal Jet, Aparey, Coil, Genişletici, Genişletme' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1055 = N'Kesici, Şekillendirme, Azaltma' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1055 = N'lingual, frenum, ankiloglosia' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1055 = N'Köpek dişi, kanin, transpose, ektopik, çekim' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1055 = N'Köpek dişi, Kanin, transpose, ektopik, Şekillendirme, Azaltma' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1036 = N'Fil de Contention décollé (Maxillaire)' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            // The typographic apostrophe here, and in the French keyword line below, is just a
            // character inside the literal. A straight apostrophe would end the SQL string. Any
            // edited translation that needs one must write it doubled (''), because the text is
            // concatenated into the command rather than passed as a parameter.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion Distal Jet (Dentition Mixte)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1036 = N'Réduction des mamelons' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1036 = N'Brièveté du frein lingual' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1036 = N'Canine maxillaire transposée (Extraction)' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1036 = N'Canine maxillaire transposée (Reconstruction)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil de contention, Contention, Compliance, appareils de contention, cassé,' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil de distalisation, Ressorts, Distal Jet, appareil, ressort, appareil d’expansion, expansion' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1036 = N'Incisive, reconstruction, reduction,' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1036 = N'lingual, frein, ankyloglossie' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1036 = N'Canine, canine, transposée, ectopique, extraction' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1036 = N'Canine, canine, transposée, ectopique, reconstruire, réduire' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // The keyword lists in this block separate entries with full-width commas. Those are
            // ordinary characters in the stored text; only the English WHERE side has to follow
            // the stored punctuation exactly.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1028 = N'固定維持器斷裂（上頜）' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1028 = N'鐘擺型擴弓矯正器（混合齒列）' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1028 = N'Mamelon 切牙修型' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1028 = N'舌繫帶切除手術' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1028 = N'上頜犬齒位置顛倒（拔牙）' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1028 = N'上頜犬齒位置顛倒（修型）' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1028 = N'維持器，保持，患者依從性，維持器，斷裂' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1028 = N'臼齒遠移器，彈簧，鐘擺矯正器，矯正器，螺簧，擴弓器，擴弓' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1028 = N'切牙，修型，修除,' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1028 = N'舌側，繫帶，後遺症' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1028 = N'犬齒，犬齒，位置顛倒，異位，拔牙' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1028 = N'犬齒，犬齒，位置顛倒，異位，修型，修除' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // The same structure for the 2052 columns. Each statement is independent of the
            // others, so removing or reordering one affects only its own column on the matching
            // rows.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription2052 = N'损坏的固定保持器（上颌）' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription2052 = N'Distal Jet扩弓器 (替牙期)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription2052 = N'Mamelon还原' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription2052 = N'舌头打结' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription2052 = N'上颌易位尖牙（拔牙）' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription2052 = N'上颌易位尖牙 (重塑)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords2052 = N'保持器，保持，依从，保持器，损坏，' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords2052 = N'远中移动棒，弹簧，Distal Jet，矫治器，推簧， 扩弓器，扩弓' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords2052 = N'切牙，重塑，减少，' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords2052 = N'舌，系带，舌系带短缩' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords2052 = N'尖牙，犬，易位，异位，拔牙' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords2052 = N'尖牙，犬，易位，异位，拔牙，减少' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // The Cyrillic text in this block depends on the N prefix just as the Chinese and
            // Japanese blocks do. Without it, these values would not survive the trip into the
            // column.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1049 = N'Поломка несъемного ретейнера (ВЧ)' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1049 = N'Jet Расширитель (Сменный прикус)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1049 = N'Пришлифовка мамелонов' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1049 = N'Уздечка языка' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1049 = N'Транспозиция верхнего клыка (с удалением)' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1049 = N'Транспозиция верхнего клыка (Изменение формы)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1049 = N'Ретейнер, ретенция, податливость, ретейнеры, поломка' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1049 = N'дистализатор, пружины, дистал джет, аппарат, кольцо, расширитель' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1049 = N'резец, изменение формы, пришлифовка' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1049 = N'лингвальный, уздечка, укороченная уздечка' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1049 = N'бугор, клык, транспозиция, аномальный, удаление' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1049 = N'бугор, клык, транспозиция, аномальный, замена формы, пришлифовка' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // The same six description keys and six keyword keys, for the 1040 columns.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1040 = N'Retainer Fisso Rotto (Maxillare)' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1040 = N'Apparecchio di Espansione Distale Jet (Dentizione Mista)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1040 = N'Riduzione Asperità' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1040 = N'Brevità del Frenulo Linguale' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1040 = N'Canino mascellare trasposto (Estrazione)' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1040 = N'Canino mascellare trasposto (Ricostruzione)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1040 = N'Apparecchio di Contenzione, Contenzione, Compliance, Apparecchi di Contenzione' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1040 = N'Distalizzatore, Molle, Distal Jet, Apparecchio, Molle, Espansore' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1040 = N'Incisivo, Ricostruzione, Riduzione' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1040 = N'Linguale, Frenulo, Ankyloglossie' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1040 = N'Cuspide, Canino, Trasposto, Ectopia, Estrazione' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1040 = N'Cuspide, Canino, Trasposto, Ectopia, Ricostruzione, Ridurre' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // The last block, for the 1034 columns. After it the batch holds 108 statements, nine
            // blocks of twelve.
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1034 = N'Retenedor Fijo Roto (Maxilar)' WHERE presDescription = 'Broken Fixed Retainer (Maxillary)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1034 = N'Expansor Distal Jet (Dentición Mixta)' WHERE presDescription = 'Distal Jet Expander (Mixed Dentition)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1034 = N'Reducción de Mamelon' WHERE presDescription = 'Mamelon Reduction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1034 = N'Frenillo Lengua' WHERE presDescription = 'Tongue Tied'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1034 = N'Canino Superior Ectópico (Extracción)' WHERE presDescription = 'Transposed Upper Canine (Extract)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presDescription1034 = N'Canino Superior Ectópico (Remodelado)' WHERE presDescription = 'Transposed Upper Canine (Reshape)'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1034 = N'Retenedor, Retención, Conformidad, retenedores, roto,' WHERE presKeywords = 'Retainer, Retention, Compliance, retainers, broken,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1034 = N'Distalador, Muelles, Distal Jet, aparato, espiral, expansor, expansión' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil, expander, expansion'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1034 = N'Incisivo, remodelar, reducir,' WHERE presKeywords = 'Incisor, reshape, reduce,'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1034 = N'lingual, frenillo, anquiloglosia' WHERE presKeywords = 'lingual, frenum, ankyloglossia'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1034 = N'Cúspide, canino, transpuesto, ectópico, extracción' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, extraction'" + "\n");
            dbcmd.Append(@" UPDATE AquariumPresentation SET presKeywords1034 = N'Cúspide, canino, transpuesto, ectópico, remodelado, reducir' WHERE presKeywords = 'Cuspid, canine, transposed, ectopic, reshape, reduce'" + "\n");
            // Executed the same way as in Update_219, with the whole batch text passed in one
            // call.
            dbConnection DB = new dbConnection();
            // A positive result shows only that the call reported something above zero, not that
            // each of the 108 statements matched a row. A presentation missing from the table is
            // not detected here.
            if (DB.ExecuteCommand(dbcmd.ToString()) > 0)
            {
                // Records version 220 only on that positive result. Otherwise the stored version
                // stays where it was, and calling this method again rewrites the same fixed
                // values.
                SetDBVersion("220");
            }
            else
            {
                // The same failure signal as in Update_219: the flag is set, and the method
                // returns without recording a version.
                UpdateError = true;
            }
        }
        #endregion WL series 3 changes

    }
}

/*
 * Adds translated titles and search keywords for seven presentations to the AquariumPresentation
 * table and, if the database accepts the batch, records schema version 192. Update_192 joins 108
 * UPDATE statements, nine blocks of twelve, into one string. It sends that string through a new
 * dbConnection in a single ExecuteCommand call, then either calls SetDBVersion or sets the shared
 * UpdateError flag of this partial class. Every statement finds rows by exact equality on the
 * English presDescription or presKeywords column and writes only a suffixed sibling column, so the
 * English text that drives the matching is never changed.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows;
using Imaging;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing, so its outcome shows only through the version write
        /// or UpdateError. Each SET writes a different column from the one tested in WHERE. Running
        /// the method a second time therefore rewrites identical values. The statements can also
        /// run in any order without one changing which rows the next one matches.
        /// </summary>
        public void Update_192()
        {
            // The capacity is 1,024,000 characters. The 108 statements are each roughly 100 to 250
            // characters, so the batch stays in the tens of thousands and the builder never has to
            // grow while appending.
            StringBuilder s = new StringBuilder(1024000);

            // Each Append adds one statement with a leading space and a trailing newline. There
            // are no semicolons, so these separators keep consecutive statements apart in the
            // single batch string. The N prefix makes the SET value a Unicode literal, so accented
            // and non-Latin characters are not lost on the way into the column. The WHERE literals
            // are plain ASCII English and need no prefix. This block writes the Portuguese titles
            // into presDescription1046.
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Distal Jet (Dentição Mista)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Hyrax (Tratamento Dentição Mista)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Alinhamento com Braquetes Linguais' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Arcos para Braquetes Linguais' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Lingual vs. Braquete Vestibular' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Reabsorção Radicular (Incisivos Laterais Superiores)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Mandibular com Alinhadores' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Keyword statements match the whole comma-separated presKeywords value, not single
            // terms. A row holding exactly 'Braces, Lingual, bracket' gets the translated list,
            // but a row whose list differs by one word, a space or an extra comma is left alone.
            // Each block has five keyword statements against seven title statements. Any number of
            // rows that carry the same English list all receive the same translation.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Distalizador, molas, Distal Jet, aparelho, mola' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Hyrax, Rápida, Palatal, Expansão, Braquetes, em curso' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, Lingual, Braquete' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Raiz, osso, reabsorção, correção' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Empresa, Vendedor, Alinhador, Align, Invisalign, Mandibular, Avanço, Classe III' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // Traditional Chinese titles go into presDescription1028. Worked example: a row whose
            // presDescription is 'Lingual Brackets Archwire' is matched once in each of the nine
            // description blocks. After the batch it has nine suffixed description columns filled,
            // one per block, and this block supplies the 1028 one.
            s.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'遠心擴張裝置 (混合齒列)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hyrax (貫穿治療. 混合齒列)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'舌側矯正裝置' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'舌側矯正弓線' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'舌側矯正器 vs. 頰側矯正器' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙根吸收 (上顎 側切牙)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'隱適美下顎前移' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Traditional Chinese keyword lists go into presKeywords1028. The SET value is stored
            // exactly as written, including the full-width comma separators in some of these
            // lists. The English lists matched in WHERE use ASCII commas.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'臼齒遠移器，彈簧，鐘擺矯正器，矯正器，螺簧' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'Hyrax, 快速, 顎, 擴張, 矯正器, 貫穿' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'矯正器，舌側，托槽' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙根, 骨頭, 吸收, 溶解' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'供應商, 廠商, 公司, Mfg, 對齊, 隱適美, 下顎, 下顎骨, 前移, 三級咬合' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // Simplified Chinese titles go into presDescription2052. Some keep English fragments
            // inline, and those are written verbatim like any other literal.
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Distal Jet 矫治器 (混合牙列)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hyrax (Through Tx. 混合牙列)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'舌侧托槽就位' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'舌侧托槽弓丝' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'舌侧托槽 vs. 唇侧托槽' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'牙根吸收 (上颌. 侧位)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'隐形矫正下颌前移' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Simplified Chinese keyword lists go into presKeywords2052. They are matched against
            // the same five English lists used by every other keyword block.
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'磨牙远移器，弹簧，钟摆矫治器，矫治器，螺簧' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'Hyrax, 快速, 腭, 扩张, 托槽, 贯穿整个时期' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'矫治器，舌侧，托槽' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙根, 骨骼, 吸收，分解' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商, Mfg, 公司, 供应商，排齐，隐形矫正，下颌，下颌，前移，III类' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // French titles go into presDescription1036. A single quote inside a literal would end
            // the SQL string, and none of the texts here contain an apostrophe. Any new
            // translation that contains one must double it ('') for the batch to parse.
            s.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Distal Jet (Denture Mixte)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Hyrax, Disjoncteur (en phase de Denture Mixte)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Alignement avec Brackets Linguaux' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc pour Brackets Linguaux' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Comparaison Brackets Linguaux et Brackets Vestibulaires' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Résorption Radiculaire (Incisives latérales Maxillaires)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancement mandibulaire avec Invisalign' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // French keyword lists go into presKeywords1036. As in every block, a list is written
            // only where presKeywords equals the English text character for character, with case
            // handling following the column's collation.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Distalisateur, Ressorts, Distal Jet, applareil, ressort ouvert' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Hyrax, Rapide, Palatin, Expansion, Brackets, A travers' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Attaches, Linguales, bracket' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Racine, Os, résorption, dissolution' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Align, Invisalign, Mand, Mandibulaire, Avancement, Classe III' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // Spanish titles go into presDescription1034. The whole batch is one command, so a
            // syntax error in any single translation stops the server from compiling it. In that
            // case none of the 108 updates run, not just the faulty one.
            s.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Distal Jet (Dentición Mixta)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Disyuntor Hyrax (Mediante Tratamiento Dentición Mixta)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Alineación Brackets Linguales' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Arco Brackets Linguales' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Comparación Brackets Linguales con Brackets Vestibulares' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Reabsorción Radicular (Laterales Maxilares)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Mandibular Invisalign' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Spanish keyword lists go into presKeywords1034. A translated list need not have the
            // same number of terms as its English source. For example, the Hyrax list here has
            // more terms than its English match.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Distalizador, Muelles, Distal Jet, aparato, rollo' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Hyrax, Rápido, Palatal, Expansión, Brackets, Principio a fin, A través, completo' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'brackets, Lingual, bracket' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Raíz, hueso, reabsorción, disolver' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, vendedor, Alinear, Invisalign, Md, Mandibular, Avance, Clase III' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // Russian titles go into presDescription1049. Every description block matches the same
            // seven English titles. Adding a title therefore means adding one statement to each of
            // the nine blocks, or some suffixed columns stay unfilled for that row.
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Distal Jet Устройство (Смешанные Зубы)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Hyrax Устройство (Лечение Смешанных Зубов)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Выравнивание Языковых брекетов' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Дуга Языковых брекетов' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Языковые брекеты против губных' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Корневое рассасывание (вч. боковые)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Выдвижение нижней челюсти с Invisalign' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Russian keyword lists go into presKeywords1049. A new English keyword list likewise
            // needs one statement per block, and its WHERE text must equal the stored English
            // value exactly.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Дистализатор, пружины, Distal Jet, устройство, спираль' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Hyrax, Быстрый, расширение, небо, Скобки, повсюду' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Скобки, Языковый, брекет' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Корень, кость, рассасывание, растворение' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Выравнивать, Invisalign, нч, нижняя челюсть, Выдвижение, Класс III' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // Italian titles go into presDescription1040. A row whose English title matches none
            // of the seven keeps whatever its 1040 column held before the batch.
            s.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Apparecchio Distal Jet (Dentizione Mista)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Apparecchio Hyrax ( In fase di trattamento in Dentizione Mista)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Allineamento con Brackets Linguali' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Archi per Brackets Linguali' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Comparazione tra Brackets Linguali e Brackets Vestibolari' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Riassorbimento della Radice (Incisivi Mascellari Laterali)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Avanzamento Mandibolare con Invisalign' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Italian keyword lists go into presKeywords1040. An UPDATE that matches no rows is
            // not an error in SQL; it simply changes nothing. A stored English value that differs
            // from these literals therefore passes without any sign.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Distalizzatore, Molle, Distal Jet, Apparecchio' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Hyrax, Rapido, Palatale, Espansione, Apparecchi Ortodontici, Attraverso' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Apparecchiature Ortodontiche, Linguale, Attacco' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Radice, Osso, Riassorbimento, Dissolvimento' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Produttore, Mfg, Azienda, Venditore, Align, Invisalign, Md, Mandibolare, Avanzamento, III Classe' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // Japanese titles go into presDescription1041. The first one contains an ideographic
            // space, which is kept as written like every other character in the literal.
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ディスタルジェット装置　（混合歯列期）' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'急速拡大装置(Hyrax)ブラケット治療　混合歯列期' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'リンガルブラケット矯正' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'リンガルブラケットのアーチワイヤー' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'リンガルブラケットとラビアルブラケットの比較' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'埋伏歯（犬歯）による上顎側切歯の歯根吸収' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'インビザラインによる下顎の前方移動' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Japanese keyword lists go into presKeywords1041. The separators vary between ASCII
            // commas and ideographic commas across entries, and each list is stored verbatim.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ディスタライザー, スプリング, ディスタルジェット, 装置, コイル' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ハイラックス、急速、口蓋、拡大、ブラケット、治療中' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブラケット, 舌側, ブラケット' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯根、骨、吸収、溶出' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者、メーカー、アライン、インビザライン、下顎、前方移動、Ⅲ級' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");

            // Turkish titles go into presDescription1055. This is the ninth and last description
            // block, completing the set of suffixed description columns filled for each of the
            // seven English titles.
            s.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Distal jet apareyi (karma dişlenme)' WHERE presDescription = 'Distal Jet Appliance (Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Hyrax (karma dişlenme sırasında)' WHERE presDescription = 'Hyrax (Through Tx. Mixed Dentition)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Lingual braketlerin sıralanımı' WHERE presDescription = 'Lingual Brackets Alignment'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Lingual braketler ark teli' WHERE presDescription = 'Lingual Brackets Archwire'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Lingual braketler labial braketlere karşı' WHERE presDescription = 'Lingual Brackets vs. Labial Brackets'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Kök erimesi (üst lateraller)' WHERE presDescription = 'Root Resorption (Mx. Laterals)'\n");
            s.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Invisalign mandibular ilerletme' WHERE presDescription = 'Invisalign Mandibular Advancement'\n");

            // Turkish keyword lists go into presKeywords1055. After this last block the string
            // ends with a newline, and ToString below turns it into the batch text.
            s.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Distalizer, Yaylar, Distal Jet, aparey, coil' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Hyrax, hızlı, üst çene genişletme, braketler, boyunca' WHERE presKeywords = 'Hyrax, Rapid, Palatal, Expansion, Braces, Throughout'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Braketler, Lingual, braket' WHERE presKeywords = 'Braces, Lingual, bracket'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'kök, kemik, erime, çözünme' WHERE presKeywords = 'Root, bone, resorption, dissolve'\n");
            s.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'üretici, mgf, şirket, tedarikçi, hizalama, invisalign, md, alt çene, ilerletme, Sınıf III' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, Md, Mandibular, Advancement, Class III'\n");


            // A fresh dbConnection instance runs the whole batch as one command string.
            dbConnection db = new dbConnection();
            // Only a result greater than zero records version 192 through SetDBVersion. A result
            // of zero or a negative value leaves the stored version unchanged and sets UpdateError
            // instead. The decision rests on one number for the whole batch, not on the result of
            // each statement.
            if ((db.ExecuteCommand(s.ToString())) > 0)
                SetDBVersion("192");
            else
                UpdateError = true;
        }
    }
}

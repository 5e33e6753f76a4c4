/*
 * Fills the translated description and keyword columns of the AquariumPresentation table for a
 * fixed set of presentations, then records database version 187 if the update runs. Update_187
 * appends 100 UPDATE statements to one StringBuilder and sends them to the database as a single
 * command text through Imaging.SQL.dbConnection.ExecuteCommand. Each statement picks rows by their
 * exact English presDescription or presKeywords text and writes one numbered column. The outcome
 * is reported through the class's shared SetDBVersion call on success or its UpdateError flag
 * otherwise.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Animation;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Builds one batch in nine blocks of eleven statements plus one final statement; each
        /// block targets one numeric column suffix, with seven description updates followed by four
        /// keyword updates. Rows are found only through the untranslated presDescription and
        /// presKeywords columns, which are never changed here, so the statements do not depend on
        /// each other's order. Running the method again writes the same values again, because every
        /// SET is a constant and every WHERE reads an unchanged column. SetDBVersion("187") is
        /// called only when ExecuteCommand returns a positive value; otherwise the version is not
        /// touched and UpdateError is raised.
        /// </summary>
        public void Update_187()
        {
            // The initial capacity of 1,024,000 characters is far beyond the size of the text
            // appended below, so the builder never has to grow while the batch is assembled.
            StringBuilder sb = new StringBuilder(1024000);

            // Block for the 1046 columns, whose values are Portuguese text. Every statement begins
            // with a space and ends with '\n', so consecutive UPDATEs stay separate when joined
            // into one string. The N prefix makes each new value a Unicode literal, which is what
            // lets accented and non-Latin characters in this and later blocks reach the columns
            // unchanged. The WHERE side is a plain ASCII literal compared by equality, so a row
            // whose English text differs in any character is not updated. Any number of rows,
            // including none, can match one statement.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho BiMetric'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Classe III braquete lingual)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Classe III em caninos inferiores)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Classe II braquete lingual)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Classe II em caninos superiores)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Fixo Inferior (Dentição Mista)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Fixo Inferior (Dentição Permanente)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The four keyword updates match on the English presKeywords list rather than on
            // presDescription, so a row gets its translated keywords only if its stored keyword
            // string equals the whole list, spaces and commas included. For example, the expander
            // list only matches when it ends in 'divider,' with the trailing comma.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Distalizador, molas, aparelho, mola'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, rubber band, elasticos, Classe III, colaboração, cooperação'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, rubber band, elasticos, Classe II, colaboração, cooperação'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'expansor, inferior, mandibular, expansor fixo, divisor,'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 1036 columns, carrying French text, with the same seven English
            // descriptions as keys. A row with presDescription 'Elastics (Class II to Mx.
            // Canines)' is written by one statement in this block and by one in each of the other
            // eight blocks, for nine description columns in all.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil BiMetric'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Classe III Brackets Linguaux)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Classe III jusqu’aux Canines Md.)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Classe II Brackets Linguaux)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Class II jusqu’aux Canines Max.)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion Fixe Inférieur (Denture mixte)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion Fixe Inférieur (Denture permanente)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The French keyword values keep the same English keys as the other blocks. Because
            // they only set the 1036 keyword column, they do not interfere with the description
            // updates above, even when one row matches both kinds of statement.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Distalisateur, Ressorts, applareil, ressort ouvert'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Traction élastique, Tractions élastiques, Classe III, observance, coopération'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Traction élastique, Tractions élastiques, Classe II, observance, coopération'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, inférieur, mandibulaire, appareil fixe, diviseur,'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 1034 columns, carrying Spanish text. It repeats the same eleven
            // English keys in the same order. A row whose English text appears in no block keeps
            // whatever the numbered columns already held.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato BiMetric'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos (Brackets Linguales Clase III)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos (Clase III para caninos Md.)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos (Brackets Linguales Clase II)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos (Clase II para caninos Mx.)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Expansor Inferior Fijo (Dentición Mixta)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Expansor Inferior Fijo (Dentición Permanente)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The Spanish keyword updates write only the 1034 keyword column; the matching still
            // depends on the exact English keyword strings shared by all blocks.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Distalizador, Muelles, aparato, rollo'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Elásticos, Goma Elástica, Gomas Elásticas, Clase III, conformidad, coperación'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Elásticos, Goma Elástica, Gomas Elásticas, Clase II, conformidad, coperación'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, inferior, mandibular, expansor fijo, separador,'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 1055 columns. The values are stored exactly as written in the
            // literals, so whatever characters appear in them are what the column receives.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'BiMetric Apareyi'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Elastikler (Sýnýf III Lingual Braketler)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Elastikler (Sýnýf III Md. Kaninlere)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Elastikler (Sýnýf II Lingual Braketler)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Elastikler (Sýnýf II Mx. Kaninlere)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Sabit Alt Expander (Karýþýk Diþlenme)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Sabit Alt Expander (Daimi Diþlenme)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The 1055 keyword updates use the same four English keyword lists as keys as every
            // other block.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Distalizer, Yaylar, aparey, coil'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Elastikler, rubber band, rubber bandlar, Sınıf III, uyum, iş birliği'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Elastikler, rubber band, rubber bandlar, Sınıf II, uyum, iş birliği'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'expander, alt, mandibular, Sabit expander, bölen,'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 2052 columns, whose values are Chinese text in simplified characters.
            // These values depend on the N prefix to be stored as Unicode.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'BiMetric矫治器'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'橡皮圈（III类舌侧托槽）'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'橡皮圈（下颌尖牙III类）'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'橡皮圈（II类舌侧托槽）'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'橡皮圈（上颌尖牙II类）'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'固定式下颌扩弓器（替牙期）'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'固定式下颌扩弓器（恒牙列）'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The 2052 keyword values separate their terms with full-width commas rather than the
            // ASCII ', ' used in the English keys. A later search that splits these columns on
            // ASCII commas would therefore treat each value as one term.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'磨牙远移器，弹簧，矫治器，螺簧'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'弹性牵引，橡皮圈，橡皮圈，III类错颌，患者依从性，患者配合'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'弹性牵引，橡皮圈，橡皮圈，II类错颌，患者依从性，患者配合'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器，下牙，下颌，固定扩弓器，分配器'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 1028 columns, whose values are Chinese text in traditional characters.
            // The text is separate from the 2052 block, so changing one block does not change the
            // other.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'BiMetric 裝置'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'彈性牽引 (III類咬合關係舌側矯正器)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'彈性牽引 (III類咬合關係針對下顎犬齒)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'彈性牽引 (II類咬合關係舌側矯正器)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'彈性牽引 (II類咬合關係針對上顎犬齒)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'下排固定維持器 (混和齒列)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'下排固定維持器 (恆齒列)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The 1028 keyword values also use full-width commas between terms, like the 2052
            // block.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'臼齒遠移器，彈簧，矯正器，螺簧'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'彈性牽引，橡皮圈，橡皮圈，III類咬合關係，患者依從性，患者配合'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'彈性牽引，橡皮圈，橡皮圈，II類咬合關係，患者依從性，患者配合'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，下牙，下頜，固定擴弓器，分配器'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 1049 columns, carrying Cyrillic (Russian) text, again written as N
            // literals so it is stored as Unicode.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'BiMetric Устройство'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Резинки (Класс III Языковые брекеты)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Резинки (Класс III для Нч. клыков)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Резинки (Класс II Языковые брекеты)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Резинки (Класс II для Вч. клыков)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Фиксированный Нижний Расширитель (смешанный зубной ряд)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Фиксированный Нижний Расширитель (постоянные зубы)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The 1049 keyword updates keep the trailing comma of the English expander list inside
            // their own value as well.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Дистализатор, пружины, устройство, спираль'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Резинки, резиновая полоса, резиновые полосы, Класс III, соответствие, сотрудничество'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Резинки, резиновая полоса, резиновые полосы, Класс II, соответствие, сотрудничество'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'расширитель, нижний, нижнечелюстное, фиксированный расширитель, разделитель,'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 1041 columns, carrying Japanese text. These values are not always
            // word-for-word with the English keys; for example, the two 'to Md./Mx. Canines'
            // descriptions map to shorter values.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'バイメトリック ディスタライジングアーチ'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'エラスティックス (リンガル III級ゴム)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'エラスティックス (III級ゴム)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'エラスティックス (リンガル II級ゴム)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'エラスティックス (II級ゴム)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'固定式拡大装置（混合歯列）'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'固定式拡大装置（永久歯列）'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The 1041 keyword values list fewer terms than the English keys they are matched on;
            // for example, the Class II/III lists have five terms here against six in English. The
            // values are simply stored as given.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ディスタライザー, スプリング, 装置, コイル'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'エラスティック, ラバーバンド, III級, 遵守, 協力'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'エラスティック, ラバーバンド, II級, 遵守, 協力'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 下, 下顎, 固定式拡大装置, divider,'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Block for the 1040 columns, carrying Italian text, with the same eleven English keys
            // as the blocks above.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Apparecchio BiMetric'" +
                " WHERE presDescription = 'BiMetric Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Elastici (Classe III Linguale Brackets)'" +
                " WHERE presDescription = 'Elastics (Class III Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Elastici (Classe III sui Canini Mandibolari)'" +
                " WHERE presDescription = 'Elastics (Class III to Md. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Elastici (Classe II Linguale Brackets)'" +
                " WHERE presDescription = 'Elastics (Class II Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Elastici (Classe II sui Canini Mascellari)'" +
                " WHERE presDescription = 'Elastics (Class II to Mx. Canines)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Espansore Inferiore Fisso (Dentizione Mista)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Espansore Inferiore Fisso (Dentitione Permanente)'" +
                " WHERE presDescription = 'Fixed Lower Expander (Permanent Dentition)'\n");
            // The 1040 keyword updates follow the same pattern, one column per statement.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Distalizzatore, Molle, Apparecchio, spirale'" +
                " WHERE presKeywords = 'Distalizer, Springs, appliance, coil'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Elastici, legatura elastica, legature elastiche, Classe III, condiscendenza, cooperazione'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class III, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Elastici, legatura elastica, legature elastiche, Classe II, condiscendenza, cooperazione'" +
                " WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, espansore inferiore, mandibolare, fisso, divisore,'" +
                " WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // A twelfth statement for the 1040 description column, keyed on a different English
            // text ('Lingual brackets') from any used above. A row with that exact text gets only
            // this Italian description, and no other numbered column is set for it in this batch.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Brackets Linguali'" +
                " WHERE presDescription = 'Lingual brackets'\n");

            // A new connection object is created for this single call, and the whole batch is
            // passed as one command string built from the appended statements.
            Imaging.SQL.dbConnection connect = new Imaging.SQL.dbConnection();
            // The whole batch is sent in one call, so success is judged on that call's single
            // return value rather than statement by statement.
            if (connect.ExecuteCommand(sb.ToString()) > 0)      // OK
            {
                // The version is advanced only on a positive return. Without it the database stays
                // at its previous version, and UpdateError is set instead so callers of the
                // updater can see that this step did not complete.
                SetDBVersion("187");
            }
            else
                UpdateError = true;
        }
    }
}

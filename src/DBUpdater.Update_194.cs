/*
 * Writes translated display text into the AquariumPresentation table, then records database
 * version 194. Update_194 appends one UPDATE per language and field to a single StringBuilder. It
 * sends the whole text as one batch through dbConnection.ExecuteCommand and checks the returned
 * value. Each statement fills one language-suffixed description or keywords column for the rows
 * whose English presDescription or presKeywords equals a fixed string. SetDBVersion runs only
 * after a positive result; otherwise the shared UpdateError flag is set and this method does not
 * record the version.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Data.SqlClient;
using Imaging.SQL;


namespace AquariumBrowser 
{
    public partial class DBUpdater
    {

        // translation errors

        public void Update_194()
        {
            // Preallocates 1024 * 1000 = 1,024,000 characters. The eighty statements appended
            // below (eight language blocks of ten) total far less than that, so the builder never
            // has to grow. The capacity is only an initial size, and longer text would still be
            // accepted.
            StringBuilder sSQLText = new StringBuilder(1024 * 1000);

            // French

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1036 = N'Remplacement Total d’Articulation (ATM)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // The N prefix makes each literal Unicode, so accented letters such as é and â reach
            // the nvarchar-style column intact instead of going through a non-Unicode conversion.
            // The apostrophe in d’Articulation is the typographic ’, not the ASCII quote, so it
            // does not end the SQL string; a plain apostrophe in a translation would have to be
            // written twice.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1036 = N'Remplacement Total d’Articulation avec Avancée Maxillaire' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1036 = N'Remplacement Total d’Articulation avec Avancée Max/Mand' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1036 = N'Resorption ATM (Voies aériennes)' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1036 = N'Invisalign en Premier' WHERE presDescription = 'Invisalign First'\n"));

            // Keyword statements compare the whole comma-separated list, not single words. A row
            // is updated only when its presKeywords equals the English list exactly, so a row
            // holding the same keywords in another order or with other spacing keeps its current
            // French keywords.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, Articulation, DCM, Occlusion, Fonction, Remplacement' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, Articulation, DCM, Occlusion, Fonction, Remplacement, Avancée de mâchoire, Maxillaire, monomaxillaire, une seule mâchoire' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, Articulation, DCM, Occlusion, Fonction, Remplacement, Avancée de mâchoire, Maxillaire, Mandibule, bimaxillaire, deux mâchoires' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, Articulation, DCM, Occlusion, Fonction, Voies aériennes, Respiration, Resorption, dégénérative, dégénérescence' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            // The five English descriptions and the five English keyword lists used as keys here
            // are the same ten strings reused in every language block below.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Align, Invisalign, denture mixte précoce' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // Portuguese

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1046 = N'Reposicionamento Total da Articulação (ATM)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // String.Format is called with no arguments, so it returns the text unchanged as long
            // as it holds no braces. A translation containing { or } would make it throw a
            // FormatException unless each brace is doubled.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1046 = N'Reposicionamento Total da Articulação com Avanço Maxilar' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1046 = N'Reposicionamento Total da Articulação com Avanço Maxilo-Mandibular' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1046 = N'Reabsorção da ATM (Via Aérea)' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            // The Portuguese value is identical to the English description. It is still written,
            // so presDescription1046 is set for this row like the other four descriptions.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1046 = N'Invisalign First' WHERE presDescription = 'Invisalign First'\n"));

            // No statement assigns presDescription or presKeywords, the two columns every WHERE
            // clause reads. One statement therefore never changes which rows a later one matches.
            // The order of the eighty statements does not matter, and running the batch again
            // yields the same values.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Articulação, DTM, Mordida, Função, Reposicionamento' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Articulação, DTM, Mordida, Função, Reposicionamento, Avanço da Arcada, Maxila, 1 arcada, mono-maxilar' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Articulação, DTM, Mordida, Função, Reposicionamento, Avanço das Arcadas, Maxila, Mandíbula, 2 arcadas, bi-maxilar' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Articulação, DTM, Mordida, Função, Via aérea, Respiração, Reabsorção, Degeneração, Degenerar' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendedor, Align, Invisalign, dentição mista' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // Chinese

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1028 = N'全關節置換術 (TMJ)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // This block writes the 1028 columns, while the Simplified Chinese block further down
            // writes the separate 2052 columns. The two sets of text are kept apart, and changing
            // one block leaves the other block's column as it is.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1028 = N'全關節置換術合併上顎前移' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1028 = N'全關節置換術合併上下顎前移' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1028 = N'TMJ 關節骨吸收 (Airway)' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1028 = N'Invisalign First' WHERE presDescription = 'Invisalign First'\n"));

            // Every appended statement starts with a space and ends with \n, so the final batch
            // text holds one UPDATE per line with whitespace between them. T-SQL needs no
            // semicolons between these statements.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, 關節, TMD, 咬合, 功能, 置換' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, 關節, TMD, 咬合, 功能, 置換, 顎前移, 上顎, 單顎, 單顎' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, 關節, TMD, 咬合, 功能, 置換, 顎前移, 上顎, 下顎, 雙顎, 兩顎' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, 關節, TMD, 咬合, 功能, 呼吸道, 呼吸, 吸收, 退化, 退化性' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1028 = N'供應商, 廠商, 公司, Mfg, 對其, 隱適美, 早期混合齒列' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // Japanese

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎頭の置換術 (TMJ)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // The full-width parentheses in these Japanese values are ordinary characters inside
            // the quoted literal and need no escaping; only the single quote is special in a T-SQL
            // string.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎頭の置換術（上顎骨の前方移動術併用）' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎頭の置換術（上下顎骨の前方移動術併用）' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎頭の吸収（気道狭窄）' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1041 = N'Invisalignファースト' WHERE presDescription = 'Invisalign First'\n"));

            // Adding another language follows the same shape: five description statements and five
            // keyword statements against that language's own suffixed columns. Those columns must
            // already exist in AquariumPresentation, or the server reports an invalid column name
            // and the batch fails.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, 顎関節, 顎関節症, バイト, 機能, 置換術' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, 顎関節, 顎関節症, バイト, 機能, 置換術, 顎前方移動, 上顎, 1 jaw, 片顎' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, 顎関節, 顎関節症, バイト, 機能, 置換術, 顎前方移動, 上顎, 下顎， 2 jaw, 上下顎' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, 顎関節, 顎関節症, バイト, 機能, 気道, 呼吸, 吸収, 退行, 退行性，進行性' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            // Values are stored exactly as written, separators included; some Japanese entries use
            // the full-width comma ， between terms, and nothing in this method splits or
            // normalises keyword lists.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1041 = N'メーカー, 製造業者, 商社, Align, Invisalign, 混合歯列，インビザライン' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // Spanish

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1034 = N'Reemplazo Total Articulación (ATM)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // Each WHERE uses =, so a row is updated only if its English presDescription equals
            // the literal under the column's collation. Every row carrying that text is updated,
            // not just the first. A row matching none of the five keeps its presDescription1034
            // value.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1034 = N'Reemplazo Total Articulación con Avance Maxilar' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1034 = N'Reemplazo Total Articulación con Avance Max/Mand' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1034 = N'Reabsorción ATM (Vía Aérea)' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1034 = N'Invisalign Primero' WHERE presDescription = 'Invisalign First'\n"));

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, Articulación, TMD, Mordida, Función, Reemplazo' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, Articulación, TMD, Mordida, Función, Reemplazo, Avance Mandibular, Maxilar, 1 maxilar, un maxilar, solo maxilar' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, Articulación, TMD, Mordida, Función, Reemplazo, Avance Maxilar, Maxilar, Mandibula, bimaxilar, dos maxilares, 2 maxilares' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, Articulación, TMD, Mordida, Función, Vía Aérea, Respiración, Reabsorción, degenerativo, degenerar' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Compañía, Vendedor, Alinear, Invisalign, dentición mixta primaria' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // Russian

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1049 = N'Полная замена сустава (BHC)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // An UPDATE that matches no rows is not an error in T-SQL. A database lacking one of
            // these English descriptions still runs the remaining statements of the batch.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1049 = N'Полная замена сустава с Вч. Выдвижением' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1049 = N'Полная замена сустава с Вч./Нч. Выдвижением' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1049 = N'ВНС рассасывание (Дыхательные пути)' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1049 = N'Invisalign Первый' WHERE presDescription = 'Invisalign First'\n"));

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНС, сустав, TMD, прикус, функция, замена' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНС, сустав, TMD, прикус, функция, замена, Выдвижение Челюсти, верхняя челюсть, 1 челюсть, Одиночная челюсть' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНС, сустав, TMD, прикус, функция, замена, Выдвижение Челюсти, верхняя челюсть, 2 челюсти, двойная челюсть' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНС, сустав, TMD, прикус, функция, Дыхательные пути, Дыхание, рассасывание, дегенеративный, вырожденный' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Выравнивать, Invisalign, ранний смешанный зубной ряд' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // Turkish

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1055 = N'Total eklem degisimi (TME)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // Only the English columns are compared, so case rules of the Turkish text, such as
            // the dotted capital İ further down, never affect which rows are chosen. The Turkish
            // text is simply stored as given.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1055 = N'Üst çene ilerletmesi ile total eklem degisimi' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1055 = N'Üst çene / Alt çene ilerletmesi ile total eklem degisimi' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1055 = N'TME Resorbsiyon (hava yolu)' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription1055 = N'Invisalign İlk' WHERE presDescription = 'Invisalign First'\n"));

            // These Turkish keyword statements use the same five English keys as every other
            // block. A change to one English key string has to be repeated in all eight blocks to
            // keep the languages aligned on the same rows.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, Eklem, Tmd, Kapanış, Fonksiyon, değiştirme' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, Eklem, Tmd, Kapanış, Fonksiyon, değiştirme, Çene ilerletme, Üst çene, 1 çene, tek çene' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, Eklem, TMD, Kapanış, Fonksiyon, değiştirme, Çene ilerletme, Üst çene, Alt çene, 2 çene, çift çene' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, Eklem, TMD, Kapanış, Fonksiyon, Hava yolu, Solunum, Resorbsiyon, Dejeneratif, Dejenere' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords1055 = N'Üretici, Mfg, Şirket, Tedarikçi, Hizalamak, Invisalign, Erken karma dentisyon' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // Simplified Chinese

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription2052 = N'全关节置换术 (TMJ)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n"));
            // Simplified Chinese goes to the 2052 columns. Here the Invisalign First row receives
            // translated text, whereas the 1028 block stores the English name unchanged.
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌关节全关节置换术' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription2052 = N'上下颌关节全关节置换术' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription2052 = N'颞下颌关节吸收（气道）' WHERE presDescription = 'TMJ Resorption (Airway)'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presDescription2052 = N'隐适美第一' WHERE presDescription = 'Invisalign First'\n"));

            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, 关节, TMD, 咬合, 功能, 替换' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, 关节, TMD, 咬合, 功能, 替换, 下颌前推术, 上颌骨, 单下颌, 单颌' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, 关节, TMD, 咬合, 功能, 替换, 下颌前推术, 上颌骨, 下颌骨, 双下颌, 双颌' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, 关节, TMD, 咬合, 功能, 气道, 呼吸、恢复、退化的、退化' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n"));
            sSQLText.Append(String.Format(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商，MFG，公司，供应商，排齐，隐适美，早期混合牙列' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n"));

            // The batch is sent through one new dbConnection only after all eighty statements have
            // been built, so nothing reaches the database until the text is complete.
            dbConnection db = new dbConnection();

            // ExecuteCommand receives all eighty statements as a single command text. Only a
            // result greater than zero counts as success. Zero or a negative value sets
            // UpdateError, and version 194 is not recorded by this method.
            if (db.ExecuteCommand(sSQLText.ToString()) > 0)
            {
                // The version is recorded last, after the batch has run. An exception from the
                // call above skips this line as well, leaving the stored version unchanged.
                SetDBVersion("194");
            }
            else UpdateError = true;
        }
    }
}

/*
 * Fills localized description and keyword columns of the AquariumPresentation table for a fixed
 * set of presentations, then records database version 200. Update_200 appends one UPDATE statement
 * per translation to a single StringBuilder. Each statement writes a suffixed column only where
 * the unsuffixed English column holds an exact text. The whole text is sent as one batch through a
 * new dbConnection. A positive result from ExecuteCommand leads to SetDBVersion("200"); any other
 * result sets UpdateError, so the method reaches the rest of DBUpdater only through those two
 * members.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Printing;

using Imaging.SQL;
using Imaging;
using AQ.Utility;


namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		/// <summary>
		/// Takes no input and returns nothing; its outcome shows only through SetDBVersion or the
		/// UpdateError flag. Every statement reads the English column presDescription or
		/// presKeywords in its WHERE clause and writes only a suffixed column such as
		/// presDescription1041. No statement therefore changes what a later one matches, so the
		/// order of the appends does not affect the result. Running the method a second time writes
		/// the same fixed values again.
		/// </summary>
		public void Update_200()
		{
			// The capacity argument only presizes the buffer in characters, and a StringBuilder
			// grows past it if needed. The batch below is 149 statements of roughly 100 to 300
			// characters each, so some tens of thousands of characters in total. That is far below
			// the 1,024,000 reserved, so the buffer never regrows while appending.
			StringBuilder sql = new StringBuilder(1024000);
			// Each statement starts with a space and ends with \n, which keeps the statements
			// apart once they are concatenated into one batch. The N prefix makes the new value a
			// Unicode literal, so non-Latin and accented values are stored as written. These first
			// five statements fill the 1055 columns for other English texts than the 1055 block
			// further down, so the two groups never touch the same rows.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'TME Artroplasti' WHERE presDescription = 'TMJ Arthroplasty'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'TME Artroskopi' WHERE presDescription = 'TMJ Arthroscopy'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Gömülü Kanin (labial) tedavi edilmiş' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");
			// A keyword match compares the entire list as one string, so a row is updated only
			// when its presKeywords equals this text exactly, commas and spaces included. A row
			// whose list differs by a single word keeps its 1055 keyword column unchanged. Whether
			// letter case matters depends on the column's collation in the database.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, TMD, Çene, Çene Eklemi, Disk, Hasarlı Disk, Fonksiyon' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Gömülü diş, Sürme, Labial, Cerrahi açığa çıkarma, kanin' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");
			// From here through the Tiger Dental rows, Japanese text goes into
			// presDescription1041. A description that matches several rows updates all of them.
			// One that matches none updates nothing, and that is not an error for the rest of the
			// batch.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブラッシング　(電動歯ブラシ)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'コルチコトミー' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ドライフィールド（排唾管）' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アライナー治療　II級ゴム (プレシジョンカット)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎犬歯の埋伏（唇側）' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ホワイトニング(トレー装着)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			// For the three Tiger Dental entries, the 1041 value is the English name unchanged, so
			// those rows read the same in both columns after the update.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Tiger Dental Piggyback Spring' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Tiger Dental Power Screw' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Tiger Dental TopJet Distalizer' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// Keyword translations for 1041 follow, matched on the English keyword lists. Several
			// English lists end with a trailing comma, and that comma is part of the match text.
			// For example, a row stored as 'Brushing, Toothbrush, Hygiene, power, electric'
			// without the final comma would not be updated.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯みがき, 歯ブラシ, 予防, 電動,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'皮質骨, 骨, 歯槽骨' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブラケット, 接着, 牽引, リトラクタ, 口唇, 頬, 排唾, 唾液' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'アライナー, 透明, 見えない, 装置, インビザライン, エラスティック' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'萌出, 唇側, 犬歯, 埋伏' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ホワイトニング, 漂白, トレー' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			// The three Tiger Dental keyword lists share their first five English entries and
			// differ only in their tails. Each statement still reaches only its own rows because
			// the whole list is compared, not a prefix.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, 企業, ベンダー, Tiger Dental, Spring, Piggyback' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, 企業, ベンダー, Tiger Dental, Screw, Power,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, 企業, ベンダー, Tiger Dental, Distalizer, Class II, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
			// The 1028 block reuses the same nine English descriptions as the 1041 block, with
			// different target text. Because each block writes its own column, a row such as
			// 'Corticision' ends the batch with both presDescription1041 and presDescription1028
			// set. Every later language block keys on these same nine descriptions and nine
			// keyword lists.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'正確刷牙方式（深層清潔、無矯正器）' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'皮質骨切開術' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'旱田式後縮' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'隱形矯正器彈性橡皮圈 (精準切割)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上顎犬齒唇側前突' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙齒美白 (牙托式)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Tiger Dental Piggyback Spring' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Tiger Dental Power Screw' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Tiger Dental TopJet Distalizer' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// Keyword lists for 1028 use the same nine English match texts as the 1041 keyword
			// block. A translated list need not keep the English entry count. For example, the
			// English cortical list has four entries while its 1028 value has five.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'刷牙, 牙線, 清潔, 動力, 電動,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'皮質, 皮質部, 骨, 骨頭, 牙槽' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'矯正器, 粘接, 內收, 拉勾, 唇, 頰, 臉頰, 嘴唇, 乾' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'透明牙套, 透明, 隱形, 矯正器, Invisalign，橡皮圈' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'萌出, 唇側, 犬齒, 阻生, 牙弓外, 犬牙' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'美白, 漂白, 白, 牙托, 琺瑯質' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, Mfg, 公司, 供應商, Tiger Dental, 彈簧, 揹帶' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, Mfg, 公司, 供應商, Tiger Dental, 螺旋, 強力,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, Mfg, 公司, 供應商, Tiger Dental, 遠心器械, II類錯咬合, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
			// Spanish text for presDescription1034, again keyed by the nine shared English
			// descriptions. Values such as 'Corticotomía' carry accented letters, which the N
			// prefix on every value keeps intact.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Cepillado (Power Brush, Sin brackets)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Corticotomía' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Campo Seco con Separador' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Alineadores Invisible con Elásticos (Cortes de Precisión)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Canino Incluido Maxilar Vestibular' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Blanqueamiento Dental (cubeta)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Muelle Piggyback Tiger Dental' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Tornillo de Potencia Tiger Dental' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Distalizador TopJet Tiger Dental' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// Keywords for 1034. Only the target column and the values change from block to block.
			// Adding another language therefore means adding nine description and nine keyword
			// statements with a new column suffix and new values.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cepillado, Cepillo de Dientes, Higiene, energía, eléctrico,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'cortical, hueso cortical, hueso, dentoalveolar' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Brackets, cementado, retracción, retractores, labios, mejillas, mejilla, labio, seco' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Alineadores, Transparente, Invisible, aparato, Invisalign, elásticos' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Erupción, Labial, Canino, Impactado, Obstruido, cúspide' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Blanqueamiento, blanqueador, blanqueando, cubeta, esmalte' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañia, Vendedor, Tiger Dental, Muelle, Expandir, Piggyback' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañia, Vendedor, Tiger Dental, Tornillo, Potencia,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañia, Vendedor, Tiger Dental, Distalizador, Clase II, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
			// The 2052 values are written in simplified Chinese characters, while the 1028 block
			// above holds traditional ones. Each set goes to its own column, so the two never
			// overwrite each other.
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'刷牙 (电动牙刷, 无矫治器)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'皮质切除术' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'干式回缩' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'隐形矫治器用橡皮圈 (精密切割)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌尖牙唇侧阻生' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'牙齿美白 (托盘)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Tiger Dental Piggy back弹簧' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Tiger Dental 传动螺钉' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Tiger Dental TopJet扩弓器' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// Several 2052 keyword values separate entries with '、' or full-width commas instead
			// of ', '. They are stored exactly as written, and nothing in this method rewrites
			// separators in the new values.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'漱齿, 牙刷, 卫生用品, 电动, 电力的,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'皮质、皮质骨、骨、牙槽骨' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'矫治器、粘结、回缩、牵引器、唇、颊、颊、唇、干的' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'透明牙套, 透明, 隐形, 矫治器, Invisalign，橡皮圈' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'喷发，唇，尖牙，阻生，异位，尖牙' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'美白, 漂白, 漂白的, 托盘, 釉质' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商，Mfg，公司，供应商, Tiger Dental, 弹簧, Piggyback' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商, Mfg, 公司, 供应商, Tiger Dental, 螺钉, 电动,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商, Mfg, 公司, 供应商, Tiger Dental, 扩弓器, Class II, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
			// Cyrillic text for presDescription1049, keyed by the same nine English descriptions.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Чистка (чистка электрической щеткой, без брекетов)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Компактеостеотомия' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ретрактор сухое поле' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Эластики для прозрачных элайнеров (крючки на прозрачных капах)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Вестибулярно ретенированный клык на верхней челюсти' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Индивидуальная каппа для отбеливание зубов' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Раскрывающая пружина Dental Tiger Piggyback' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Tiger Dental Винт' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Tiger Dental Топджет дистализатор' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// Keyword values for 1049. Some of these lists end without the trailing comma that
			// their English match text has. That has no effect, because only the WHERE text has to
			// equal the stored data.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Чистка, зубная щетка, Гигиена, мощность, Электрический' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Кортикальная, кортикальная кость, кость, дентоальволярный' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Брекеты, бондинг, ретракция, ретрактор, губы, щеки, губа, сухо' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'элайнеры, Прозрачный, Inivisible, аппарат, Invisalign, Эластики' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Прорезывание, губное, бугор, ретенция, заблокирован, клык' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Отбеливание, отбеливатель, индивидуальная каппа, эмаль' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, компания, продавец, tiger dental, пружины, пигибэк' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, компания, продавец, tiger dental, винт, электрический' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, компания, продавец, tiger dental, дистализатор, класс II, топджет' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
			// This second 1055 block writes Turkish descriptions for the nine shared English
			// descriptions. Together with the first three description statements, it fills
			// presDescription1055 for twelve distinct English descriptions.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Fırçalama (kuvvetli fırçalama, braketsiz halde)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Kortisizyon' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Kuru–alan retraksiyonu' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Şeffaf düzenleyici elastikleri (hassas kesim)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Üst köpek dişinin Labial de gömülü olması' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Diş beyazlatıcı (kaşık)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Tiger Dental Piggyback yay' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Tiger Dental Güclü vida' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Tiger Dental TopJet Distalize edici' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// Keywords for 1055 matching the nine shared English lists. With the two earlier 1055
			// keyword statements, eleven distinct English keyword lists receive a presKeywords1055
			// value.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'firçalama, dis firçasi, hijyen, güç, elektrik,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Kortikal, kortikal kemik, kemik, dentoalveolar' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Braketler, yapıştırma, retraksiyon, retrakte, ediciler, dudaklar, yanaklar, dudak, kuru' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Alignerlar, Seffaf, Görünmez, aparey, Invisalign, elastikler' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sürme, labial, köpek dişi, gömülü, bloke, köpek dişi' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Beyazlatma, ağartıcı, ağartma, kaşık, mine' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Üretici, Mfg, Şirket, Tedarikçi, Tiger Dental, Yay, Piggyback' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Üretici, Mfg, Şirket, Tedarikçi, Tiger Dental, Vida, Güç' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Üretici, Mfg, Şirket, Tedarikci, Tiger Dental, Distalize edici, Sınıf II, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
			// Portuguese text for presDescription1046, keyed by the same nine English descriptions
			// as the other blocks.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Escovação (Escova elétrica, sem aparelho)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Corticisão' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Afastador para campo seco' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos em Alinhadores Invisíveis (Precision Cuts)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Caninos Superiores impactados por vestibular' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Clareamento Dental (moldeira)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Mola Piggyback Tiger Dental' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Torno da Tiger Dental' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Distalizador Topjet Tiger Dental' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// Keywords for 1046. Some values have fewer entries than the English list they match,
			// which is allowed since only the WHERE text must match.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Escovação, Escova de dente, Higiene, elétrica,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'cortical, osso cortical, osso, dentoalveolar' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'aparelhos, colagem, retrator, afastador, lábios, bochecha, seco' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Alinhadores, Transparente, Invisível, aparelho, Invisalign, Elásticos' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Erupção, vestibular, Labial, Canino, Impactado, Bloqueado, canino' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'clarear, clareamento, moldeira, esmalte' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produto, Empresa, Vendas, Tiger Dental, Mola, Piggyback' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produto, Empresa, Vendas, Tiger Dental, Torno' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produto, Empresa, Vendas, Tiger Dental, Distalizador, Classe II, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
			// French text for presDescription1036, keyed by the same nine English descriptions.
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brossage (Brosse électrique, sans brackets orthodontiques)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Cortico-cision' WHERE presDescription = 'Corticision'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ecarteurs pour champ opératoire sec' WHERE presDescription = 'Dry-Field Retraction'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques pour Aligneurs orthodontiques transparents (Coupures de Precision)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Inclusion vestibulaire de canine maxillaire' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Blanchiment dentaire (gouttière)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ressort Piggyback Tiger Dental' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Power Vis Tiger Dental' WHERE presDescription = 'Tiger Dental Power Screw'\n");
			sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Distalisation Tiger Dental TopJet' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
			// This is the last keyword block. After it, the batch holds 149 statements. That is 5
			// for the first 1055 group plus 8 blocks of 18 (nine descriptions and nine keyword
			// lists) for 1041, 1028, 1034, 2052, 1049, 1055, 1046 and 1036: 5 + 8 × 18 = 149.
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brossage, Brosse à dents, Hygiène, Brosse à dents électrique, électrique,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'corticale, os cortical, os, dento-alvéolaire' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bagues, collage, écarteurs, retracteurrs, lèvres, joues, joue, lèvre, sec' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Aligneurs, Transparents, Invisible, appareil, Invisalign, élastiques' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Eruption, Vestibulaire, Canine, Incluse, Bloquée, canine' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Blanchiment, éclaircir, éclaircissement, gouttière, émail' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Tiger Dental, Ressort, Piggyback' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Tiger Dental, Vis, Power' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
			sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Tiger Dental, Distaliseur, Classe II, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");


			
			// A new dbConnection is created just for this update. The whole text from the
			// StringBuilder goes through a single ExecuteCommand call, so all 149 statements
			// travel as one batch rather than one call each.
			Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
			// Success is decided from the single integer that ExecuteCommand returns. A value
			// above zero records version "200" through SetDBVersion. Zero or a negative value sets
			// UpdateError instead and leaves the stored version as it was. Each statement only
			// rewrites suffixed columns with fixed text, so calling Update_200 again after that
			// path writes the same values and duplicates nothing.
			if( 0 < conn.ExecuteCommand(sql.ToString()) )
				SetDBVersion("200");
			else
				UpdateError = true;
		}

	}
}

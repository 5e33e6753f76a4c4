/*
 * Fills translated text into the per-language description and keyword columns of the
 * AquariumPresentation table for the 1.9.0 database update. Update_190 builds one large SQL batch
 * in a StringBuilder. Under each language heading it appends UPDATE statements that find rows by
 * their exact English presDescription or presKeywords value and write the translation into the
 * column whose numeric suffix belongs to that heading. The batch goes to the database in a single
 * ExecuteCommand call at the end, and the returned value decides between recording version "190"
 * through SetDBVersion and setting UpdateError. No statement writes to the English columns used in
 * the WHERE clauses, so a match never depends on which statements ran before it.
 */
using System.Linq;
using System.Text;

using Imaging.SQL;

namespace AquariumBrowser
{
	/// <summary>
	/// A class used to perform database updates.
	/// </summary>
	public partial class DBUpdater
	{

		/// <summary>
		/// Updates the database for version 1.9.0
		/// </summary>
		public void Update_190()
		{
			// The starting capacity is 1024 * 1000 = 1,024,000 characters, well above the size of
			// all the statements appended below, so the buffer does not need to grow while the
			// batch is built. If the text ever went past that size, the StringBuilder would expand
			// on its own rather than fail.
			StringBuilder q = new StringBuilder(1024 * 1000);
			
			//French

			q.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Flosseur à air (air pulsé interdentaire)' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// Each appended statement starts with a space and ends with "\n", so every UPDATE
			// stays separate from its neighbours in the one concatenated batch string. Within each
			// statement, the space before the closing quote of the first literal keeps the SET
			// value apart from WHERE once the two C# literals are joined with +.
			q.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brossage des dents avec brackets orthodontiques (Brosse électrique)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			// The translated value carries the N prefix, so SQL Server reads it as a Unicode
			// literal and keeps accented, CJK and Cyrillic characters that a plain literal could
			// lose to the database code page. The WHERE literals hold only English text and are
			// written without the prefix.
			q.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Insertion de la plaque de Hawley' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			// The WHERE clause compares the whole English description with =. Only rows whose
			// stored text is exactly 'Forsus - Patient Repair' are changed. If no row matches, the
			// statement changes nothing and raises no error, and if several rows match, they all
			// receive the same translation.
			q.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forsus - Réparation par le patient' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			// The apostrophe in "d’expansion" is the typographic character, not the ASCII quote,
			// so it does not end the SQL string early. An ASCII apostrophe placed here would have
			// to be doubled ('') to stay inside the literal.
			q.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Disjoncteur - Appareil d’expansion palatine rapide (denture mixte, suture palatine)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			// This is the last of the six description keys in the French block. Every later
			// language block repeats these same six English descriptions and targets its own
			// suffixed presDescription column, so one matching row collects one translation from
			// each block.
			q.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mini-vis, Ancrage osseux pour correction de classe III' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");

			// From here the French block switches to keywords. The English comma-separated list as
			// a whole is the match key, so a row whose keywords differ by one word, the order of
			// words or the spacing is left as it is.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fil dentaire, passage du fil dentaire, hygiène' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			// The English key ends with a comma after "electric", and the = comparison needs that
			// comma. Without it, this statement would no longer match rows whose stored keywords
			// include it.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brossage, Brosse à dents, Hygiène, Brosse à dents électrique, électrique,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			// The translated value is one text string written into presKeywords1036. It does not
			// have to list as many terms as the English key; only the English side takes part in
			// matching.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Hawley, Appareil de Contention, Rétention, appareils, appareil amovible, insertion, insérer, placement, placer, mettre' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Distalisation, Ressorts, Bite Jumper, Molaire, appareil, réparation, réparer, fixer, remettre' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			// The English key repeats "Expander" and "Key". Because the comparison covers the
			// whole string, the WHERE literal has to carry those repeats exactly as the stored
			// value does.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’Expansion, Disjonction, Expansion, clé, multiattache, Expander, Elargissement, Palais, Palatin, Clé, Vis, denture mixte, disjonction maxillaire rapide' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dispositif d’ancrage temporaire, Mini Vis, Implant, Chirurgie, Dispositifs d’ancrage temporaires' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			// This key and the one in the next statement both begin with "Class II" but differ in
			// the words that follow. Each row therefore receives only the translation written for
			// its own full keyword list.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Dentaire, Protrusion, Supérieur, Maxillaire, Classe II' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			// This is the second "Class II" key. It does not overlap the previous statement,
			// because the = comparison takes the entire string into account.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Supérieur, Maxillaire, Vertical, Squelettique, Excès, Classe II' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Dentaire, Rétrusion, Mandibule, Inférieur, Classe III' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");

			
			// Brand and product terms such as "3M" and "Clarity" are written into the translated
			// value as they are. The match still uses the full English list, including those
			// terms.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabriquant, Manufacturier, Compagnie, Vendeur, 3M, Clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");

			// This is the last French statement. With six description keys and eleven keyword
			// keys, the block has seventeen statements, and each later language block follows the
			// same pattern for its own columns.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, classe II, Classe 2, une machoire, unimaxillaire, recul, impaction' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");
			

			//Chinese Traditional

			q.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'空氣牙線機' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// This block writes the 1028-suffixed columns, which sit under the Chinese Traditional
			// heading. The translated value may keep English words such as "(Power Brush)" inside
			// the N literal; they are stored exactly as written.
			q.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'佩戴矯正器時正確刷牙技巧 (Power Brush)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Hawley維持器配戴' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Forsus矯正裝置 - 病患修復' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'擴弓矯正器 (混合齒列, 顎縫)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'TAD III級咬合校正' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");

			// The translated keywords use full-width commas. They are stored as part of the
			// Unicode text, while the English WHERE key keeps its ASCII commas and spaces for
			// matching.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙線，牙線，衛生' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'刷牙, 牙線, 清潔, 動力, 電動,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'Hawley, 維持, 維持器, 裝置, 矯正器, 配戴, 插入, 放置, 放, 放入' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'臼齒遠移器, 彈簧, Bite Jumper, 臼齒, 矯正器, 修復, 修理, 重新放入' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			// The English Expander key is matched in full here, just as in the French block.
			// Whatever this statement writes to presKeywords1028 does not affect the
			// presKeywords1036 value set earlier for the same row.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 快速顎擴開, 擴弓, 鑰匙, 托槽, 擴弓器, 擴大, 顎, 顎, 鑰匙, 螺栓, 混合齒列, 快速上頜擴開' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TAD, 微螺釘，植牙，外科手術，TADS' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'II類咬合關係, 牙性, 前突, 上牙, 上顎, 2類咬合關係' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'II類咬合關係, 上牙, 上顎, 垂直, 骨性, 超過, 2類咬合關係' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合關係, 牙性, 後縮, 下顎, 下牙, 3類咬合關係' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");

			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, 3M, Clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");

			// This closes the Chinese Traditional block. The next block matches the same English
			// keys again and writes the 2052-suffixed columns, so every statement stays limited to
			// its own column.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'手術, II類咬合關係, 2類咬合關係, 單顎, 單顎, 後縮, 上移' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");
			

			//Chinese Simplified

			q.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'喷气式洁牙器' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// The Chinese Simplified block uses the same six English description keys. A row that
			// matched in the French and Chinese Traditional blocks matches again here, and only
			// presDescription2052 changes.
			q.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'带牙套刷牙 (电动牙刷)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Hawley保持器' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Forsus - 患者修复' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'RPE (混合牙列, 腭中缝)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'TAD III类矫正' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");

			// The keyword statements for presKeywords2052 use the same eleven English keys as the
			// earlier blocks, in the same order.
			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙线，牙线，卫生' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'漱齿, 牙刷, 卫生用品, 电动, 电力的,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'Hawley, 牙齿保持器, 保持, 矫治, 牙齿保持器, 嵌入, 嵌入, 就位, 就位, 放进去' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'Distalizer, 弹簧, 咬合跳跃器, 磨牙, 矫治器, 修复, 固定, 重新插入' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 快速腭扩开, 扩弓, 钥匙, 支架, 扩弓器, 扩大, 导板, 腭, 钥匙, 螺簧, 混合牙列, 快速上颌扩开' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TAD, 微螺钉，种植，外科手术，TADS' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'II类, 牙科, 前突, 上颌, 上颌, 2类' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'II类, 上颌, 上颌, 垂直的, 骨骼, 过度, 2类' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'III类, 牙科, 后缩, 下颌, 下颌, 3类' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");

			
			// Each language block writes its own column, so translated values may differ in
			// wording and content from one block to the next. Only the English key they match on
			// has to stay the same.
			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商, Mfg, 公司, 供应商, 3M, 清晰度' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'外科, II类, 2类, 一块颌骨, 单颌, 后缩, 影响' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");
			

			//Japanese

			q.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'エアーフロス' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// The Japanese value contains a full-width space between its two parts. As part of the
			// N literal, it is stored exactly as written in presDescription1041.
			q.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'矯正治療中のブラッシング　電動ブラシ' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ホーレーリテーナーの装着' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'フォーサス　装置の修復法' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'急速拡大装置 (混合歯列、口蓋縫合部の拡大)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'アンカースクリュー（プレートタイプ）によるIII級治療' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");
			
			// The Japanese keyword statements target presKeywords1041. The English keys and their
			// exact spelling match those of the other blocks.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'フロス, フロッシング, 衛生' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯みがき, 歯ブラシ, 予防, 電動,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ホーレー, リテーナー, 保定, 装置, 保定装置, 装着, 装着方法,' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'遠心移動, スプリング,コイル, バイトジャンプ, 臼歯, 装置, 修復, 再装着' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			// The translated list is shorter than the English key it replaces, which the update
			// allows, because the length of the translation plays no part in matching or storage.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 急速拡大装置, 拡大, 側方拡大, 口蓋, 混合歯列' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TAD, ミニ スクリュー, インプラント, 外科, TADS' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'II級,クラスII, デンタル, 突出, 上顎, 上顎骨, Class 2' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'II級, 上顎, 上顎骨, 垂直的, 骨格性, 過剰, Class 2' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'III級, デンタル, 牽引, 下顎, 下顎骨, Class 3' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");

			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業, メーカー, 企業, ベンダー, 3M, Clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");

			// This is the last statement under the Japanese heading. Like the other blocks, it
			// only changes rows whose presKeywords equals the full English list.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'外科, II級, Class 2, 片顎, ワンジョー, セットバック, インパクション' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");
			

			//Spanish

			q.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Irrigador Dental' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// The Spanish block writes the 1034-suffixed columns, using the same six description
			// keys as every other language block.
			q.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Cepillado con Brackets (Cepillo eléctrico)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Inserción del Retenedor Hawley' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Forsus - Reparación del Paciente' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Expansión Palatal Rápida - RPE (dentición mixta, sutura palatal)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Microtornillo (TAD) Correción de Clase III' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'hilo dental, pasar el hilo dental, higiene' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cepillado, Cepillo de Dientes, Higiene, energía, eléctrico,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Hawley, Retenedor, Retención, aparato, retenedores, insertar, inserción, colocación, colocar, poner' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Distalizar, Muelle, Bite Jumper, Molar, aparato, reparar, fijar, re-insertar' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			// The Spanish value adds abbreviations that do not appear in the English key. The
			// translated list is free text, so extra entries are simply stored with the rest.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, RPE, EPR, Expansión, llave, Braquet, Expansor, Ampliación, Paladar, Palatal, Llave, Tornillo, dentición mixta, RME, ERM' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'TAD, micro tornillo, Implante, Cirugía, TADS' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase II, Dental, Protusión, Superior, Maxilar, Clase 2' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase II, Superior, Maxilar, Vertical, Esqueletal, Exceso, Clase 2' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase III, Dental, Retrusión, Mandíbula, Inferior, Clase 3' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");
				
			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, 3M, Clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");
			
			// This closes the Spanish block. A row with this English surgery key now holds Spanish
			// text in presKeywords1034 and keeps its values in every other column.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cirugía, clase II, Clase 2, mono maxilar, un maxilar, 1 maxilar, retrusión, impactación' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");
			

			//Turkish

			q.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Air Flosser' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// The statement above writes the English text 'Air Flosser' unchanged into
			// presDescription1055. That column receives the value in the same way as any
			// translated one.
			q.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Braketlerle fircalama (power brush)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Hawley pekiştirme apareyi uygulaması' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Forcus - Hasta iyileşmesi' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'RPE (karma dişlenme , palatal sutur)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'TAD Sınıf III düzeltimi' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");
			
			// The Turkish keyword statements update presKeywords1055. They match on the same
			// English keys as the other blocks.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'ip, flossing, hijyen' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'fırçalama, diş fırçası, hijyen, güç, elektrik,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'hawley, pekiştirme apareyi, pekiştirme, aparey, pekiştirme apareyleri, uygulama, yerleştirme, yer, koymak' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'distalize edici, yaylar, bite jumper, azı, aparey, onarma, tamir, tekrar uygulama' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Expander, RPE, Expansiyon, anahtar, braket, Expander, Geniþleme, Damak, Palatal, Anahtar, Vida, karýþýk diþlenme, RME' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TAD, Mini Vida, Ýmplant, cerrahi, TADS' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'sınıf II, dental, ileri itim, üst, üst çene, sınıf II' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'sınıf II, üst, üst çene, dik yön, iskeletsel, fazlalık, sınıf II' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'sınıf III, dental, retrüzyon, alt çene, alt, sınıf III' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");

			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'üretici, mfg, şirket, satıcı, 3M, clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");

			// This is the last Turkish statement, and the Russian block that follows writes the
			// 1049-suffixed columns. Statements that match the same row set different columns, so
			// the order of the blocks does not change the final row contents.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'cerrahi, sınıf II, sınıf 2, bir çene, tek çene, setback, gömülme' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");

			//Russian

			q.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Пневматическая зубочистка' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// The Cyrillic text in the 1049 columns depends on the N prefix to be stored as
			// Unicode characters.
			q.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Чистка со скобками (Электрическая щётка)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Вставка Держателя Hawley' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Forsus - Ремонт пациентов' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'RPE (смешанный зубной ряд, небный шов)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Коррекция класса III TAD' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'зубочистка, чистка нитью, Гигиена' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Чистка, зубная щетка, Гигиена, мощность, Электрический' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Hawley, Фиксатор, Фиксирование, устройство, Фиксаторы, вставить, вставка, размещение, место, ставить' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Дистализатор, пружины, перемычка прикуса, Моляр, устройство, ремонт, исправление, повторная вставка' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Расширитель, RPE, Расширение, ключ, скобки, Расширитель, Widening, Небо, Небный, Ключ, Винт, смешанный зубной ряд, RME' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			// The keys in this section use the same exact-match rule. The whole English keyword
			// list identifies the rows that receive the Russian text.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВЗУ, мини Винт, Имплант, Хирургия, ВЗУА' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс II, Зубной, Выступ, Верхний, Верхнечелюстное, Класс 2' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс II, Верхний, Верхнечелюстное, Вертикальный, Скелетный, Избыток, Класс 2' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс III, Зубной, ретрузия, Нижняя челюсть, Нижний, Класс 3' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");

			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, 3M, Clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");

			// This closes the Russian block. Under the Portuguese (Brazil) heading, the next
			// statements write the 1046-suffixed columns.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Хирургия, класс II, класс 2, одна челюсть, одиночный подбородок, задвижение, уплотнение' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");

			//Portuguese (Brazil)

			q.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Air Flosser (Higienizador Spray)' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// The Portuguese description keeps "(Power Brush)" in English, and it is stored
			// exactly as written.
			q.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Escovação com Aparelhos Fixos (Power Brush)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Inserção de Aparelho de Contenção Hawley' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Forsus - Reparo' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansão Rápida de Maxila - ERM (dentição mista, sutura palatina)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Dispositivo de Ancoragem Temporária (TAD) na Correção de Classe III' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'fio dental, usar fio dental, Higiene' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Escovação, Escova de dente, Higiene, elétrica,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Hawley, Contenção, Retenção, aparelho, inserção, colocação, instalar' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Distalizador, Molas, Bite Jumper, Molar, aparelho, reparo, conserto, reinserir' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			// The Portuguese value adds the "ERM" abbreviation alongside "RPE" and "RME". The
			// English match key stays the same list used in every other block.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, ERM, Expansão, Aparelhos, Expansor, Transversal, Palato, Palatino, Chave, Torno, Dentição mista, RME' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'TAD, Mini Parafuso, Implantes, Cirurgia, TADS' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Dentária, Protrusão, Superior, Maxilar, Classe 2' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Superior, Maxilar, Vertical, Esquelética, Excesso, Classe 2' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Dentária, Retrusão, Mandíbula, Inferior, Classe 3' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");
				
			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendedor, 3M, Clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");
			
			// This is the last Portuguese statement. Rows with this English key receive Portuguese
			// text in presKeywords1046 only.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, classe II, Classe 2, uma arcada, mono maxilar, recuo, impacção' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");


			//Italian

			q.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Pulizia Interdentale ad Aria' " +
				"WHERE presDescription = 'Air Flosser'\n");

			// The Italian block writes the 1040-suffixed columns, using the six description keys
			// shared by all the language blocks.
			q.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Spazzolamento con apparecchi ortodontici (Spazzolino elettrico)' " +
				"WHERE presDescription = 'Brushing with Braces (Power Brush)'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Inserimento di Retainer Hawley' " +
				"WHERE presDescription = 'Hawley Retainer Insertion'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Forsus - Riparazione del Paziente' " +
				"WHERE presDescription = 'Forsus - Patient Repair'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'RPE (dentizione mista, sutura palatale)' " +
				"WHERE presDescription = 'RPE (mixed dentition, palatal suture)'\n");

			q.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'TAD per Correzione Classe III' " +
				"WHERE presDescription = 'TAD Class III Correction'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Filo, Filo Interdentale, Igiene' " +
				"WHERE presKeywords = 'floss, flossing, hygiene'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Spazzolamento, Spazzolino, Igiene, elettricità, elettrico,' " +
				"WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");


			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Hawley, Retainer, Ritenzione, apparecchio, Retainers, Inserimento, posizionamento, posizione, Inserire' " +
				"WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, insert, insertion, placement, place, put in'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Distalizzatore, Molle, Bite Jumper, Molare, Apparecchio, Riparazione, Aggiustare, Reinserimento' " +
				"WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance, repair, fix, re-insert'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, RPE, Espansione, Chiave, Apparecchiature Ortodontiche, Espansore, Ampliamento, Palato, Palatale, Chiave, Vite, Dentizione Mista, RME' " +
				"WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

			// The translated value for the TAD key goes into presKeywords1040. Rows with any other
			// keyword list are not changed by this statement.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TAD, Mini Vite, Impianto, Chirurgia TAD, TADS' " +
				"WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
			
			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Classe II, Dentale, Protrusione, Superiore, Mascellare, Classe 2' " +
				"WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Classe II, Dentale, Mascellare, Verticale, Scheletrica, Eccesso, Classe 2' " +
				"WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess, Class 2'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Classe III, Dentale, Retrusione, Mandibola, Inferiore, Classe 3' " +
				"WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible, Lower, Class 3'\n");
				
			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Produttore, Mfg, Azienda, Venditore, 3M, Clarity' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity'\n");
			
			// This closes the last full language block. The statements after it cover extra
			// English keys that the blocks above do not match, and they write only some of the
			// language columns.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Chirurgia, Classe II, Classe 2, Monomascellare, Singola mascella, Regresso, Impattamento' " +
				"WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction'\n");


			//Translate Class I cases, Distalizers, and Headgear

			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'I級, I級, 叢生, 叢生の, 狭窄歯列, ALD' " +
				"WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс I, Класс 1, Скученность, Скученный, Отрицательная длина Дуги, ALD' " +
				"WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Classe 1, apinhamento, apinhado, comprimento de arco negativo, ALD' " +
				"WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'I類咬合關係，第一類，擁擠，擁擠的，反弓長，牙弓長度不調' " +
				"WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase I, Clase 1, Apiñamiento, apiñado, longitud de arco negativa, DDA (ALD)' " +
				"WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Classe 1, encombrement, manque de place, Déficit de longueur d’arcade, ALD' " +
				"WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");
			
			// The Carriere manufacturer key differs from the 3M/Clarity manufacturer key used in
			// the language blocks. Neither set of statements changes the other's rows. This key is
			// written to the 1049, 1046, 1028, 1034 and 1036 keyword columns only.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Carriere, Дистализатор, Класс II,' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Carriere, Distalizador, Classe II,' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商，Mfg，公司，供應商，Carriere, Distalizer, II類錯咬合，' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Fabricante, Compañía, Vendedor, Carriere, Distalizer, Clase II,' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Carriere, Distalizer, Class II,' " +
				"WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");
			

			// The headgear key is written to seven columns: the 1041, 1049, 2052, 1046, 1028, 1034
			// and 1036 suffixes. The 1055 and 1040 keyword columns are not set by these
			// statements.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ヘッドギア, フェイスボウ, 圧下, ナイトギア, 装置' " +
				"WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Головной Прибор, Facebow, втягивание, Ночной Прибор, устройство' " +
				"WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'头帽，面弓，压低，Nightgear，矫治器' " +
				"WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Headgear, Arco Extraoral, Intrusão, Nightgear, aparelho' " +
				"WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'頭帽，面弓，壓低，Nightgear，矯正器' " +
				"WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");

			q.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Headgear, Arco Facial, Intrusión, Traccionador, traccionar, tracción,  Cervical, aparato' " +
				"WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");

			// This is the final statement of the batch. Its trailing "\n" only ends the batch text
			// and adds no statement.
			q.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'FEB, Arc Facial, Ingression, Appareil de nuit, appareil' " +
				"WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");
			





			// A new dbConnection is created here, and the whole batch built above is sent through
			// it once, as one command string.
			dbConnection db = new dbConnection();
			// SetDBVersion("190") is called only when ExecuteCommand returns a value above zero.
			// For a return of 0 or less, UpdateError is set to true and this method does not
			// record the version.
			if (db.ExecuteCommand(q.ToString()) > 0)
				SetDBVersion("190");
			else UpdateError = true;

		}
	}
}

/*
 * Builds one batch of T-SQL UPDATE statements that copy fixed localized text into the numbered
 * tooltip, description and keyword columns of existing library and presentation rows, then sends
 * the whole batch through a single database command. Rows are found by exact equality on their
 * existing base value (library name, description or keyword list), so nothing here inserts rows or
 * changes rows whose text differs. Success is judged once for the whole batch: a positive result
 * from the command records version 167, and any other result sets UpdateError and does not record
 * the version.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace AquariumBrowser
{
    /// <summary>
    /// Represents an update to the database.
    /// </summary>
    public partial class DBUpdater
    {
		/// <summary>
		/// DB update for 1.6.7
		/// Fills in the translated library tooltips and presentation descriptions and keywords
		/// </summary>
		public void Update_167()
		{
			// The builder is pre-sized to 1,024,000 characters, so the appends never force it to
			// grow; the 100 statements below come to a few tens of thousands of characters. Each
			// statement starts with a space and ends with a newline, so the pieces stay separate
			// once joined and the batch needs no semicolons.
			StringBuilder commandText = new StringBuilder(1024000);

			// The base libTooltip column is set for two library rows, picked by exact libName. The
			// N prefix makes each SET value a Unicode literal. This matters for the non-Latin text
			// in later statements: without it, SQL Server converts the literal through the
			// database code page, and characters outside that page can be lost. An UPDATE whose
			// WHERE matches no row is not an error, so a database that lacks one of these
			// libraries just has fewer rows changed.
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip = N'All orthodontic content created by Finwell' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip = N'All surgical content created by Finwell' WHERE libName = 'Dolphin Surgery'\n");

			// From here each pair of statements fills one numbered tooltip column for the same two
			// libName values. Eight tooltip columns, the base plus seven suffixes, give sixteen
			// library statements. Column names are written out literally, so a new suffix column
			// would need its own pair here.
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1046 = N'Todo conteudo ortodôntico criado pela Finwell' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1046 = N'Todo conteudo cirúrgico criado pela Finwell' WHERE libName = 'Dolphin Surgery'\n");

			commandText.Append(" UPDATE AquariumLibrary SET libTooltip2052 = N'所有由Finwell制作正畸相关的视频目录' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip2052 = N'所有由Finwell制作外科相关的视频目录' WHERE libName = 'Dolphin Surgery'\n");

			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1036 = N'Tous les contenus orthodontiques créés par Finwell' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1036 = N'Tous les contenus chirurgicaux créés par Finwell' WHERE libName = 'Dolphin Surgery'\n");

			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1041 = N'歯科矯正コンテンツはFinwell社により作成されました' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1041 = N'外科矯正コンテンツはFinwell社により作成されました' WHERE libName = 'Dolphin Surgery'\n");

			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1028 = N'所有由 Finwell 製作的矯正內容' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1028 = N'所有由 Finwell 製作的手術內容' WHERE libName = 'Dolphin Surgery'\n");

			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1049 = N'Весь ортодонтический контент, созданный Finwell' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1049 = N'Весь хирургический контент, созданный Finwell' WHERE libName = 'Dolphin Surgery'\n");

			// This last tooltip pair uses suffix 1034, which is also the sixth presentation suffix
			// below. The library and presentation blocks use the same seven suffixes, but in a
			// different order.
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1034 = N'Todo el contenido ortodóncico creado por Finwell' WHERE libName = 'Dolphin Ortho'\n");
			commandText.Append(" UPDATE AquariumLibrary SET libTooltip1034 = N'Todo el contenido quirúrgico creado por Finwell' WHERE libName = 'Dolphin Surgery'\n");

			// Presentation updates come in blocks of six description statements and six keyword
			// statements per suffix; seven suffixes give 84 statements. Description rows are found
			// by the exact English presDescription, and only the numbered column is written. The
			// text used for matching is therefore never changed, so a rerun hits the same rows and
			// writes the same values.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Alinhadores Transparentes com retenção(attachments)' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
			// Some translated values are identical to the text they match, as here. The statement
			// still runs and fills the numbered column with that copy.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Carriere Motion Class III SLX' WHERE presDescription = 'Carriere Motion Class III SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Carriere Motion Class II SLX' WHERE presDescription = 'Carriere Motion Class II SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Pacientes Carriere Antes e Depois' WHERE presDescription = 'Carriere Patients Before and After'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Video Carriere para Paciente' WHERE presDescription = 'Carriere Patient Video'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Tratamento Estético 3M Class II' WHERE presDescription = '3M Aesthetic Class II Treatment'\n");

			// Keyword statements match on the whole presKeywords string, not on the description.
			// The comparison therefore depends on every comma, space and spelling in the stored
			// list, and a row whose list differs by one character keeps its numbered keyword
			// column unchanged. Two presentations that share the same keyword list would both
			// receive the value.
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Alinhadores, Transparente, Invisivel, aparelho, attachments, botões, attachments' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Class III, Motion, Venda, Mfg, Empresa' WHERE presKeywords = 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Class II, Motion, Venda, Mfg, Empresa' WHERE presKeywords = 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Antes e Depois, Venda, Mfg, Empresa' WHERE presKeywords = 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Paciente, Pacientes, Venda, Mfg, Empresa' WHERE presKeywords = 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Empresa, Venda, 3M, Estético, Class II, Video para paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video'\n");

			// These are the same six description keys as the block above, in the same order,
			// writing the 2052 column. Keeping the key strings identical across blocks is what
			// makes every suffix cover the same presentations.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'隐形矫治器（含配件）' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere Motion Class III SLX' WHERE presDescription = 'Carriere Motion Class III SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere Motion Class II SLX' WHERE presDescription = 'Carriere Motion Class II SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere 患者术前及术后' WHERE presDescription = 'Carriere Patients Before and After'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere 患者视频' WHERE presDescription = 'Carriere Patient Video'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Class II类美学矫正' WHERE presDescription = '3M Aesthetic Class II Treatment'\n");

			// The match strings repeat the six keyword keys from the earlier keyword block word
			// for word. Any edit to a key has to be made in every block, or that suffix quietly
			// skips the row.
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'透明牙套, 透明, 隐形, 矫治器, Invisalign, 按钮, 配件' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商, Carriere, Class III, 运动, 供应商, Mfg, 公司' WHERE presKeywords = 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商, Carriere, Class II, 运动, 供应商, Mfg, 公司' WHERE presKeywords = 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商, Carriere, Before and After, 供应商, Mfg, 公司' WHERE presKeywords = 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商, Carriere, 患者, 患者, 供应商, Mfg, 公司' WHERE presKeywords = 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商, Mfg, 公司, 供应商, 3M, 美学, Class II, 患者视频' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video'\n");

			// In the suffix 1036 description block, every value differs from its English key,
			// unlike the copied entries in some other blocks.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneurs invisibles avec attachements' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mouvements technique de Carriere Motion Classe III SLX' WHERE presDescription = 'Carriere Motion Class III SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mouvements technique de Carriere Motion Classe II SLX' WHERE presDescription = 'Carriere Motion Class II SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Patients traités en technique Carriere Avant et Après' WHERE presDescription = 'Carriere Patients Before and After'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vidéo Patient technique Carriere' WHERE presDescription = 'Carriere Patient Video'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Traitement Esthétique de classe II 3M' WHERE presDescription = '3M Aesthetic Class II Treatment'\n");

			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Aligneurs, Transparent, Invisible, appareil, Invisalign, boutons, attachements' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carrière, Classe III, Motion, Vendeur, Mfg, Compagnie' WHERE presKeywords = 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carriere, Classe II, Motion, Vendeur, Mfg, Compagnie' WHERE presKeywords = 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carriere, Avant et Après, Vendeur, Mfg, Compagnie' WHERE presKeywords = 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carriere, Patient, Patients, Vendeur, Mfg, Compagnie' WHERE presKeywords = 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, 3M, Esthétique, Classe II, Vidéo Patient' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video'\n");

			// In the suffix 1041 description block, three of the six values (the second, third and
			// sixth) are stored unchanged from their English keys.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'インビジブルアライナーのアタッチメント' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere Motion Class III SLX' WHERE presDescription = 'Carriere Motion Class III SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere Motion Class II SLX' WHERE presDescription = 'Carriere Motion Class II SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere 術前/術後' WHERE presDescription = 'Carriere Patients Before and After'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere 患者向け動画' WHERE presDescription = 'Carriere Patient Video'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'3M Aesthetic Class II Treatment' WHERE presDescription = '3M Aesthetic Class II Treatment'\n");

			// Each keyword value is stored as given, with its own number of terms and its own
			// spacing. Nothing in the statement ties it to the shape of the list it matches;
			// several values in this block hold fewer terms than their keys.
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'アライナー, クリア,マウスピース, 装置, Invisalign,インビザライン, アタッチメント' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'メーカー, Carriere,III級, 遠心移動,ディスタライズ' WHERE presKeywords = 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'メーカー, Carriere,II級, 遠心移動,ディスタライズ' WHERE presKeywords = 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'メーカー, Carriere,術前,術後, 遠心移動,ディスタライズ' WHERE presKeywords = 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'メーカー, Carriere, 遠心移動,ディスタライズ' WHERE presKeywords = 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'メーカー, 3M, 審美的, II級, 患者向け動画' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video'\n");

			// In the suffix 1028 description block, only the first value is new text. The other
			// five copy their English keys into the numbered column.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'透明牙套上附件' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Motion Class III SLX' WHERE presDescription = 'Carriere Motion Class III SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Motion Class II SLX' WHERE presDescription = 'Carriere Motion Class II SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Patients Before and After' WHERE presDescription = 'Carriere Patients Before and After'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Patient Video' WHERE presDescription = 'Carriere Patient Video'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Aesthetic Class II Treatment' WHERE presDescription = '3M Aesthetic Class II Treatment'\n");

			// These keyword values order and group their terms freely. The WHERE clause reads only
			// presKeywords, so the content of the new value has no bearing on which row is
			// updated.
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'透明牙套, 透明, 隱形, 矯正器, 隱視美, 貼塊, 附件' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, Carriere, III類咬合關係, 運動' WHERE presKeywords = 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, Carriere, II類咬合關係, 運動' WHERE presKeywords = 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, Carriere, 術前術後' WHERE presKeywords = 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, Carriere, 病患' WHERE presKeywords = 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, 3M, Aesthetic, II類咬合關係, 病患影片' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video'\n");

			// This suffix 1034 description block is the sixth presentation block. Like the others
			// it relies on equality against presDescription, so whether case differences still
			// match depends on the column's collation.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Alineadores Invisibles con Ataches' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Movimiento de Carriere Clase III SLX' WHERE presDescription = 'Carriere Motion Class III SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Movimiento de Carriere Clase II SLX' WHERE presDescription = 'Carriere Motion Class II SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Pacientes Carriere Antes y Después' WHERE presDescription = 'Carriere Patients Before and After'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Video Paciente Carriere' WHERE presDescription = 'Carriere Patient Video'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Tratamiento Clase II Estético 3M' WHERE presDescription = '3M Aesthetic Class II Treatment'\n");

			// Each keyword value is written into presKeywords1034 as one comma-separated string;
			// nothing here splits it into separate terms.
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Alineadores, Transparente, Invisible, aparato, Invisalign, botones, ataches, aditamentos' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Carriere, Clase III, Movimiento, Vendedor, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Carriere, Clase II, Movimiento, Vendedor, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Carriere, Antes y Después, Vendedor, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Carriere, Paciente, Pacientes, Vendedor, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Compañía, Vendedor, 3M, Estético, Clase II, Vídeo Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video'\n");

			// Suffix 1049 is the last block of the batch. Its description statements follow the
			// same six keys in the same order as every earlier block.
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Прозрачные выпрямители с приложениями' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Движение Carriere Класс III SLX' WHERE presDescription = 'Carriere Motion Class III SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Движение Carriere Класс II SLX' WHERE presDescription = 'Carriere Motion Class II SLX'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere Пациенты до и после' WHERE presDescription = 'Carriere Patients Before and After'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere Видео пациентов' WHERE presDescription = 'Carriere Patient Video'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Эстетическое Лечение 3M Класс II' WHERE presDescription = '3M Aesthetic Class II Treatment'\n");

			// Latin-script words can appear inside an otherwise translated list, as in this value.
			// The literal is stored exactly as written.
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Выпрямители, Прозрачный, Inivisible, устройство, Invisalign, кнопки, приложения' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, buttons, attachments'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Carriere, Класс III, Движение, Поставщик, Произв, Компания' WHERE presKeywords = 'Manufacturer, Carriere, Class III, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Carriere, Класс II, Движение, Поставщик, Произв, Компания' WHERE presKeywords = 'Manufacturer, Carriere, Class II, Motion, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Carriere, до и после, Поставщик, Произв, Компания' WHERE presKeywords = 'Manufacturer, Carriere, Before and After, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Carriere, Пациент, Пациенты, Поставщик, Произв, Компания' WHERE presKeywords = 'Manufacturer, Carriere, Patient, Patients, Vendor, Mfg, Company'\n");
			commandText.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, 3M, Эстетический, Класс II, Видео пациентов' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Aesthetic, Class II, Patient Video'\n");

			// Execute the commands
			Imaging.SQL.dbConnection connectionDB = new Imaging.SQL.dbConnection();
			// ToString joins all the statements into one text, and ExecuteCommand sends it as a
			// single command, so the statements run in the order they were appended. Only a result
			// above zero counts as success and stores version "167" through SetDBVersion. A result
			// of zero or below sets UpdateError instead, and the version is not recorded. The
			// check is made once for the whole batch, not per statement.
			if (connectionDB.ExecuteCommand(commandText.ToString()) > 0)
				SetDBVersion("167");
			else
				UpdateError = true;
		}
	}
}

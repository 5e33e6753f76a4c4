/*
 * Two database update steps for DBUpdater, each building one T-SQL batch in a StringBuilder and
 * sending it through a single dbConnection.ExecuteCommand call. Update_173 fills the 1041-suffixed
 * columns of presentation, library, diagnosis and treatment rows with Japanese text, choosing rows
 * by their English value. Update_174 adds or refreshes five presentations, links each to the
 * Dolphin Pediatric library and two of them to the Adjunctive Treatments treatment, creating a
 * missing library or treatment on the way, then removes the treatment links of four other
 * presentations. Each method calls SetDBVersion with its own number only when ExecuteCommand
 * returns a positive value, and otherwise sets the shared UpdateError member.
 */
using System;
using System.Linq;
using System.Text;
using Imaging.SQL;
using System.Windows.Forms;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		/// <summary>
		/// Sends one batch of plain UPDATE statements. Each sets a localized column only on rows
		/// whose English column equals the quoted text, so rows with no match are left unchanged,
		/// and running the batch twice writes the same values again.
		/// </summary>
		public void Update_173()
		{
			// The capacity is only a starting size; the builder grows if the appended text exceeds
			// it. All statements go into this one builder so they reach the server as a single
			// command.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(1024000);
			// The N prefix makes the literal Unicode. Without it SQL Server converts the text to
			// the database code page, where Japanese characters can turn into question marks. Each
			// statement starts with a space and ends with a newline, so consecutive statements
			// stay separated once concatenated.
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下第一小臼歯抜歯による治療（I級、前突）' WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'I級　叢生（非抜歯治療、前突）' WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'III級　前歯のフレア (カムフラージュ)' WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ペンデュラム(Pendulum）' WHERE presDescription = 'Pendulum Appliance'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ハイプルヘッドギアとバイオネーター' WHERE presDescription = 'High Pull Headgear with Bionator'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎前方移動 / 下顎後方移動術（クロックワイズ）' WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'パノラマX線画像撮影（保存資料）' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'The Spot（MFT）' WHERE presDescription = 'The Spot'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'V Swallow（MFT）' WHERE presDescription = 'V Swallow'\n");
			// Where the English and localized text are the same, the localized column still
			// receives its own copy, so it does not stay empty for these rows.
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere Distalizer' WHERE presDescription = 'Carriere Distalizer'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere Distalizer Progress' WHERE presDescription = 'Carriere Distalizer Progress'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere SLB2' WHERE presDescription = 'Carriere SLB2'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere SLB Detail' WHERE presDescription = 'Carriere SLB Detail'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere Distalizer Treatment' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere Class II Distalizer' WHERE presDescription = 'Carriere Class II Distalizer'\n");
			// Keyword rows are matched on the whole stored keyword list, not on one keyword inside
			// it. For example, a stored value of 'Extraction, bicuspid' would not match here, and
			// a list that differs by a word, comma or space is not updated.
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯, 小臼歯, 牽引, 上下顎前突, バイマキ' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'III級, カムフラージュ, フレア, 下顎, クラス3' WHERE presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'遠心移動, 装置, 技工' WHERE presKeywords = 'Distalize, appliance, appliances'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'外科矯正, III級, クラス3, 上下顎, セットバック, ローテーション' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'パノラマＸ線, パノ, 資料, 撮影' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, メーカー, 業者, MFT, Ombre, Spot' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, メーカー, 業者, MFT, Ombre, Swallow' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, Carriere, ディスタライザー, 遠心移動, 販売業者, 製造者, 会社' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, Carriere, ブラケット, セルフライゲーション, ワイヤー, 販売業者, 製造者, 会社' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, Carriere, ブラケット, ディスタライザー, 遠心移動, セルフライゲーション, ワイヤー, 販売業者, 製造者, 会社' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
			// The trailing comma is part of the compared value, so only a stored list ending in
			// the same comma receives this text.
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'製造業者, 製造者, 会社, 販売業者, Carriere, ディスタライザー, II級' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'シーラント' WHERE presDescription = 'Sealants'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'患者写真撮影（保存資料）' WHERE presDescription = 'Patient Photos (Records)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下顎前方移動術(カウンタークロックワイズ、セグメント分割)' WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)'\n");
			sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'Carriere Motion Clear Class II' WHERE presDescription = 'Carriere Motion Clear Class II'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'シーラント, 封鎖, 裂溝, 溝, 臼歯, 咬合面, 予防' WHERE presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'写真, 保存資料' WHERE presKeywords = 'photos, records, pictures, photographs'\n");
			sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'外科矯正, II級, 上下顎, 前方移動術, カウンタークロックワイズ, 反時計回転, ローテーション' WHERE presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation'\n");
			// Both library statements filter on the English libName, which neither of them
			// changes, so their relative order does not matter.
			sb.Append(" UPDATE AquariumLibrary SET libName1041 = N'Dolphin 小児歯科' WHERE libName = 'Dolphin Pediatric'\n");
			sb.Append(" UPDATE AquariumLibrary SET libTooltip1041 = N'すべての小児歯科コンテンツはDolphinによって作成されました' WHERE libName = 'Dolphin Pediatric'\n");
			// Diagnosis and treatment rows are matched by a single English name. If several rows
			// share that name, every one of them receives the same Japanese text.
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'叢生 / クラウディング' WHERE diagName = 'Arch Crowding'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'空隙 / スペーシング' WHERE diagName = 'Arch Spacing'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'左右非対称' WHERE diagName = 'Asymmetry'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'I 級' WHERE diagName = 'Class I'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'II 級' WHERE diagName = 'Class II'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'III 級' WHERE diagName = 'Class III'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'発育' WHERE diagName = 'Development'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'正常咬合' WHERE diagName = 'Ideal'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'オリエンテーション' WHERE diagName = 'Orientation'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'過蓋 / ディープバイト' WHERE diagName = 'Overbite'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'前突 / オーバージェット' WHERE diagName = 'Overjet'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'顎関節' WHERE diagName = 'TMJ'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'交差 / クロスバイト' WHERE diagName = 'Transverse/Crossbite'\n");
			sb.Append(" UPDATE AquariumDiagnosis SET diagName1041 = N'開咬 / オープンバイト' WHERE diagName = 'Vertical Excess/Open Bite'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'補助的治療' WHERE treatName = 'Adjunctive Treatments'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'ブラケット' WHERE treatName = 'Braces'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'遠心移動' WHERE treatName = 'Distalization'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'エラスティック' WHERE treatName = 'Elastics'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'拡大装置' WHERE treatName = 'Expansion'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'抜歯' WHERE treatName = 'Extraction'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'固定 / 可撤式装置' WHERE treatName = 'Fixed/Removable Appliances'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'ヘッドギア' WHERE treatName = 'Headgear'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'予防 / 衛生指導' WHERE treatName = 'Hygiene'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'インプラント治療' WHERE treatName = 'Implant'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'ディスキング（IPR）' WHERE treatName = 'Inter-proximal Reduction'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'I 期治療 / II 期治療' WHERE treatName = 'Multi-Phase'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'予防的治療' WHERE treatName = 'Preventive'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'資料保存' WHERE treatName = 'Records'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'保定' WHERE treatName = 'Retention'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'セパレーター' WHERE treatName = 'Separators'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'外科矯正' WHERE treatName = 'Surgery'\n");
			sb.Append(" UPDATE AquariumTreatment SET treatName1041 = N'アンカースクリュー（TAD）' WHERE treatName = 'TAD'\n");

			// A new connection object is used for this step alone.
			dbConnection conn = new dbConnection();

			// A positive result records version 173 through SetDBVersion. Zero or a negative value
			// skips the version change, so this step is not recorded as done.
			if (conn.ExecuteCommand(sb.ToString()) > 0)
			{
				/**
				 * DB Version change
				 */
				SetDBVersion("173");
			}
			else
			{
				// Failure is reported through the shared UpdateError member instead of an
				// exception, and the version stays where it was.
				UpdateError = true;
			}
		}

		/// <summary>
		/// Inserts or refreshes pediatric presentations and their links as one T-SQL batch. Every
		/// insert is guarded by a lookup or a NOT EXISTS check, so a second run adds no duplicate
		/// presentations, libraries or links. Existing presentations only get presKeywords
		/// overwritten; their other columns keep their stored values.
		/// </summary>
		public void Update_174()
		{
			// As in Update_173, all blocks go into one builder and are sent as one batch. That
			// single batch is what lets the variables declared below be shared by every block.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(1024000);

            // T-SQL variables live for the whole batch, so they are declared once here and reused
            // by each block. Declaring the same name again later in this batch would fail as a
            // duplicate declaration.
            sb.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");

            // Each presentation block follows the same steps. It looks up the presentation by its
            // exact description, then inserts it with a fresh NEWID() if absent, or otherwise
            // overwrites only presKeywords. Next it looks up the Dolphin Pediatric library and
            // creates it if absent. Last, it inserts the library link only if that pair is not
            // linked yet. SET with a subquery leaves the variable NULL when no row matches, which
            // the IS NULL tests rely on, but raises an error if the description matches more than
            // one row.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Progression of Decay (primary molars)')\n"
                + "IF (@presID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @presID = NEWID()\n"
                    + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Progression of Decay (primary molars)', 'decay, molar, cavity, caries', 'DecayMxPosteriorPrimaryDentition_Watermarked', 'DecayMxPosteriorPrimaryDentition_Watermarked', '', -1, 0, '20170411', 0, 0, 0)\n"
                + "END\n"
                + "ELSE\n"
                + "BEGIN\n"
                    + "UPDATE AquariumPresentation SET presKeywords = 'decay, molar, cavity, caries' WHERE presID = @presID\n"
                + "END\n"
                + "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n"
                + "IF (@libID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @libID = NEWID()\n"
                    + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n"
                + "END\n"
                + "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
                + "BEGIN\n"
                    + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
                + "END\n"
                );


            // The library lookup is repeated in every block, so each block stands alone. Once the
            // first block has created the library if it was missing, this lookup finds that row
            // instead of adding a second one.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)')\n"
                + "IF (@presID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @presID = NEWID()\n"
                    + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Progression of Decay /Mesial Drift(primary molars)', 'decay, molar, mesial drift, cavity, caries', 'DecayMxPosteriorMesialDriftPrimaryDentition_Watermarked', 'DecayMxPosteriorMesialDriftPrimaryDentition_Watermarked', '', -1, 0, '20170411', 0, 0, 0)\n"
                + "END\n"
                + "ELSE\n"
                + "BEGIN\n"
                    + "UPDATE AquariumPresentation SET presKeywords = 'decay, molar, mesial drift, cavity, caries' WHERE presID = @presID\n"
                + "END\n"
                + "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n"
                + "IF (@libID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @libID = NEWID()\n"
                    + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n"
                + "END\n"
                + "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
                + "BEGIN\n"
                    + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
                + "END\n"
                );

            // Same steps for the occlusal presentation. Its keywords equal those of the first
            // block; its description and media file names are what tell the rows apart.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)')\n"
                + "IF (@presID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @presID = NEWID()\n"
                    + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Progression of Decay, Occlusal (primary molars)', 'decay, molar, cavity, caries', 'DecayMxPosteriorOcclusalPrimaryDentition_Watermarked', 'DecayMxPosteriorOcclusalPrimaryDentition_Watermarked', '', -1, 0, '20170411', 0, 0, 0)\n"
                + "END\n"
                + "ELSE\n"
                + "BEGIN\n"
                    + "UPDATE AquariumPresentation SET presKeywords = 'decay, molar, cavity, caries' WHERE presID = @presID\n"
                + "END\n"
                + "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n"
                + "IF (@libID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @libID = NEWID()\n"
                    + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n"
                + "END\n"
                + "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
                + "BEGIN\n"
                    + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
                + "END\n"
                );


            // Besides the library link, this block ties the presentation to the Adjunctive
            // Treatments treatment. It inserts that treatment with treatExternal 0 if no row has
            // that name, and adds the AquariumTreatPresentation row only when the pair is not
            // present yet.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Restorative ART (primary anterior)')\n"
                + "IF (@presID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @presID = NEWID()\n"
                    + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Restorative ART (primary anterior)', 'restoration, filling, ART, anterior', 'RestoreMxAnteriorARTPrimaryDentition_Watermarked', 'RestoreMxAnteriorARTPrimaryDentition_Watermarked', '', -1, 0, '20170411', 0, 0, 0)\n"
                + "END\n"
                + "ELSE\n"
                + "BEGIN\n"
                    + "UPDATE AquariumPresentation SET presKeywords = 'restoration, filling, ART, anterior' WHERE presID = @presID\n"
                + "END\n"
                + "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n"
                + "IF (@libID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @libID = NEWID()\n"
                    + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n"
                + "END\n"
                + "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
                + "BEGIN\n"
                    + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
                + "END\n"
                + "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n"
                + "IF (@treatID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @treatID = NEWID()\n"
                + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n"
                + "END\n"
                + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
                + "BEGIN\n"
                    + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
                + "END\n"
                );


            // Same as the previous block, for the composite presentation. Because @treatID is
            // looked up again, any treatment created by the previous block is found and reused
            // here.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Restorative Composite (primary anterior)')\n"
                + "IF (@presID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @presID = NEWID()\n"
                    + "INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Restorative Composite (primary anterior)', 'restoration, filling', 'RestoreMxAnteriorCompositePrimaryDentition_Watermarked', 'RestoreMxAnteriorCompositePrimaryDentition_Watermarked', '', -1, 0, '20170411', 0, 0, 0)\n"
                + "END\n"
                + "ELSE\n"
                + "BEGIN\n"
                    + "UPDATE AquariumPresentation SET presKeywords = 'restoration, filling' WHERE presID = @presID\n"
                + "END\n"
                + "SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')\n"
                + "IF (@libID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @libID = NEWID()\n"
                    + "INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')\n"
                + "END\n"
                + "IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n"
                + "BEGIN\n"
                    + "INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n"
                + "END\n"
                + "SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')\n"
                + "IF (@treatID IS NULL)\n"
                + "BEGIN\n"
                    + "SET @treatID = NEWID()\n"
                + "INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)\n"
                + "END\n"
                + "IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n"
                + "BEGIN\n"
                    + "INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n"
                + "END\n"
                );

            // Each of these four pairs removes every treatment link of one presentation, while the
            // presentation itself and its library links stay in place. If the description is
            // absent, SET with a subquery resets @presID to NULL instead of keeping the previous
            // block's id. The delete then compares presID to NULL, which matches no row under the
            // usual ANSI null handling.
            sb.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Supra-crestal Fibrotomy (no text)')\n"
                + "delete from AquariumTreatPresentation where presID = @presID\n"
                );

            sb.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Supra-crestal Fibrotomy')\n"
                + "delete from AquariumTreatPresentation where presID = @presID\n"
                );

            // The lookup is by exact description, so each of the four deletes affects only the
            // presentation with that exact text.
            sb.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Laser Tissue Reduction')\n"
                + "delete from AquariumTreatPresentation where presID = @presID\n"
                );

            sb.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Surgical Tissue Reduction')\n"
                + "delete from AquariumTreatPresentation where presID = @presID\n"
                );

			// As in Update_173, a fresh connection object runs the whole batch in one call.
			dbConnection conn = new dbConnection();

			// A positive result records version 174 through SetDBVersion. Any other result leaves
			// the version unchanged.
			if (conn.ExecuteCommand(sb.ToString()) > 0)
			{
				/**
				 * DB Version change
				 */
				SetDBVersion("174");
			}
			else
			{
				// Same failure signal as Update_173: the shared flag is set, and the caller is
				// left to decide what to do next.
				UpdateError = true;
			}
		}
	}
}

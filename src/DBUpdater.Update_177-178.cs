/*
 * Two database migration steps for the presentation catalogue. Each builds one SQL batch as text
 * and sends it through dbConnection in a single ExecuteCommand call. Update_177 fills the French
 * and Chinese columns (those suffixed 1036 and 2052) of existing presentation and library rows,
 * matching each row by its exact English text. Update_178 adds presentations when they are absent
 * and ties them to libraries, diagnoses and treatments through link tables, creating any missing
 * parent rows on the way, and then deletes two presentations by description. Both methods end the
 * same way: a positive result records the new version through SetDBVersion, and any other result
 * sets UpdateError.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents.Serialization;

using Imaging.SQL;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Translates existing rows only and inserts nothing. A row whose English text is missing
        /// or spelled differently stays untranslated, and no statement fails because of it. Each
        /// UPDATE writes every row carrying the matching English text, so duplicates all receive
        /// the same translation. Running the method again rewrites the same values.
        /// </summary>
        public void Update_177()
        {
            // The capacity is a starting size in characters, not a limit, and the builder grows if
            // the batch exceeds it. Every appended statement begins with a space and ends with a
            // newline, which keeps adjacent statements apart in the single batch string.
            StringBuilder command = new StringBuilder(1024000);

            //pres
            command.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Progression de carie (molaires temporaires)' WHERE presDescription = 'Progression of Decay (primary molars)'\n");
            // The N prefix makes the new value a Unicode literal, so accented letters reach the
            // column intact. The English key in the WHERE clause is plain ASCII and has no prefix.
            // Matching is on the whole description, including the exact spacing around the slash
            // and the parenthesis, so the stored text must be exactly this for the row to change.
            command.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Progression de carie/Dérive Mésiale (molaires temporaires)' WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Progression de carie, Occlusale (molaires temporaires)' WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)'\n");    
            // Each French description replaces whatever presDescription1036 held before. The
            // English column used as the key is never modified by these statements, so the same
            // key still works for the Chinese updates further down.
            command.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration antérieure (dent temporaire antérieure)' WHERE presDescription = 'Restorative ART (primary anterior)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration composite antérieure (dent temporaire antérieure)' WHERE presDescription = 'Restorative Composite (primary anterior)'\n");
            // Keyword rows are matched on the entire comma-separated keyword string, not on
            // individual keywords. A row whose keywords include an extra or reordered term is
            // therefore not updated. Several presentations can share one keyword string, and all
            // of them get the French keywords.
            command.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'carie, molaire, cavité, caries' WHERE presKeywords = 'decay, molar, cavity, caries'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'carie, molaire, dérive mésiale, cavité, caries' WHERE presKeywords = 'decay, molar, mesial drift, cavity, caries'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation, prothèse, antérieure' WHERE presKeywords = 'restoration, filling, ART, anterior'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation' WHERE presKeywords = 'restoration, filling'\n");

            // From here the 2052 columns receive Chinese text. Only the translated column is
            // written. presDescription keeps its English value, which is the key that the lookups
            // in Update_178 also use.
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'拔除4颗双尖牙 (I类前突)' WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'I类牙列拥挤 (非拔牙, 前突)' WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌切牙外倾 (III类矫正)' WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)'\n");
            // Some translations keep Latin-letter words inside the Chinese text, and the value is
            // stored exactly as written.
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Pendulum矫治器' WHERE presDescription = 'Pendulum Appliance'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'高位牵引头帽' WHERE presDescription = 'High Pull Headgear with Bionator'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌前伸/下颌后退顺时针旋转' WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'全景片 (患者)' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
            // The Chinese value here equals the English text, so this row ends up with identical
            // text in both columns. The UPDATE still runs and still counts as a match.
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'The Spot' WHERE presDescription = 'The Spot'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'V 吞咽' WHERE presDescription = 'V Swallow'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere Distalizer矫治器' WHERE presDescription = 'Carriere Distalizer'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere Distalizer矫治器进展' WHERE presDescription = 'Carriere Distalizer Progress'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'凯利自锁式矫正器2' WHERE presDescription = 'Carriere SLB2'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'凯利自锁式矫正器细节' WHERE presDescription = 'Carriere SLB Detail'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere Distalizer矫治器治疗' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere Distalizer II类矫治器' WHERE presDescription = 'Carriere Class II Distalizer'\n");

            // As with the French keywords, the match is on the exact English keyword string.
            // Distinct English synonyms sometimes map to the same Chinese word, so the translated
            // list can contain repeated terms.
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'I类, I类, 拥挤, 拥挤的, 反颌长度, 牙弓长度不调' WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙, 双尖牙, 双尖牙, 拔牙, exo, 前突, 双颌, bimax' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'III类, 牙科, 外倾, 下颌骨, 下颌, 3类' WHERE presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'远中移动, 矫治器, 矫治器' WHERE presKeywords = 'Distalize, appliance, appliances'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'外科, III类, 3类, 两颚, 双下巴, 后缩, 旋转' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'全景X光, Panorex, Pan, Pano, P全景片, X线片, 造影, 记录, OPG, xray' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商, Mfg, 公司, 供应商, Ombre, Spot' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'制造商, Mfg, 公司, 供应商, Ombre, 吞咽' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商，Carriere, Distalizer,远中移动, 供应商，Mfg,公司' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商, Carriere, 托槽, 自锁，托槽，供应商，Mfg,公司' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商, Carriere, 托槽, Distalizer, 远中移动, 自锁，托槽，供应商，Mfg,公司' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            // The English key ends with a trailing comma, and the equality test needs that comma
            // as well. A stored value without it would leave the row untouched.
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'厂商，Mfg，公司，供应商，Carriere, Distalizer, II类错咬合，' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");
            
            // A second group of descriptions for other presentations. Like the rest, each
            // statement touches only rows whose English description matches exactly.
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'密封胶' WHERE presDescription = 'Sealants'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'患者照片 (档案)' WHERE presDescription = 'Patient Photos (Records)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌和下颌前伸（CCW段）' WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)'\n");
            // The new value mixes Latin letters, Chinese text and a space-separated class label,
            // and it replaces any earlier presDescription2052 for this row as a whole.
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Carriere Motion Clear矫治器 二类' WHERE presDescription = 'Carriere Motion Clear Class II'\n");

            // The key keeps two spaces before the last word. SQL Server ignores trailing spaces
            // when it compares strings but not inner ones, so the stored keywords must contain
            // that double space for this row to be updated.
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'密封剂, 密封, 裂缝, 凹坑, 臼齿, 咬合, 表面, 预防' WHERE presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive'\n");          
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'照片, 记录, 图片, 照片' WHERE presKeywords = 'photos, records, pictures, photographs'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'外科, 2类, 两颚, 双下巴, 前移, 逆时针旋转, CCW, 旋转' WHERE presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation'\n");

            // These use the same English keys as the French updates at the top. After this batch,
            // each of those five presentations has both a French and a Chinese description. The
            // two groups write different columns, so their order in the batch does not matter.
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'腐蚀过程 (第一臼齿)' WHERE presDescription = 'Progression of Decay (primary molars)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'腐蚀过程  /近中移动(第一臼齿)' WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'腐蚀过程 , 咬合 (第一臼齿)' WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'修复治疗(中切牙)' WHERE presDescription = 'Restorative ART (primary anterior)'\n");
            command.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'修复材料(中切牙)' WHERE presDescription = 'Restorative Composite (primary anterior)'\n");
            // Same keyword keys as the French keyword updates, now filling presKeywords2052.
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'腐蚀, 臼齿, 蛀牙, 龋齿' WHERE presKeywords = 'decay, molar, cavity, caries'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'腐蚀, 臼齿, 近中移动, 蛀牙, 龋齿' WHERE presKeywords = 'decay, molar, mesial drift, cavity, caries'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'修复, 填充, 非创伤性修复技术, 早期' WHERE presKeywords = 'restoration, filling, ART, anterior'\n");
            command.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'修复, 填充' WHERE presKeywords = 'restoration, filling'\n");

            //lib
            command.Append(" UPDATE AquariumLibrary SET libName2052 = N'Corvala 儿科' WHERE libName = 'Dolphin Pediatric'\n");
            // Both library statements match on libName, which neither of them changes. The tooltip
            // update therefore finds the row whether it runs before or after the name update. If
            // no library has that English name, both statements match nothing.
            command.Append(" UPDATE AquariumLibrary SET libTooltip2052 = N'所有关于儿童牙科的视频均为Corvala原创' WHERE libName = 'Dolphin Pediatric'\n");

            // The whole batch goes to the server as one command string, and only the returned
            // number is used to decide the outcome.
            dbConnection sqlConnection = new dbConnection();
            // A positive return value records version 177. Zero or a negative value leaves the
            // version unchanged and sets UpdateError instead. For example, a return of 3 runs
            // SetDBVersion with "177", while a return of 0 only sets UpdateError to true.
            if (sqlConnection.ExecuteCommand(command.ToString()) > 0)
                SetDBVersion("177");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Adds three pediatric presentations and one appliance presentation, then links them into
        /// the library, diagnosis and treatment tables. Each addition is guarded, so a rerun
        /// updates the existing row instead of inserting a second one. The method then removes two
        /// presentations by description. Everything runs as one batch, so the T-SQL variables
        /// declared first are shared by every block, in order.
        /// </summary>
        public void Update_178()
        {
            // Same pre-sized builder as in Update_177. Here the pieces are newline-separated T-SQL
            // control-flow blocks rather than single statements.
            StringBuilder command = new StringBuilder(1024000);
            // T-SQL variables live for the whole batch and may be declared only once in it. They
            // are therefore declared here, before any block, and every later block reassigns them.
            // A block that reads a variable without setting it sees the value left by the block
            // before it.
            command.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");

            //create new presentations
            command.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Progression of Decay (primary anterior)')" +
                "\nIF (@presID IS NULL)" +
                "\nBEGIN\nSET @presID = NEWID()" +
                "\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Progression of Decay (primary anterior)', 'decay, cavity, caries', 'DecayMxAnteriorPrimaryDentition_Watermarked', 'DecayMxAnteriorPrimaryDentition_Watermarked', '', -1, 0, '20170530', 0, 0, 0)" +
                "\nEND\nELSE\nBEGIN" +
                "\nUPDATE AquariumPresentation SET presKeywords = 'decay, cavity, caries' WHERE presID = @presID" +
                "\nEND\nSET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')" +
                "\nIF (@libID IS NULL)" +
                "\nBEGIN\nSET @libID = NEWID()" +
                "\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\n");

            // Repeats the get-or-create pattern of the block before it, for another description.
            // SET @presID = (SELECT ...) yields NULL when no row matches, which triggers the
            // INSERT with a fresh NEWID(). SQL Server raises an error if that subquery returns
            // more than one row. When the row exists, it keeps its ID and only its keywords are
            // rewritten. The library and treatment lookups are repeated, so each block works on
            // its own even when an earlier block already created those rows.
            command.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Restorative Glass Ionomer (primary anterior)')" +
                "\nIF (@presID IS NULL)" +
                "\nBEGIN\nSET @presID = NEWID()" +
                "\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Restorative Glass Ionomer (primary anterior)', 'restoration, filling, restoration', 'RestoreMxAnteriorGlassIonomerPrimaryDentition_Watermarked', 'RestoreMxAnteriorGlassIonomerPrimaryDentition_Watermarked', '', -1, 0, '20170530', 0, 0, 0)" +
                "\nEND\nELSE\nBEGIN" +
                "\nUPDATE AquariumPresentation SET presKeywords = 'restoration, filling, restoration' WHERE presID = @presID" +
                "\nEND\nSET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')" +
                "\nIF (@libID IS NULL)" +
                "\nBEGIN\nSET @libID = NEWID()" +
                "\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\n");
            
            // Third use of the same pattern, linked to the same library and treatment as the two
            // blocks above. IF NOT EXISTS before each link insert means a second run finds the
            // link rows and adds nothing. Each presentation therefore gets one library link and
            // one treatment link from this step, however often it runs.
            command.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Restorative Amalgam (primary molar)')" +
                "\nIF (@presID IS NULL)" +
                "\nBEGIN\nSET @presID = NEWID()" +
                "\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Restorative Amalgam (primary molar)', 'restoration, filling, restoration', 'RestoreMxPosteriorAmalgamPrimaryDentition_Watermarked', 'RestoreMxPosteriorAmalgamPrimaryDentition_Watermarked', '', -1, 0, '20170530', 0, 0, 0)" +
                "\nEND\nELSE\nBEGIN" +
                "\nUPDATE AquariumPresentation SET presKeywords = 'restoration, filling, restoration' WHERE presID = @presID" +
                "\nEND\nSET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Pediatric')" +
                "\nIF (@libID IS NULL)" +
                "\nBEGIN\nSET @libID = NEWID()" +
                "\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Pediatric')" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Adjunctive Treatments', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\n");

            //tandem
            command.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Modified Tandem Appliance')" +
                "\nIF (@presID IS NULL)" +
                "\nBEGIN\nSET @presID = NEWID()" +
                "\nINSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Modified Tandem Appliance', 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,', 'ModifiedTandemAppliance_Watermarked', 'ModifiedTandemAppliance_Watermarked', '', -1, 0, '20170530', 0, 0, 0)" +
                "\nEND\nELSE\nBEGIN" +
                "\nUPDATE AquariumPresentation SET presKeywords = 'Protrusion, appliance, reverse pull, protraction, expansion, expander, underbite,' WHERE presID = @presID" +
                "\nEND\nSET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')" +
                "\nIF (@libID IS NULL)" +
                "\nBEGIN\nSET @libID = NEWID()" +
                "\nINSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)" +
                "\nEND\nSET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class III')" +
                "\nIF (@diagID IS NULL)" +
                "\nBEGIN\nSET @diagID = NEWID()" +
                "\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class III', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\n");

            // Relies on the block before it: @presID is not set here, so it still holds the
            // appliance presentation's ID, and this block attaches that same presentation to a
            // second diagnosis. Moving this block, or placing another presentation block before
            // it, would attach the links to a different presentation. For each of the three
            // treatments, @treatID is reassigned, the treatment is created if missing, and both
            // link rows are added only when absent. The treatment-presentation links usually exist
            // already from the previous block, so those checks then add nothing.
            command.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Transverse/Crossbite')" +
                "\nIF (@diagID IS NULL)" +
                "\nBEGIN\nSET @diagID = NEWID()" +
                "\nINSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Transverse/Crossbite', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Multi-Phase')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Multi-Phase', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Fixed/Removable Appliances')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Fixed/Removable Appliances', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\nSET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Expansion')" +
                "\nIF (@treatID IS NULL)" +
                "\nBEGIN\nSET @treatID = NEWID()" +
                "\nINSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Expansion', 0)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)" +
                "\nEND\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)" +
                "\nBEGIN" +
                "\nINSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)" +
                "\nEND\n");

            //delete bad presentations
            //embrace
            command.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Embrace It (Procter and Gamble)')" +
                "\nIF (@presID IS NOT NULL)" +
                "\nBEGIN" +
                "\nDELETE FROM AquariumPresentation WHERE presID = @presID" +
                "\nEND\n");

            //crest / oral-b
            command.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Crest / Oral B \"Ortho Essentials\" Patient Video')" +
                "\nIF (@presID IS NOT NULL)" +
                "\nBEGIN" +
                "\nDELETE FROM AquariumPresentation WHERE presID = @presID" +
                "\nEND\n");

            // The batch now ends with two delete blocks. Each looks up a presentation by its exact
            // description and deletes it only when found, so a rerun after a successful delete
            // does nothing for those rows. One description contains double quotes, written in C#
            // as \" so that the SQL literal receives plain quote characters.
            dbConnection sqlConnection = new dbConnection();
            // Same outcome rule as Update_177: a positive return records version 178, and anything
            // else sets UpdateError and leaves the version where it was.
            if (sqlConnection.ExecuteCommand(command.ToString()) > 0)
                SetDBVersion("178");
            else
                UpdateError = true;
        }
    }
}

/*
 * Two database update steps each build one T-SQL batch in a StringBuilder, run it with a single
 * ExecuteCommand call, and then either record a new database version through SetDBVersion or set
 * the UpdateError flag. Update_196 adds three presentations by looking each up by its English
 * description and inserting it only when missing, then links it to libraries, a diagnosis and a
 * treatment, with an IF NOT EXISTS guard on every link insert so a rerun adds no duplicate links.
 * Update_197 fills localized title, keyword and name columns by matching English text, moves one
 * presentation from one diagnosis to another, and so depends on rows such as those Update_196
 * creates. Both methods share the same version and error reporting with the rest of the partial
 * class.
 */
using System.Windows;
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Builds and runs one batch that gets or creates three presentations and their links.
        /// Every SQL variable is reused from one section to the next, so each section reads the IDs
        /// the sections just above it assigned. Moving or dropping a section changes which
        /// presentation or diagnosis the following link inserts point at.
        /// </summary>
        public void Update_196()
        {
            // The large initial capacity only preallocates the buffer for the long script. The
            // builder still grows if the text exceeds it.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024000);

            // T-SQL variables live only for the batch that declares them. The whole script must
            // therefore go to the server as the single string built here, not statement by
            // statement. They are declared once and then overwritten for each presentation.
            sb.Append("DECLARE @diagID uniqueidentifier\nDECLARE @treatID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @libID uniqueidentifier\n");
/////////////////////////////////////////////////////
// Presentation
    sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Impacted Cuspid (Labial) Treated')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
    // The column list here and the VALUES tuple appended next form one INSERT statement, so this
    // Append has no trailing newline. The values are matched to columns by position, so adding a
    // column means changing both strings in the same order.
    sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES ");
    // The final value fills presSurgeryOnly and is 0 here. The two TMJ presentations below pass 1
    // in that position, so this value is the only difference in that column among the three
    // inserts.
    sb.Append("(@presID, 'Impacted Cuspid (Labial) Treated', 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine', 'ImpactedMaxillaryCuspidLabial_Watermarked', 'ImpactedMaxillaryCuspidLabial_Watermarked', '', -1, 0, '20181001', 0, 0, 0)\n");
    // When the description already exists, the ELSE branch changes only presKeywords. Movie,
    // thumbnail, index and the other columns of an existing row keep whatever values they had.
    sb.Append("END\nELSE\nBEGIN\n");
    sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine' WHERE presID = @presID\n");
    sb.Append("END\n");

/////////////////////////////////////////////////////
// Library
    sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\nIF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
    sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
    // The link row is inserted only when this exact library and presentation pair is missing.
    // Running the batch twice therefore leaves one link, not two.
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
    sb.Append("END\n");
/////////////////////////////////////////////////////
// Diagnosis
    sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Development')\nIF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
    sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Development', 0)\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
    sb.Append("END\n");

///////////////////////////////////////////////////////////////////
// New surgery presentations





/////////////////////////////////////////////////////
// Presentation
    sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TMJ Arthroplasty')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
    // This is the second presentation. Reassigning @presID here means every library, diagnosis and
    // treatment link below refers to this row until the next presentation section overwrites it.
    sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES ");
    // The closing 1 sets presSurgeryOnly for this presentation, in contrast to the 0 used for the
    // first one.
    sb.Append("(@presID, 'TMJ Arthroplasty', 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function', 'TMJArthroplasty_Watermarked', 'TMJArthroplasty_Watermarked', '', -1, 0, '20181001', 0, 0, 1)\n");
    sb.Append("END\nELSE\nBEGIN\n");
    sb.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function' WHERE presID = @presID\n");
    sb.Append("END\n");

/////////////////////////////////////////////////////
// Library
    sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\nIF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
    sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
    sb.Append("END\n");

    // This presentation is linked to a second library. @libID is overwritten, and the first
    // library link is already written, so nothing earlier depends on the old value.
    sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\nIF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
    sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
    sb.Append("END\n");

/////////////////////////////////////////////////////
// Diagnosis
    sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\nIF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
    sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
    sb.Append("END\n");

/////////////////////////////////////////////////////
// Treatments
    sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\nIF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
    sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
    // A diagnosis and treatment pair is linked only once. When the third presentation reaches this
    // same pair, the guard finds the existing row and skips the insert.
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
    // The treatment is linked to the presentation separately from the diagnosis link. That gives
    // each presentation its own row in the treatment–presentation table.
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
    sb.Append("END\n");

/////////////////////////////////////////////////////
// Presentation
    sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TMJ Arthroscopy')\nIF (@presID IS NULL)\nBEGIN\nSET @presID = NEWID()\n");
    sb.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES ");
    sb.Append("(@presID, 'TMJ Arthroscopy', 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function', 'TMJArthroscopy_Watermarked', 'TMJArthroscopy_Watermarked', '', -1, 0, '20181001', 0, 0, 1)\n");
    sb.Append("END\nELSE\nBEGIN\n");
    sb.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function' WHERE presID = @presID\n");
    sb.Append("END\n");

/////////////////////////////////////////////////////
// Library
    sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Ortho')\nIF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
    sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Ortho')\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
    sb.Append("END\n");

    sb.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Dolphin Surgery')\nIF (@libID IS NULL)\nBEGIN\nSET @libID = NEWID()\n");
    sb.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Dolphin Surgery')\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
    sb.Append("END\n");
    
/////////////////////////////////////////////////////
// Diagnosis
    sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'TMJ')\nIF (@diagID IS NULL)\nBEGIN\nSET @diagID = NEWID()\n");
    sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'TMJ', 0)\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
    sb.Append("END\n");

/////////////////////////////////////////////////////
// Treatments
    sb.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\nIF (@treatID IS NULL)\nBEGIN\nSET @treatID = NEWID()\n");
    sb.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
    sb.Append("END\nIF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\nBEGIN\n");
    sb.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
    sb.Append("END\n");


            // The batch is sent only after it is fully built. No statement reaches the database
            // until this point.
            Imaging.SQL.dbConnection dbConn = new Imaging.SQL.dbConnection();
            // The integer return value is the only signal checked for success. The method does not
            // inspect which statements changed rows.
            int result = dbConn.ExecuteCommand(sb.ToString());

            // A positive result records the version. Any other value leaves the version unset so
            // this step is not marked as applied.
            if (result > 0)
            {
                SetDBVersion("196");
            }
            else
            {
                // Only the flag is set. No exception is thrown, so callers must read UpdateError
                // to learn that this step failed.
                UpdateError = true;
            }




        }

        /// <summary>
        /// Fills localized columns and corrects one diagnosis link in a single batch. Every UPDATE
        /// finds its target rows by their English text, so a row whose English text differs even
        /// slightly is skipped without any error.
        /// </summary>
        public void Update_197()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024000);

            // French title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arthroplastie ATM' WHERE presDescription = 'TMJ Arthroplasty'\n");
            // The N prefix makes each literal an nvarchar. Without it, characters outside the
            // database code page, such as accented or CJK text, could be stored as substitutes.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arthroscopie ATM' WHERE presDescription = 'TMJ Arthroscopy'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Canine Incluse (Vestibulaire) Traitée' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // French keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, DCM, Mâchoire, Articulation temporo-mandibulaire, Ménisque, Ménisque endommagé, Fonction' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            // Keyword updates match on the whole English keyword string, so one statement covers
            // every row that carries it. Update_196 gives both TMJ presentations identical
            // keywords, which lets the single TMJ keyword statement above fill both rows.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dent incluse, Eruption, Vestibulaire, Exposition chirurgicale, canine' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // Brazilian Portuguese title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Artroplastia da ATM' WHERE presDescription = 'TMJ Arthroplasty'\n");
            // The numeric suffix on the column name chooses the language column named in the
            // heading comment. A statement whose WHERE matches no row changes nothing and does not
            // stop the batch.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Artroscopia da ATM' WHERE presDescription = 'TMJ Arthroscopy'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Tratamento de Canino Impactado (por vestibular)' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // Brazilian Portuguese keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, DTM, Mandíbula, Articulação da Mandíbula, Disco, Disco Lesionado, Função' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Dente Impactado, Erupção, Vestibular, Exposição Cirúrgica, Canino' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // Japanese title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'顎関節形成術（TMJ）' WHERE presDescription = 'TMJ Arthroplasty'\n");
            // These statements depend on the exact English descriptions inserted by Update_196. If
            // those rows are absent, the Japanese titles are simply not written.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'顎関節鏡視下手術（TMJ）' WHERE presDescription = 'TMJ Arthroscopy'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'埋伏歯の治療（上顎犬歯）' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // Japanese keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, TMD, 顎, 顎関節, 円盤, 円盤損傷, 機能' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            // As with the other languages, this keyword match requires the full English string to
            // be identical, including letter case where the column collation is case-sensitive.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'埋伏歯, 萌出, 頬側, 開窓牽引, 牽引' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // Chinese title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'顳顎關節整形術' WHERE presDescription = 'TMJ Arthroplasty'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'顳顎關節鏡' WHERE presDescription = 'TMJ Arthroscopy'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'阻生尖牙 (頰側) 治療' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // Chinese keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, TMD, 顎, 顎關節, Disc, Damaged Disc, 功能' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'阻生齒, 萌發, 頰側, 手術露出, 犬齒' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // Chinese (Simplified) title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'TMJ关节成形术' WHERE presDescription = 'TMJ Arthroplasty'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'TMJ关节镜检查' WHERE presDescription = 'TMJ Arthroscopy'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'阻生尖牙（唇）治疗' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // Chinese (Simplified) keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, TMD, 下颌，下颌关节，椎间盘，椎间盘损伤，功能' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            // Because the match is on the shared English keywords, this value is applied to every
            // presentation that carries those keywords, not to one chosen row.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'阻生牙、萌出、唇、手术显露、犬牙' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // Russian title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Артропластика ВНЧС' WHERE presDescription = 'TMJ Arthroplasty'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Артроскопия ВНЧС' WHERE presDescription = 'TMJ Arthroscopy'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ретенция клыка (Вестибулярно) Лечение' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // Russian keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНЧС, ДВНЧС, Челюсть, Сустав, Диск, Поврежденный диск, Функция' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Ретенированный зуб, Прорезывание, Вестибулярный, Хирургическое раскрытие, клык' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // Spanish title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'TMJ Artroplastia' WHERE presDescription = 'TMJ Arthroplasty'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'TMJ Artroscopia' WHERE presDescription = 'TMJ Arthroscopy'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Canino Impactado (Labial) tratado' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // Spanish keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, TMD, Mandíbula, Articulación mandibular, Disco, Disco Dañado, Función' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Diente Impactado, Erupción, Labial, Abordaje Quirúrgico, canino' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // Italian title updates
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Artroplastica TMJ' WHERE presDescription = 'TMJ Arthroplasty'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Artroscopia TMJ' WHERE presDescription = 'TMJ Arthroscopy'\n");
            // The text is stored exactly as written. Nothing here reformats or checks the
            // translated strings.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Treated Canino Impattato (Labiale)' WHERE presDescription = 'Impacted Cuspid (Labial) Treated'\n");

            // Italian keyword updates
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, TMD, Mascella, Articolazione Mascellare, Disco, Disco Danneggiato, Funzione' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Dente impattato, Eruzione, Labiale, Scopertura Chirurgica, Canino' WHERE presKeywords = 'Impacted tooth, Eruption, Labial, Surgical uncovering, canine'\n");

            // The surgery titles aren't translated at all, so we're going to have to do the whole thing in Italian.
            // Title
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Sostituzione Totale dell`Articolazione (TMJ)' WHERE presDescription = 'Total Joint Replacement (TMJ)'\n");
            // A plain apostrophe inside this literal would end the T-SQL string unless it was
            // doubled. The text uses a backtick in that position instead.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Sostituzione Totale dell`Articolazione con Avanzamento Mascellare' WHERE presDescription = 'Total Joint Replacement with Maxillary Advancement'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Sostituzione Totale dell`Articolazione con Avanzamento Maxilla/Mascella' WHERE presDescription = 'Total Joint Replacement with Max/Mand Advancement'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Riassorbimento TMJ (Vie Aeree)' WHERE presDescription = 'TMJ Resorption (Airway)'\n");

            // The Italian title is set to the same text as the English one. The column is filled
            // rather than left empty.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Invisalign First' WHERE presDescription = 'Invisalign First'\n");

            // Keywords
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, Articolazione, TMD, Bite, Funzione, Sostituzione' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, Articolazione, TMD, Bite, Funzione, Sostituzione, Avanzamento Mascellare, Maxilla, 1 Mascella, Mono Mascellare' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, 1 jaw, single jaw'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, Articolazione, TMD, Bite, Funzione, Sostituzione, Avanzamento Mascellare, Maxilla, Mandibola, 2 Mascelle, Bi Mascellare' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Replacement, Jaw advance, Maxilla, Mandible, 2 jaw, double jaw'\n");

            // The WHERE string must equal the stored English keywords character for character,
            // including spelling. Otherwise zero rows are updated.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, Articolazione, TMD, Bite, Funzione, Vie Aeree, Respirazione, Riassorbimento, Degenerativa, Degenerata' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resoprtion, degenerative, degenerate'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Produttore, Mfg, Azienda, Venditore, Allineatore, Invisalign, dentizione mista precoce' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Align, Invisalign, early mixed dentition'\n");

            //
            // Library
            //
            sb.Append(" UPDATE AquariumLibrary SET libName1049 = N'Dolphin Ортодонтия' WHERE libName = 'Dolphin Ortho'\n");
            // One statement fills two columns of the same library row, the localized name and the
            // localized tooltip.
            sb.Append(" UPDATE AquariumLibrary SET libName1049 = N'Dolphin Детская стоматология', libTooltip1049 = N'Весь педиатрический контент, созданный Dolphin' WHERE libName = 'Dolphin Pediatric'\n");
            //
            // Diagnosis
            //
            sb.Append(" UPDATE AquariumDiagnosis SET diagName1049 = N'Скученность' WHERE diagName = 'Arch Crowding'\n");
            // Diagnosis names are matched exactly by their English name. Each statement fills at
            // most the rows that carry that name.
            sb.Append(" UPDATE AquariumDiagnosis SET diagName1049 = N'Промежутки' WHERE diagName = 'Arch Spacing'\n");
            sb.Append(" UPDATE AquariumDiagnosis SET diagName1049 = N'Вертикальные параметры' WHERE diagName = 'Overbite'\n");
            sb.Append(" UPDATE AquariumDiagnosis SET diagName1049 = N'Горизонтальные параметры' WHERE diagName = 'Overjet'\n");
            sb.Append(" UPDATE AquariumDiagnosis SET diagName1049 = N'ВНЧС' WHERE diagName = 'TMJ'\n");
            sb.Append(" UPDATE AquariumDiagnosis SET diagName1049 = N'Поперечная плоскость/Перекрестный прикус' WHERE diagName = 'Transverse/Crossbite'\n");
            sb.Append(" UPDATE AquariumDiagnosis SET diagName1049 = N'Вертикальные аномалии/Открытый Прикус' WHERE diagName = 'Vertical Excess/Open Bite'\n");
            //
            // Treatments
            //
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Дополнительные манипуляции' WHERE treatName = 'Adjunctive Treatments'\n");
            // Treatment translations follow the same pattern, with one statement per English
            // treatment name.
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Брекеты' WHERE treatName = 'Braces'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Эластики' WHERE treatName = 'Elastics'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Экстакция' WHERE treatName = 'Extraction'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Несъемные/Съемные Аппараты' WHERE treatName = 'Fixed/Removable Appliances'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Внеротовые аппараты' WHERE treatName = 'Headgear'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Имплантат' WHERE treatName = 'Implant'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Межапроксимальная пришлифовка' WHERE treatName = 'Inter-proximal Reduction'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Мультифазное лечение' WHERE treatName = 'Multi-Phase'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Профилактика' WHERE treatName = 'Preventive'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Ретенция' WHERE treatName = 'Retention'\n");
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'Сепараторы' WHERE treatName = 'Separators'\n");
            // The localized value here is the same as the English name, so this column gets a
            // value even though the text is unchanged.
            sb.Append(" UPDATE AquariumTreatment SET treatName1049 = N'TAD' WHERE treatName = 'TAD'\n");

/////////////////////////////////
// Diagnostic category mistake, fix it
            sb.Append("DECLARE @diagID uniqueidentifier\nDECLARE @presID uniqueidentifier\nDECLARE @diagpresID uniqueidentifier\n");
            // The DECLAREs just appended are the first declarations in this batch. Declaring any
            // of these names a second time in the same batch would be an error, so later sections
            // must reuse them rather than declare them again.
            sb.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'TAD Class III Correction')\n");
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess')\n");
            // The correction runs only when both the presentation and the old diagnosis exist.
            // After one successful run the old diagnosis is gone, so a rerun skips the whole
            // block.
            sb.Append("IF (@presID IS NOT NULL AND @diagID IS NOT NULL)\nBEGIN\n");
            // This removes every link to the old diagnosis, not only the one for this
            // presentation. Deleting links first leaves no link row pointing at the diagnosis
            // removed on the next line.
            sb.Append("DELETE from AquariumDiagPresentation where diagID = @diagID\n");
            sb.Append("DELETE FROM AquariumDiagnosis WHERE diagID = @diagID\n");
            // @diagID is reused to hold the replacement diagnosis. Everything below links the
            // presentation to this diagnosis, not the deleted one.
            sb.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite')\n");
            // The existing link ID, if any, decides whether a new link is needed. A NULL result
            // means no link between this pair exists yet.
            sb.Append("SET @diagpresID = (SELECT dpresID FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            // The insert happens only for a missing link, so the presentation ends up with exactly
            // one link to the replacement diagnosis.
            sb.Append("IF (@diagpresID IS NULL)\nBEGIN\n");
            sb.Append("SET @diagpresID = NEWID()\n");
            sb.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (@diagpresID, @diagID, @presID)\n");
            sb.Append("END\n");
            sb.Append("END\n");

/////////////////////////
// Flossing
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'フロス　プラーク沈着', presDescription2052 = N'口腔卫生较差时使用牙线清洁', presDescription1028 = N'口腔衛生較差時使用牙線清潔' WHERE presDescription = 'Flossing Poor Hygiene'\n");

//////////////////////////////////
// Panoramic radiograph
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'パノラマX線撮影中の患者' WHERE presDescription = 'Patient having Panoramic Radiograph'\n");

/////////////////////////////////
// Poking wires
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'快適, 炎症, 突き出たワイヤー, つつく, 痛み, 応急処置', presKeywords2052 = N'舒适，不适，弓丝戳出，戳出，疼痛，急救', presKeywords1028 = N'舒適，不適，金屬線戳出，戳出，疼痛，急救' WHERE presDescription LIKE 'Poking Wires%'\n");

//    Ceph X-ray combo
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'セファロX線 X線, レントゲン写真, レントゲン撮影, 記録, ヘッドフィルム', presKeywords2052 = N'头影测量X光片，X-ray，X线片，放射影像，记录，头颅片', presKeywords1028 = N'X-ray 頭影測量組合圖（兒童）' WHERE presDescription in ('Ceph X-ray (Adult) combo', 'Ceph X-ray (Child) combo')\n");

//    Ceph X-ray lateral
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'側面セファロ X線, セファロ X線, X線, レントゲン写真, レントゲン写真撮影, 記録, ヘッドフィルム', presKeywords2052 = N'侧位头影X光片，头影X光片，X-ray，X线片，造影，记录，头影测量片', presKeywords1028 = N'X-ray 頭影測量側面圖（成人）' WHERE presDescription in ('Ceph X-ray (Adult) Lateral', 'Ceph X-ray (Child) Lateral')\n");

//    Ceph X-ray front
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'正面セファロ X線, セファロ X線, X線, レントゲン写真, レントゲン写真撮影, 記録, ヘッドフィルム', presKeywords2052 = N'正位头影X光片，头影X光片，X-ray，X线片，造影，记录，Head film', presKeywords1028 = N'X-ray 頭影測量正面圖（成人）' WHERE presDescription in ('Ceph X-ray (Adult) Front', 'Ceph X-ray (Child) Front')\n");

//    Wax (patient comfort)
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ワックス, 快適, 炎症, 突き出たワイヤー, つつく, 痛み, 応急処置', presKeywords2052 = N'正畸蜡，舒适，溃疡，poking wire, 戳/刺，疼痛，急救', presKeywords1028 = N'矯正粘膜保護蠟（增加患者舒適度）' WHERE presDescription = 'Wax (patient comfort)'\n");

//    Mandibular spring aligner
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Hawley, リテーナー, リテンション, 装置,  アライナー,', presKeywords2052 = N'Hawley, 保持器，保持，矫治器，保持器，矫正器', presKeywords1028 = N'Hawley, 維持器，保持，矯正器，維持器，矯正器' WHERE presDescription = 'Mandibular Spring Aligner'\n");

//    TMJ Radiograph
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Tomo, TMJ, X線, レントゲン写真, レントゲン写真撮影, 記録, 断層X線写真法, 記録', presKeywords2052 = N'Tomo, TMJ, X-ray, X线片, 影像, 记录, 断层摄影, 记录', presKeywords1028 = N'Tomo, TMJ, X-ray, X線片, 影像, 記錄, 斷層攝影, 記錄' WHERE presDescription = 'TMJ Radiograph'\n");

//    Anterior crossbite appliance
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'矢状面, 交叉咬合, スクリュー, キー, 拡大装置, 装置', presKeywords2052 = N'矢状向，反合，螺纹钉，钥匙，扩弓器，矫治器', presKeywords1028 = N'矢狀向，錯咬，螺紋釘，鑰匙，擴弓器，矯正器' WHERE presDescription = 'Anterior Crossbite Appliance'\n");

//    Laser tissue reduction
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'組織, 切除, レーザー, トリミング, 歯肉,歯肉切除', presKeywords2052 = N'组织，修型，激光，修整，牙龈，牙龈切除手术', presKeywords1028 = N'組織，修型，雷射，修整，牙齦，牙齦切除手術' WHERE presDescription = 'Laser Tissue Reduction'\n");

//    Class III Dental
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'III級, 反対咬合, 3級', presKeywords2052 = N'III类错咬合，覆合过浅，第二类', presKeywords1028 = N'III類錯咬合，咬合過淺，第二類' WHERE presDescription = 'Class III Dental'\n");

    
    
            // The whole batch, including the translations, the diagnosis correction and the later
            // prefix-matched and IN-list updates, goes out in this one call. A failure here
            // affects the step as a whole.
            Imaging.SQL.dbConnection dbConn = new Imaging.SQL.dbConnection();
            // As in Update_196, only this returned integer decides the outcome.
            int result = dbConn.ExecuteCommand(sb.ToString());

            // Version 197 is recorded only on a positive result. If none of the UPDATEs match
            // anything, the returned value may not be positive, and the step is then reported as
            // failed.
            if (result > 0)
            {
                SetDBVersion("197");
            }
            else
            {
                // The flag is set and the version stays at its previous value. Callers must check
                // UpdateError to stop or retry.
                UpdateError = true;
            }




        }
    }
}

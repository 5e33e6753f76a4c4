/*
 * Applies content data updates 144 to 147 to the Aquarium tables; each step is a public method on
 * the partial DBUpdater class. Every step follows one pattern: it appends T-SQL statements to a
 * StringBuilder, sends the whole text as a single command through a new dbConnection, and on a
 * positive result records its own number with SetDBVersion, otherwise sets UpdateError.
 * Presentations, diagnoses, treatments and libraries are found by their stored names rather than
 * by id, so a statement only touches rows whose name equals its literal exactly. Each method
 * records only its own version number.
 */
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Imaging;
using Imaging.SQL;


namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Fills the translated description and keyword columns of six presentations, one language
        /// block per column suffix, locating each row by its English presDescription or
        /// presKeywords text. Each UPDATE changes every row whose English text equals the literal,
        /// so rows sharing an English name all receive the translation, and a row whose English
        /// text differs in spacing or punctuation stays untranslated. Running it again rewrites the
        /// same values.
        /// </summary>
        public void Update_144()
        {
            // Capacity is 1024 * 1000 = 1,024,000 characters, reserved up front; the appended text
            // is far shorter, so the buffer never has to grow. Each statement starts with a space
            // and ends with a newline, which keeps consecutive statements apart in the single
            // batch without semicolons.
            System.Text.StringBuilder query = new System.Text.StringBuilder(1024 * 1000);

            //  Spanish "Presentation View" labels
            query.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Bluegrass' WHERE presDescription = 'Bluegrass Appliance'\n");
            // The N prefix makes the literal a Unicode (nvarchar) string; without it, characters
            // such as these accented letters could be converted to the database code page and
            // lost. The English match values need no prefix because they are plain ASCII.
            query.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Elásticos (Canino vertical)' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Expansor en abanico' WHERE presDescription = 'Fan expander'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Halterman' WHERE presDescription = 'Halterman Appliance'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato AdvanSync (Dentición Mixta)' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Rejilla Lingual' WHERE presDescription = 'Tongue Spurs'\n");

            // Keyword rows are matched on the whole presKeywords string, not on single words, so
            // the literal must equal the stored list exactly, including entry order and comma
            // spacing.
            query.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Lengua, Pulgar, hábito, interposición, rodillo' WHERE presKeywords = 'tongue, thumb, habit, thrust, roller'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Elásticos, Bandas de Caucho, Mordida abierta, canino, cúspide' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, Expansión, llave, bracket, Expansor, Ensanchar, Paladar, Palatal, llave, Tornillo, expansión en abanico' WHERE presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan'\n");
            // The match value ends with a comma and a space, so only a stored keyword list with
            // that same trailing text is translated; the Spanish value keeps a trailing separator
            // too.
            query.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Erupción Ectópica, molar impactado, impactado, distalizar, erupción, ' WHERE presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption, '\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Aparato Funcional, Bite Jumper, Herbst, vielas de avance, barras de empujes, aparato, aparatos, tejido blando' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'lengua, hábito, empuje' WHERE presKeywords = 'tongue, habit, thrust'\n");

            //  Portuguese "Presentation View" labels
            query.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Bluegrass' WHERE presDescription = 'Bluegrass Appliance'\n");
            // Same six English descriptions as the Spanish block, written to the 1046-suffixed
            // column; the language blocks write different columns, so their order within the batch
            // does not matter.
            query.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (vertical de caninos)' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor em leque' WHERE presDescription = 'Fan expander'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Halterman' WHERE presDescription = 'Halterman Appliance'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho AdvanSync (dentição mista)' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Esporões Linguais' WHERE presDescription = 'Tongue Spurs'\n");

            // The translated list is stored exactly as written and is not derived from the English
            // one, so entry counts can differ: here four entries stand for five English ones.
            query.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'língua, dedo, hábito, sucção' WHERE presKeywords = 'tongue, thumb, habit, thrust, roller'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'elásticos, mordida aberta, canino, intercuspidação' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'expansor, expansão, chave, aparelho, expansor, expandir, palato, palatal, chave, torno, em leque' WHERE presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan'\n");
            // This translation has no space after its last comma, while the English match value
            // still ends with a comma and a space.
            query.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'erupção ectópica, molar impactado, impacção, distalizar, erupção,' WHERE presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption, '\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'aparelho funcional, Bite Jumper, Herbst, propulsores, aparelho, aparelhos, tecido mole' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'língua, hábito, sucção, interposição' WHERE presKeywords = 'tongue, habit, thrust'\n");

            //  Chinese "Presentation View" labels
            query.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Bluegrass 矫治器' WHERE presDescription = 'Bluegrass Appliance'\n");
            // Chinese characters fall outside a single-byte code page, so the N prefix is what
            // lets these values be stored intact.
            query.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'弹性橡皮圈 (犬牙垂直面)' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'扇形扩弓器' WHERE presDescription = 'Fan expander'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Halterman 矫治器' WHERE presDescription = 'Halterman Appliance'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'AdvanSync 矫治器 (混合牙列)' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'舌刺' WHERE presDescription = 'Tongue Spurs'\n");

            query.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'舌, 拇指, 习惯, 吐舌, 卷' WHERE presKeywords = 'tongue, thumb, habit, thrust, roller'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'弹性橡皮圈, 橡皮圈, 开颌, 犬齿, 尖牙' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 扩弓, 钥匙, 支架, 扩弓器, 扩大, 导板, 腭, 钥匙, 螺旋扩弓, 扇形扩弓' WHERE presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'异位萌出, 阻生磨牙, 阻生, 远中移动, 萌出 ' WHERE presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption, '\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'功能矫治器, 咬合跳跃器, Herbst矫治器, 推杆, 推杆, 矫治器, 矫治器, 软组织' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'舌头, 习惯, 推' WHERE presKeywords = 'tongue, habit, thrust'\n");

            //  Russian "Presentation View" labels
            query.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Bluegrass Устройство' WHERE presDescription = 'Bluegrass Appliance'\n");
            // Russian values go to the 1049-suffixed columns, keyed by the same English
            // descriptions and keyword lists as the other three language blocks.
            query.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Резинки (клык вертикальный)' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Диапазон расширителя' WHERE presDescription = 'Fan expander'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Halterman Устройство' WHERE presDescription = 'Halterman Appliance'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'AdvanSync Устройство (Смешанные Зубы)' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            query.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Языковая Сетка' WHERE presDescription = 'Tongue Spurs'\n");
            
            query.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'язык, большой палец, привычка, тяга, ролик' WHERE presKeywords = 'tongue, thumb, habit, thrust, roller'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Резинки, Резиновые Полосы, Открытый Прикус, Клычек, Клык' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Расширитель, Расширение, ключ, скобки, Расширитель, Widening, Небо, Небный, Ключ, Винт, Вентилятор' WHERE presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, Fan'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Смещённое Прорезывание, Ретинированный коренной зуб, Ретинированный, Дистализация, Прорезывание, ' WHERE presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption, '\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Функциональное Устройство, Перемычка Прикуса, Herbst, Толкатель, Толкатели, устройство, устройства, мягкая ткань' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'\n");
            query.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'язык, привычка, тяга' WHERE presKeywords = 'tongue, habit, thrust'\n");

            // A new dbConnection is created for each update, and the entire batch goes through one
            // ExecuteCommand call.
            dbConnection dictConnection = new dbConnection();
            // Only a positive return value counts as success: SetDBVersion then records 144;
            // otherwise UpdateError is set and this method records no version. Each update passes
            // its own literal, so the string must stay in step with the method name.
            if (dictConnection.ExecuteCommand(query.ToString()) > 0)
                SetDBVersion("144");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Points the thumbnail of the same six presentations matched in Update_144 at file names
        /// ending in _Watermarked, stored without an extension.
        /// </summary>
        public void Update_145()
        {
            // Update thumbnail to "watermarked" version

            System.Text.StringBuilder query = new System.Text.StringBuilder(1024 * 1000);

            // Rows are found by their English presDescription, which Update_144 does not change,
            // so both updates find the same rows whichever runs first.
            query.Append(" UPDATE AquariumPresentation SET presThumbFile = 'BlueGrassAppliance_Watermarked' WHERE presDescription = 'Bluegrass Appliance'\n");
            query.Append(" UPDATE AquariumPresentation SET presThumbFile = 'ElasticsCaninesClosing_Watermarked' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            query.Append(" UPDATE AquariumPresentation SET presThumbFile = 'FanExpander_Watermarked' WHERE presDescription = 'Fan expander'\n");
            query.Append(" UPDATE AquariumPresentation SET presThumbFile = 'HaltermanAppliance_Watermarked' WHERE presDescription = 'Halterman Appliance'\n");
            // The thumbnail file name need not repeat the description word for word; the row is
            // located only through presDescription.
            query.Append(" UPDATE AquariumPresentation SET presThumbFile = 'HerbstAdvanSyncApplianceSoftTissueMixedDentition_Watermarked' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            query.Append(" UPDATE AquariumPresentation SET presThumbFile = 'TongueSpurs_Watermarked' WHERE presDescription = 'Tongue Spurs'\n");

            dbConnection dictConnection = new dbConnection();
            if (dictConnection.ExecuteCommand(query.ToString()) > 0)
                SetDBVersion("145");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Merges the diagnosis named 'Vertical Excess/Openbite' into 'Vertical Excess/Open Bite':
        /// link rows in AquariumDiagPresentation and AquariumDiagTreatment are moved to the new
        /// diagnosis id, then the old diagnosis row is removed.
        /// </summary>
        public void Update_146()
        {
            //  Change "Vertical Excess/Openbite" diagnosis name

            System.Text.StringBuilder query = new System.Text.StringBuilder(1024 * 1000);

            // Both sides are scalar subqueries on diagName. If the old name is absent, the WHERE
            // compares diagID with NULL and matches nothing; if the new name is absent, the value
            // set is NULL. A name stored on more than one diagnosis row makes SQL Server reject
            // the subquery with an error.
            query.Append(" UPDATE AquariumDiagPresentation SET diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite') WHERE diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Openbite')\n");
            // Treatment links are moved the same way; both moves must come before the DELETE,
            // because afterwards the old name no longer resolves to an id and these links could no
            // longer be found by name.
            query.Append(" UPDATE AquariumDiagTreatment SET diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Open Bite') WHERE diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Openbite')\n");
            // Deleting comes last and removes only the diagnosis row; after the two moves above,
            // no link in those two tables refers to it by the old id.
            query.Append(" DELETE FROM AquariumDiagnosis WHERE diagName = 'Vertical Excess/Openbite'\n");

            dbConnection dictConnection = new dbConnection();
            // When nothing matches, for example on a database where the merge has already
            // happened, all three statements change no rows; whether that still counts as success
            // depends on the value ExecuteCommand returns.
            if (dictConnection.ExecuteCommand(query.ToString()) > 0)
                SetDBVersion("146");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Adds or refreshes two surgery presentations and wires them into libraries, diagnoses and
        /// the Surgery treatment, then links the Implant treatment to two existing presentations.
        /// Each entity is looked up by name and inserted only when missing, and each link is
        /// inserted only when absent, so rerunning the batch adds no duplicate rows.
        /// </summary>
        public void Update_147()
        {
            //  Surgical Mandibular advancement (CW rotation)
            //  Surgical Maxillary/Mandibular advancement (CCW rotation)
            
            System.Text.StringBuilder query = new System.Text.StringBuilder(1024 * 1000);

            // The four variables exist only inside this one batch, so every statement that uses
            // them must be sent in the same ExecuteCommand call; splitting the text into separate
            // commands would leave them undeclared.
            query.Append("DECLARE @diagID uniqueidentifier\n");
            query.Append("DECLARE @treatID uniqueidentifier\n");
            query.Append("DECLARE @presID uniqueidentifier\n");
            query.Append("DECLARE @libID uniqueidentifier\n");

            // SET with a scalar subquery leaves @presID NULL when no presentation has this
            // description, which is what the IF below tests; more than one matching row makes the
            // statement fail.
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular advancement (CW rotation)')\n");
            query.Append("IF (@presID IS NULL)\n");
            query.Append("BEGIN\n");
            // NEWID() creates the uniqueidentifier before the INSERT so that the same id is used
            // by the new row and by every link inserted after it.
            query.Append("SET @presID = NEWID()\n");
            // New presentations get presIndex -1, are neither external nor hidden, are flagged
            // with presSurgeryOnly = 1, have an empty image file, and use the same base name for
            // movie and thumbnail.
            query.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Mandibular advancement (CW rotation)', 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction', 'MdAdvancementCW_Watermarked', 'MdAdvancementCW_Watermarked', '', -1, 0, '20150922', 0, 0, 1)\n");
            query.Append("END\n");
            query.Append("ELSE\n");
            query.Append("BEGIN\n");
            // An existing row keeps its files and flags; only its English keyword list is
            // replaced, so both branches end with the same keywords.
            query.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, setback, impaction' WHERE presID = @presID\n");
            query.Append("END\n");

            // @libID is reused: it holds the Orthodontics library here and is overwritten with the
            // Surgery library below, so each library link must be inserted before the next lookup.
            query.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            query.Append("IF (@libID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @libID = NEWID()\n");
            query.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            query.Append("END\n");
            // The NOT EXISTS guard keeps a single AquariumPresLibrary row per library and
            // presentation pair on reruns; each link row gets its own new id.
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            query.Append("END\n");        

            // Same find-or-create and link pattern as for Orthodontics, applied to the Surgery
            // library.
            query.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            query.Append("IF (@libID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @libID = NEWID()\n");
            query.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            query.Append("END\n");        
        
            // Each diagnosis block runs the same chain: find or create the diagnosis, link it to
            // @presID, find or create the Surgery treatment, link the diagnosis to the treatment,
            // and link the treatment to the presentation. Overjet, Class II and Overbite are
            // handled this way for the first presentation.
            query.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overjet')\n");
            query.Append("IF (@diagID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @diagID = NEWID()\n");
            // A diagnosis created here is marked diagExternal = 0.
            query.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overjet', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            query.Append("END\n");

            // The Surgery treatment is looked up again in every block; once the first block has
            // created it if needed, later lookups find it, so this batch inserts at most one
            // Surgery treatment row.
            query.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            query.Append("IF (@treatID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @treatID = NEWID()\n");
            query.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            query.Append("END\n");
            // Adds the treatment-presentation link with its own new id only when that pair is not
            // already present.
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            query.Append("END\n");

            // @diagID is overwritten here, so the Overjet links above must already be in place.
            query.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            query.Append("IF (@diagID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @diagID = NEWID()\n");
            query.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            query.Append("END\n");

            query.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            query.Append("IF (@treatID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @treatID = NEWID()\n");
            query.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            query.Append("END\n");
            // Same treatment and presentation as in the Overjet block, so this guard finds the
            // link inserted there and skips the insert.
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            query.Append("END\n");

            query.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Overbite')\n");
            query.Append("IF (@diagID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @diagID = NEWID()\n");
            query.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Overbite', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            query.Append("END\n");

            query.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            query.Append("IF (@treatID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @treatID = NEWID()\n");
            query.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            query.Append("END\n");

            // @presID now switches to the second presentation; every link below refers to it,
            // while @libID, @diagID and @treatID are looked up again rather than carried over.
            query.Append("SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)')\n");
            query.Append("IF (@presID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @presID = NEWID()\n");
            // Same column values as the first presentation except the description, the keywords
            // (two jaw instead of one jaw) and the file base name.
            query.Append("INSERT INTO AquariumPresentation (presID, presDescription, presKeywords, presMovieFile, presThumbFile, presImageFile, presIndex, presExternal, presDateAdded, presHidden, presDolphinImage, presSurgeryOnly) VALUES (@presID, 'Maxillary/Mandibular advancement (CCW rotation)', 'Surgery, class II, Class 2, two jaw, double jaw, setback, impaction', 'MxMdAdvancementCCW_Watermarked', 'MxMdAdvancementCCW_Watermarked', '', -1, 0, '20150922', 0, 0, 1)\n");
            query.Append("END\n");
            query.Append("ELSE\n");
            query.Append("BEGIN\n");
            query.Append("UPDATE AquariumPresentation SET presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, setback, impaction' WHERE presID = @presID\n");
            query.Append("END\n");

            query.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Orthodontics')\n");
            query.Append("IF (@libID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @libID = NEWID()\n");
            query.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Orthodontics')\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            query.Append("END\n");        

            query.Append("SET @libID = (SELECT libID FROM AquariumLibrary WHERE libName = 'Surgery')\n");
            query.Append("IF (@libID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @libID = NEWID()\n");
            query.Append("INSERT INTO AquariumLibrary (libID, libName) VALUES (@libID, 'Surgery')\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumPresLibrary WHERE libID = @libID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumPresLibrary (plibID, libID, presID) VALUES (NEWID(), @libID, @presID)\n");
            query.Append("END\n");        

            // Only Class II is linked to this second presentation; Overjet and Overbite are not.
            query.Append("SET @diagID = (SELECT diagID FROM AquariumDiagnosis WHERE diagName = 'Class II')\n");
            query.Append("IF (@diagID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @diagID = NEWID()\n");
            query.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal) VALUES (@diagID, 'Class II', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagPresentation WHERE diagID = @diagID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagPresentation (dpresID, diagID, presID) VALUES (NEWID(), @diagID, @presID)\n");
            query.Append("END\n");

            query.Append("SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Surgery')\n");
            query.Append("IF (@treatID IS NULL)\n");
            query.Append("BEGIN\n");
            query.Append("SET @treatID = NEWID()\n");
            query.Append("INSERT INTO AquariumTreatment (treatID, treatName, treatExternal) VALUES (@treatID, 'Surgery', 0)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumDiagTreatment WHERE diagID = @diagID AND treatID = @treatID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumDiagTreatment (dtreatID, diagID, treatID) VALUES (NEWID(), @diagID, @treatID)\n");
            query.Append("END\n");
            query.Append("IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)\n");
            query.Append("BEGIN\n");
            query.Append("INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)\n");
            query.Append("END\n");

            // @treatID switches to the Implant treatment. Unlike the blocks above, this tail
            // creates no treatment or presentation when a lookup finds nothing; it only adds
            // missing links between rows that must already exist.
            query.Append("SET @treatID = (select treatID from AquariumTreatment where treatName = 'Implant')\n");

            // Here the IF governs just the single INSERT that follows, so no BEGIN/END block is
            // needed.
            query.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Bar Clip Overdenture (Implant Supported)')\n");
            query.Append("IF NOT EXISTS (SELECT tpresID FROM AquariumTreatPresentation WHERE treatID = @treatID and presID = @presID)\n");
            query.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            // @presID is overwritten for the second denture presentation while @treatID stays on
            // Implant.
            query.Append("SET @presID = (select presID from AquariumPresentation where presDescription = 'Implant Supported Fixed Removable Denture')\n");
            query.Append("IF NOT EXISTS (SELECT tpresID FROM AquariumTreatPresentation WHERE treatID = @treatID and presID = @presID)\n");
            query.Append("insert into AquariumTreatPresentation (tpresID, treatID, presID) values (NEWID(), @treatID, @presID)\n");

            dbConnection dictConnection = new dbConnection();
            // Success is judged once for the whole batch: a positive result records version 147,
            // anything else sets UpdateError.
            if (dictConnection.ExecuteCommand(query.ToString()) > 0)
                SetDBVersion("147");
            else
                UpdateError = true;
        }
    }
}

/*
 * Fills in translated presentation titles and keyword lists in the AquariumPresentation table by
 * matching each row's English text. Update_206 appends one UPDATE statement per translation to a
 * single StringBuilder, grouped under comments by language. Each statement writes only a
 * language-suffixed column, such as presDescription1040 or presKeywords1036, for the rows whose
 * presDescription or presKeywords equals a fixed English string. The finished text goes to the
 * database as one batch through a new dbConnection. SetDBVersion is called with "206" only when
 * ExecuteCommand returns a value above zero; otherwise the UpdateError flag on DBUpdater is set
 * instead.
 */
using System.Linq;
using System.Text;

using System.Data.SqlClient;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing, so its outcome shows only through a call to
        /// SetDBVersion("206") or through UpdateError being set to true. Every statement reads the
        /// English columns and writes only translated ones, so the English text that the WHERE
        /// clauses match is never changed here. Running the method a second time therefore finds
        /// the same rows and writes the same values again.
        /// </summary>
        public void Update_206()
        {
            // The initial capacity of 1,024,000 characters only reserves room so that appends do
            // not regrow the buffer. The batch built below is roughly 120 statements of a few
            // hundred characters each, well under that size.
            StringBuilder sb = new StringBuilder(1024000);

            // Italian
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Allineatori Invisibili Elastici Classe II (Tagli di precisione)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts)'\n");
            // Each statement starts with a space and ends with '\n', so when they are joined no
            // keyword runs into the previous statement's closing quote. SQL Server accepts the
            // resulting batch of UPDATEs without semicolons between them.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Spazzolamento (Spazzolino Elettrico, Senza Apparecchi Ortodontici)' WHERE presDescription = 'Brushing (Power Brush, No Braces)'\n");
            // The WHERE test is plain equality on the whole English text, so 'Corticision' matches
            // only rows whose presDescription is exactly that string under the column's collation.
            // A row with extra words or another spelling is skipped without any error, and its
            // presDescription1040 keeps its old value.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Corticotomia' WHERE presDescription = 'Corticision'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Ritrazione con essicamento' WHERE presDescription = 'Dry-Field Retraction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Allineatori Invisibili con Elastici (Tagli di precisione)' WHERE presDescription = 'Invisible Aligners Elastics (Precision Cuts)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Impattazione Labiale del Canino Mascellare' WHERE presDescription = 'Labial Impaction of Maxillary Cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Sbiancamento Dentale (Mascherina Invisibile)' WHERE presDescription = 'Teeth Whitening (tray)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Molla accavallata Tiger Dental' WHERE presDescription = 'Tiger Dental Piggyback Spring'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Vite di Potenza Tiger Dental' WHERE presDescription = 'Tiger Dental Power Screw'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Distalizzatore TopJet Tiger Dental' WHERE presDescription = 'Tiger Dental TopJet Distalizer'\n");
            // Keyword rows are matched on the complete comma-separated list, not on single
            // keywords. This statement touches a row only if presKeywords is the whole text
            // 'Brushing, Toothbrush, Hygiene, power, electric,' including the final comma, and
            // then replaces the entire presKeywords1040 value with the Italian list.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Spazzolamento, Spazzolino, Igiene, elettricità, elettrico,' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene, power, electric,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'corticale, corticale ossea, osso, corticale dentoalveolare' WHERE presKeywords = 'cortical, cortical bone, bone, dentoalveolar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Apparecchi ortodontici, bondaggio, ritrazione, retrattori, labbra, guancie, guancia, labbro, secco' WHERE presKeywords = 'Braces, bonding, retraction, retractors, lips, cheeks, cheek, lip, dry'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Allineatori, Trasparente, Invisibile, apparecchio, Invisalign, elastici' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Eruzione, Labiale, Canino, Impattato, Bloccato, Canino' WHERE presKeywords = 'Eruption, Labial, Cuspid, Impacted, Blocked, canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Sbiancamento, imbiancato, sbiancamento, mascherina, smalto' WHERE presKeywords = 'Whitening, bleach, bleaching, tray, enamel'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Produttore, Mfg, Azienda, Venditore, Tiger Dental, Molla, Accavallata' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Spring, Piggyback'\n");
            // The English list here ends in 'Power,' with a trailing comma, while the list on the
            // line above ends without one. Each literal has to copy the stored text exactly,
            // punctuation included, or no row is updated.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Produttore, Mfg, Azienda, Venditore, Tiger Dental, vite, Potenza' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Screw, Power,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Produttore, Mfg, Azienda, Venditore, Tiger Dental, Distalizzatore, Classe II, TopJet' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Tiger Dental, Distalizer, Class II, TopJet'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Riassorbimento TMJ  Vie Aeree (Degenerazione Disco)' WHERE presDescription = 'TMJ Resorption Airway (Disc Degeneration)'\n");
            // When several presentations share the same English description or keyword list, one
            // statement updates all of them with the same translation, since UPDATE applies to
            // every row the WHERE clause selects.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Estrazione Del Canino Mascellare Deciduo (Dentizione Mista)' WHERE presDescription = 'Maxillary Deciduous Canine Extraction (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Artroplastica TMJ (Degenerazione Del Disco)' WHERE presDescription = 'TMJ Arthroplasty (Disc Degeneration)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Allineatori Invisibili Elastici Classe II (Tagli di precisione, senza allegati)' WHERE presDescription = 'Invisible Aligners Elastics Class II (Precision Cuts, No Attachments)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Allineatori Invisibili Elastici Classe III (Tagli di precisione)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Allineatori Invisibili Elastici Classe III (Tagli di precisione, senza allegati)' WHERE presDescription = 'Invisible Aligners Elastics Class III (Precision Cuts, No Attachments)'\n");
            // This list mixes capitalised and lower-case words; whether a stored 'Degenerative'
            // would also match 'degenerative' depends on the column's collation, not on anything
            // in this method.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, Articolazione, TMD, Bite, Funzione, Vie Aeree, Respirazione, Riassorbimento, Degenerativa, Degenerata' WHERE presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Estrazione, Exo, Eruzione' WHERE presKeywords = 'Extraction, Exo, eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, TMD, Mascella, Articolazione Mascellare, Disco, Disco Danneggiato, Funzione' WHERE presKeywords = 'TMJ, TMD, Jaw, Jaw Joint, Disc, Damaged Disc, Function'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Allineatori, Trasparente, Invisibile, apparecchio, Invisalign, elastici' WHERE presKeywords = 'Aligners, Clear, invisible, appliance, Invisalign, elastics'\n");

            // French
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de Deuxième Molaire Primaire (Eruption)' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            // From here on, each language block covers the same six English descriptions and the
            // same five keyword lists, in the same order. Only the column suffix and the
            // translated text change, so another language would follow the same pattern with its
            // own pair of columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage de la soie dentaire (Brackets Linguaux)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Procédure de Collage Indirect (Brackets Linguaux)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Détartrage aux Ultrasons (Dentition Mixte)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            // The apostrophe in d’Incisive is the typographic ’ character, not the ASCII quote, so
            // it does not end the SQL literal. A plain ' inside any translated value would have to
            // be written as two quotes ('') or the batch text would no longer parse.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration de Fracture d’Incisive Maxillaire' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration de Fracture d’Incisive Maxillaire (Dentition Mixte)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            // The keyword statements follow the description statements only for grouping. The two
            // groups write different columns (presKeywords1036 versus presDescription1036) and
            // match on different English columns, so their relative order has no effect on the
            // result.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, éruption, molaire, extractions, exo, primaire' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'fil, passage de soie, passage du fil, hygiène, lingual' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bagues, brackets, collage, collage initial, Collage indirect, Mise en place des attaches, lingual' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Détartrage, tartre, hygiène, spicules tartriques, dépôts, ultrasons, cavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fracture, incisive, restauration, restauratrice, centrale' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // Spanish
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracción Segundo Molar Temporal (Erupción)' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Hilo Dental (Brackets Linguales)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Proceso Cementado Indirecto (Brackets Linguales)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            // The N prefix makes each translated literal a Unicode string, which keeps accented
            // letters such as those in 'Dentición Mixta' intact in the stored value. Without the
            // prefix, SQL Server would first convert the text to the database's code page.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Raspaje Mediante Ultrasonidos (Dentición Mixta)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Restauración Fractura Incisivo Superior' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Restauración Fractura Incisivo Superior (Dentición Mixta)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, erupción, molar, extracciones, exo, temporal' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'hilo, dental, higiene, lingual' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Brackets, cementado, inicial, indirecto, banda, lingual' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Raspaje, cálculo, higiene, calculo, sarro, ultrasónico, cavitron, limpieza' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fractura, incisvo, restauración, reconstructiva, central, restaurar' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // Turkish
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Süt ikinci molar çekimi (diş sürmesi)' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            // Turkish letters such as ş, ı and ğ are missing from many single-byte code pages, so
            // these values depend on the N prefix to be stored unchanged.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Diş ipi yapma (lingual braketler)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Indirekt bonding işlemi (lingual braketler)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Ultrasonik Ölçümleme (Karma Dişlenme)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Üst keser kırık restorasyonu' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Üst keser kırık restorasyonu (Karma Dişlenme)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, diş sürmesi, azı, çekimler, exo, süt dişi' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'diş ipi, diş ipi yapma, hijyen, lingual' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Bağlar, braketler, yapıştırma, başlangıç yapıştırma, indirekt yapıştırma, bantlama, lingual' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Ölçümleme, diş taşı, hijyen, diş taşı, tartar, ultrasonik, kavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Kırık, kesici, restorasyon, restoratif, santral' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // Chinese (traditional)
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'拔除第二乳臼齒 (萌出)' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            // Only presDescription1028 and presKeywords1028 are written in this block. The
            // simplified Chinese block further down uses the separate 2052 columns, so both script
            // variants of a presentation are stored side by side and neither overwrites the other.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙線清潔牙齒 (舌側托槽)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'間接粘接流程 (舌側托槽)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'超音波刮除結石 (混合齒列)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜牙斷裂修復' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜牙斷裂修復 (混合齒列)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙, 萌出, 臼齒, 拔牙, exo, 乳牙的' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙線, 牙線, 衛生狀況, 舌側' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            // This Chinese list uses full-width commas (，) where most entries use ', '. The value
            // is stored as one string exactly as written, and nothing in this method splits it
            // into separate keywords.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'矯正器，托槽，粘接，首次粘接，間接粘接，粘帶環, 舌側' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'結石刮除, 結石, 衛生狀況, 牙結石, 牙垢, 超音波, Cavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'斷裂, 切牙, 修復, 修復, 中心' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // Portuguese
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Segundo Molar Decíduo (Erupção)' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            // The English texts in the WHERE clauses carry no N prefix. They contain only ASCII
            // characters, so comparing them as non-Unicode literals still selects the same English
            // rows.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Higiene com fio dental (Braquete Lingual)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Procedimento de Colagem Indireta (Braquete Lingual)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Raspagem com Ultrasom (Dentição Mista)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Restauração fraturada de Incisivo Superior' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Restauração fraturada de Incisivo Superior (Dentição Mista)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, erupção, molar, extração, exodontia, decíduo' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fio dental, higiene, lingual' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, colagem, colagem inicial, Colagem Indireta, bandar, lingual' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'raspagem, cálculo, higiene, tártaro, ultrasom, cavitação' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fratura, incisivo, restauração, dentística, central' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // Italian
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Estrazione Secondo Molare Deciduo (Eruzione)' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            // This second Italian block writes presDescription1040 and presKeywords1040 again, but
            // for English texts that differ from every one matched in the first Italian block. The
            // two blocks therefore fill different rows and neither overwrites the other's values.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Passaggio del Filo Interdentale (Attacchi Linguali)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Procedura di Bondaggio Indiretto (Attacchi Linguali)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Ablazione tartaro a ultrasuoni (Dentizione Mista)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Restauro Frattura dell’Incisivo Superiore' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Restauro Frattura dell’Incisivo Superiore (Dentizione Mista)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Estrazione, Eruzione, Molare, Estrazione, Exo, Deciduo' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Filo Interdentale, Passaggio Filo Interdentle, Igiene, Linguale' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Apparecchi Ortodontici, Attacchi, bondaggio, bondaggio iniziale, bondaggio indiretto, Bandaggio, Linguale' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Ablazione Tartaro, Tartaro, Igiene, depositi tartaro, ultrasuoni, cavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Frattura, Incisivo, Restauro, Restauratore, Centrale' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // Russian
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удаление(прорезывание) второго молочного моляра' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            // Cyrillic text needs the N prefix to survive in a database whose code page lacks
            // Cyrillic. As in the other blocks, a translation is written only where the English
            // description already exists exactly as matched.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Чистка флоссами (Лингвальные брекеты)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Непрямая фиксация (Лингвальные брекеты)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ультразвуковая чистка (сменный прикус)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Реставрация трещины верхнего резца' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Реставрация трещины верхнего резца (Сменный прикус)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Удаление, прорезывание, моляр, удаления, exo, молочный' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'флосс, чистка нитями, гигиена, лингвальный' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Брекеты, бондинг, прямая фиксация, непрямая фиксация, установка колец, лингвальный' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'чистка, зубной камень, гигиена, ультразвук, кавитрон' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'трещина, резец, реставрация, восстановительный, центральный' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // Chinese (simplified)
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'乳牙第二磨牙拔除 (萌出)' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
            // Rows are matched on the same English strings as in the traditional Chinese block. A
            // presentation that matched there gets both presDescription1028 and
            // presDescription2052 filled by this one batch.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'牙线 (舌侧托槽)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'间接粘结步骤 (舌侧托槽)' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'超声洁治术 (混合牙列)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上切牙骨折修复' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上切牙骨折修复 (混合牙列)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙, 萌出, 磨牙, 拔牙, exo, 乳牙' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙线、牙线、卫生、舌侧、粘带环、舌侧' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙套, 托槽, 粘接, 初次粘接, 间接粘接, 粘带环, 舌侧' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'刮治, 牙结石, 卫生, 牙结石, 牙垢, 超声波, 穿孔锥' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            // This is the last statement appended. Nothing reaches the database until the whole
            // batch is complete, so building the text has no effect on the table by itself.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'骨折，门牙，修复，修复性的，中切牙' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");

            // A new dbConnection is created just for this update and used for a single
            // ExecuteCommand call that carries the whole batch text.
            dbConnection dbCon = new dbConnection();
            // The condition only tests whether ExecuteCommand returned a value above zero. For a
            // positive result the stored version becomes "206"; for zero or a negative result,
            // SetDBVersion is not called and UpdateError is set to true. No exception from
            // ExecuteCommand is caught here, so it passes to the caller of Update_206 and neither
            // branch runs.
            if (dbCon.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("206");
            else
                UpdateError = true;
        }
    }
}

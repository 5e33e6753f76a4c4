/*
 * Fills the French text columns, the ones whose names end in 1036, of the AquariumLibrary,
 * AquariumDiagnosis, AquariumTreatment and AquariumPresentation tables, finding each row by the
 * English text already stored in it. Update_150 appends one T-SQL UPDATE per value to a single
 * StringBuilder, then sends the finished text as one batch through an Imaging.SQL.dbConnection.
 * The statements run in the order they were appended, so where two of them reach the same rows,
 * the later one decides what those rows keep. A positive result from ExecuteCommand leads to
 * SetDBVersion("150"); any other result sets UpdateError instead.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Windows;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so callers learn the outcome only through the
        /// version call or the UpdateError flag at the end. The method builds the whole batch in
        /// memory first and touches the database only once, in a single ExecuteCommand call. Rows
        /// are found purely by the English text stored in them, never by a key. A row whose stored
        /// English differs by one inner character, or differs in case under a case-sensitive
        /// collation, is skipped without any error.
        /// </summary>
        public void Update_150()
        {
            // The builder starts with room for 1,024,000 characters, so the long run of appends
            // below rarely, if ever, has to reallocate and copy its buffer. This is only an
            // initial capacity: StringBuilder grows on its own if the text ever exceeds it. The
            // fully qualified System.Text name refers to the same type that the using directive
            // already imports.
            System.Text.StringBuilder sql = new System.Text.StringBuilder(1024000);
            // Every statement starts with a space and ends with a newline, so consecutive
            // statements never run together into one token and each UPDATE sits on its own line of
            // the batch; T-SQL needs no semicolon between them. The N prefix makes the French
            // value a Unicode literal for libName1036. The English value in WHERE is compared with
            // libName and must equal the stored text exactly for the row to change.
            sql.Append(" UPDATE AquariumLibrary SET libName1036 = N'Orthodontie' WHERE libName = 'Orthodontics'\n");
            // Matching by value rather than by key means every AquariumLibrary row whose libName
            // is 'Surgery' gets the French text, however many such rows there are. If none exists,
            // the statement affects zero rows and the batch simply goes on. The same French word
            // is written into AquariumTreatment further down; the two tables are updated
            // independently.
            sql.Append(" UPDATE AquariumLibrary SET libName1036 = N'Chirurgie' WHERE libName = 'Surgery'\n");
            // Diagnosis names are translated from here on. Each statement writes diagName1036 and
            // leaves diagName untouched, so the English text used for matching stays in place.
            // Running the batch a second time therefore finds the same rows and writes the same
            // values again.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Encombrement' WHERE diagName = 'Arch Crowding'\n");
            // The è in this value is why the N prefix matters. A non-Unicode literal is converted
            // through the database's code page, and characters that code page lacks can end up
            // stored as '?'. The English WHERE values are plain ASCII, so they carry no prefix.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Diastèmes' WHERE diagName = 'Arch Spacing'\n");
            // Each UPDATE stands on its own: if one matches no row, the rest still run. No
            // statement reads a 1036 column, so the results never depend on what those columns
            // held before the batch.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Asymétrie' WHERE diagName = 'Asymmetry'\n");
            // 'Class I', 'Class II' and 'Class III' are three separate equality tests, so 'Class
            // I' does not also reach the 'Class II' row. Nothing in this batch uses LIKE or prefix
            // matching; each condition covers the whole stored string.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Classe I' WHERE diagName = 'Class I'\n");
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Classe II' WHERE diagName = 'Class II'\n");
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Classe III' WHERE diagName = 'Class III'\n");
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Developpement' WHERE diagName = 'Development'\n");
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Idéal' WHERE diagName = 'Ideal'\n");
            // The French text here is the same as the English, yet the statement is still needed.
            // Without it, this row's diagName1036 would keep whatever it held before while the
            // neighbouring rows are filled in.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Orientation' WHERE diagName = 'Orientation'\n");
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Recouvrement' WHERE diagName = 'Overbite'\n");
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Surplomb' WHERE diagName = 'Overjet'\n");
            // The French abbreviation goes only into diagName1036. Anything that reads diagName
            // still sees 'TMJ', and later runs of this batch still match on it.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'ATM' WHERE diagName = 'TMJ'\n");
            // Inside a single-quoted literal the slash is ordinary text. The only character that
            // would end the literal early is a straight single quote, which is why none of the
            // French values contain one.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Anomalie transversale/Occlusion inversée' WHERE diagName = 'Transverse/Crossbite'\n");
            // The French phrase is much longer than 'Vertical Excess/Open Bite'. If diagName1036
            // is narrower than this text, SQL Server under its default settings fails the
            // statement with a truncation error rather than storing part of it.
            sql.Append(" UPDATE AquariumDiagnosis SET diagName1036 = N'Excès vertical/Infraclusion' WHERE diagName = 'Vertical Excess/Open Bite'\n");
            // Treatment names follow the same pattern: treatName1036 is written for rows matched
            // on treatName.
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Traitements additionnels' WHERE treatName = 'Adjunctive Treatments'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Multiattache' WHERE treatName = 'Braces'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Distalisation' WHERE treatName = 'Distalization'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Elastiques' WHERE treatName = 'Elastics'\n");
            // 'Expansion' here and 'Extraction' on the next line are identical in both languages.
            // Like the other unchanged names, they are still written so the French column is
            // filled for each treatment named in this batch.
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Expansion' WHERE treatName = 'Expansion'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Extraction' WHERE treatName = 'Extraction'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Appareils Fixes/Amovibles' WHERE treatName = 'Fixed/Removable Appliances'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Force Extra-Buccale' WHERE treatName = 'Headgear'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Hygiène' WHERE treatName = 'Hygiene'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Implant' WHERE treatName = 'Implant'\n");
            // The parentheses and the word 'stripping' are stored as ordinary text. The hyphen in
            // the English key 'Inter-proximal Reduction' has no special meaning inside quotes
            // either, but it is part of the compared string.
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Réduction amélaire proximale (stripping)' WHERE treatName = 'Inter-proximal Reduction'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'En plusieurs Phases' WHERE treatName = 'Multi-Phase'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Prévention' WHERE treatName = 'Preventive'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Enregistrements' WHERE treatName = 'Records'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Contention' WHERE treatName = 'Retention'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Séparateurs' WHERE treatName = 'Separators'\n");
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Chirurgie' WHERE treatName = 'Surgery'\n");
            // The apostrophe in d’ancrage is the typographic character U+2019, not a straight
            // quote. A straight ' would close the SQL literal mid-word. The resulting syntax error
            // would stop SQL Server from compiling the whole batch, so not one statement would
            // run. Keeping the curly form means no doubling ('') is needed anywhere.
            sql.Append(" UPDATE AquariumTreatment SET treatName1036 = N'Mini-Vis d’ancrage' WHERE treatName = 'TAD'\n");
            // Presentation descriptions start here; presDescription1036 is written and
            // presDescription is only read. The two spaces after 2X4 in the French value are
            // stored as written. Only the WHERE side takes part in matching, and that side uses
            // single spaces, exactly as the English is held.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil 2X4  (Encombrement- Ressort)' WHERE presDescription = '2X4 Appliance (Crowding - Coil)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'2X4 (Ingression)' WHERE presDescription = '2X4 Appliance (Intrusion)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil 2X4 (Recul - Elastiques)' WHERE presDescription = '2X4 Appliance (Retraction - Elastics)'\n");
            // '(md)' here and '(mx. to close bite)' on the next line are lowercase, unlike the
            // '(Mx)' and '(Md)' forms elsewhere. Under a case-sensitive collation the WHERE text
            // must keep that case to reach these rows. Copying the stored text exactly works under
            // any collation.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil 2X4 avec UAW (md)' WHERE presDescription = '2X4 with UAW (md)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil 2X4 (mx. pour fermer l’infraclusion)' WHERE presDescription = '2X4 with UAW (mx. to close bite)'\n");
            // Product names that need no translation are copied unchanged, so the French column is
            // complete for these rows too.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'AcceleDent Aura' WHERE presDescription = 'AcceleDent Aura'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Végétations Adénoïdes obstruant les Voies aériennes supérieures' WHERE presDescription = 'Airway Obstruction Adenoids'\n");
            // A '(no text)' variant is a separate stored description, so it needs its own
            // statement. The equality test for 'Airway Obstruction Adenoids' does not reach
            // 'Airway Obstruction Adenoids (no text)'. The same plain and '(no text)' pairing
            // recurs throughout the list, always as two statements.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Végétations Adénoïdes obstruant les Voies aériennes supérieures(sans texte)' WHERE presDescription = 'Airway Obstruction Adenoids (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Traitement par aligneurs' WHERE presDescription = 'Aligner Care'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Traitement par aligneurs(sans texte)' WHERE presDescription = 'Aligner Care (no text)'\n");
            // The French value ends with a space, which nvarchar keeps. SQL Server's = comparison
            // pads the shorter string with spaces, so a later lookup of presDescription1036
            // without the trailing space still compares equal. LEN also ignores trailing spaces,
            // while DATALENGTH counts them.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de correction de linguoclusion antérieure ' WHERE presDescription = 'Anterior Crossbite Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implant dent antérieure' WHERE presDescription = 'Anterior Tooth Implant'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implant dent antérieure (Etape 2)' WHERE presDescription = 'Anterior Tooth Implant (2-stage)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implants Astra ' WHERE presDescription = 'Astra Implants'\n");
            // '(Mx)' and '(Mx. Md)' are distinct values, so this statement and the next update
            // different rows. The periods and spacing inside the parentheses are part of the
            // match.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction Asymétrique de Prémolaires (Maxillaire)' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction Asymétrique de Prémolaires (deux arcades)' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’expansion Azure Ortho VECS ' WHERE presDescription = 'Azure Ortho VECS Expander'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Prothèse clipée sur barre (portés sur Implants)' WHERE presDescription = 'Bar Clip Overdenture (Implant Supported)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implants Bicon ' WHERE presDescription = 'Bicon Implants'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implants BioHorizon ' WHERE presDescription = 'BioHorizon Implants'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implants Biomet 3I ' WHERE presDescription = 'Biomet 3I Implants'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Bionator' WHERE presDescription = 'Bionator'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Coussin d’occlusion' WHERE presDescription = 'Bite Pillow'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plan de Morsure' WHERE presDescription = 'Bite Plate'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bite Turbo (cale de désocclusion)' WHERE presDescription = 'Bite Turbo'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bite Turbo (cale de désocclusion) combiné avec multiattache' WHERE presDescription = 'Bite Turbo with braces'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Greffe osseuse d’apposition avant implant ' WHERE presDescription = 'Block Bone Graft for Implant'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bridge collé (incisive latérale supérieure)' WHERE presDescription = 'Bonded Bridge (upper lateral)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Disjoncteur collé (Denture mixte)' WHERE presDescription = 'Bonded RPE (Mixed Dentition)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’arcade large(Mandibule)' WHERE presDescription = 'Broad Archform (Mandible)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’arcade large(Maxillaire)' WHERE presDescription = 'Broad Archform (Maxilla)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets cassés' WHERE presDescription = 'Broken Brackets'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets cassés (sans texte)' WHERE presDescription = 'Broken Brackets (no text)'\n");
            // The brushing descriptions differ in small wording: 'Brushing (no braces)', 'Brushing
            // - Poor Hygiene (no braces)', 'Brushing Techniques Poor Hygiene' and so on. Each
            // WHERE string must reproduce the dash, the spacing and the parentheses of the stored
            // value. Otherwise that one row keeps its old French column while the others change.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brossage (sans multiattache)' WHERE presDescription = 'Brushing (no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brossage insuffisant (sans multiattache)' WHERE presDescription = 'Brushing - Poor Hygiene (no braces)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Techniques de Brossage- insuffisant (sans multiattache)' WHERE presDescription = 'Brushing Techniques Poor Hygiene'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Techniques de Brossage avec multiattache' WHERE presDescription = 'Brushing Techniques with Braces'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage des brossettes interdentaires' WHERE presDescription = 'Brushing with Proxabrush'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage des brossettes interdentaires- insuffisant' WHERE presDescription = 'Brushing with Proxabrush Poor Hygiene'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Reconstruction d’incisive latérale ' WHERE presDescription = 'Build-up of Lateral Incisor'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Transformation de la canine (Substitution)' WHERE presDescription = 'Canine Conversion (Substitution)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Resorts de recul des canines' WHERE presDescription = 'Canine Retraction Springs'\n");
            // Four Carriere Distalizer descriptions follow, told apart by 'Class II', nothing,
            // 'Progress' and 'Treatment'. Equality compares whole strings, so 'Carriere
            // Distalizer' does not also match the three longer ones, and each French value lands
            // only on its own row. The two trailing spaces in this French value are kept in
            // storage but ignored by = comparisons.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distalisation par appareil Carriere (Classe II)  ' WHERE presDescription = 'Carriere Class II Distalizer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distalisation par appareil Carriere ' WHERE presDescription = 'Carriere Distalizer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distalisation par appareil Carriere en cours' WHERE presDescription = 'Carriere Distalizer Progress'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Traitement par Distalisation avec appareil Carrière ' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Détail de brackets autoligaturants Carrière ' WHERE presDescription = 'Carriere SLB Detail'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'brackets autoligaturants Carrière SLB2' WHERE presDescription = 'Carriere SLB2'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bagues scellées' WHERE presDescription = 'Cementing Bands'\n");
            // The six cephalometric entries here and below differ only by age group, Adult or
            // Child, and by view: combo, Front or Lateral. Each is matched separately. Leaving one
            // statement out would leave that row's French column as it was, while the other five
            // change.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Céphalométrie (Adulte) combinaison' WHERE presDescription = 'Ceph X-ray (Adult) combo'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Céphalométrie (Adulte) Frontale' WHERE presDescription = 'Ceph X-ray (Adult) Front'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Céphalométrie (Adulte) Latérale' WHERE presDescription = 'Ceph X-ray (Adult) Lateral'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Céphalométrie (Enfant) combinaison' WHERE presDescription = 'Ceph X-ray (Child) combo'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Céphalométrie (Enfant) Frontale' WHERE presDescription = 'Ceph X-ray (Child) Front'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Céphalométrie (Enfant) Latérale' WHERE presDescription = 'Ceph X-ray (Child) Lateral'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Force extra-orale à appui cervical' WHERE presDescription = 'Cervical Headgear'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Occlusion inversée antérieure' WHERE presDescription = 'Class I Anterior Tooth Crossbite'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Asymétrique' WHERE presDescription = 'Class I Asymmetry'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Occlusion inversée latérale' WHERE presDescription = 'Class I Buccal Crossbite'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Occlusion inversée (Palatine)' WHERE presDescription = 'Class I Crossbite (Palatal)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Encombrement' WHERE presDescription = 'Class I Crowding'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Occlusion Idéale ' WHERE presDescription = 'Class I Ideal Occlusion'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Infraclusion' WHERE presDescription = 'Class I Open Bite'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I diastèmes' WHERE presDescription = 'Class I Spacing'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Div 1 (Squelettique)' WHERE presDescription = 'Class II Div 1 (Skeletal)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Div 1 Surplomb' WHERE presDescription = 'Class II Div 1 Overjet'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Div 1 Surplomb (Protrusion labiale)' WHERE presDescription = 'Class II Div 1 Overjet (Lip Procumbency)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Div 2' WHERE presDescription = 'Class II Div 2'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Max.Protrusion Dentaire (Proalévolie)' WHERE presDescription = 'Class II Mx. Dental Protrusion'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Max. Excès squelettique vertical' WHERE presDescription = 'Class II Mx. Vertical Skeletal Excess'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Supraclusion' WHERE presDescription = 'Class II Overbite'\n");
            // The English value contains a period and parentheses ('No Cl. II Correction').
            // Neither has any meaning inside a literal, so the text is compared as is, and it
            // reaches a different row from the plain 'Class II Overbite' just above.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Supraclusion (Sans Correction de classe II)' WHERE presDescription = 'Class II Overbite (No Cl. II Correction)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Dentaire' WHERE presDescription = 'Class III Dental'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Mand. Excès squelettique horizontal' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Squelettique' WHERE presDescription = 'Class III Skeletal'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de contention transparent' WHERE presDescription = 'Clear Retainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de contention transparent (sans texte) ' WHERE presDescription = 'Clear Retainer (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de contention transparent (avec pontique incisive latérale)' WHERE presDescription = 'Clear Retainer (with upper lateral pontics)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ressort fermé' WHERE presDescription = 'Closed Coil'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc de fermeture à boucles' WHERE presDescription = 'Closing Loop Archwire'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc facial combiné' WHERE presDescription = 'Combination Headgear'\n");
            // The C# escape \" puts a plain double quote into the SQL text. Inside a single-quoted
            // T-SQL literal a double quote is ordinary data and needs no escaping. Both the French
            // value and the WHERE value therefore contain the quote characters, and the stored
            // English must contain them too for the row to match.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Crest / Oral B \"Essentiels Ortho\"' WHERE presDescription = 'Crest / Oral B \"Ortho Essentials\"'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Crest / Oral B \"Essentiels Ortho\" Vidéo patient' WHERE presDescription = 'Crest / Oral B \"Ortho Essentials\" Patient Video'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Crest / Oral B \"Essentiels Ortho\" Témoignages' WHERE presDescription = 'Crest / Oral B \"Ortho Essentials\" Testimonials'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Crozat (Mand.)' WHERE presDescription = 'Crozat Appliance (Md.)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Crozat (Max.)' WHERE presDescription = 'Crozat Appliance (Mx.)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Courbe de Spee' WHERE presDescription = 'Curve of Spee'\n");
            // Six Damon System descriptions differ only by their parenthesised suffix, from none
            // through '(Bite Turbos, Light Elastics, no text)'. Each needs its own exact WHERE
            // value. Where the French drops the space before the parenthesis, only the displayed
            // text changes, because the French side is never compared.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Système Damon' WHERE presDescription = 'Damon System'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Système Damon(Bite Turbos, Cales de désocclusion)' WHERE presDescription = 'Damon System (Bite Turbos)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Système Damon(Cales de désocclusion, Elastiques légers)' WHERE presDescription = 'Damon System (Bite Turbos, Light Elastics)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Système Damon (Cales de désocclusion, Elastiques légers, sans texte)' WHERE presDescription = 'Damon System (Bite Turbos, Light Elastics, no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Système Damon(Cales de désocclusion,sans texte)' WHERE presDescription = 'Damon System (Bite Turbos, no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Système Damon (sans texte)' WHERE presDescription = 'Damon System (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Décalcification (orthodontie)' WHERE presDescription = 'Decalcification (orthodontics)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Décalcification (orthodontie, sans texte)' WHERE presDescription = 'Decalcification (orthodontics, no text)'\n");
            // The double space after Tomas appears only in the French value; the English key has
            // single spaces. This statement and the next three share the prefix 'Dentaurum Tomas
            // TAD Pin' and differ in their final words, so each reaches one distinct description.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Dentaurum Tomas  Vis d’ancrage Adhésif & Connecteur' WHERE presDescription = 'Dentaurum Tomas TAD Pin Adhesive & Connector'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Dentaurum Tomas  Vis d’ancrage Retrait de l’adhésif' WHERE presDescription = 'Dentaurum Tomas TAD Pin Adhesive Removal'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Dentaurum Tomas  Vis d’ancrage Pré Fraisage' WHERE presDescription = 'Dentaurum Tomas TAD Pin Pre Drilling'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Dentaurum Tomas  Vis d’ancrage Auto-taraudant' WHERE presDescription = 'Dentaurum Tomas TAD Pin Self Drilling'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Collage Direct(Self-Etching Primer)' WHERE presDescription = 'Direct Bonding (Self-Etching Primer)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Procédure Collage Direct' WHERE presDescription = 'Direct Bonding Procedure'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Distal Jet' WHERE presDescription = 'Distal Jet Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Espace de dérive médiale (Arc Lingual mandibulaire)' WHERE presDescription = 'E-space (Lower holding arch)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Perte Prématurée Molaires Temporaires Mand.' WHERE presDescription = 'Early Loss Md. Primary Molars'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Perte Prématurée Molaires Temporaires Max.' WHERE presDescription = 'Early Loss Mx. Primary Molars'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Perte Prématurée Premières molaires temporaires' WHERE presDescription = 'Early Loss Primary First Molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Perte Prématurée Secondes molaires temporaires' WHERE presDescription = 'Early Loss Primary Second Molar'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateur élastomérique' WHERE presDescription = 'Elastic Tooth Separator'\n");
            // The twelve Elastics descriptions from here on differ only in the parenthesised case,
            // from '(anterior open bite)' to '(palatal crossbite)'. Letter case inside the
            // parentheses varies between entries ('class I' against 'Class II'), and each WHERE
            // string keeps the case it was stored with.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Infraclusion antérieure)' WHERE presDescription = 'Elastics (anterior open bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (asymmétriques)' WHERE presDescription = 'Elastics (asymmetric)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (occlusion inversée latérale)' WHERE presDescription = 'Elastics (buccal crossbite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (classe I Mandibulaire)' WHERE presDescription = 'Elastics (class I Mandibular)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques(classe I Maxillaire)' WHERE presDescription = 'Elastics (class I Maxillary)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques(Classe II surplomb)' WHERE presDescription = 'Elastics (Class II Overjet)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Classe III)' WHERE presDescription = 'Elastics (Class III)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (infraclusion canine en delta)' WHERE presDescription = 'Elastics (delta canine open bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (infraclusion première prémolaire en delta)' WHERE presDescription = 'Elastics (delta first molar open bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (infraclusion prémolaire en delta)' WHERE presDescription = 'Elastics (delta premolar open bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Correction Milieux)' WHERE presDescription = 'Elastics (Midline Correction)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (occlusion inversée antérieure)' WHERE presDescription = 'Elastics (palatal crossbite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Observance dans le port des élastiques (Classe II Surplomb)' WHERE presDescription = 'Elastics Compliance (Class II Overjet)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Observance dans le port des élastiques (Classe II Surplomb, sans texte)' WHERE presDescription = 'Elastics Compliance (Class II Overjet, no text)'\n");
            // '3-3' is text inside the literal, not a subtraction, so 'Colorée de 3-3' is stored
            // verbatim. The double space after 'élastomérique' in the next statement is likewise
            // stored as written.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chainette élastomérique (Colorée de 3-3)' WHERE presDescription = 'Elastomeric Chain Ligation (Colored 3-3)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chainette élastomérique  (Colorée arcade complète)' WHERE presDescription = 'Elastomeric Chain Ligation (Colored full arch)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ligature élastomérique (Transparente)' WHERE presDescription = 'Elastomeric Ligation (Clear)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ligature élastomérique (Colorée)' WHERE presDescription = 'Elastomeric Ligation (Colored)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ligature élastomérique (Grise)' WHERE presDescription = 'Elastomeric Ligation (Grey)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ligature élastomérique sur brackets esthétiques (Transparente) ' WHERE presDescription = 'Elastomeric Ligation Clear brackets (Clear)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Flosser Electrique ' WHERE presDescription = 'Electric Flosser'\n");
            // The word 'and' in 'Procter and Gamble' sits inside quotes, so it is data and not the
            // SQL AND operator. The condition stays a single equality against the full
            // description.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Embrace It (Procter et Gamble)' WHERE presDescription = 'Embrace It (Procter and Gamble)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets Empower (American Orthodontics)' WHERE presDescription = 'Empower Brackets (American Orthodontics)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eruption d’une canine maxillaire incluse' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Asymétrie faciale (Mandibule)' WHERE presDescription = 'Facial Asymmetry (Mandible)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Asymétrie faciale (Mandibule et Maxillaire)' WHERE presDescription = 'Facial Asymmetry (Maxilla & Mandible)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chirurgie pour Asymétrie faciale (Maxillo-mandibulaire)' WHERE presDescription = 'Facial Asymmetry Surgery (2-jaw)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chirurgie pour Asymétrie faciale (Mandibulaire)' WHERE presDescription = 'Facial Asymmetry Surgery (Mandibular)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Photographie Faciale (Patient)' WHERE presDescription = 'Facial Photography (Patient)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de Premières prémolaires avec posture labiale favorable' WHERE presDescription = 'First Bicuspid Extraction with Favorable Lip Posture'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de Premières prémolaires avec recul des lèvres dans le profil' WHERE presDescription = 'First Bicuspid Extraction with lip flattening'\n");
            // 'Fixed retainer' with a lowercase r, used here and on the next two lines, is a
            // different value from 'Mandibular Fixed Retainer' and 'Maxillary Fixed Retainer'
            // further down. Each of those gets its own statement and its own French text.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’expansion mandibulaire fixe' WHERE presDescription = 'Fixed Lower Expander'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de contention fixe (Mandibulaire)' WHERE presDescription = 'Fixed retainer (Mandibular)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de contention fixe (Maxillaire)' WHERE presDescription = 'Fixed retainer (Maxillary)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aiguille pour passage du fil dentaire' WHERE presDescription = 'Floss Threader'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage du fil dentaire' WHERE presDescription = 'Flossing'\n");
            // The WHERE text must stay exactly as stored, including its spelling 'Hygeine'. Any
            // other spelling makes the statement match no row, and nothing reports that, because
            // an UPDATE that hits zero rows is not an error.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage du fil dentaire insuffisant ' WHERE presDescription = 'Flossing Poor Hygeine'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage du fil dentaire avec superfloss' WHERE presDescription = 'Flossing with superfloss'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Passage du fil dentaire, hygiène insuffisante' WHERE presDescription = 'Flossing with superfloss Poor Hygiene'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aliments à éviter' WHERE presDescription = 'Foods to Avoid'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aliments à éviter (sans texte)' WHERE presDescription = 'Foods to Avoid (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Forsus (Arc avec dégagement)' WHERE presDescription = 'Forsus Appliance (Bypass Wire)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Forsus (tringle de poussée directe)' WHERE presDescription = 'Forsus Appliance (Direct Push Rod)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Forsus (Clip Molaire)' WHERE presDescription = 'Forsus Appliance (Molar Clip)'\n");
            // Six Four-bicuspid Extraction variants follow. Suffixes such as 'all 1st', 'all 2nd
            // (blocked lingual)' or 'Upper 2nd Lower 1st' are the only difference between them, so
            // each WHERE value is a full distinct string and none of them matches another.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des quatre premières prémolaires' WHERE presDescription = 'Four-bicuspid Extraction all 1st'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des quatre premières prémolaires (sans proalvéolie)' WHERE presDescription = 'Four-bicuspid Extraction all 1st (no proclination)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des quatre deuxièmes prémolaires' WHERE presDescription = 'Four-bicuspid Extraction all 2nd'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des quatre premières prémolaires (bloquage lingual)' WHERE presDescription = 'Four-bicuspid Extraction all 2nd (blocked lingual)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des deux premières prémolaires supérieures et deuxièmes prémolaires inférieures' WHERE presDescription = 'Four-bicuspid Extraction Upper 1st Lower 2nd'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des deux premières prémolaires inférieures et deuxièmes prémolaires supérieures' WHERE presDescription = 'Four-bicuspid Extraction Upper 2nd Lower 1st'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'appareil Frankel I' WHERE presDescription = 'Frankel I'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'appareil Frankel II' WHERE presDescription = 'Frankel II'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'appareil Frankel III' WHERE presDescription = 'Frankel III'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'appareil Frankel IV' WHERE presDescription = 'Frankel IV'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'bracket GAC série C ' WHERE presDescription = 'GAC C series bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'bracket GAC série L ' WHERE presDescription = 'GAC L series bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket GAC Mystique ' WHERE presDescription = 'GAC Mystique Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket GAC Mystique  comparé aux brackets métalliques' WHERE presDescription = 'GAC Mystique brackets vs. metal brackets'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'bracket GAC Omni ' WHERE presDescription = 'GAC Omni bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'bracket GAC série R ' WHERE presDescription = 'GAC R series bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets classiques' WHERE presDescription = 'Generic Braces'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Génioplastie' WHERE presDescription = 'Genioplasty'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'GeoDigm Articulateur Numérique' WHERE presDescription = 'GeoDigm Digital Articulator'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'GeoDigm Enregistrements numériques' WHERE presDescription = 'GeoDigm Digital Records'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'GeoDigm Planification de traitement numérique' WHERE presDescription = 'GeoDigm Digital Treatment Planning'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Masque facial de Grummons  ' WHERE presDescription = 'Grummons Facemask'\n");
            // 'Braces After' and 'Braces During' are separate stored values for the Haas
            // appliance; the Hyrax pair further down follows the same split. In the French text
            // 'Après' and 'en cours' keep them apart.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Expansion Palatine Rapide avec appareil de Haas Bagues Après' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces After'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Expansion Palatine Rapide avec appareil de Haas Bagues en cours' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces During'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets Harmony (American Orthodontics)' WHERE presDescription = 'Harmony Brackets (American Orthodontics)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Spring Retainer de Hawley' WHERE presDescription = 'Hawley Spring Retainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Herbst ' WHERE presDescription = 'Herbst Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Herbst Tissus Mous (denture mixte)' WHERE presDescription = 'Herbst Appliance Soft Tissue (mixed dentition)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Herbst Tissus Mous (denture permanente)' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            // The '(tm)' mark is typed as plain letters in both languages, so no Unicode trademark
            // sign is involved. The WHERE value compares as ordinary ASCII text.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc en X de Higgins(tm) Correcteur de  Class II ' WHERE presDescription = 'Higgins Xbow(tm) Class II Corrector'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'High-Pull Headgear' WHERE presDescription = 'High-Pull Headgear'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Expansion Palatine Rapide avec appareil de Hyrax Bagues Après' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces After'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Expansion Palatine Rapide avec appareil de Hyrax Bagues en cours' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces During'\n");
            // The ten Imaging Sciences i-CAT rows that follow get French text with the product
            // name moved to the front and the vendor to the end. The WHERE side keeps the stored
            // English order, which starts with 'Imaging Sciences'. The order on the French side is
            // free; the order on the English side is fixed by what is stored.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image Voies aériennes, Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Airway Image'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image coupes coronales ATM, Imaging Sciences   ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Coronal TMJ Image'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image Ceph Frontale,Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Frontal Ceph Image'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image Ceph Latérale, Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image Ceph Latérale (KAVO), Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image (KAVO)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image Chirurgie Orthognathique,  Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Orthognathic Survey Image'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image Panoramique avec arcade, Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Panoramic Image with Arch'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image crâne Vue 3/4, Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Skull Image 3/4 View'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'i-CAT 3-D Image Dent Surnuméraire,  Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Supernumerary Tooth Image'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Machine i-CAT,Imaging Sciences ' WHERE presDescription = 'Imaging Sciences i-CAT Machine'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Canine Incluse (Palatine) Traitée' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implant (Greffe d’Alvéole Antérieure)' WHERE presDescription = 'Implant (Anterior Socket Grafting)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implant (Incisive Latérale Suupérieure)' WHERE presDescription = 'Implant (upper lateral incisors)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Amovible Sur Appui Implantaire  ' WHERE presDescription = 'Implant Supported Fixed Removable Denture'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Empreintes' WHERE presDescription = 'Impressions'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Collage Indirect (Auto-mordançant)' WHERE presDescription = 'Indirect Bonding (Self-Etching Primer)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Procédure Collage Indirect' WHERE presDescription = 'Indirect Bonding Procedure'\n");
            // Black Triangles and Crowding each come in a Hand File and a Rotary Disk variant,
            // giving four separate rows and four statements. Only the two parenthesised words
            // separate a pair, and = compares the full string.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Réduction Interproximale Triangles Noirs (Stripping manuel)' WHERE presDescription = 'Interproximal Reduction Black Triangles (Hand File)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Réduction Interproximale Triangles Noirs (Disque rotatif)' WHERE presDescription = 'Interproximal Reduction Black Triangles (Rotary Disk)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Réduction Interproximale Encombrement (Stripping manuel)' WHERE presDescription = 'Interproximal Reduction Crowding (Hand File)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Réduction Interproximale Encombrement(Disque rotatif)' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Scanner Intra Oral ' WHERE presDescription = 'Intra Oral Scanner'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Photographie Intra-Orale (Patient)' WHERE presDescription = 'Intra-Oral Photography (Patient)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Introduction à l’Orthodontie' WHERE presDescription = 'Introduction to Orthodontics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneurs Invisibles' WHERE presDescription = 'Invisible Aligners'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneurs Invisibles Elastiques Classe II' WHERE presDescription = 'Invisible Aligners Elastics Class II'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneurs Invisibles Elastiques Classe III' WHERE presDescription = 'Invisible Aligners Elastics Class III'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Frénectomie Labiale (après fermeture d’espace)' WHERE presDescription = 'Labial Frenectomy (after space closure)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Réduction Laser de tissus mous' WHERE presDescription = 'Laser Tissue Reduction'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Excursion Latérale (Idéale)' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implants Lifecore' WHERE presDescription = 'Lifecore Implants'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'brackets linguaux' WHERE presDescription = 'Lingual brackets'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Lip Bumper' WHERE presDescription = 'Lip Bumper'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Lip Bumper (denture mixte)' WHERE presDescription = 'Lip Bumper (mixed dentition)'\n");
            // The Lip Posture set covers fifteen descriptions. The word 'Slider' in most English
            // values is part of the match even though the French values leave it out. The French
            // side is only written, so dropping a word there changes nothing about which row is
            // reached.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Classe II Div 2' WHERE presDescription = 'Lip Posture Class II Div 2'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Classe II Supraclusion' WHERE presDescription = 'Lip Posture Class II Overbite'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Classe II Surplomb' WHERE presDescription = 'Lip Posture Class II Overjet'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Classe III' WHERE presDescription = 'Lip Posture Class III'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Occlusion inversée' WHERE presDescription = 'Lip Posture Crossbite'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Infraclusion' WHERE presDescription = 'Lip Posture Open Bite'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Propulsion Md.' WHERE presDescription = 'Lip Posture Slider Md.'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Md. (tissus mous)' WHERE presDescription = 'Lip Posture Slider Md. (Soft tissue)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Mx.' WHERE presDescription = 'Lip Posture Slider Mx.'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Mx. (tissus mous)' WHERE presDescription = 'Lip Posture Slider Mx. (Soft tissue)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Mx. Md.' WHERE presDescription = 'Lip Posture Slider Mx. Md.'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Mx. Md. (tissus mous + Eplane)' WHERE presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue + Eplane)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Mx. Md. (tissus mous)' WHERE presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Mandibule Prognathisme' WHERE presDescription = 'Lip Posture Slider Prognathic Md.'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Posture Labiale Mandibule Prognathisme (tissus mous)' WHERE presDescription = 'Lip Posture Slider Prognathic Md. (Soft tissue)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bague descellée' WHERE presDescription = 'Loose Bands'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bagues descellées(no text)' WHERE presDescription = 'Loose Bands (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc lingual d’ancrage' WHERE presDescription = 'Lower Holding Arch'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc lingual mandibulaire' WHERE presDescription = 'Lower Lingual Arch'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Mandibulaire ' WHERE presDescription = 'Mandibular Advancement'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Mandibulaire Fermeture labiale' WHERE presDescription = 'Mandibular Advancement Lips Closed'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Mandibulaire avec Genioplastie' WHERE presDescription = 'Mandibular Advancement with Genioplasty'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion Mandibulaire (Amovible)' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des premières prémolaires mandibulaires (Encombrement)  ' WHERE presDescription = 'Mandibular First Bicuspid Extraction (Crowding)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des premières prémolaires mandibulaires (Sans Encombrement) ' WHERE presDescription = 'Mandibular First Bicuspid Extraction (no crowding)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Contention mandibulaire fixe' WHERE presDescription = 'Mandibular Fixed Retainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Recul Mandibulaire ' WHERE presDescription = 'Mandibular Setback'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Recul Mandibulaire Fermeture labiale' WHERE presDescription = 'Mandibular Setback Lips Closed'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Gouttière Mandibulaire (Bruxisme)' WHERE presDescription = 'Mandibular Splint (Bruxism)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Gouttière Mandibulaire (Diagnostic)' WHERE presDescription = 'Mandibular Splint (Diagnostic)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Aligneur Mandibulaire avec Ressort' WHERE presDescription = 'Mandibular Spring Aligner'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Mara ' WHERE presDescription = 'Mara Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Mara Tissus Mous (denture mixte' WHERE presDescription = 'Mara Appliance Soft Tissue (mixed dentition)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Mara Tissus Mous (denture permanente)' WHERE presDescription = 'Mara Appliance Soft Tissue (permanent dentition)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chirurgie d’Avancée Maxillaire' WHERE presDescription = 'Maxillary Advancement Surgery'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chirurgie d’Avancée Maxillaire avec Recul Mandibulaire ' WHERE presDescription = 'Maxillary Advancement with Mandibular Setback'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Expansion Maxillaire(Amovible)' WHERE presDescription = 'Maxillary Expander (Removable)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Expansion Maxillaire, Recul Mandibulaire ' WHERE presDescription = 'Maxillary Expansion, Mandibular Setback'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des Premières Prémolaires Maxillaires' WHERE presDescription = 'Maxillary First Bicuspid Extraction'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction des Premières Prémolaires Maxillaires (sans encombrement)' WHERE presDescription = 'Maxillary First Bicuspid Extraction (no crowding)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Contention maxillaire fixe' WHERE presDescription = 'Maxillary Fixed Retainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Impaction Maxillaire (Sourire Gingival)' WHERE presDescription = 'Maxillary Impaction (Gummy Smile)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Impaction Maxillaire (Open Bite Squelettique)' WHERE presDescription = 'Maxillary Impaction (Skeletal Open Bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Impaction Maxillaire (Open Bite Squelettique) Lèvres Jointes' WHERE presDescription = 'Maxillary Impaction (Skeletal Open Bite) Lips Closed'\n");
            // This English value reads 'Maxillary Impaction Segmentation'. The next one reads
            // 'Maxillary Impaction, Segmentation' with a comma and adds 'Lips Closed'. The comma
            // alone would already make them different strings, so each needs its own statement.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Impaction Maxillaire  Segmentaire (Open Bite Squelettique)' WHERE presDescription = 'Maxillary Impaction Segmentation (Skeletal Open Bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Impaction Maxillaire  Segmentaire (Open Bite Squelettique) Lèvres Jointes' WHERE presDescription = 'Maxillary Impaction, Segmentation (Skeletal Open Bite) Lips Closed'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Impaction Maxillaire Postérieure Avec Avancée Mandibulaire' WHERE presDescription = 'Maxillary Posterior Impaction with Mandibular Advancement'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Impaction Maxillaire Postérieure, avancée légère, avec recul mandibulaire  ' WHERE presDescription = 'Maxillary Posterior Impaction, slight advancement with Mandibular Setback'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Gouttière Maxillaire (Bruxisme)' WHERE presDescription = 'Maxillary Splint (Bruxism)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Gouttière Maxillaire (Diagnostic)' WHERE presDescription = 'Maxillary Splint (Diagnostic)'\n");
            // The hyphen in 'Maxillary-Mandibular' here and on the next line, and the slash in
            // 'Maxillary/Mandibular' in the two '(no text)' rows after it, make four separate
            // stored values. Each spelling gets its own statement.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillo-Mandibulaire (pour les voies aériennes)' WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillo-Mandibulaire avec géniopastie (pour les voies aériennes)' WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillo-Mandibulaire (pour les voies aériennes, sans texte)' WHERE presDescription = 'Maxillary/Mandibular advancement (for airway, no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillo-Mandibulaire avec génioplastie (pour les voies aériennes, sans texte)' WHERE presDescription = 'Maxillary/Mandibular advancement with genioplasty (for airway, no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Contraction du muscle Mentonnier' WHERE presDescription = 'Mentalis Muscle Strain'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Agénéise d’Incisive Latérale Maxillaire' WHERE presDescription = 'Missing Maxillary Lateral Incisor'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Redressement de molaire avant implant' WHERE presDescription = 'Molar Uprighting for Implant'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mondeal Quattro' WHERE presDescription = 'Mondeal Quattro'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Modèles montés' WHERE presDescription = 'Mounted Models'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Modèles montés (articulés)' WHERE presDescription = 'Mounted Models (articulated)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Nance ' WHERE presDescription = 'Nance Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’arcade étroite (Mandibule)' WHERE presDescription = 'Narrow Archform (Mandible)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’arcade étroite (Maxillaire)' WHERE presDescription = 'Narrow Archform (Maxilla)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de correction de Rotation Molaire Nitonol ' WHERE presDescription = 'Nitonol Molar Rotator'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion Palatine Nitonol ' WHERE presDescription = 'Nitonol Palatal Expander'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implants Nobel Biocare ' WHERE presDescription = 'Nobel Biocare Implants'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eruption Normale (Bouche Fermée)' WHERE presDescription = 'Normal Eruption (Mouth Closed)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eruption Normale (Bouche Ouverte)' WHERE presDescription = 'Normal Eruption (Mouth Open)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eruption Normale (Vue d’Expansion Panoramique' WHERE presDescription = 'Normal Eruption (Panoramic Expansion View)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eruption Normale  (Vue Panoramique)' WHERE presDescription = 'Normal Eruption (Panoramic View)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil pour Apnée Obstructive du Sommeil' WHERE presDescription = 'Obstructive Sleep Apnea Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil pour Apnée Obstructive du Sommeil (sans texte)' WHERE presDescription = 'Obstructive Sleep Apnea Appliance (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ressort Ouvert (Gain d’Espace)' WHERE presDescription = 'Open Coil (Space Gaining)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ressort Ouvert (Gain d’Espace)pour Canine palatine' WHERE presDescription = 'Open Coil (Space Gaining) for Palatal Cuspid'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Operculectomie (Laser)' WHERE presDescription = 'Operculectomy (Laser)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Operculectomie (Chirurgicale)' WHERE presDescription = 'Operculectomy (Surgical)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Irrigation Orale' WHERE presDescription = 'Oral Irrigation'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Irrigation Orale (sanstexte)' WHERE presDescription = 'Oral Irrigation (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Jig Insignia Individualisé Ormco  ' WHERE presDescription = 'Ormco Custom Insignia Jig'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arcs Individualisés Ormco  ' WHERE presDescription = 'Ormco Custom Wires'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Ormco D3 ' WHERE presDescription = 'Ormco D3 Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Damon 3 Ormco ' WHERE presDescription = 'Ormco Damon 3 series bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Herbst Ormco sur typodont' WHERE presDescription = 'Ormco Herbst appliance on typodont'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'bracket ICE Ormco ' WHERE presDescription = 'Ormco ICE bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'bracket Insignia Ormco ' WHERE presDescription = 'Ormco Insignia Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Attaches Linguales Ormco ' WHERE presDescription = 'Ormco Lingual Braces'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Attaches Linguales STb Ormco  ' WHERE presDescription = 'Ormco STb Lingual braces'\n");
            // The degree sign in '360°' is outside ASCII, so here too the N prefix keeps it intact
            // in presDescription1036.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Attaches Linguales STb Ormco  (vue 360°)' WHERE presDescription = 'Ormco STb Lingual braces (360 view)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Attaches Linguales STb Ormco (sans texte)' WHERE presDescription = 'Ormco STb Lingual braces (no text)'\n");
            // This French value is identical to the one written for 'Ormco STb Lingual braces' a
            // few statements above, so two English descriptions end up with one shared French
            // description. Nothing in this batch requires the 1036 column to hold unique values.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Attaches Linguales STb Ormco  ' WHERE presDescription = 'Ormco STb Lingual Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'bracket Titanium Orthos2  Ormco ' WHERE presDescription = 'Ormco Titanium Orthos2 Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mini-Vis Vector TAD Ormco' WHERE presDescription = 'Ormco Vector TAD Screw'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Illustration  Mini-Vis Vector TAD Ormco' WHERE presDescription = 'Ormco Vector TAD Screw Illustration'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mise en Place (SetUp) du Smart Clip Ortho Cad 3M ' WHERE presDescription = 'Ortho Cad 3M Smart Clip Setup'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mise en Place (SetUp) Ortho Cad Damon ' WHERE presDescription = 'Ortho Cad Damon Setup'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Modèles numériques Ortho Cad ' WHERE presDescription = 'Ortho Cad Digital Models'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Cad Innovation Setup' WHERE presDescription = 'Ortho Cad Innovation Setup'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Modèles Ortho Cad  ' WHERE presDescription = 'Ortho Cad Models'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ancor Pro Ortho Organizers ' WHERE presDescription = 'Ortho Organizers Ancor Pro'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Organizers MDA' WHERE presDescription = 'Ortho Organizers MDA'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Organizers NPE' WHERE presDescription = 'Ortho Organizers NPE'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Organizers NPE Progrès' WHERE presDescription = 'Ortho Organizers NPE Progress'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Organizers NPE Sélection' WHERE presDescription = 'Ortho Organizers NPE Selection'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Organizers UAW (arc de base supérieur)' WHERE presDescription = 'Ortho Organizers UAW'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Organizers UAW Illustration (arc de base supérieur)' WHERE presDescription = 'Ortho Organizers UAW Illustration'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ortho Organizers UAW Typodont(arc de base supérieur)' WHERE presDescription = 'Ortho Organizers UAW Typodont'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eruption Palatine d’Une Canine Maxillaire ' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Radio Panoramique (Adulte)' WHERE presDescription = 'Pan X-ray (Adult)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Radio Panoramique (Enfant)' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eléments des Brackets ' WHERE presDescription = 'Parts of Braces'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eléments des Brackets (sans texte)' WHERE presDescription = 'Parts of Braces (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Patient en cours de Radio Panoramique ' WHERE presDescription = 'Patient having Panoramic Radiograph'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Prise d’Empreintes sur Patient' WHERE presDescription = 'Patient Impressions'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'appareil Pendex ' WHERE presDescription = 'Pendex appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'appareil Pendex (denture mixte)' WHERE presDescription = 'Pendex appliance (mixed dentition)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arcs Blessants' WHERE presDescription = 'Poking Wires'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arcs Blessants(sans texte)' WHERE presDescription = 'Poking Wires (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Pontique sur Arc Orthodontique (Incisives latérales Max.)' WHERE presDescription = 'Pontic on Archwire (Mx. Lateral Incisors)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plan de Morsure Postérieur (Supraclusion)' WHERE presDescription = 'Posterior Bite Plane (Deep Bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plan de Morsure Postérieur (Infraclusion)' WHERE presDescription = 'Posterior Bite Plane (Open Bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'PowerScope (American Orthodontics)' WHERE presDescription = 'PowerScope (American Orthodontics)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Orthodontie Propel ' WHERE presDescription = 'Propel Orthodontics'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vidéo pour Patient Propel  ' WHERE presDescription = 'Propel Patient Video'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vidéo pour Patient Propel  (Revue)' WHERE presDescription = 'Propel Patient Video (Revised)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Propulsion Mandibulaire (Idéale)' WHERE presDescription = 'Protrusive Excursion (Ideal)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Propulsion Mandibulaire (Infraclusion)' WHERE presDescription = 'Protrusive Excursion (Open bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Propulsion Mandibulaire (Overbite)' WHERE presDescription = 'Protrusive Excursion (Overbite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Quad Helix  ' WHERE presDescription = 'Quad Helix Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Génioplastie de Réduction' WHERE presDescription = 'Reduction Genioplasty'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion 3 directions Amovible (Md)' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion 3 directions Amovible (Mx)' WHERE presDescription = 'Removable 3-way Expander (Mx)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Amovible Partiel (Incisives latérales Supérieures)' WHERE presDescription = 'Removable Partial (Upper lateral incisors)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Deuxième Molaire temporaire en infraposition (Ankylosée)' WHERE presDescription = 'Retained Deciduous Second Molar (Ankylosed)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Contention(Transparente)' WHERE presDescription = 'Retainer (Clear)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Entretien de la Contention  ' WHERE presDescription = 'Retainer Care'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Entretien de la Contention (sans texte)' WHERE presDescription = 'Retainer Care (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Force Extra-orale Inverse' WHERE presDescription = 'Reverse Headgear'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Disjonction rapide (denture mixte)' WHERE presDescription = 'RPE (mixed dentition)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Techniques ScanX Button Panel Air ' WHERE presDescription = 'ScanX Machine Button Panel Air Techniques'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Techniques ScanX Front Panel Air ' WHERE presDescription = 'ScanX Machine Front Panel Air Techniques'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Schwartz (Md)' WHERE presDescription = 'Schwartz Appliance (Md)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Schwartz (Mx)' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil de Schwartz avec plan de morsure(Mx)' WHERE presDescription = 'Schwartz Biteplane Appliance (Mx)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Auto-Ligaturant ' WHERE presDescription = 'Self Ligating Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets Auto-Ligaturants (Ligatures Chainette élastomérique)' WHERE presDescription = 'Self-Ligating Brackets (Elastomeric Chain Ligation)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extractions Sériées (Md.)' WHERE presDescription = 'Serial Extraction Therapy (Md.)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extractions Sériées  (Mx. et Md.)' WHERE presDescription = 'Serial Extraction Therapy (Mx. and Md.)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extractions Sériées (Mx.)' WHERE presDescription = 'Serial Extraction Therapy (Mx.)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction D’une Incisive Mandibulaire Inférieure Unique' WHERE presDescription = 'Single Lower Incisor Extraction'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Remplacement dentaire unitaire par implant unitaire postérieur  ' WHERE presDescription = 'Single Posterior Tooth Replacement Implant'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Procédure de Sinus Lift ' WHERE presDescription = 'Sinus Lift Procedure'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vue Céphalo Sirona 3-D  ' WHERE presDescription = 'Sirona 3-D Ceph View'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vue Incisives Sirona 3-D  ' WHERE presDescription = 'Sirona 3-D Incisor Side View'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vues multiples Sirona 3-D ' WHERE presDescription = 'Sirona 3-D Multi View'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Image Panoramique  Sirona 3-D ' WHERE presDescription = 'Sirona 3-D Pan Image'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Machine 3D Sirona Galileos' WHERE presDescription = 'Sirona Galileos 3D Machine'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Machine 3D Video Sirona Galileos  ' WHERE presDescription = 'Sirona Galileos Machine Video'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Céphalométrie Sirona XG ' WHERE presDescription = 'Sirona XG Ceph Machine'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets SmartClip ' WHERE presDescription = 'SmartClip Brackets'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets SmartClip  (sans texte)' WHERE presDescription = 'SmartClip Brackets (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mainteneur d’espace Unilateral ' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mainteneur d’espace et de contention «\u00A0SpaceWrap\u00A0»' WHERE presDescription = 'Space Maintainers Wrap Around Retainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil pour regagner de l’espace' WHERE presDescription = 'Space Regainer'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateur, Ressort de séparation' WHERE presDescription = 'Spring Tooth Separator'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Implants Straumann ' WHERE presDescription = 'Straumann Implants'\n");
            // The no-break space escape appears twice in this value, once after each guillemet,
            // and the value is stored exactly as written.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’expansion «\u00A0Super Screw «\u00A0' WHERE presDescription = 'Super Screw Expander'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Fibrotomie SupraCrestale' WHERE presDescription = 'Supra-crestal Fibrotomy'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Fibrotomie SupraCrestale (sans texte)' WHERE presDescription = 'Supra-crestal Fibrotomy (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Robot SureSmile ' WHERE presDescription = 'SureSmile Robot'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Scanner SureSmile ' WHERE presDescription = 'SureSmile Scanner'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Logiciel SureSmile' WHERE presDescription = 'SureSmile Software'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Crochets Chirurgicaux sur arc orthodontique' WHERE presDescription = 'Surgery Hooks on Archwire'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Réduction Tissulaire Chirurgicale' WHERE presDescription = 'Surgical Tissue Reduction'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Expansion Maxillaire assistée Chirurgicalement' WHERE presDescription = 'Surgically Assisted Palatal Expansion'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Recul Canin sur Vis/Plateau, Ancrage osseux ' WHERE presDescription = 'TAD Canine Retraction Plate'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Recul Canin sur Vis, Ancrage osseux (TAD)' WHERE presDescription = 'TAD Canine Retraction Screw'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Intrusion Incisive par Ancrage osseux (TAD)' WHERE presDescription = 'TAD Incisor Intrusion Plate'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Intrusion Molaire par Ancrage osseux (TAD) (Infraclusion)' WHERE presDescription = 'TAD Molar Intrusion (Open bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chainette d’ingression molaire sur Ancrage osseux (TAD)' WHERE presDescription = 'TAD Molar Intrusion Chain'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chainette de mésialisation molaire sur Ancrage osseux (TAD)' WHERE presDescription = 'TAD Molar Protraction Chain'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastique de Mésialisation Molaire sur Ancrage osseux (TAD)' WHERE presDescription = 'TAD Molar Protraction Elastic'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Mésialisation molaire sur Plateau/Ancrage osseux (TAD)' WHERE presDescription = 'TAD Molar Protraction Plate'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ancrage osseux (TAD)Infraclusion' WHERE presDescription = 'TAD Open Bite'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ancrage osseux (TAD)Infraclusion(Clarity SL)' WHERE presDescription = 'TAD Open Bite (Clarity SL)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ancrage osseux (TAD)Infraclusion, Arcade Etroite' WHERE presDescription = 'TAD Open Bite Narrow Arch'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ancrage osseux (TAD)Infraclusion, Arcade Etroite (Smart Clip)' WHERE presDescription = 'TAD Open Bite Narrow Arch (Smart Clip)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distalisation par Glissement sur Ancrage osseux (TAD)' WHERE presDescription = 'TAD Sliding Yoke Distalization'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plateau de Protraction aux Deux arcades sur Ancrage osseux (TAD)' WHERE presDescription = 'TAD Two Arch Protraction Plate'\n");
            // The impaction types in parentheses stay in English inside the French values. The
            // three statements differ only by that text and reach three separate rows.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de Troisième molaire (Full Boney Impaction)' WHERE presDescription = 'Third Molar Extraction (Full Boney Impaction)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de Troisième molaire (Partial Boney Impaction)' WHERE presDescription = 'Third Molar Extraction (Partial Boney Impaction)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de Troisième molaire (Soft Tissue Impaction)' WHERE presDescription = 'Third Molar Extraction (Soft Tissue Impaction)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Anti-Succion de Pouce' WHERE presDescription = 'Thumb Habit Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ligature Par Fil Métallique' WHERE presDescription = 'Tie Wire Ligation'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ligature Par Fil Métallique (Toron)' WHERE presDescription = 'Tie Wire Ligation (Laced)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ligature Par Fil Métallique (Téflon)' WHERE presDescription = 'Tie Wire Ligation (Teflon)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Déplacement discal antérieur 5ATM)' WHERE presDescription = 'TMJ Anterior Disc Displacement'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'ATM normale' WHERE presDescription = 'TMJ Normal'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Radiographie ATM' WHERE presDescription = 'TMJ Radiograph'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil pour rééduquer la Langue' WHERE presDescription = 'Tongue Habit Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Tooth Positioner' WHERE presDescription = 'Tooth Positioner'\n");
            // 'Tooth Separator no braces (Elastic)' has a space before the parenthesis, and the
            // next value, 'no braces(Spring)', has none. An inner space that is absent cannot be
            // bridged by the equality test, so each WHERE string keeps its own spacing.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateur Orthodontique sans bagues (Elastique)' WHERE presDescription = 'Tooth Separator no braces (Elastic)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Séparateur Orthodontique sans bagues (Ressort)' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration d’une arcade complète (Bridge supporté par implants)' WHERE presDescription = 'Total Arch Restoration (Implant supported fixed bridge)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc TransPalatin (ATP)' WHERE presDescription = 'Trans-Palatal Arch (TPA)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Twin Block ' WHERE presDescription = 'Twin Block Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Twin Force C2  ' WHERE presDescription = 'Twin Force C2 Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Twin Force C3  ' WHERE presDescription = 'Twin Force C3 Appliance'\n");
            // The English WHERE value has two spaces between '(TM)' and 'Bracket'. Inner spaces
            // count in an equality test, unlike trailing ones, so collapsing them to one would
            // stop this row from matching.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Unitek Clarity(TM) ' WHERE presDescription = 'Unitek Clarity(TM)  Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket dans son conditionnement Unitek Clarity(TM) ' WHERE presDescription = 'Unitek Clarity(TM) Bracket in Package'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket avec crochet Unitek Clarity(TM) ' WHERE presDescription = 'Unitek Clarity(TM) Bracket with Hook'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Correcteurs Forsus(TM) Unitek ' WHERE presDescription = 'Unitek Forsus(TM) Correctors'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Unitek Smart Clip (TM)' WHERE presDescription = 'Unitek Smart Clip (TM) Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket arc Arc Unitek Smart Clip (TM) ' WHERE presDescription = 'Unitek Smart Clip (TM) Bracket with wire'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Molaire Unitek Smart Clip (TM)  ' WHERE presDescription = 'Unitek Smart Clip (TM) Molar Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Unitek Victory Series (TM) ' WHERE presDescription = 'Unitek Victory Series (TM) Bracket'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket Unitek Victory Series (TM) «\u00A0Or sur les femmes\u00A0»' WHERE presDescription = 'Unitek Victory Series (TM) Gold on Woman'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc Supérieur D’ancrage ' WHERE presDescription = 'Upper Holding Arch'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’arcade en V (Mandibule)' WHERE presDescription = 'V-Shaped Archform (Mandible)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’arcade en V (Maxillaire)' WHERE presDescription = 'V-Shaped Archform (Maxilla)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chirurgie Virtuelle ' WHERE presDescription = 'Virtual Surgery'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Chirurgie Virtuelle (sans texte)' WHERE presDescription = 'Virtual Surgery (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Cire (Confort du patient)' WHERE presDescription = 'Wax (patient comfort)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets «\u00A0Wild Smiles\u00A0»' WHERE presDescription = 'Wild Smiles Brackets'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'éruption Dent de sagesse (problème)' WHERE presDescription = 'Wisdom Teeth eruption (problem)'\n");
            // The entries from here to the end of the description section are out of alphabetical
            // order with the rest. None of them shares a WHERE value with an earlier description
            // update, so their place in the batch does not change the outcome.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Protrusion Dentaire Md.' WHERE presDescription = 'Class III Md. Dental Protrusion'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Excès squelettique Md. (Hyperdivergence, Infraclusion)' WHERE presDescription = 'Class III Md. Skeletal Excess (High Angle Open Bite)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Rétrusion Dentaire Max.' WHERE presDescription = 'Class III Mx. Dental Retrusion'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Déficit Dentaire  Mx. (Horizontal)' WHERE presDescription = 'Class III Mx. Dental Deficiency (Horizontal)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III Déficit Dentaire  Mx.(Vertical)' WHERE presDescription = 'Class III Mx. Dental Deficiency (Vertical)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Rétrusion Dentaire Md.' WHERE presDescription = 'Class II Md. Dental Retrusion'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Déficit squelettique Md.(Brachycéphalie)' WHERE presDescription = 'Class II Md. Skeletal Deficiency (Bracheocephalic)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe II Déficit squelettique Md. (Hyperdivergence)' WHERE presDescription = 'Class II Md. Skeletal Deficiency (High Angle)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Dépose des bagues' WHERE presDescription = 'Band Removal'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Dépose des brackets' WHERE presDescription = 'Bracket Removal'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Fil de contention collé (Mandibulaire)' WHERE presDescription = 'Fixed Retainer Wire (Mandibular)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vérin Hyrax (Denture Mixte)' WHERE presDescription = 'Hyrax (Mixed Dentition)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plaque de Contention mandibulaire' WHERE presDescription = 'Hawley Retainer (Mandibular)'\n");
            // 'Hawley Retainer Compliance Mandibular (no text)' and the plain 'Compliance
            // Mandibular' on the next line are separate rows; the same pair appears for the
            // maxillary side just after. Each of the four gets its own French text.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plaque de Contention de Hawley/ Observance Mandibulaire (pas de texte)' WHERE presDescription = 'Hawley Retainer Compliance Mandibular (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plaque de Contention de Hawley Mandibulaire' WHERE presDescription = 'Hawley Retainer Compliance Mandibular'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Contention par Plaque de Hawley (Maxillaire)' WHERE presDescription = 'Hawley Retainer (Maxillary)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plaque de Contention de Hawley/ Observance Maxillaire (pas de texte)' WHERE presDescription = 'Hawley Retainer Compliance Maxillary (no text)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plaque de Contention de Hawley Observance Mandibulaire' WHERE presDescription = 'Hawley Retainer Compliance Maxillary'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Bluegrass' WHERE presDescription = 'Bluegrass Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elastiques (Canine verticale)' WHERE presDescription = 'Elastics (Canine vertical)'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Expansion Fan' WHERE presDescription = 'Fan expander'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’Halterman' WHERE presDescription = 'Halterman Appliance'\n");
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil d’AdvanSync (Denture mixte)' WHERE presDescription = 'AdvanSync Appliance (Mixed dentition)'\n");
            // This is the last presDescription1036 update. Everything after it writes
            // presKeywords1036.
            sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Eperons anti-langue' WHERE presDescription = 'Tongue Spurs'\n");

            // Keyword lists start here. Long statements are split across several string literals
            // joined with +. Because every piece is a literal, the C# compiler joins them into one
            // constant string, and the spaces at each join are part of the compared text. For
            // example, 'Manufacturer, ' followed by 'Vendor, ...' yields 'Manufacturer, Vendor,
            // ...', which is the form the stored keywords must have.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D Imagerie, 3-D Ceph Image,Image Céphalo Frontale ," +
                "Fabricant, Vendeur, Compagnie, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = '3-D Imaging, 3-D Ceph Image, Frontal Ceph Image, Manufacturer, " +
                "Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'\n");

            // Only the view word differs from the previous statement, 'Lateral' instead of
            // 'Frontal', so the two WHERE strings are distinct and each reaches its own row.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D Imagerie, 3-D Ceph Image,Image Céphalo Latérale, Fabricant, Vendeur, Compagnie, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = '3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, " +
                "Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D Imagerie, 3-D Ortho, Orthognathique,Fabricant, Vendeur, Compagnie, Mfg.  Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = '3-D Imaging, 3-D Ortho survey, Orthognathic, Manufacturer, " +
                "Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'\n");

            // Here the first English piece ends 'Panoramic Arch, Manufacturer, ' and the second
            // starts 'Vendor'. The space before Vendor comes from the end of the first piece.
            // Trimming it in the source would produce 'Manufacturer,Vendor', and the statement
            // would miss the row.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D Imagerie, 3-D Panoramique, Pano, ImagePanoramique,  Arcade Panoramique, Fabricant, Vendeur, Compagnie, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = '3-D Imaging, 3-D Panoramic, Pan, Panoramic Image, Panoramic Arch, Manufacturer, " +
                "Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D Imagerie, 3-D Crâne, Crâne, Fabricant, Vendeur, Compagnie, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = '3-D Imaging, 3-D Skull, Skull, Manufacturer, " +
                "Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D Imagerie, 3-D Dents surnuméraires, Surnuméraires, Dent en plus, Fabricant, Vendeur, Compagnie, Mfg.  Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = '3-D Imaging, 3-D Supernumerary tooth, Supernumerary, Extra tooth, Manufacturer, " +
                "Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D Imagerie, Voies Aériennes, Fabricant, Vendeur, Compagnie, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = '3-D Imaging, Airway, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'\n");

            // This English list begins '3-D, TMJ, TMJ Screening' and ends 'ICat', while its
            // neighbours end 'Icat'. The leading words already make it a different string, so it
            // reaches its own row whatever the collation does with the case of 'ICat'.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'3-D,ATM, Dépistage ATM, Coronale, Fabricant, Vendeur, Compagnie, Mfg.  Imaging Sciences, 3D, ISI, i-CAT, ICat' WHERE " +
                "presKeywords = '3-D, TMJ, TMJ Screening, Coronal, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, ICat'\n");

            // From here on, most keyword statements put one WHERE literal on a second source line.
            // The break falls between two literals and adds no characters, so the condition reads
            // exactly as the quoted English text.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Voies Aériennes, Végétations Adénoïdes, Obstruction, Ventilation Orale' WHERE " +
                "presKeywords = 'Airway, Adenoids, Obstruction, Mouth breathing'\n");

            // The WHERE value keeps the stored spelling 'Inivisible'. The French side spells its
            // own word, and the two sides need not correspond letter for letter, because only the
            // English side is compared.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Aligneurs, Transparents, Invisible, appareil, Invisalign' WHERE " +
                "presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign'\n");

            // This list is the previous one plus ', elastics', so the two are different values and
            // each needs its own statement. A shorter stored list never matches a longer one by
            // prefix.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Aligneurs, Transparents, Invisible, appareil, Invisalign, élastiques' WHERE " +
                "presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, elastics'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ankylose, Molaire en infraclusion, temporaire' WHERE " +
                "presKeywords = 'Ankylosis, Retained Molar, deciduous'\n");

            // The trailing comma inside the English list is part of the stored value. Dropping it
            // from the WHERE text would make the comparison fail, because a comma is not padding
            // the way a trailing space is.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Apnée, appareil, sommeil, ronflement, ronfler, Voies respiratoires,' WHERE " +
                "presKeywords = 'Apnea, appliance, sleeping, snoring, snore, airway,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil, Crozat, crozat inférieur' WHERE " +
                "presKeywords = 'Appliance, Crozat, lower crozat'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil, Crozat, crozat supérieur' WHERE " +
                "presKeywords = 'Appliance, Crozat, upper crozat'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil, fonctionnel, passif' WHERE " +
                "presKeywords = 'Appliance, functional, passive'\n");

            // Under a case-sensitive collation, the lowercase 'appliance' at the start of this
            // WHERE value has to match the stored case; under a case-insensitive one it would not.
            // Keeping the text exactly as stored works under either.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil, transversal, actif, appareil d’expansion, expansion, supraclusion' WHERE " +
                "presKeywords = 'appliance, transverse, active, expander, expansion, deep bite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Forme d’Arcade, large, largeur, arcades,' WHERE " +
                "presKeywords = 'Archform, broad, wide, arches,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Forme d’Arcade, étroites, arcades,' WHERE " +
                "presKeywords = 'Archform, narrow, arches,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Forme d’Arcade, en forme de V, étroite, arcades,' WHERE " +
                "presKeywords = 'Archform, V-shaped, narrow, arches'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Arc Orthodontique, Haut, maxillaire, espace, fermeture, recul' WHERE " +
                "presKeywords = 'Archwire, upper, maxillary, space, closing, retraction'\n");

            // The implant vendor lists here and further on all follow the pattern name, 'Implants,
            // Manufacturer, Vendor, Company, Mfg.', and differ only at the start. That is enough
            // to make each WHERE string unique. The capital on 'fabricant' varies between French
            // values, which affects only display.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Astra, Implants, fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'Astra, Implants, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Asymmétrie, Inférieure, Une mâchoire, classe III, classe 3, chirurgie' WHERE " +
                "presKeywords = 'Asymmetry, Lower, Single jaw, class III, class 3, surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Asymmétrie,Deux Mâchoires, classe III, classe 3, chirurgie' WHERE " +
                "presKeywords = 'Asymmetry,Two-jaw, class III, class 3, surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Pose des bagues, scellement, bagues' WHERE " +
                "presKeywords = 'Banding, cementing, bands'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bagues, qui bouge, cassé, urgences, bagues' WHERE " +
                "presKeywords = 'Bands, loose, broken, emergency, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bicon, Implants, fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'Bicon, Implants, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'BioHorizons, Implants, fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'BioHorizons, Implants, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Biomet, 3i, Implants, fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'Biomet, 3i, Implants, Manufacturer, Vendor, Company, Mfg.'\n");

            // 'Deep Bite' and, on the next statement, 'Open Bite' keep these two otherwise
            // identical lists apart, and the French values differ in the same place.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Plan de Morsure, Ouverture de l’Occlusion, Supraclusion, Appareil,' WHERE " +
                "presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Plan de Morsure, Ouverture de l’Occlusion, Infraclusion, Appareil,' WHERE " +
                "presKeywords = 'Bite Plate, Bite Opener, Open Bite, Appliance,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Occlusion, Encombrement, Asymétrie, inégal' WHERE " +
                "presKeywords = 'Bite, Crooked, Asymmetric, uneven'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Occlusion, Encombrement, Asymétrie, inégal, Classe I, Classe 1' WHERE " +
                "presKeywords = 'Bite, Crooked, Asymmetric, uneven, Class I, Class 1'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, arc orthodontique, generique, brackets' WHERE " +
                "presKeywords = 'braces, archwire, generic, brackets'\n");

            // This statement and the next give one French list to two English lists that differ
            // only in 'direct bonding' against 'indirect bonding'. The French values are written
            // separately, so changing one later does not change the other.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bagues, brackets, collage, collage initial, collage direct, Pose de bagues,' WHERE " +
                "presKeywords = 'Braces, brackets, bonding, initial bonding, direct bonding, Banding,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bagues, brackets, collage, collage initial, collage direct, Pose de bagues,' WHERE " +
                "presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding,'\n");

            // Several '2X4, Phase I' lists follow, each told apart by the condition words before
            // them. The retraction list ends with a comma after 'Phase I', and that comma has to
            // be kept in its WHERE text.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, encombrement, chevauchement, ressort de poussée, ressort, ressort en compression, brackets, 2X4, Phase I' WHERE " +
                "presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, ingression, brackets, 2X4, Phase I' WHERE " +
                "presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Attaches, Linguales, bracket' WHERE " +
                "presKeywords = 'Braces, Lingual, bracket'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Attaches, Linguales, Ormco, STb, bracket' WHERE " +
                "presKeywords = 'Braces, Lingual, Ormco, STb, bracket'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, infraclusion, close bite, extrusion, brackets, 2X4, Phase I' WHERE " +
                "presKeywords = 'braces, open bite, close bite, extrusion, brackets, 2X4, Phase I'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, recul, brackets, 2X4, Phase I,' WHERE " +
                "presKeywords = 'braces, retraction, brackets, 2X4, Phase I,'\n");

            // 'self ligation' here has no hyphen, while the next statements use 'self-ligation'.
            // Those are different characters, so these WHERE values reach different rows.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, auto-ligature, turbos, plans de morsure, élastiques, Damon, système Damon' WHERE " +
                "presKeywords = 'braces, self ligation, turbos, bite blocks, elastics, Damon, Damon system'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, auto-ligature, Damon, système Damon, brackets' WHERE " +
                "presKeywords = 'braces, self-ligation, Damon, Damon system, brackets'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, auto-ligature, SmartClip, Unitek, brackets,' WHERE " +
                "presKeywords = 'braces, self-ligation, SmartClip, Unitek, brackets,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'multi-attache, auto-ligature, turbos, bite blocks, Damon, Damon system' WHERE " +
                "presKeywords = 'braces, self-ligation, turbos, bite blocks, Damon, Damon system'\n");

            // The repeated 'bracket' inside the English list is part of the stored string. The
            // comparison is on the whole list, not on single keywords, so order and repeats both
            // have to match.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bracket, clip, ligature, ligaturer, attaches, bracket, auto-ligature, ligature ' WHERE " +
                "presKeywords = 'Bracket, clip, ligation, tie in, braces, bracket, self-ligation, ligating'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brackets, attaches, arcs, parties, diagramme, marques, ressort' WHERE " +
                "presKeywords = 'Brackets, braces, wires, parts, diagram, labels, coil'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brackets, qui bouge, cassé, urgence, attaches' WHERE " +
                "presKeywords = 'Brackets, loose, broken, emergency, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brossage, Hygiène Insuffisante, Brosse à dents, Hygiène' WHERE " +
                "presKeywords = 'Brushing, Poor Hygiene, Toothbrush, Hygiene'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brossage, Brosse à dents, Hygiène' WHERE " +
                "presKeywords = 'Brushing, Toothbrush, Hygiene'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Construction au composite, Incisive en grain de riz, incisives latérales réduites, grain de riz, montage, construction, cosmétique, construction cosmétique' WHERE " +
                "presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bumper, Lèvre, Arc d’ancrage, Ancrage, appareil' WHERE " +
                "presKeywords = 'Bumper, Lip, Holding arch, Anchorage, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bouton, Palatin, Ancrage, appareil' WHERE " +
                "presKeywords = 'Button, Palatal, Anchorage, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'C-séries, brackets, brackets métalliques, fabricant, Vendeur, Compagnie, Mfg. GAC' WHERE " +
                "presKeywords = 'C-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'\n");

            // The French list repeats 'Radiographie' because two English words map to it. The
            // English side alone still decides which row is updated.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Radio pour céphalométrie, Radio, Radiographie, Radiographie, Documents, Cliché du Crâne,' WHERE " +
                "presKeywords = 'Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'chainettes, couleurs, colorées, couleur, ligaturer, auto-ligature, clip, attaches, bracket, ligature' WHERE " +
                "presKeywords = 'chains, colors, colored, color, ligate, self-ligation, clip, braces, bracket, ligation'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Avancement du Menton, Menton, Profil, Chirurgie, Génio, Avancée' WHERE " +
                "presKeywords = 'Chin Advancement, Chin, Profile, Surgery, Genio, Advancement'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Réduction du Menton, Menton, Profil , Chirurgie, Génio, Réduction' WHERE " +
                "presKeywords = 'Chin Reduction, Chin, Profile, Surgery, Genio, Reduction'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Clarity, bracket, bracket transparent, bracket sous blister, fabricant, Vendeur, Compagnie, Mfg. Unitek' WHERE " +
                "presKeywords = 'Clarity, bracket, clear bracket, bracket package, Manufacturer, Vendor, Company, Mfg. Unitek'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Clarity, bracket, bracket transparent, fabricant, Vendeur, Compagnie, Mfg. Unitek' WHERE " +
                "presKeywords = 'Clarity, bracket, clear bracket, Manufacturer, Vendor, Company, Mfg. Unitek'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Classe 1, encombrement, manque de place, Déficit de longueur d’arcade, ' WHERE " +
                "presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Classe 1, infraclusion, surplomb négatif' WHERE " +
                "presKeywords = 'Class I, Class 1, open bite, negative overjet'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Occlusion inversée, Classe 1' WHERE " +
                "presKeywords = 'Class I, Crossbite, Class 1'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Occlusion inversée, Classe 1, Occlusion inversée antérieure' WHERE " +
                "presKeywords = 'Class I, Crossbite, Class 1, anterior crossbite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Occlusion inversée, Classe 1, Occlusion inversée latérale' WHERE " +
                "presKeywords = 'Class I, Crossbite, Class 1, buccal crossbite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Occlusion inversée, Posture labiale, Profil, Classe 1, Occlusion croisée,' WHERE " +
                "presKeywords = 'Class I, Crossbite, Lip Posture, Profile, Class 1, X-bite,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Espaces, Classe 1, excès de place,' WHERE " +
                "presKeywords = 'Class I, Spacing, Class 1, excessive space,'\n");

            // 'Class II, Class 2' is one of the shortest keyword lists. Equality means it reaches
            // only rows whose keywords are exactly those two items, not every row that mentions
            // Class II.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Classe 2' WHERE " +
                "presKeywords = 'Class II, Class 2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Dentaire, Prostrusion, Supérieure, Maxillaire' WHERE " +
                "presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Supraclusion, Classe 2, Excès de recouvrement' WHERE " +
                "presKeywords = 'Class II, Overbite, Class 2, Deep bite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Surplomb, Classe 2' WHERE " +
                "presKeywords = 'Class II, Overjet, Class 2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Surplomb, Posture Labiale, Classe 2' WHERE " +
                "presKeywords = 'Class II, Overjet, Lip posture, Class 2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Squelettique, Classe 2' WHERE " +
                "presKeywords = 'Class II, Skeletal, Class 2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Supérieure, Maxillaire, Vertical, Squelettique, Excès' WHERE " +
                "presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Horizontal, Squelettique, Excès, Inférieur, Protrusion, Mandibulaire' WHERE " +
                "presKeywords = 'Class III, Horizontal, Skeletal Excess, Excess, Skeletal, Lower, Protrusion, Mandibular'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Squelettique, Chirurgie, Surplomb négatif' WHERE " +
                "presKeywords = 'Class III, Skeletal, Surgery, Negative overjet'\n");

            // This English list pairs 'Class III' with 'Class 2'. It is matched as written, and
            // the French value mirrors it, because the stored English is the only key available.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Infraclusion, Classe 2' WHERE " +
                "presKeywords = 'Class III, Underbite, Class 2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Infraclusion, Squelettique, Fermeture Labiale, Classe 3' WHERE " +
                "presKeywords = 'Class III, Underbite, Skeletal, Lips Closed, Class 3'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Infraclusion, Squelettique, Fermeture Labiale, Chirurgie, Surplomb négatif' WHERE " +
                "presKeywords = 'Class III, Underbite, Skeletal, Lips Closed, Surgery, Negative overjet'\n");

            // The French list turns 'Headgear' into 'FEB' and keeps the English item order. Order
            // in the French text is free, but order in the English text is fixed by what is
            // stored.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Combinaison, Arc Facial, Appareil de Nuit, FEB, appareil' WHERE " +
                "presKeywords = 'Combi, Facebow, Nightgear, Headgear, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'confort, douleur,arc blessant, pique, douleur, premiers secours' WHERE " +
                "presKeywords = 'comfort, sore, poking wire, poking, pain, first aid'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Berceau , grille, pouce , habitude,' WHERE " +
                "presKeywords = 'Crib, rake, thumb, habit,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Berceau , grille, pouce , habitude,pulsion linguale' WHERE " +
                "presKeywords = 'Crib, rake, tongue, habit, thrust'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Courbe, Occlusion, Spee, occlusion, Plan d’occlusion' WHERE " +
                "presKeywords = 'Curve, bite, Spee, occlusion, occlusal plane'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Damon, Damon 3, D3, bracket, fabricant, Vendeur, Compagnie, Mfg. Ormco' WHERE " +
                "presKeywords = 'Damon, Damon 3, D3, bracket, Manufacturer, Vendor, Company, Mfg. Ormco'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Décalcification, tâche, hygiène orale insuffisante, hygiène, brossage, passage du fil dentaire, plaque, gingivite' WHERE " +
                "presKeywords = 'Decal, staining, poor oral hygeine, hygeine, brushing, flossing, plaque, gingivitis'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles Numériques, Articulateur Numérique, fabricant, Vendeur, Compagnie, Mfg. GeoDigm' WHERE " +
                "presKeywords = 'Digital Models, Digital Articulator, Manufacturer, Vendor, Company, Mfg. GeoDigm'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles Numériques, Documents numériques, fabricant, Vendeur, Compagnie, Mfg. Damon, Ormco, Setup, orthocad' WHERE " +
                "presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. Damon, Ormco, Setup, orthocad'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles Numériques, Documents numériques, fabricant, Vendeur, Compagnie, Mfg. Mfg. GeoDigm' WHERE " +
                "presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. GeoDigm'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles Numériques, Documents numériques, fabricant, Vendeur, Compagnie, Mfg. Innovation, Setup, GAC, orthocad' WHERE " +
                "presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. Innovation, Setup, GAC, orthocad'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles Numériques, Documents numériques, fabricant, Vendeur, Compagnie, Mfg., orthocad' WHERE " +
                "presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg., orthocad'\n");

            // Both the French and the English lists contain ',,'. It has to stay in the WHERE
            // text, because the empty item between the commas is part of the stored string.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles Numériques, Documents numériques, fabricant, Vendeur, Compagnie, Mfg.Smart Clip, 3M, Setup,, orthocad' WHERE " +
                "presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg.Smart Clip, 3M, Setup,, orthocad'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Planification de traitement informatisée, Modèles Numériques, fabricant, Vendeur, Compagnie, Mfg. GeoDigm' WHERE " +
                "presKeywords = 'Digital Treatment Planning, Digital Models, Manufacturer, Vendor, Company, Mfg. GeoDigm'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Distalisateur, Ressorts, Bite Jumper, Molaire, appareil' WHERE " +
                "presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Distalisateur, Ressorts, Distal Jet, applareil, ressort ouvert' WHERE " +
                "presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Perte prématurée, Eruption, Perte espace, encombrement' WHERE " +
                "presKeywords = 'Early loss, Eruption, space loss, crowding'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Classe I, Tractions élastiques, Espace, Mandibulaire, inférieure' WHERE " +
                "presKeywords = 'Elastics, Class I, Rubber Bands, Space, Mandibular, lower'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Classe I, Tractions élastiques, Espace, Maxillaire, supérieure' WHERE " +
                "presKeywords = 'Elastics, Class I, Rubber Bands, Space, Maxillary, upper'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Classe II, Classe III, Tractions élastiques, milieux incisifs' WHERE " +
                "presKeywords = 'Elastics, Class II, Class III, Rubber Bands, midline'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Classe II, Tractions élastiques' WHERE " +
                "presKeywords = 'Elastics, Class II, Rubber Bands'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Classe III, Tractions élastiques' WHERE " +
                "presKeywords = 'Elastics, Class III, Rubber Bands'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, milieux incisifs, Tractions élastiques, ' WHERE " +
                "presKeywords = 'Elastics, Midline, Rubber Bands'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Traction élastique, , Tractions élastiques,Classe II, observance, coopération' WHERE " +
                "presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Tractions élastiques, Occlusion inversée, Vestibulaire' WHERE " +
                "presKeywords = 'Elastics, Rubber Bands, Crossbite, Buccal'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Tractions élastiques, Occlusion inversée, Palatin' WHERE " +
                "presKeywords = 'Elastics, Rubber Bands, Crossbite, Palatal'\n");

            // A statement near the end of the batch carries this exact WHERE text again.
            // Statements in a batch run in order, so that later UPDATE rewrites the same rows, and
            // its French list, not this one, is what they keep.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Tractions élastiques, Infraclusion, canine, canine' WHERE " +
                "presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Tractions élastiques, Infraclusion, première molaire' WHERE " +
                "presKeywords = 'Elastics, Rubber Bands, Open bite, first molar'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Tractions élastiques, Infraclusion, ouvert' WHERE " +
                "presKeywords = 'Elastics, Rubber Bands, Open bite, open'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Tractions élastiques, Infraclusion, prémolaire, prémolaire' WHERE " +
                "presKeywords = 'Elastics, Rubber Bands, Open bite, premolar, bicuspid'\n");

            // The four ligation lists here differ only in colour words ('chains, colors', 'clear',
            // 'donuts, colors', 'grey, gray'), so each targets one row.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Ligaturer, ligatures, chainettes, couleurs, colorées, couleur, ligaturer, ligature, attaches' WHERE " +
                "presKeywords = 'Elastics, tie in, ties, chains, colors, colored, color, ligate, ligation, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Ligaturer, ligatures, donuts, transparentes, ligaturer, ligature, attaches' WHERE " +
                "presKeywords = 'Elastics, tie in, ties, donuts, clear, ligate, ligation, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Ligaturer, ligatures,, donuts, couleurs, colorées, couleur, ligaturer, ligature, attaches' WHERE " +
                "presKeywords = 'Elastics, tie in, ties, donuts, colors, colored, color, ligate, ligation, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Ligaturer, ligatures, donuts, grises, gris,ligaturer, ligature, attaches' WHERE " +
                "presKeywords = 'Elastics, tie in, ties, donuts, grey, gray, ligate, ligation, braces'\n");

            // This statement and the next map two English lists with the same words in a different
            // order, 'teeth, tooth' and 'tooth, teeth', to one French list. The comparison covers
            // the whole string, so word order alone makes them separate rows.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Eruption, dents, dent' WHERE " +
                "presKeywords = 'Eruption, teeth, tooth'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Eruption, dents, dent' WHERE " +
                "presKeywords = 'Eruption, tooth, teeth'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Exodontie, Extraction, Prémolaires, Prémolaires supérieures, arcade supérieure, encombrement' WHERE " +
                "presKeywords = 'Exo, Extract, Bicuspids, Upper bicuspids, upper arch, crowding'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, encombrement, palais, palatin, appareil, amovible' WHERE " +
                "presKeywords = 'Expander, crowding, palate, palatal, appliance, removable'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, expansion, chirurgicale, chirurgie, palais, palatin, SARME' WHERE " +
                "presKeywords = 'Expander, expansion, surgical, surgery, palate, palatal, SARPE'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, inférieur, mandibulaire, appareil fixe, diviseur,' WHERE " +
                "presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // Later in the batch, an UPDATE with exactly this WHERE text writes a different French
            // list. It runs after this one, so the rows end up with that later value. Removing the
            // later statement would let this value stand.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, RPE, Expansion, clé, attaches, Disjoncteur, Elargissement, Palais, Palatin, Clé, Vis, denture mixte, RME' WHERE " +
                "presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, RPE, Haas, Expansion, clé, attaches, Disjoncteur, Elargissement, Palais, Palatin, Clé, Vis, RME' WHERE " +
                "presKeywords = 'Expander, RPE, Haas, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, RPE, Hyrax, Expansion, clé, attaches, Disjoncteur, Elargissement, Palais, Palatin, Clé, Vis, RME' WHERE " +
                "presKeywords = 'Expander, RPE, Hyrax, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, vis, 3 directions, Supérieur, mandibulaire' WHERE " +
                "presKeywords = 'expander, screw, three-way, Upper, mandibular'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, vis, 3 directions, Supérieur, maxillaire' WHERE " +
                "presKeywords = 'expander, screw, three-way, Upper, maxillary'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Prémolaires, supérieure, asymmetrique' WHERE " +
                "presKeywords = 'Extraction, Bicuspid, upper, asymmetric'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Encombrement, Extraction, chirurgie' WHERE " +
                "presKeywords = 'Extraction, Crowding Extraction, surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Encombrement, Prémolaire, Prémolaires, extractions, exo' WHERE " +
                "presKeywords = 'Extraction, crowding, bicuspid, bicuspids, extractions, exo'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Exo, éruption' WHERE " +
                "presKeywords = 'Extraction, Exo, eruption'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Bonne posture labiale, Profil favorable, Profil, Extraction de prémolaires, Premières prémolaires, Encombrement' WHERE " +
                "presKeywords = 'Extraction, Good Lip Posture, Good Profile, Profile, Bicuspid Extraction, First bicuspid, Crowding'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'extraction, inférieure, encombrement, prémolaire, prémo,' WHERE " +
                "presKeywords = 'extraction, lower, crowding, bicuspid, premolar,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Posture labiale défavorable, Recul des lèvres, Extraction de prémolaires, Premières prémolaires, Encombrement' WHERE " +
                "presKeywords = 'Extraction, Poor Lip Posture, Lip Flattening, Bicuspid Extraction, First bicuspid, Crowding'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareils Fixe/Amovible, Plusieurs Phases, Attaches, Distalisation, Expansion' WHERE " +
                "presKeywords = 'Fixed/Removable Appliances, Multi-Phase, Braces, Distalization, Expansion'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fil dentaire, passage du fil dentaire, hygiène' WHERE " +
                "presKeywords = 'floss, flossing, hygiene'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Aliments, attaches cassées, attaches fracturées, qui bougent, déformé, plié, régime, de régime, non-non, liste d’aliments,' WHERE " +
                "presKeywords = 'Foods, broken braces, broken brackets, loose, bent, bending, diet, dietary, no-no, food list,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Forsus, Appareil Forsus, Correcteur, fabricant, Vendeur, Compagnie, Mfg.Unitek' WHERE " +
                "presKeywords = 'Forsus, Forsus Appliance, Corrector, Manufacturer, Vendor, Company, Mfg. Unitek'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Frenectomie, espace, frein, tissus mous' WHERE " +
                "presKeywords = 'Frenectomy, space, frenum, tissue'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Céphalométrie de face, Téléradio, Radio, Radiographie, Radiographie, Document, Cliché du crâne' WHERE " +
                "presKeywords = 'Frontal Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bionator, Phase I, appareil' WHERE " +
                "presKeywords = 'Functional Appliance, Bionator, Phase I, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bite Jumper, Herbst, bielle, bielles, appareil' WHERE " +
                "presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel,Bite Jumper, Herbst, bielle, bielles, appareil, appareils' WHERE " +
                "presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances'\n");

            // A later statement rebuilds this same English text from two joined literals and
            // writes a different French list. Because it runs afterwards, that list is what these
            // rows keep.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bite Jumper, Herbst, bielle, bielles, appareil, appareils, tissus mous ' WHERE " +
                "presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bite Jumper, Mara, bielle, bielles, appareil, appareils' WHERE " +
                "presKeywords = 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bite Jumper, Mara, bielle, bielles, appareil, appareils, tissus mous  ' WHERE " +
                "presKeywords = 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances, soft tissue'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel,Twin block, appareil' WHERE " +
                "presKeywords = 'Functional Appliance, Twin block, appliance'\n");

            // The same English list is matched again near the end of the batch, with 'Gouttière'
            // in the French. The later write is the one that remains.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Hawley, Appareil de Contention, Contention, appareil, appareils' WHERE " +
                "presKeywords = 'Hawley, Retainer, Retention, appliance, retainers'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Hawley, Appareil de Contention, Contention, appareil, appareils,aligneur,' WHERE " +
                "presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, aligner,'\n");

            // This Compliance list is also matched again later, and the later French value
            // replaces this one on the same rows.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Hawley, Appareil de Contention, Contention, Observance, appareil, contentions' WHERE " +
                "presKeywords = 'Hawley, Retainer, Retention, Compliance, appliance, retainers'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'FEB, Arc Facial, Ingression, Appareil de nuit, appareil' WHERE " +
                "presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Force extra orale, Protrusion, Nightgear, appliance, Masque Facial, inverse,' WHERE " +
                "presKeywords = 'Headgear, Protrusion, Nightgear, appliance, Facemask, reverse,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Herbst,bielle, Correcteur,fabricant, Vendeur, Compagnie, Mfg.  Ormco' WHERE " +
                "presKeywords = 'Herbst, Push-rod, Corrector, Manufacturer, Vendor, Company, Mfg. Ormco'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'i-CAT, Scan 3-D , Imagerie 3-D,fabricant, Vendeur, Compagnie, Mfg. Imaging Sciences. 3D, ISI, i-CAT, Icat' WHERE " +
                "presKeywords = 'i-CAT, 3-D Scan, 3-D Imaging, Manufacturer, Vendor, Company, Mfg. Imaging Sciences. 3D, ISI, i-CAT, Icat'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'bracket ICE, bracket transparent, bracket, fabricant, Vendeur, Compagnie, Mfg. Ormco' WHERE " +
                "presKeywords = 'ICE bracket, clear bracket, bracket, Manufacturer, Vendor, Company, Mfg. Ormco'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Idéal, Normal, Classe 1, Classe I' WHERE " +
                "presKeywords = 'Ideal, Normal, Class 1, Class I'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Implant, Couronne, Dent absente, Greffe, bloc, Bloc osseux, Chirurgie' WHERE " +
                "presKeywords = 'Implant, Crown, Missing Teeth, Grafting, block, Bone block, Surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Implant, Couronne, Dent absente, Greffe,  Alvéole, Chirurgie' WHERE " +
                "presKeywords = 'Implant, Crown, Missing Teeth, Grafting, Socket, Surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Implant, Couronne, Dent absente, Chirurgie' WHERE " +
                "presKeywords = 'Implant, Crown, Missing Teeth, surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Implant, Couronne, Dent absente, Redressement, Molaire,' WHERE " +
                "presKeywords = 'Implant, Crown, Missing Teeth, Uprighting, Molar,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Implant, prothèse, prothèse fixe, prothèse amovible, bouche complète, arcade supérieure, maxillaire' WHERE " +
                "presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Indirect, Numérique, Radiographie, Scanner,fabricant, Vendeur, Compagnie, Mfg. Air Techniques' WHERE " +
                "presKeywords = 'Indirect, Digital, Radiograph, Scanner, Manufacturer, Vendor, Company, Mfg. Air Techniques'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Introduction, Vue d’ensemble, Narration, Voix, Intro' WHERE " +
                "presKeywords = 'Introduction, Overview, Narrated, Voice, Intro'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Réduction amélaire proximale,Passage du disque, Mise en forme, Recontourage, Amincissement' WHERE " +
                "presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Réduction amélaire proximale,Passage du disque,Mise en forme, Contour, Espacement, Encombrement, Amincissement' WHERE " +
                "presKeywords = 'IPR, Disking, Shaping, Contour, Spacing, Crowding, Slenderizing'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Avancée Chirurgicale, fermeture labiale, Chirurgie, Inférieure, mandibulaire,' WHERE " +
                "presKeywords = 'Jaw Advancement, Lips Closed, Surgery, lower, mandibular'\n");

            // 'Lower' is capitalised here but lowercase in the lips-closed list above. The two
            // lists also differ by 'Lips Closed', so they are separate rows whatever the
            // collation.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Avancée Chirurgicale, Chirurgie, Inférieure, mandibulaire,' WHERE " +
                "presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Avancée Chirurgicale, Chirurgie, Inférieure, mandibulaire, Avancée du menton, Menton, Profil,Chirurgie, Génio, Avancée' WHERE " +
                "presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular, Chin Advancement, Chin, Profile, Surgery, Genio, Advancement'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'serie-L, brackets, brackets en métal, Fabricant, Vendeur, Compagnie, Mfg. GAC' WHERE " +
                "presKeywords = 'L-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Téléradiographie de profil, Télé Radio, Radio, Radiographie, Radiographie, Documents, Cliché du crâne' WHERE " +
                "presKeywords = 'Lateral Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Lifecore, Implants, Fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'Lifecore, Implants, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Lèvres, posture, profil, infraclusion, recouvrement négatif  ' WHERE " +
                "presKeywords = 'Lips, posture, profile, open bite, negative overbite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Lèvres,posture, profil, supraclusion div. 2, Classe 2, Class II' WHERE " +
                "presKeywords = 'Lips, posture, profile, overbite div. 2, Class 2, Class II'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Lèvres,posture, profil, supraclusion, surplomb négatif  ' WHERE " +
                "presKeywords = 'Lips, posture, profile, overbite, negative overjet'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Lèvres, posture, profil, surplomb' WHERE " +
                "presKeywords = 'Lips, posture, profile, overjet'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Lèvres, posture, profil, infraclusion, Classe III, Class 3' WHERE " +
                "presKeywords = 'Lips, posture, profile, underbite, Class III, Class 3'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carrière, Bracket, Distalisateur, Distalisation, Auto-Ligaturant, Attaches, Vendeur, Mfg, Compagnie' WHERE " +
                "presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carrière, Bracket, Auto-Ligaturant, Attaches, Vendeur, Mfg, Compagnie' WHERE " +
                "presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carrière, Distalisateur, Distalisation, Vendeur, Mfg, Compagnie,' WHERE " +
                "presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, MDA, Distalisateur, Molaire, Ortho Organizers,  Vendeur, Mfg, Compagnie,' WHERE " +
                "presKeywords = 'Manufacturer, MDA, Distalizer, Molar, Ortho Organizers, Vendor, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, American Orthodontics, American Ortho, AO, Empower, Auto-ligaturant, Brackets, Compagnie, Vendeur' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Amercian Orthodontics, American Ortho, AO, Empower, Self-Ligating, Brackets'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Amercian Orthodontics, American Ortho, AO, Harmony, Lingual, Brackets' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Amercian Orthodontics, American Ortho, AO, Harmony, Lingual, Brackets'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Amercian Orthodontics, American Ortho, AO, PowerScope, Corrector' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Amercian Orthodontics, American Ortho, AO, PowerScope, Corrector'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Carriere, Distalizer, Class II,' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, OrthoAccel, Aura, Acceledent' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, OrthoAccel, Aura, Acceledent'\n");

            // Two spaces before 'Proctor' appear in both the French and the English text. The
            // English copy has to keep them for the match, because they are inner spaces.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Procter and Gamble,  Proctor and Gamble' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Procter and Gamble,  Proctor and Gamble'\n");

            // The '&' in 'P&G' is plain data inside a T-SQL literal. It is no operator there and
            // needs no escaping.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Proctor and Gamble, Procter and Gamble, P&G, Hygiène, Crest, Oral-B, Oral B' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Procter and Gamble, P&G, Hygeine, Crest, Oral-B, Oral B'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Proctor and Gamble, Procter and Gamble, P&G, Hygiène, Témoignage, Crest, Oral-B, Oral B' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Procter and Gamble, P&G, Hygeine, Testimonial, Crest, Oral-B, Oral B'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Propel, Patient Video' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Propel, Patient Video'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Propel, Propel Orthodontics' WHERE " +
                "presKeywords = 'Manufacturer, Mfg, Company, Vendor, Propel, Propel Orthodontics'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Ortho Organizers, Expander, Palatin, Elargisseur, Expansion, Vendeur, Mfg, Compagnie' WHERE " +
                "presKeywords = 'Manufacturer, Ortho Organizers, Expander, Palatal, Widener, Expansion, Vendor, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Ortho Organizers, NPE, Mfg, Compagnie, Vendeur' WHERE " +
                "presKeywords = 'Manufacturer, Ortho Organizers, NPE, Mfg, Company, Vendor'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Ortho Organizers, Twin Force' WHERE " +
                "presKeywords = 'Manufacturer, Ortho Organizers, Twin Force'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Ortho Organizers, Arc de Base, Arc, Ingression, Arc d’ingression, Vendeur, Mfg, Compagnie' WHERE " +
                "presKeywords = 'Manufacturer, Ortho Organizers, Utility Arch Wire, Arch Wire, Intrusion, Intrusion Arch, Vendor, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Ortho Organizers, Vendeur, mini-vis, vis, Mfg, Compagnie' WHERE " +
                "presKeywords = 'Manufacturer, Ortho Organizers, Vendor, TAD, screw, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mainteneurs d’Espcae, Contention, Enveloppe, Vendeur, Mfg, Compangnie' WHERE " +
                "presKeywords = 'Manufacturer, Space Maintainers, Retainer, Wrap, Vendor, Mfg, Company'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Vendeur, Mfg, Compagnie, Masque de Delaire, Masque de classe III, Protraction, Avancée, Maxillaire' WHERE " +
                "presKeywords = 'Manufacturer, Vendor, Mfg, Company, Reverse Headgear, Facemask, Protraction, Advancement, Maxilla'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Avancée Maxillaire, Avancée, arcade supérieure, Mono- Maxillaire, classe III, classe 3, Chirurgie' WHERE " +
                "presKeywords = 'Maxillary Advancement, Advancement, Upper, Single jaw, class III, class 3, surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Impaction Maxillaire Segmentaire, Impaction Segmentaire, Occlusion labiale, Chirurgie' WHERE " +
                "presKeywords = 'Maxillary Impaction Segmental, Segmental Impaction, Lips Closed, Surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Impaction Maxillaire Segmentaire, Impaction Segmentaire, Chirurgie' WHERE " +
                "presKeywords = 'Maxillary Impaction Segmental, Segmental Impaction, Surgery'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Impaction Maxillaire, Impaction, Occlusion labiale, Chirurgie, LeFort , Le Fort ' WHERE " +
                "presKeywords = 'Maxillary Impaction, Impaction, Lips Closed, Surgery, LeForte, Le Forte'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Impaction Maxillaire, Impaction, Chirurgie, Mono-Maxillaire, Une seule mâchoire, arcade supérieure' WHERE " +
                "presKeywords = 'Maxillary Impaction, Impaction, Surgery, One Jaw, Single jaw, upper'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Mentonnier, Muscle, Contrainte, Menton, Faire la moue' WHERE " +
                "presKeywords = 'Mentalis, Muscle, Strain, Chin, Puckering'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Agénésie d’incisive latérale, laterale, dent manquante,' WHERE " +
                "presKeywords = 'Missing lateral, lateral, missing tooth,'\n");

            // The English list has two spaces after 'Articulator,' and names 'Records' twice. Both
            // are part of the stored string and must stay in the WHERE value. The next statement's
            // list has 'SAM' in that gap with a single space.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles,Modèles Articulés, Articulateur, Moulages, Docs, Montés, Montage, Enregistrements' WHERE " +
                "presKeywords = 'Models, Articulated Models, Articulator,  Records, Recs, Mounted, Mount, Records'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Modèles,Modèles Articulés, Articulateur, SAM, Moulages, Docs, Montés, Montage, Enregistrements' WHERE " +
                "presKeywords = 'Models, Articulated Models, Articulator, SAM, Records, Recs, Mounted, Mount, Records'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Molaires, temporaires, dent de lait, perte prématurée,arcade mandibulaire, dérive, espace' WHERE " +
                "presKeywords = 'Molars, deciduous, primary, early loss, lower, Mandibular, drift, space'\n");

            // Here 'early loss,upper' has no space after the comma, while the mandibular list
            // above has 'early loss, lower'. The WHERE text reproduces each spacing exactly.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Molaires, temporaires, dent de lait, perte prématurée,arcade supérieure, maxillaire, dérive, espace' WHERE " +
                "presKeywords = 'Molars, deciduous, primary, early loss,upper, maxillary, drift, space'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Moulages, Empreintes, Modèles, Enregistrements' WHERE " +
                "presKeywords = 'Molds, Impressions, Models, Records'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Mondeal, Mondeal-Quattro, Quattro, vendeur, Mfg, Fabricant, compagnie, TAD, Ancrage, Vis, Ancrage temporaire, Vis d’ancrage' WHERE " +
                "presKeywords = 'Mondeal, Mondeal-Quattro, Quattro, vendor, Mfg, Manufacturer, company, TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'brackets Mystique, brackets transparents, comparaison de brackets,Fabricant, Vendeur, Compagnie, Mfg. GAC' WHERE " +
                "presKeywords = 'Mystique brackets, clear brackets, compare brackets, Manufacturer, Vendor, Company, Mfg. GAC'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'brackets Mystique, brackets transparents, Fabricant, Vendeur, Compagnie, Mfg. GAC' WHERE " +
                "presKeywords = 'Mystique brackets, clear brackets, Manufacturer, Vendor, Company, Mfg. GAC'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appui cervical, Arc facial, Appareil de nuit, FEB, appareil, ' WHERE " +
                "presKeywords = 'Neck Gear, Facebow, Nightgear, Headgear, appliance, '\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Nobel Biocare, Implants,Fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'Nobel Biocare, Implants, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Occlusal, Relations, occlusion, fonction, supraclusion, excès de recouvrement' WHERE " +
                "presKeywords = 'Occlusal, Relationship, bite, function, deep bite, overbite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Occlusal, Relations, occlusion, fonction, Idéale' WHERE " +
                "presKeywords = 'Occlusal, Relationship, bite, function, Ideal'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Occlusal, Relations, occlusion, fonction, infraclusion, insuffisance de recouvrement' WHERE " +
                "presKeywords = 'Occlusal, Relationship, bite, function, open bite, Negative Overbite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Occlusal, Relations, occlusion, fonction, côté, augmenter la cuspide, Occlusion' WHERE " +
                "presKeywords = 'Occlusal, Relationship, bite, function, side, cuspid rise, Occlusion'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Omni, brackets, brackets métalliques, Fabricant, Vendeur, Compagnie, Mfg. GAC' WHERE " +
                "presKeywords = 'Omni, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ormco, bracket, bracket lingual, Fabricant, Vendeur, Compagnie, Mfg.,bracket métallique ' WHERE " +
                "presKeywords = 'Ormco, bracket, lingual bracket, Manufacturer, Vendor, Company, Mfg., metal bracket'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ormco, bracket, Titane, bracket métallique, Fabricant, Vendeur, Compagnie, Mfg., Orthos, Orthos2' WHERE " +
                "presKeywords = 'Ormco, bracket, Titamium, metal bracket, Manufacturer, Vendor, Company, Mfg., Orthos, Orthos2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ormco, Damon, Damon 3, D3, bracket, Fabricant, Vendeur, Compagnie, Mfg,' WHERE " +
                "presKeywords = 'Ormco, Damon, Damon 3, D3, bracket, Manufacturer, Vendor, Company, Mfg,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ormco, Insignia, bracket, placement, jig, jig de collage, individualisé, Fabricant, Vendeur, Compagnie, Mfg,' WHERE " +
                "presKeywords = 'Ormco, Insignia, bracket, placement, jig, bonding jig, custom, Manufacturer, Vendor, Company, Mfg,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ormco, ancrages temporaires, vis, Fabricant, Vendeur, Compagnie, Mfg, Vecteur' WHERE " +
                "presKeywords = 'Ormco, TAD, screw, Manufacturer, Vendor, Company, Mfg, Vector'\n");

            // The English list writes 'Mfg.,Vendor' with no space after the comma. That absent
            // inner space is part of the stored value and must stay absent in the WHERE text.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ormco, arcs, arc, Mfg.,Vendeur, Compagnie, Fabricant, arc, arc individualisé, sur mesures' WHERE " +
                "presKeywords = 'Ormco, wires, wire, Mfg.,Vendor, Company, Manufacturer, archwire, custom archwire, custom'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Radio Panoramique, Panorex, Panoramique, Pano, Panoramique, Radiographie, Radiographie, Enregistrements' WHERE " +
                "presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'partielle, flipper, appareil amovible, agénésie, latérale, incisive,' WHERE " +
                "presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Photographie, Photo, Photos, Records, Série Faciales' WHERE " +
                "presKeywords = 'Photography, Photo, Photos, Records, Facial Series'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Photographie, Photo, Photos, Records, Série intra-orales' WHERE " +
                "presKeywords = 'Photography, Photo, Photos, Records, Intra-Oral Series'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Pontique, latérale, agénésie, incisive,' WHERE " +
                "presKeywords = 'pontic, lateral, missing, incisors,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Positionneur, Contention, appareil de contention, appareil' WHERE " +
                "presKeywords = 'Positioner, Retention, retainer, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Posture, lèvres, curseur' WHERE " +
                "presKeywords = 'Posture, lips, slider'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brossettes interdentaires, Brosse à dents, Brossage, Hygiène' WHERE " +
                "presKeywords = 'Proxabrush, Brush, Brushing, Hygiene'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Brossettes interdentaires, Mauvaise Hygiène, Brosse à dents, Brossage,' WHERE " +
                "presKeywords = 'Proxabrush, Poor Hygiene, Brush, Brushing,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ressort de poussée, gagner de l’espace, encombrement, éruption, ouverture d’espace, ressort' WHERE " +
                "presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ressort de poussée, gagner de l’espace, encombrement, éruption, ouverture d’espace, ressort, canine, canine, palatine, incluse' WHERE " +
                "presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, cuspid, canine, palatal, impacted'\n");

            // The stored list has a space before the comma in 'space , coil', and the WHERE text
            // has it too. Trimming it would produce a different string and miss the row.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Ressort de poussée, maintien d’espace, éruption, espace,ressort' WHERE " +
                "presKeywords = 'Push coil, space maintain, eruption, space , coil'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Quad’hélix, Appareil d’expansion, molaire, Phase I, appareil' WHERE " +
                "presKeywords = 'Quad, Expander, molar, Phase I, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Série R, brackets, brackets métalliques, Fabricant, Vendeur, Société, GAC' WHERE " +
                "presKeywords = 'R-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Bridge fixé, incisive latérale, collé, bridge maryland,' WHERE " +
                "presKeywords = 'restorative, bridge, missing lateral, bonded, maryland,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil de contention, Transparent, latérales, incisives, Agénésie incisive latérale, incisive, flipper, partielle, Essix, moulée' WHERE " +
                "presKeywords = 'Retainer, clear, laterals, incisors, missing lateral, incisor, flipper, partial, Essix, molded'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil de contention, contention, appareils, contentions, Essix, transparente, Tru-Tain, moulées' WHERE " +
                "presKeywords = 'Retainer, Retention, appliance, retainers, Essix, clear, Tru-Tain, molded'\n");

            // The same bonded-retainer English list is matched again near the end of the batch.
            // That later statement writes 'Fil de contention, ...' over this value.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil de contention, contention, collée, fil collé, contention linguale, Lingual' WHERE " +
                "presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil de contention, contention, moulée, Essix, Tru-Tain, appareil, contentions, transparente' WHERE " +
                "presKeywords = 'Retainer, Retention, Molded, Essix, Tru-Tain, appliance, retainers, clear'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sagittal, occlusion inversée, vis, clé, Appareil d’expansion, appareil' WHERE " +
                "presKeywords = 'Saggital, Crossbite, Screw, Key, Expander, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Scanner, numérique, dent, dents' WHERE " +
                "presKeywords = 'Scanner, digital, tooth, teeth'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Séparateurs, Seps' WHERE " +
                "presKeywords = 'Separators, Seps'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Séparateurs, Seps, espaceurs' WHERE " +
                "presKeywords = 'Separators, Seps, spacer'\n");

            // The Sirona lists are split across literals again. Here 'Manufacturer, ' ends one
            // piece and 'Vendor, Company, Mfg.' begins the next, so the compared text ends '...,
            // Manufacturer, Vendor, Company, Mfg.'.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sirona, 3D, Imagerie 3-D , céphalométrie 3-D, Image téléradiographie de profil, Fabricant, Vendeur, Compagnie, Société.' WHERE " +
                "presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, " +
                "Vendor, Company, Mfg.'\n");

            // The split falls between 'Image, ' and 'Close-up'. The joined English reads 'Incisor
            // Close-Up Image, Close-up, Manufacturer, ...', and both casings of close-up are part
            // of the value.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sirona, 3D, Imagerie 3-D, Image des incisives en 3-D , Gros plan sur l’incisive, Gros plan, Fabricant, Vendeur, Compagnie, Société.' WHERE " +
                "presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Incisor Image, Incisor Close-Up Image, " +
                "Close-up, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sirona, 3D, Imagerie 3-D, Machine 3-D , Machine, Fabricant, Vendeur, Compagnie, Société.' WHERE " +
                "presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Machine, Machine, Manufacturer, " +
                "Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sirona, 3D, Imagerie 3-D, 3-D Multi-View, Multi-View, Fabricant, Vendeur, Compagnie, Société.' WHERE " +
                "presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Multi-View, Multi-View, Manufacturer, " +
                "Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sirona, 3D, Imagerie 3-D, 3-D Pan Image, Pan Image, Fabricant, Vendeur, Compagnie, Société.' WHERE " +
                "presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Pan Image, Pan Image, Manufacturer, " +
                "Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sirona, 3D, Imagerie 3-D, Galilée, 3-D Machine, Machine, Manufacturer, Vendor, Company, Mfg.' WHERE " +
                "presKeywords = 'Sirona, 3D, 3-D Imaging, Galileos, 3-D Machine, Machine, Manufacturer, " +
                "Vendor, Company, Mfg.'\n");

            // The join here is between 'XG, ' and 'Manufacturer', giving 'Digital, XG,
            // Manufacturer, Vendor, Company, Mfg.' as the compared text.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sirona, Digital Ceph Machine, Digital Machine, Digital Pan Machine, Digital, XG, Fabricant, Vendeur, Compagnie, Société..' WHERE " +
                "presKeywords = 'Sirona, Digital Ceph Machine, Digital Machine, Digital Pan Machine, Digital, XG, " +
                "Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Smart Clip, bracket, bracket métalliques, auto-ligaturants, Fabricant, Vendeur, Compagnie, Société  Unitek' WHERE " +
                "presKeywords = 'Smart Clip, bracket, metal bracket, self ligation, Manufacturer, Vendor, Company, Mfg. Unitek'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacer, Arc Lingual, arc de maintien, ancrage, appareil, appareils, LHA' WHERE " +
                "presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacer, Arc Lingual, arc de maintien, ancrage, appareil, appareils, UHA' WHERE " +
                "presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, UHA'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacer,Contention, appareil' WHERE " +
                "presKeywords = 'Spacer, Regainer, appliance'\n");

            // The double space after 'Spacer,' appears on both sides. In the WHERE text it is an
            // inner space, so it counts for equality.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacing, Spacer,  unilateral, bagues, boucle, appareil' WHERE " +
                "presKeywords = 'Spacing, Spacer,  unilateral, band, loop, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Gouttière, plan de morsure, ATM' WHERE " +
                "presKeywords = 'Splint, bite plate, TMJ'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Gouttière, plan de morsure, ATM, Bruxisme, grincement, usure occlusale,' WHERE " +
                "presKeywords = 'Splint, bite plate, TMJ, Bruxism, grinding, occlusal wear,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spring Retainer, Appareil de Contention, Contention, appareil, contentions' WHERE " +
                "presKeywords = 'Spring Retainer, Retainer, Retention, appliance, retainers'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Springs, Canine, Eye tooth, Canine, Recul, distalisation, fermeture, espace, ressort' WHERE " +
                "presKeywords = 'Springs, Canine, Eye tooth, Cuspid, Retraction, distalization, closure, space, coil'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Straumann, Implants, Fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'Straumann, Implants, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Super Screw, Super Spring, Appareil d’Expansion, Mfg, Fabricant, Vendeur, Compagnie, ressort' WHERE " +
                "presKeywords = 'Super Screw, Super Spring, Expander, Mfg, Manufacturer, company, vendor, spring'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Superfloss, Passage du fil dentaire, Floss, hygiène' WHERE " +
                "presKeywords = 'Superfloss, Flossing, Floss, hygiene'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'SureSmile, Sure Smile, Robot, Vendeur, Compagnie, Mfg, Fabricant, OraMetrix' WHERE " +
                "presKeywords = 'SureSmile, Sure Smile, Robot, Vendor, Company, Mfg, Manufacturer, OraMetrix'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'SureSmile, Sure Smile, Scan, scanner, image, ordinateur, Vendeur, Compagnie, Mfg, Fabricant, OraMetrix' WHERE " +
                "presKeywords = 'SureSmile, Sure Smile, Scan, scanner, image, computer, Vendor, Company, Mfg, Manufacturer, OraMetrix'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'SureSmile, Sure Smile, Scan, logiciel,ordinateur, Vendeur, Compagnie, Mfg, Fabricant,traitement, simulation, OraMetrix' WHERE " +
                "presKeywords = 'SureSmile, Sure Smile, Scan, software, computer, Vendor, Company, Mfg, Manufacturer, treatment, simulation, OraMetrix'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, classe II, classe 2,  avancée Mandibulaire, inférieure, deux mâchoires, bimax' WHERE " +
                "presKeywords = 'Surgery, class II, class 2, Mandibular advancement, lower, two jaw, double jaw'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, classe III, Classe 3, deux mâchoires, bimax, recul, impaction' WHERE " +
                "presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, impaction'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, crochets, ligaturer, ligatures, ligatures métalliques, acier, bagues' WHERE " +
                "presKeywords = 'surgery, hooks, ligation, ties, steel ties, steel, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Introduction, Virtuel, Set Up Chirurgical' WHERE " +
                "presKeywords = 'Surgery, Introduction, Virtual, Surgical Workup'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Infraclusion, Maxillaire, Impaction, LeFort, Le Fort ' WHERE " +
                "presKeywords = 'Surgery, Open Bite, Maxillary, Impaction, LeForte, Le Forte'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Sinus, Implant' WHERE " +
                "presKeywords = 'Surgery, Sinus, Implant'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Bimax, maxillomandbulaire, recul mandibulaire  expansion maxillaire, classe III' WHERE " +
                "presKeywords = 'Surgery, Two-jaw, 2-jaw, mandibular setback, maxillary expansion, class III'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Bimax, maxillomandbulaire, 2 mâchoires Voies respiratoires, ventilation, apnée,  apnée du sommeil, étroit' WHERE " +
                "presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Bimax, maxillomandbulaire, 2 mâchoires Voies respiratoires, ventilation, apnée, apnée du sommeil, réduit, génioplastie, génio, menton' WHERE " +
                "presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, genioplasty, genio, chin'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie Deux-Mâchoires, maxillo-mandibulaire, bimax, Classe III, Classe 3, Surplomb négatif' WHERE " +
                "presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Class III, Class 3, Negative overjet'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dispositif d’ancrage temporaire, Ancrage, Pin, Ancrage temporaire, Piler d’ancrage, Fabricant, Vendeur, Compagnie, Mfg. Dentaurum' WHERE " +
                "presKeywords = 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dispositif d’ancrage temporaire, Mini Vis, Implant, Chirurgie,' WHERE " +
                "presKeywords = 'TAD, Mini Screw, Implant, Surgery,'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Tissus mous, fibrotomie, diastème, laser,' WHERE " +
                "presKeywords = 'Tissue, fibrotomy, diastema, laser,'\n");

            // The English list has two spaces before 'gingivectomy', and that inner gap is matched
            // literally. The next two lists write 'gums,gingivectomy' and 'gums, gingivectomy' and
            // are separate rows for the same reason.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Tissus mous, molaires, gencives, trimming, distal, operculum, lambeau, gingivectomie' WHERE " +
                "presKeywords = 'tissue, molar, gums, trimming, distal, operculum, flap,  gingivectomy'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Tissus mous, réduction, laser, trimming, gencives, gingivectomie' WHERE " +
                "presKeywords = 'Tissue, reduction, laser, trimming, gums,gingivectomy'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Tissus mous, réduction, trimming, gencives, gingivectomie' WHERE " +
                "presKeywords = 'Tissue, reduction, trimming, gums, gingivectomy'\n");

            // The French list ends with 'Radiographie' where the English ends with 'bite,
            // function'. Only the English text decides which row is touched.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, Déplacement discal, Déplacement discal antérieur, DCM, Radiographie' WHERE " +
                "presKeywords = 'TMJ, Disc Displacement, Anterior Disc, TMD, bite, function'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, ATM Normale, Normal. DCM, occlusion, fonction' WHERE " +
                "presKeywords = 'TMJ, Normal TMJ, Normal. TMD, bite, function'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Tomo, ATM, rayons X, Radiographie, Radiographiesy, Documents, Tomographie, Enregistrements' WHERE " +
                "presKeywords = 'Tomo, TMJ, X-ray, Radiograph, Radiography, Records, Tomography, Records'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'TPA, Expansion, Ancrage, Palatin, arc de maintien' WHERE " +
                "presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");

            // 'Braces, Brackets' sits in the middle of this list and not in the next one, so the
            // two Turbos lists reach different rows.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Turbos, Bite Turbos, Bagues, Brackets, Supraclusion, Excès de recouvrement' WHERE " +
                "presKeywords = 'Turbos, Bite Turbos, Braces, Brackets, Deep Bite, Overbite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Turbos, Bite Turbos, Supraclusion, Excès de recouvrement' WHERE " +
                "presKeywords = 'Turbos, Bite Turbos, Deep Bite, Overbite'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'VECS, appareil d’expansion, Mfg, Fabricant, compagnie, vendeur, Azure, Azure Ortho' WHERE " +
                "presKeywords = 'VECS, expander, Mfg, Manufacturer, company, vendor, Azure, Azure Ortho'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Victory, bracket, Fabricant, Vendeur, Compagnie, Société  Unitek' WHERE " +
                "presKeywords = 'Victory, bracket, Manufacturer, Vendor, Company, Mfg. Unitek'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Victory, bracket en or, bracket,Fabricant, Vendeur, Compagnie, Société  Unitek' WHERE " +
                "presKeywords = 'Victory, Gold bracket, bracket, Manufacturer, Vendor, Company, Mfg. Unitek'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Cire, confort, blessure, arc blessant, blessure, douleur, premiers soins' WHERE " +
                "presKeywords = 'Wax, comfort, sore, poking wire, poking, pain, first aid'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sourires Sauvages (Wild Smiles), bracket, Fabricant, Vendeur, Compagnie, Mfg.' WHERE " +
                "presKeywords = 'Wild Smiles, bracket, Manufacturer, Vendor, Company, Mfg.'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Arcs, ligatures, ligaturer, ligatures, ligaturer, ligatures, bagues' WHERE " +
                "presKeywords = 'Wires, ligatures, tie in, ties, ligate, ligation, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Arcs, ligatures, ligaturer, ligatures, ligaturer, téflon, transparent, ligatures, bagues' WHERE " +
                "presKeywords = 'Wires, ligatures, tie in, ties, ligate, teflon, clear, ligation, braces'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dents de sagesse Chirurgie, Inclusion, Dégagement' WHERE " +
                "presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'arc-X, arcX, Appareil d’Expansion, Elargissement, Palais, Palatin, Clé, Vis, Arc Croisé, appareil' WHERE " +
                "presKeywords = 'X-bow, Xbow, Expander, Widening, Palate, Palatal, Key, Screw, Crossbow, appliance'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Dentaire, Protrusion, Mandibule, Arcade Inférieure, Classe 3' WHERE " +
                "presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Class III, Squelettique, Excès, Infraclusion, Hyperdivergence, Mandibule, Arcade Inférieure, Classe 3' WHERE " +
                "presKeywords = 'Class III, Skeletal, Excess, Open Bite, High Angle, Mandible, Lower, Class 3'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Dentaire, Rétrusion, Mandibule, Arcade Supérieure, Classe 3' WHERE " +
                "presKeywords = 'Class III, Dental, Retrusion, Mandible,  Upper, Class 3'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Dentaire, Déficit, Horizontal, Maxillaire, Arcade Supérieure, Classe 3' WHERE " +
                "presKeywords = 'Class III, Dental, Deficiency, Horizontal, Maxilla, Upper, Class 3'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Dentaire, Déficit, Vertical, Maxillaire, Arcade Supérieure, Classe 3' WHERE " +
                "presKeywords = 'Class III, Dental, Deficiency, Vertical, Maxilla, Upper, Class 3'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Dentaire, Rétrusion, Mandibule, Arcade Inférieure, Classe 2' WHERE " +
                "presKeywords = 'Class II, Dental, Retrusion, Mandible, Lower, Class 2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, squelettique, Déficit , Mandibule, Arcade Inférieure, Brachycéphalie, Classe 2' WHERE " +
                "presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, Bracheocephalic, Class 2'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe II, Squelettique, Déficit, Mandibule, Arcade Inférieure, Hyperdivergence, Classe 2' WHERE " +
                "presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, High Angle, Class 2'\n");

            // 'Deband, band, removal' and the next list, 'Debond, Deband, bracket, removal', share
            // words but not the full string, so each gets its own French list.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Débaguer, Bagues, dépose' WHERE " +
                "presKeywords = 'Deband, band, removal'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Décoller, Débaguer, bracket, dépose' WHERE " +
                "presKeywords = 'Debond, Deband, bracket, removal'\n");

            // This WHERE text repeats one used earlier in the keyword section. Running later, its
            // French list replaces the earlier one on every matching row.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fil de contention, appareil de contention,Contention, Collé(e),Fil collé,Contention linguale, Lingual' WHERE " +
                "presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual'\n");

            // The English list joins 'Key, ' and 'Screw, mixed dentition, RME' into the same text
            // as an earlier RPE statement. Because this one runs later, its French list, which
            // starts with 'Disjoncteur', is what remains.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Disjoncteur, Disjonction maxillaire rapide, Expansion, clé, bagues, Disjonction maxillaire rapide, Elargir, Palais, Palatin, Clé, Vis, denture mixte, RPE' WHERE " +
                "presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, " +
                "Screw, mixed dentition, RME'\n");

            // This matches the same English list as an earlier Hawley statement and runs after it,
            // so this French value is the one left on those rows.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Hawley, Gouttière, Contention, Appareil, Appareils de contention' WHERE " +
                "presKeywords = 'Hawley, Retainer, Retention, appliance, retainers'\n");

            // The same applies to the Hawley Compliance list: this later value supersedes the
            // earlier one.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Hawley, Gouttière, Contention, Compliance, Appareil, Appareils de contention' WHERE " +
                "presKeywords = 'Hawley, Retainer, Retention, Compliance, appliance, retainers'\n");

            // 'tongue, thumb, habit, thrust, roller' is a separate stored list from 'Crib, rake,
            // tongue, habit, thrust' above, so no earlier statement reaches these rows.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'langue, pouce, habitude, pulsion linguale, rouleau' WHERE " +
                "presKeywords = 'tongue, thumb, habit, thrust, roller'\n");

            // The canine open-bite list was updated earlier with the same WHERE text. This
            // statement runs later, so its French list replaces that one.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Elastiques, Elastiques, infraclusion, canine, cuspide' WHERE " +
                "presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'\n");

            // The join here is 'Screw,' + ' Fan'. The leading space on the second piece supplies
            // the space after the comma; without it the compared text would read 'Screw,Fan' and
            // miss the stored list.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, Expansion, clé, bagues, Disjoncteur, Elargissement, Palais, Palatin, Clé, Vis,' WHERE " +
                "presKeywords = 'Expander, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw," +
                " Fan'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Eruption Ectopique, molaire incluse, inclusion, distalisation, éruption,' WHERE " +
                "presKeywords = 'Ectopic eruption, impacted molar, impacted, distalize, eruption,'\n");

            // This repeats an earlier Herbst soft-tissue WHERE text through the join ',
            // appliance,' + ' appliances'. Since it runs later, its French list is the one kept.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bite Jumper, Herbst, propulseurs, propulseurs, Appareil, Appareils, tissus mous' WHERE " +
                "presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance," +
                " appliances, soft tissue'\n");

            // 'tongue, habit, thrust' is shorter than the lists above that contain those words.
            // Whole-string equality means it reaches only rows with exactly this list.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'langue, habitude, pulsion linguale' WHERE " +
                "presKeywords = 'tongue, habit, thrust'\n");

            // The remaining statements set presKeywords1036 but find rows by presDescription
            // instead of presKeywords. They run after every keyword-matched update, so for a row
            // reached both ways, the value chosen here replaces whatever the keyword match wrote.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Molaires, Supraclusion, plan de morsure, cales de désocclusion, turbo, cale, triad' WHERE " +
                "presDescription = 'Bite Pillow'\n");

            // IN names both description variants, so one statement updates the plain and the '(no
            // text)' Oral Irrigation rows together. It acts like two equality tests joined by OR.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Irrigation, Hygiène, WaterPik' WHERE " +
                "presDescription in ('Oral Irrigation (no text)','Oral Irrigation')\n");

            // The earlier description statements wrote only presDescription1036 and left
            // presDescription as it was. This match on the English description therefore still
            // finds the row after they ran.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Canine, Agénésie, latérale, absente, congenitale, substitution, canine' WHERE " +
                "presDescription = 'Canine Conversion (Substitution)'\n");

            // The three cuspid descriptions here and below each get a distinct keyword list. They
            // are matched on full descriptions, so 'Impacted Cuspid (Palatal) Treated' does not
            // reach the other two.
            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dent incluse, Eruption, canine palatine, dégagement chirurgical, canine' WHERE " +
                "presDescription = 'Impacted Cuspid (Palatal) Treated'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'éruption ectopique, Canine Palatine, éruption, Cuspid, canine' WHERE " +
                "presDescription = 'Palatal eruption of Maxillary Cuspid'\n");

            sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Eruption, Palatine, Canine, Incluse, Bloquée, canine' WHERE " +
                "presDescription = 'Eruption of Impacted Maxillary Cuspid'\n");

            // A new Imaging.SQL.dbConnection is created only once the batch text is complete;
            // nothing has been sent to the database before this point.
            Imaging.SQL.dbConnection cnn = new Imaging.SQL.dbConnection();
            // The whole batch, produced by sql.ToString(), goes out in one ExecuteCommand call.
            // Only a result greater than zero counts as success; zero or a negative value takes
            // the else branch. Because everything is one string, a syntax error anywhere in it
            // would stop SQL Server from running any of its statements.
            if (cnn.ExecuteCommand(sql.ToString()) > 0)
            {
                // SetDBVersion is called with "150" only on the success branch, so on failure this
                // method does not record the new version.
                SetDBVersion("150");
            }
            else
            {
                // On the failure branch the flag is set to true. This method never sets it back to
                // false.
                UpdateError = true;
            }
        }

    }
}

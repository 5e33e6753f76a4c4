/*
 * Builds one batch of SQL UPDATE statements that fill per-language name, tooltip, description and
 * keyword columns in the AquariumLibrary and AquariumPresentation tables, then sends it in a
 * single ExecuteCommand call on a dbConnection. Each statement finds its rows by exact match on an
 * untranslated base column (libName, presDescription or presKeywords) and writes one suffixed
 * column. No statement writes a column that another statement matches on, so the statements can
 * run in any order and running the batch twice gives the same result. A positive return value
 * leads to SetDBVersion("169"); any other value sets the class's UpdateError flag instead.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;

using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Appends 145 statements to one builder: 15 for the library row, then 26 for each of the
        /// five language blocks (15 descriptions and 11 keyword lists). It sends them as one
        /// command text and records the outcome as the new version or as the error flag. The method
        /// returns nothing, so callers see the result through UpdateError or the stored version.
        /// </summary>
        public void Update_169()
        {
            // The 1,024,000-character capacity is only a first allocation; a StringBuilder grows
            // on demand when appends pass it. The 145 statements here come to about 145 × 200 ≈
            // 29,000 characters, so the builder never needs to grow.
            StringBuilder sb = new StringBuilder(1024000);
            
            // Each appended string begins with a space and ends with a newline, so the joined
            // batch keeps every statement on its own line without semicolons. The N prefix makes
            // SQL Server treat the literal as Unicode, which the accented, Cyrillic and CJK values
            // below need. A WHERE that matches no row updates nothing, and SQL does not report
            // that as an error.
            sb.Append(" UPDATE AquariumLibrary SET libTooltip = N'All pedo content created by Orca' WHERE libName = 'Dolphin Pedo'\n");
            // These statements match on libName and never change it. Every later statement in this
            // group therefore still finds the same row, whatever order the statements run in.
            sb.Append(" UPDATE AquariumLibrary SET libName1036 = N'Orca Pédo' WHERE libName = 'Dolphin Pedo'\n");
            // The numeric suffix on each column picks a language. The presentation section
            // comments pair 1036 with French, 1046 with Portuguese, 1034 with Spanish, 1028 with
            // Traditional Chinese and 1049 with Russian.
            sb.Append(" UPDATE AquariumLibrary SET libName1046 = N'Orca Odontopediatria' WHERE libName = 'Dolphin Pedo'\n");
            // Text with Cyrillic letters keeps its characters only because of the N prefix.
            // Without the prefix, SQL Server would convert the literal to the database's
            // non-Unicode code page before storing it.
            sb.Append(" UPDATE AquariumLibrary SET libName1049 = N'Orca Педо' WHERE libName = 'Dolphin Pedo'\n");
            sb.Append(" UPDATE AquariumLibrary SET libName1034 = N'Orca Pedo' WHERE libName = 'Dolphin Pedo'\n");
            // Suffixes 2052 and 1041 are written only for the library row in this update. No
            // presentation column with either suffix is set anywhere in the batch.
            sb.Append(" UPDATE AquariumLibrary SET libName2052 = N'Orca Pedo' WHERE libName = 'Dolphin Pedo'\n");
            sb.Append(" UPDATE AquariumLibrary SET libName1041 = N'Orca Pedo' WHERE libName = 'Dolphin Pedo'\n");
            // This is the last of seven name columns. The tooltip statements that follow cover the
            // same seven suffixes one to one, so after the batch each of these languages has both
            // a name and a tooltip for the row.
            sb.Append(" UPDATE AquariumLibrary SET libName1028 = N'Orca Pedo' WHERE libName = 'Dolphin Pedo'\n");
            // The tooltip columns are separate from the name columns. Updating one never changes
            // the other, and both use the same libName match.
            sb.Append(" UPDATE AquariumLibrary SET libTooltip1036 = N'Tous les contenus de pédo créés par Orca' WHERE libName = 'Dolphin Pedo'\n");
            sb.Append(" UPDATE AquariumLibrary SET libTooltip1046 = N'Todo conteudo de odontopediatria criado pela Orca' WHERE libName = 'Dolphin Pedo'\n");
            sb.Append(" UPDATE AquariumLibrary SET libTooltip1049 = N'Весь педо контент, созданный Orca' WHERE libName = 'Dolphin Pedo'\n");
            // Translated text is not length-checked here. If a value is longer than its column
            // allows, the database may reject the statement, and that outcome reaches this method
            // only through the return value of ExecuteCommand.
            sb.Append(" UPDATE AquariumLibrary SET libTooltip1034 = N'Todo el contenido Ortodóncio Pediátrico (PEDO) está creado por Orca' WHERE libName = 'Dolphin Pedo'\n");
            sb.Append(" UPDATE AquariumLibrary SET libTooltip2052 = N'All pedo content created by Orca' WHERE libName = 'Dolphin Pedo'\n");
            sb.Append(" UPDATE AquariumLibrary SET libTooltip1041 = N'All pedo content created by Orca' WHERE libName = 'Dolphin Pedo'\n");
            // Running the library statements again writes the same constants into the same row.
            // This part of the batch is therefore idempotent.
            sb.Append(" UPDATE AquariumLibrary SET libTooltip1028 = N'所有pedo的內容由Orca製作' WHERE libName = 'Dolphin Pedo'\n");

            //Translation
            //French
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de quatre prémolaires (Classe I Proalvéolie)' WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)'\n");
            // Each French description statement matches one English presDescription exactly,
            // including spacing, punctuation and parentheses. A row whose base text differs by
            // even one character keeps its French column unchanged. If several presentations share
            // the same English description, all of them receive the same translation.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Encombrement en Classe I (Sans extraction, protrusion dentaire)' WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Version des Incisives Maxillaires (Correction de Classe III)' WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)'\n");
            // A translation containing an apostrophe would need the quote doubled inside the SQL
            // literal, for example N'l''appareil'. No literal in this batch contains one, so none
            // are escaped.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Pendulum' WHERE presDescription = 'Pendulum Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Force Extra-Orale (High Pull Headgear) associé au Bionator' WHERE presDescription = 'High Pull Headgear with Bionator'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillaire /Recul Mandibulaire avec rotation anti-horaire' WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation'\n");
            // Parentheses and the text inside them are part of the matched value. The WHERE
            // literal must repeat the base description in full, not just a prefix.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Radiographie Panoramique (Patient)' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Le Point (The Spot)' WHERE presDescription = 'The Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Déglutition V' WHERE presDescription = 'V Swallow'\n");
            // Some English descriptions share their opening words. Each statement still hits only
            // its own row or rows because equality, not a prefix match, is used. For example,
            // 'Carriere Distalizer' does not match 'Carriere Distalizer Progress'.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distalisation par appareil Carriere' WHERE presDescription = 'Carriere Distalizer'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distalisation par appareil Carriere en cours' WHERE presDescription = 'Carriere Distalizer Progress'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'brackets autoligaturants Carrière SLB2' WHERE presDescription = 'Carriere SLB2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Détail de brackets autoligaturants Carrière' WHERE presDescription = 'Carriere SLB Detail'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Traitement par Distalisation avec appareil Carrière' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Distalisation par appareil Carriere (Classe II)' WHERE presDescription = 'Carriere Class II Distalizer'\n");
            // Keyword updates compare the whole presKeywords string, not single terms. A row whose
            // English list has the same terms in another order, or with different spacing after a
            // comma, is not matched. Writing presKeywords1036 leaves presKeywords itself
            // untouched, so the match still works if the batch runs again.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, prémolaire, prémolaires, extractions, exo, protrusion,proalvéolie Bimaxillaire, bimax' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Dentaire, Version, Mandibule, Inférieure, Classe 3' WHERE presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Distalisation, appareil, appareils' WHERE presKeywords = 'Distalize, appliance, appliances'\n");
            // The 11 English keyword strings matched here are the same 11 used in every language
            // block. Adding a language means repeating all 11 matches with that language's suffix.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, classe III, Classe 3, bimax, deux mâchoires, recul, rotation' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Radio Panoramique, Panorex, Pan, Pano, Panoramique, Radio, Radiographie, Dossier, OPG, xray' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Ombre, Spot' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Ombre, Déglutition' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow'\n");
            // Each keyword list is stored as one string of comma-separated terms. Any splitting
            // into terms happens outside this method.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricante, Carriere, Distalizador, Distilización, Vendedor, Fabricante, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carrière, Bracket, Auto-Ligaturant, Attaches, Vendeur, Mfg, Compagnie' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Carrière, Bracket, Distalisateur, Distalisation, Auto-Ligaturant, Attaches, Vendeur, Mfg, Compagnie' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            // The trailing comma belongs to the matched value. It must stay in the WHERE literal
            // for the row to match.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Mfg, Compagnie, Vendeur, Carriere, Distalizer, Class II,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

            //Portuguese
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 4 pré-molares (Classe I Protrusão)' WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)'\n");
            // The Portuguese block matches the same 15 English descriptions as the French block,
            // in the same order. Each matched presentation ends up with a value in both the 1036
            // and 1046 columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Apinhamento Classe I (sem extração, protrusão)' WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Protrusão de Incisivos Superiores (correção/compensação dentária da Classe III)' WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Pendulum' WHERE presDescription = 'Pendulum Appliance'\n");
            // The Portuguese values depend on the same exact presDescription text as the French
            // block. If one base description does not match, that presentation is missed in every
            // language block.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Bionator com aparelho extra-bucal de puxada alta' WHERE presDescription = 'High Pull Headgear with Bionator'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço MAxilar/Redução Mandibular com Rotação Horária' WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Radiografia Panorâmica (Paciente)' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
            // Here the localized value is the same as the English text. The 1046 column then holds
            // a copy of the base description and is still set, so it is not left for other code to
            // fill.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'The Spot' WHERE presDescription = 'The Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'V Swallow' WHERE presDescription = 'V Swallow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Progresso Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer Progress'\n");
            // This is another unchanged copy of the English value. It is written the same way as a
            // translated one, and nothing in this method tells the two apart.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Carriere SLB2' WHERE presDescription = 'Carriere SLB2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Carriere SLB Detail' WHERE presDescription = 'Carriere SLB Detail'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Tratamento Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Distalizador Carriere Classee II' WHERE presDescription = 'Carriere Class II Distalizer'\n");
            // Portuguese keywords use the same whole-string matching as the French keywords. A
            // statement whose English list matches no row changes nothing, and the other
            // statements in the batch still apply.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, pré-molares, extrações, exo, protrusão, bimaxilar' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Dentária, Protrusão, Mandibula, Classe 3' WHERE presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Distalização, aparelho, aparelhos' WHERE presKeywords = 'Distalize, appliance, appliances'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, classe III, Classe 3, bimaxilar, ambas arcadas, redução, rotação' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'RaioX Panorâmico, Panorâmica, Pan, Radiografia, Documentação, OPG, Raio-X' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray'\n");
            // The localized list can have fewer terms than the English list it replaces. The two
            // columns are independent strings, and no term count is enforced.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Empresa, Vendedor, Spot' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Empresa, Vendedor, Swallow' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Distalizador, Distilization, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Bráquete, Auto Ligável, Braces, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Bráquete, Distalizador, Distilization, Auto Ligável, Braces, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            // The trailing comma is repeated in the WHERE literal so that the exact base value
            // matches.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Carriere, Distalizador, Classe II,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

            //Spanish
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracciones Primeros Premolares (Protusión Clase I)' WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)'\n");
            // The Spanish block covers the same 15 descriptions. Together with the French,
            // Portuguese, Traditional Chinese and Russian blocks, each matched presentation gets
            // five localized descriptions from this batch.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Apiñamiento Clase I (Sin Extracciones, protrusión)' WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Proinclinación del Incisivo Maxilar (Corrección Clase III)' WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Pendulum' WHERE presDescription = 'Pendulum Appliance'\n");
            // Only presDescription1034 is written. The base presDescription and the other language
            // columns of the same row are left as they were.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Bionator con Tiro Alto' WHERE presDescription = 'High Pull Headgear with Bionator'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Maxilar/Retrusión Mandibular con Rotación Horaria' WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Radiografía Panorámica (Paciente)' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
            // Localized text may be much shorter than the English text. Nothing here compares or
            // limits lengths between the two columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Mancha' WHERE presDescription = 'The Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'V Tragar' WHERE presDescription = 'V Swallow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Progreso Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer Progress'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Carriere SLB2' WHERE presDescription = 'Carriere SLB2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Detalle Carriere SLB' WHERE presDescription = 'Carriere SLB Detail'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Tratamiento Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Distalizador Carriere Clase II' WHERE presDescription = 'Carriere Class II Distalizer'\n");
            // Spanish keyword lists follow the same rule: one statement per distinct English list,
            // matched by full string equality on presKeywords.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, bicuspide, premolar, bicúspides, premolares, extracciones, exo, protrusión, Bimaxilar, bimax' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase III, Dental, Proinclinación, Mandíbula, Inferior, Clase 3' WHERE presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Distalizar, aparato, aparatos' WHERE presKeywords = 'Distalize, appliance, appliances'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cirugía, clase III, Clase 3, mandíbula, doble plano, retrusión, rotación' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation'\n");
            // Hyphens and spaces inside a term are stored exactly as written. For example,
            // 'Rayos-X panorámica' is one entry as far as this method is concerned.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Rayos-X panorámica, Panorex, Pan, Pano, Panorámica, Radiografía, Registros, OPG, RayosX' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, Ombre, Spot, punto' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, Ombre, Swallow' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow'\n");
            // Each statement writes only the Spanish keyword column. A row matched here also gets
            // its other language columns from the matching statements in the other blocks.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Carriere, Distalizador, Distilización, Vendedor, Fabricante, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Carriere, Bracket, Auto-Ligado, Brackets, Vendedor, Fabricante, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Carriere, Bracket, Distalizador, Distalización, Auto-Ligado, Brackets, Vendedor, Fabricante, Compañía' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            // The trailing comma in the WHERE literal must match the stored base keywords exactly
            // for this row to be updated.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Fabricante, Compañía, Vendedor, Carriere, Distalizer, Clase II,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

            //Traditional Chinese
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'4顆第一小臼齒拔牙 (I類咬合關係 前突)' WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)'\n");
            // Traditional Chinese values mix CJK characters with ASCII words. All of them sit
            // inside one N-prefixed literal, so the Unicode characters are kept.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'I類齒列擁擠 (不拔牙，前突)' WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上顎門齒外展 (III類咬合相關)' WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'鐘擺式矯正器' WHERE presDescription = 'Pendulum Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Bionator高位牽引頭套' WHERE presDescription = 'High Pull Headgear with Bionator'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上顎前移/下顎後縮 順時針旋轉' WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'環口X光片 (病患)' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
            // The English text is copied unchanged into the 1028 column, as it is in the
            // Portuguese block.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'The Spot' WHERE presDescription = 'The Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'V Swallow' WHERE presDescription = 'V Swallow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Distalizer矯正器' WHERE presDescription = 'Carriere Distalizer'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Distalizer矯正器進展' WHERE presDescription = 'Carriere Distalizer Progress'\n");
            // Each description statement sets exactly one column. This matches the pattern of the
            // other blocks and keeps the statements independent of one another.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'凱利自鎖式矯正器2' WHERE presDescription = 'Carriere SLB2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'凱利自鎖式矯正器細節' WHERE presDescription = 'Carriere SLB Detail'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'採用Carriere Distalizer矯正器治療' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Distalizer II類矯正器' WHERE presDescription = 'Carriere Class II Distalizer'\n");
            // The keyword list may contain the same term more than once. Because the list is
            // stored as one string, duplicates are not removed.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙, 犬齒, 雙犬齒, 拔牙, exo, 前突, 雙顎, bimax' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合關係, 牙性, Flare, 下顎, 下排, 3類咬合關係' WHERE presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'臼齒遠移器, 矯正器, 矯正器' WHERE presKeywords = 'Distalize, appliance, appliances'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'手術, III類咬合關係, 3類咬合關係, two jaw, 雙顎, 後移, 旋轉' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'X光片, 環口, 全景, Pano, 環口, 放射線照片, 射線, 紀錄, OPG, xray' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray'\n");
            // Full-width commas inside this literal are ordinary characters within the string. The
            // SQL literal ends only at the closing single quote, so they do not split the value in
            // the database.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商，Mfg，公司，供應商， Ombre, Spot' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商，Mfg，公司，供應商， Ombre, Swallow' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商，Carriere, Distalizer,遠中移動, 供應商，Mfg,公司' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");
            // Full-width and ASCII commas are mixed within one value. Both are stored exactly as
            // written, since this method does no normalization.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, Carriere, 托槽, 自鎖，托槽，供應商，Mfg,公司，bracket' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, Carriere, 托槽, Distalizer, 遠中移動, 自鎖，托槽，供應商，Mfg,公司，bracket' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            // The WHERE literal keeps the trailing ASCII comma of the English base value. The
            // localized value ending in a full-width comma has no effect on matching.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商，Mfg，公司，供應商，Carriere, Distalizer, II類錯咬合，' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");

            // Russian
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Извлечение Четырех малых коренных зубов (Класс I Выступ)' WHERE presDescription = 'Four Bicuspid Extraction (Class I Protrusion)'\n");
            // The Russian block completes the five description languages. Its 15 statements use
            // the same English match values as the earlier blocks.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Скученность Класс I (неизвлечение, выступ)' WHERE presDescription = 'Crowding Class I (Non-extraction, protrusion)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Выпуклость верхнечелюстного резца (Класс III коррекциая)' WHERE presDescription = 'Maxillary Incisor Flare (Class III Correction)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Pendulum Устройство' WHERE presDescription = 'Pendulum Appliance'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Высоко-Вытягивающий Головной Прибор с Bionator' WHERE presDescription = 'High Pull Headgear with Bionator'\n");
            // Long Cyrillic values depend on the N prefix in the same way as the other non-ASCII
            // literals.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхнечелюстное Выдвижение/Нижнечелюстное Задвижение (вращение по часовой)' WHERE presDescription = 'Maxillary Advance/Mandibular Setback CW Rotation'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Панорамный рентген (Пациент)' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");
            // A one-word translation like this replaces the whole 1049 description for every row
            // whose English description matches.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Пятно' WHERE presDescription = 'The Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'V Глотать' WHERE presDescription = 'V Swallow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere Дистализатор' WHERE presDescription = 'Carriere Distalizer'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere Дистализатор Прогресс' WHERE presDescription = 'Carriere Distalizer Progress'\n");
            // Latin and Cyrillic letters are mixed within one value. The string is stored as
            // written.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere СЛБ2' WHERE presDescription = 'Carriere SLB2'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere СЛБ Детальный' WHERE presDescription = 'Carriere SLB Detail'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere Дистализатор Терапия' WHERE presDescription = 'Carriere Distalizer Treatment'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Carriere Класс II Дистализатор' WHERE presDescription = 'Carriere Class II Distalizer'\n");
            // Russian keyword lists are matched against the same 11 English strings as the other
            // blocks.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Извлечение, Двузубчатый, Двузубчатые, извлечения, exo, выступ, Bimaxillary, bimax' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, protrusion, Bimaxillary, bimax'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс III, Зубной, Выпуклость, Нижняя челюсть, Нижний, Класс 3' WHERE presKeywords = 'Class III, Dental, Flare, Mandible, Lower, Class 3'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Дистализация, устройство, устройства' WHERE presKeywords = 'Distalize, appliance, appliances'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Хирургия, Класс III, Класс 3, две челюсти, двойная челюсть, задвижение, вращение' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, rotation'\n");
            // Untranslated terms such as OPG and xray are part of the localized string. No
            // term-by-term translation is done here.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Пан Рентген, Panorex, Пан, Пано, Панорамное, Рентгенограмма, Рентгенография, Документация, OPG, xray' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records, OPG, xray'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Ombre, Пятно' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Spot'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Ombre, Глотать' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ombre, Swallow'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Carriere, Дистализатор, Дистализация, Поставщик, Произв, Компания' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'\n");
            // Only presKeywords1049 is set. The base column stays unchanged so the match remains
            // repeatable.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Carriere, Брекет, само-соединеняющееся, Скобки, Поставщик, Произв, Компания' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Carriere, Брекет, Дистализатор, Дистализация, само-соединеняющееся, Скобки, Поставщик, Произв, Компания' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'\n");
            // This is the final appended statement. Everything from the builder is sent together
            // in the next step.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Carriere, Дистализатор, Класс II,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'\n");
          

            // The connection object is created here and used only for the single command below.
            dbConnection db = new dbConnection();

            // ToString joins all 145 statements into one command text, so the whole batch goes to
            // the database in one call. Only a return value greater than zero counts as success;
            // zero or any negative value goes to the else branch.
            if (db.ExecuteCommand(sb.ToString()) > 0)
            {
                // SetDBVersion is reached only after a successful batch, so a failed run does not
                // record version 169. Because every statement writes constants and matches on
                // columns it never changes, running the method again repeats the same writes.
                SetDBVersion("169");
            }
            else
                UpdateError = true;
        }
    }
}

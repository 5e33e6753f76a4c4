/*
 * Builds one T-SQL batch that fills the Portuguese text columns presDescription1046 and
 * presKeywords1046 of AquariumPresentation, then runs the whole batch through a single
 * ExecuteCommand call. Each statement finds its rows by the exact English text in presDescription
 * or presKeywords. The statements are appended to one StringBuilder in a fixed order: 454
 * description statements first, then 313 keyword statements. Nothing reaches the database until
 * the last Append has run. The integer returned by the call decides the outcome: above zero,
 * SetDBVersion records "131"; otherwise the shared UpdateError flag is set and the recorded
 * version is left as it was.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing. Its only effects are the changed
        /// AquariumPresentation rows, plus either the version "131" passed to SetDBVersion or
        /// UpdateError set to true. Every statement assigns a constant, so a second run writes the
        /// same values again and leaves the data as the first run did. A row whose English text
        /// matches no WHERE clause keeps whatever its 1046 columns held before. The English columns
        /// themselves are only read, never written, so they remain the keys for any later update of
        /// the same kind.
        /// </summary>
        public void Update_131()
        {
            // The capacity counts characters, not bytes: 1024 × 1000 = 1,024,000. StringBuilder
            // grows past it on its own if the text ever gets longer, so the figure only spares
            // reallocations while the 767 statements are appended.
            StringBuilder updateString = new StringBuilder(1024 * 1000);    // 1 MB is more than enough to handle all updates

            // Each Append adds one UPDATE. The literal opens with a space and, being verbatim,
            // ends with a line break, so the next statement begins on its own line of the batch
            // without a semicolon. The SET value uses the N prefix so SQL Server treats it as
            // Unicode. The WHERE clause uses =, so the whole stored presDescription must equal the
            // English literal; whether letter case matters is up to the column's collation.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho 2X4 (Apinhamento Mola)' WHERE presDescription = '2X4 Appliance (Crowding - Coil)'
");
            // This value holds 'ã', which is why the N prefix matters: as an nvarchar literal it
            // reaches presDescription1046 unchanged instead of being converted through the
            // database code page. The English WHERE literal here is plain ASCII and works without
            // the prefix.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho 2X4 (Intrusão)' WHERE presDescription = '2X4 Appliance (Intrusion)'
");
            // Parentheses, hyphens and accented letters are ordinary characters inside a
            // single-quoted SQL literal. Only a single quote would end it early, and this literal
            // contains none.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho 2X4 (Retração Elásticos)' WHERE presDescription = '2X4 Appliance (Retraction - Elastics)'
");
            // '2X4 with UAW (md)' and the next key '2X4 with UAW (mx. to close bite)' share the
            // same start. Because = compares the entire string rather than a prefix, a row is
            // matched by at most one of these two statements.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho 2X4 com Arco Utilidade(Md.)' WHERE presDescription = '2X4 with UAW (md)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho 2X4 com Arco Utilidade(Mx. fechar mordida)' WHERE presDescription = '2X4 with UAW (mx. to close bite)'
");
            // The Portuguese text is identical to the English one. The statement still writes it,
            // so presDescription1046 is filled for this row instead of staying as it was. Any code
            // reading the 1046 column then finds a value even where no translation was needed.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'AcceleDent Aura' WHERE presDescription = 'AcceleDent Aura'
");
            // This statement and the next differ only by the trailing ' (no text)'. With exact
            // matching, 'Airway Obstruction Adenoids' does not also catch 'Airway Obstruction
            // Adenoids (no text)', so each variant needs its own statement and gets its own
            // Portuguese suffix '(sem texto)'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Obstrução de Vias Aéreas com Adenóides' WHERE presDescription = 'Airway Obstruction Adenoids'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Obstrução de Vias Aéreas com Adenóides (sem texto)' WHERE presDescription = 'Airway Obstruction Adenoids (no text)'
");
            // Same pairing as above: the plain key and its ' (no text)' variant are separate rows
            // with separate statements. Dropping either statement leaves that one row's 1046
            // column unchanged while its sibling is translated.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cuidado com Alinhadores' WHERE presDescription = 'Aligner Care'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cuidado com Alinhadores (sem texto)' WHERE presDescription = 'Aligner Care (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho para Mordida Cruzada Anterior' WHERE presDescription = 'Anterior Crossbite Appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implante de Dente Anterior' WHERE presDescription = 'Anterior Tooth Implant'
");
            // 'Anterior Tooth Implant' and 'Anterior Tooth Implant (2-stage)' are distinct keys.
            // The shorter one does not match the longer under =, so the two-stage row is updated
            // only by the statement that follows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implante de Dente Anterior (2 estágios)' WHERE presDescription = 'Anterior Tooth Implant (2-stage)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes Astra' WHERE presDescription = 'Astra Implants'
");
            // The two asymmetric-extraction keys differ only inside the parentheses, '(Mx)' versus
            // '(Mx. Md)'. The periods and spaces are part of the compared text, so '(Mx.Md)'
            // without the space would match neither statement.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração Assimétrica de Pré-molares (Mx.)' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração Assimétrica de Pré-molares (Mx. Md.)' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Azure Ortho VECS ' WHERE presDescription = 'Azure Ortho VECS Expander'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Prótese Total / Overdenture com barra clip (Implanto suportado)' WHERE presDescription = 'Bar Clip Overdenture (Implant Supported)'
");
            // Implant brands each have their own statement keyed on '<brand> Implants'. A brand
            // row stored under any other English wording is not reached by this group and keeps
            // its earlier 1046 value.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes Bicon' WHERE presDescription = 'Bicon Implants'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes BioHorizon' WHERE presDescription = 'BioHorizon Implants'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes Biomet 3I' WHERE presDescription = 'Biomet 3I Implants'
");
            // Another name copied unchanged into the 1046 column, so the row is populated like its
            // translated neighbours.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Bionator' WHERE presDescription = 'Bionator'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Apoio de Mordida' WHERE presDescription = 'Bite Pillow'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Placa de Mordida' WHERE presDescription = 'Bite Plate'
");
            // 'Bite Turbo' and 'Bite Turbo with braces' are separate keys; the shorter one does
            // not match the longer row. Later Damon System statements also use the words 'Bite
            // Turbos', but inside differently worded keys, so none of these statements overlap.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mordida Turbo' WHERE presDescription = 'Bite Turbo'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mordida Turbo com Aparelhos Fixos' WHERE presDescription = 'Bite Turbo with braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Enxerto Ósseo para Implantes (bloco) ' WHERE presDescription = 'Block Bone Graft for Implant'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Pontico Colado(Prótese Adesiva)(lateral superior)' WHERE presDescription = 'Bonded Bridge (upper lateral)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Palatino Colado(Dentição Mista)' WHERE presDescription = 'Bonded RPE (Mixed Dentition)'
");
            // The archform keys come in Mandible/Maxilla pairs, here and again for Narrow and
            // V-Shaped further down. Each pair needs two statements because the word in
            // parentheses is part of the exact text.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada Ampla (Mandíbula)' WHERE presDescription = 'Broad Archform (Mandible)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada Ampla (Maxila)' WHERE presDescription = 'Broad Archform (Maxilla)'
");
            // 'Broken Brackets' and its '(no text)' sibling are handled one statement each. The '
            // (no text)' suffix consistently maps to ' (sem texto)' in this batch.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Quebra de Braquetes ' WHERE presDescription = 'Broken Brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Quebra de Braquetes (sem texto)' WHERE presDescription = 'Broken Brackets (no text)'
");
            // The brushing group has six keys: plain, poor hygiene, techniques with poor hygiene,
            // techniques with braces, and two Proxabrush variants. Each is a different full
            // string, so each row is written by exactly one of them.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Escovação (sem aparelho)' WHERE presDescription = 'Brushing (no braces)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Escovação - Higiene Deficiente (sem aparelho)' WHERE presDescription = 'Brushing - Poor Hygiene (no braces)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Técnicas de Escovação - Higiene Deficiente' WHERE presDescription = 'Brushing Techniques Poor Hygiene'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Técnicas de Escovação com Aparelhos Fixos' WHERE presDescription = 'Brushing Techniques with Braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Escovação com Escovas Interproximais' WHERE presDescription = 'Brushing with Proxabrush'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Escovação com Escovas Interproximais - Higiene Deficiente' WHERE presDescription = 'Brushing with Proxabrush Poor Hygiene'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Reconstrução de Incisivo Lateral ' WHERE presDescription = 'Build-up of Lateral Incisor'
");
            // This key includes the parenthesised '(Substitution)'. A row stored as 'Canine
            // Conversion' alone would not match and would keep its previous 1046 value.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Conversão de Canino (Substituição)' WHERE presDescription = 'Canine Conversion (Substitution)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mola para Retração de Canino' WHERE presDescription = 'Canine Retraction Springs'
");
            // 'Carriere Class II Distalizer' and the following 'Carriere Distalizer', 'Carriere
            // Distalizer Progress' and 'Carriere Distalizer Treatment' are four distinct keys.
            // Exact matching keeps the short 'Carriere Distalizer' statement from overwriting the
            // longer ones.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Distalizador Carriere Classe II ' WHERE presDescription = 'Carriere Class II Distalizer'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Progressão com Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer Progress'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Tratamento com Distalizador Carriere' WHERE presDescription = 'Carriere Distalizer Treatment'
");
            // The two Carriere SLB keys, 'Carriere SLB Detail' and 'Carriere SLB2', differ in
            // spacing as well as in words. 'Carriere SLB2' has no space before the 2, and the
            // stored text must match that.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Autoligável SLB Carriere (Detalhe)' WHERE presDescription = 'Carriere SLB Detail'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Autoligável SLB 2 Carriere' WHERE presDescription = 'Carriere SLB2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cimentando Bandas Ortodônticas' WHERE presDescription = 'Cementing Bands'
");
            // The ceph X-ray keys form a 2 × 3 grid, Adult/Child by combo/Front/Lateral, giving
            // the six statements from here on. Word case inside the key, such as 'combo' in lower
            // case and 'Front' capitalised, is compared according to the column collation.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Teleradiografia Combo (Adulto)' WHERE presDescription = 'Ceph X-ray (Adult) combo'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Teleradiografia Frontal (Adulto) ' WHERE presDescription = 'Ceph X-ray (Adult) Front'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Teleradiografia Lateral (Adulto) ' WHERE presDescription = 'Ceph X-ray (Adult) Lateral'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Teleradiografia Combo (Criança)' WHERE presDescription = 'Ceph X-ray (Child) combo'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Teleradiografia Frontal (Criança) ' WHERE presDescription = 'Ceph X-ray (Child) Front'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Teleradiografia Lateral (Criança) ' WHERE presDescription = 'Ceph X-ray (Child) Lateral'
");
            // A single headgear key; the Combination and High-Pull headgear rows have their own
            // statements elsewhere in this batch.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Extraoral Cervical' WHERE presDescription = 'Cervical Headgear'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Mordida Cruzada dos Dentes Anteriores' WHERE presDescription = 'Class I Anterior Tooth Crossbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Assimetria' WHERE presDescription = 'Class I Asymmetry'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Mordida Cruzada Bucal' WHERE presDescription = 'Class I Buccal Crossbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Mordida Cruzada (Palatal)' WHERE presDescription = 'Class I Crossbite (Palatal)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Apinhamento' WHERE presDescription = 'Class I Crowding'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Oclusão Ideal' WHERE presDescription = 'Class I Ideal Occlusion'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Mordida Aberta' WHERE presDescription = 'Class I Open Bite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Espaçamento' WHERE presDescription = 'Class I Spacing'
");
            // Class II Div 1 has three keys: '(Skeletal)', 'Overjet' without parentheses, and
            // 'Overjet (Lip Procumbency)'. Each is a full string of its own, so the plain 'Class
            // II Div 1 Overjet' statement does not touch the Lip Procumbency row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Div. 1 (Esquelética)' WHERE presDescription = 'Class II Div 1 (Skeletal)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Div. 1 (Overjet)' WHERE presDescription = 'Class II Div 1 Overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Div. 1 (Overjet com Incompetência Labial)' WHERE presDescription = 'Class II Div 1 Overjet (Lip Procumbency)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Div. 2' WHERE presDescription = 'Class II Div 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Mx. Protrusão Dentária' WHERE presDescription = 'Class II Mx. Dental Protrusion'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Mx. Excesso Vertical Esquelético' WHERE presDescription = 'Class II Mx. Vertical Skeletal Excess'
");
            // 'Class II Overbite' and 'Class II Overbite (No Cl. II Correction)' are separate
            // keys. The second carries periods inside the parentheses, which must appear in the
            // stored text for the row to match.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Sobremordida' WHERE presDescription = 'Class II Overbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe II Sobremordida (Sem Correção da Cl. II)' WHERE presDescription = 'Class II Overbite (No Cl. II Correction)'
");
            // The three Class III keys in this alphabetical run are Dental, Md. Horizontal
            // Skeletal Excess, and Skeletal. Further Class III keys are appended near the end of
            // the description section rather than here, which makes no difference because they
            // match different rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe III Dentária' WHERE presDescription = 'Class III Dental'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe III Md. Excesso Horizontal Esquelético ' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Classe III Esquelética' WHERE presDescription = 'Class III Skeletal'
");
            // Three clear-retainer keys follow: plain, '(no text)', and '(with upper lateral
            // pontics)'. They are distinct strings, so each translation lands only on its own row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Transparente ' WHERE presDescription = 'Clear Retainer'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Transparente (sem texto)' WHERE presDescription = 'Clear Retainer (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Transparente (Pôntico de Incisivo Lateral)' WHERE presDescription = 'Clear Retainer (with upper lateral pontics)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mola Fechada' WHERE presDescription = 'Closed Coil'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco com Alça de Fechamento' WHERE presDescription = 'Closing Loop Archwire'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Extraoral Combinado' WHERE presDescription = 'Combination Headgear'
");
            // In a C# verbatim string a doubled "" yields one double-quote character. The SQL
            // therefore reads 'Crest / Oral B "Ortho Essentials"'. Double quotes need no escaping
            // inside a single-quoted SQL literal, so the stored key must contain plain double
            // quotes around Ortho Essentials.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Crest / Oral B ""Ortho Essentials""' WHERE presDescription = 'Crest / Oral B ""Ortho Essentials""'
");
            // The same "" escaping appears in both the SET value and the WHERE key. A change to
            // one side's quoting without the other would still run but would no longer match the
            // intended row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Crest / Oral B ""Ortho Essentials"" Video para Pacientes' WHERE presDescription = 'Crest / Oral B ""Ortho Essentials"" Patient Video'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Crest / Oral B ""Ortho Essentials"" Declarações' WHERE presDescription = 'Crest / Oral B ""Ortho Essentials"" Testimonials'
");
            // The Crozat pair differs only in '(Md.)' and '(Mx.)', and the periods are part of the
            // compared text.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho de Crozat (Md.)' WHERE presDescription = 'Crozat Appliance (Md.)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho de Crozat (Mx.)' WHERE presDescription = 'Crozat Appliance (Mx.)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Curve de Spee' WHERE presDescription = 'Curve of Spee'
");
            // The Damon System keys are six combinations of plain, '(Bite Turbos…)', 'Light
            // Elastics' and 'no text'. Each combination is a different full string, so each has
            // its own statement and none of them overwrites another's row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sistema Damon' WHERE presDescription = 'Damon System'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sistema Damon (Mordida Turbos)' WHERE presDescription = 'Damon System (Bite Turbos)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sistema Damon (Mordida Turbos, Elásticos Leves)' WHERE presDescription = 'Damon System (Bite Turbos, Light Elastics)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sistema Damon (Mordida Turbos, Elásticos Leves, sem texto)' WHERE presDescription = 'Damon System (Bite Turbos, Light Elastics, no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sistema Damon (Mordida Turbos, sem texto)' WHERE presDescription = 'Damon System (Bite Turbos, no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sistema Damon (sem texto)' WHERE presDescription = 'Damon System (no text)'
");
            // The decalcification pair follows the usual pattern: the '(no text)' variant becomes
            // '(…, sem texto)' inside the same parentheses, matching the English layout.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Descalcificação (Ortodontia)' WHERE presDescription = 'Decalcification (orthodontics)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Descalcificação (Ortodontia, sem texto)' WHERE presDescription = 'Decalcification (orthodontics, no text)'
");
            // Three of the four Dentaurum Tomas TAD Pin keys are copied unchanged. The fourth,
            // 'Self Drilling', is written as 'Auto Drilling', so its value differs from its key
            // while the others do not.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Dentaurum Tomas TAD Pin Adhesive & Connector' WHERE presDescription = 'Dentaurum Tomas TAD Pin Adhesive & Connector'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Dentaurum Tomas TAD Pin Adhesive Removal' WHERE presDescription = 'Dentaurum Tomas TAD Pin Adhesive Removal'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Dentaurum Tomas TAD Pin Pre Drilling' WHERE presDescription = 'Dentaurum Tomas TAD Pin Pre Drilling'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Dentaurum Tomas TAD Pin Auto Drilling' WHERE presDescription = 'Dentaurum Tomas TAD Pin Self Drilling'
");
            // 'Direct Bonding (Self-Etching Primer)' and 'Direct Bonding Procedure' pair with the
            // Indirect Bonding keys further down. 'Direct' and 'Indirect' keys never match each
            // other's rows, because = compares from the first character.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Colagem Direta (Primer Auto-Condicionante)' WHERE presDescription = 'Direct Bonding (Self-Etching Primer)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Procedimento de Colagem Direta' WHERE presDescription = 'Direct Bonding Procedure'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Distal Jet' WHERE presDescription = 'Distal Jet Appliance'
");
            // The key contains a hyphen and parentheses, 'E-space (Lower holding arch)'. All of
            // them are compared literally, so 'E space' or 'Espace' in a stored row would not
            // match.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'E-espaço (Arco de Contenção Inferior)' WHERE presDescription = 'E-space (Lower holding arch)'
");
            // The early-loss group has four keys: Md. and Mx. primary molars, then the first and
            // second primary molar. Each maps to its own row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Perda Precoce de Molares Decíduos Inferiores' WHERE presDescription = 'Early Loss Md. Primary Molars'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N' Perda Precoce de Molares Decíduos Superiores' WHERE presDescription = 'Early Loss Mx. Primary Molars'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Perda Precoce de Primeiros Molares Decíduos' WHERE presDescription = 'Early Loss Primary First Molar'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Perda Precoce de Segundos Molares Decíduos ' WHERE presDescription = 'Early Loss Primary Second Molar'
");
            // 'Elastic Tooth Separator' is distinct from the later 'Tooth Separator no braces
            // (Elastic)' and 'Spring Tooth Separator' keys. Each of these separator rows is
            // reached by one statement only.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos Separação de Dentes' WHERE presDescription = 'Elastic Tooth Separator'
");
            // The Elastics keys run to twelve statements, each a different parenthesised case. The
            // text inside the parentheses is compared exactly, including case according to
            // collation, so 'Elastics (Class III)' and 'Elastics (class I Mandibular)' are matched
            // as stored.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (mordida aberta anterior)' WHERE presDescription = 'Elastics (anterior open bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Assimetria)' WHERE presDescription = 'Elastics (asymmetric)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Mordida Cruzada Bucal)' WHERE presDescription = 'Elastics (buccal crossbite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (classe I Mandibular)' WHERE presDescription = 'Elastics (class I Mandibular)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (classe I Maxilar)' WHERE presDescription = 'Elastics (class I Maxillary)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Classe II Overjet)' WHERE presDescription = 'Elastics (Class II Overjet)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Classe III)' WHERE presDescription = 'Elastics (Class III)'
");
            // The three delta open-bite keys differ only in the tooth named: canine, first molar
            // and premolar. The Portuguese values keep the same three-way split.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Delta mordida aberta de caninos)' WHERE presDescription = 'Elastics (delta canine open bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Delta mordida aberta de primeiros molares)' WHERE presDescription = 'Elastics (delta first molar open bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Delta mordida aberta de pré-molares)' WHERE presDescription = 'Elastics (delta premolar open bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (Correção de linha média)' WHERE presDescription = 'Elastics (Midline Correction)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Elásticos (mordida cruzada palatina)' WHERE presDescription = 'Elastics (palatal crossbite)'
");
            // The compliance pair repeats the Class II Overjet wording inside parentheses; the
            // '(…, no text)' form is a separate key and row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração com Elásticos (Classe II Overjet)' WHERE presDescription = 'Elastics Compliance (Class II Overjet)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração com Elásticos (Classe II Overjet, sem texto)' WHERE presDescription = 'Elastics Compliance (Class II Overjet, no text)'
");
            // The elastomeric ligation keys split into chain (Colored 3-3, Colored full arch) and
            // single ligation (Clear, Colored, Grey, and Clear brackets). That gives six
            // statements keyed on six distinct strings.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura de Cadeia Elástica (Colorido 3-3)' WHERE presDescription = 'Elastomeric Chain Ligation (Colored 3-3)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura de Cadeia Elástica (Colorido arco completo)' WHERE presDescription = 'Elastomeric Chain Ligation (Colored full arch)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura Elástica (Transparente)' WHERE presDescription = 'Elastomeric Ligation (Clear)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura Elástica (Colorido)' WHERE presDescription = 'Elastomeric Ligation (Colored)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura Elástica (Cinza)' WHERE presDescription = 'Elastomeric Ligation (Grey)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura Elástica em Braquetes Estéticos (Transparente)' WHERE presDescription = 'Elastomeric Ligation Clear brackets (Clear)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Higienizador Interproximal Elétrico ' WHERE presDescription = 'Electric Flosser'
");
            // Copied unchanged except for keeping the text in parentheses. The row ends up with a
            // populated 1046 value identical to its English description.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Embrace It (Procter and Gamble)' WHERE presDescription = 'Embrace It (Procter and Gamble)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes Empower (American Orthodontics)' WHERE presDescription = 'Empower Brackets (American Orthodontics)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção de Caninos Superiores' WHERE presDescription = 'Eruption of Impacted Maxillary Cuspid'
");
            // The four facial-asymmetry keys cover Mandible, Maxilla & Mandible, and two surgery
            // variants. The '&' in one key is an ordinary character inside the SQL literal.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Assimetria Facial (Mandíbula)' WHERE presDescription = 'Facial Asymmetry (Mandible)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Assimetria Facial (Maxila e Mandíbula)' WHERE presDescription = 'Facial Asymmetry (Maxilla & Mandible)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cirurgia de Assimetria Facial (Bimaxilar)' WHERE presDescription = 'Facial Asymmetry Surgery (2-jaw)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cirurgia de Assimetria Facial (Mandibular)' WHERE presDescription = 'Facial Asymmetry Surgery (Mandibular)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fotografia Facial (Paciente)' WHERE presDescription = 'Facial Photography (Patient)'
");
            // The two first-bicuspid extraction keys differ in their lip wording, 'with Favorable
            // Lip Posture' versus 'with lip flattening'. Lower-case 'lip' in the second key is
            // part of the stored text the match relies on.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 1os Pré-Molares com Postura Labial Favorável' WHERE presDescription = 'First Bicuspid Extraction with Favorable Lip Posture'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 1os Pré-Molares com Postura Labial Desfavorável' WHERE presDescription = 'First Bicuspid Extraction with lip flattening'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Inferior Fixo' WHERE presDescription = 'Fixed Lower Expander'
");
            // The fixed-retainer pair is keyed '(Mandibular)' and '(Maxillary)'. The separate
            // 'Mandibular Fixed Retainer' and 'Maxillary Fixed Retainer' rows further down are
            // different strings with their own statements.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Fixa (Mandibular)' WHERE presDescription = 'Fixed retainer (Mandibular)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Fixa (Maxilar)' WHERE presDescription = 'Fixed retainer (Maxillary)'
");
            // The flossing group has five keys: threader, plain, poor hygiene, superfloss, and
            // superfloss poor hygiene. None is a prefix match of another under =, so each
            // statement writes one row's worth of text.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Passador de Fio Dental' WHERE presDescription = 'Floss Threader'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fio Dental' WHERE presDescription = 'Flossing'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fio Dental Higiene deficiente' WHERE presDescription = 'Flossing Poor Hygeine'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fio Dental com Superfloss' WHERE presDescription = 'Flossing with superfloss'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fio Dental com Superfloss Higiene Deficiente' WHERE presDescription = 'Flossing with superfloss Poor Hygiene'
");
            // Same base-plus-'(no text)' pattern, two statements for two rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Comidas a Evitar' WHERE presDescription = 'Foods to Avoid'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Comidas a Evitar (sem texto)' WHERE presDescription = 'Foods to Avoid (no text)'
");
            // The Forsus keys differ only in the parenthesised part: Bypass Wire, Direct Push Rod,
            // Molar Clip. The Unitek Forsus(TM) Correctors key further down is yet another string.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Forsus (em Arco Bypass)' WHERE presDescription = 'Forsus Appliance (Bypass Wire)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Forsus (aplicação direta)' WHERE presDescription = 'Forsus Appliance (Direct Push Rod)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Forsus (Clip de Molar)' WHERE presDescription = 'Forsus Appliance (Molar Clip)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 		1os pré-molares ' WHERE presDescription = 'Four-bicuspid Extraction all 1st'
");
            // The four-bicuspid keys are distinguished by which premolar is removed in each arch.
            // Their full text, including '(no proclination)' and '(blocked lingual)', must be
            // stored exactly for a row to match.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 1os pré-molares (sem protrusão)' WHERE presDescription = 'Four-bicuspid Extraction all 1st (no proclination)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 2os pré-molares' WHERE presDescription = 'Four-bicuspid Extraction all 2nd'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 2os pré-molares (bloqueados por lingual)' WHERE presDescription = 'Four-bicuspid Extraction all 2nd (blocked lingual)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 4 pré-molares (1os superiores e 2os inferiores)' WHERE presDescription = 'Four-bicuspid Extraction Upper 1st Lower 2nd'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de 4 pré-molares (2os superiores e 1os inferiores)' WHERE presDescription = 'Four-bicuspid Extraction Upper 2nd Lower 1st'
");
            // 'Frankel I' does not match 'Frankel II', 'Frankel III' or 'Frankel IV' because =
            // compares whole strings; a LIKE 'Frankel I%' test would have caught all four. That is
            // why each roman numeral has its own statement.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Frankel I' WHERE presDescription = 'Frankel I'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Frankel II' WHERE presDescription = 'Frankel II'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Frankel III' WHERE presDescription = 'Frankel III'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Frankel IV' WHERE presDescription = 'Frankel IV'
");
            // The GAC bracket keys are six distinct strings, series C, L and R, Mystique, Mystique
            // vs. metal, and Omni. Bracket names are moved behind 'Braquete'/'Braquetes' in the
            // values.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete GAC série C' WHERE presDescription = 'GAC C series bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete GAC série L' WHERE presDescription = 'GAC L series bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete GAC Mystique ' WHERE presDescription = 'GAC Mystique Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes GAC Mystique vs. Braquetes Metálicos' WHERE presDescription = 'GAC Mystique brackets vs. metal brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete GAC Omni ' WHERE presDescription = 'GAC Omni bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete GAC série R' WHERE presDescription = 'GAC R series bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes Genéricos' WHERE presDescription = 'Generic Braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mentoplastia ou Genioplastia' WHERE presDescription = 'Genioplasty'
");
            // The three GeoDigm keys differ in their final words: Digital Articulator, Records and
            // Treatment Planning. Each row receives its own translation.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'GeoDigm Articulador Digital ' WHERE presDescription = 'GeoDigm Digital Articulator'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'GeoDigm Registro Digital' WHERE presDescription = 'GeoDigm Digital Records'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'GeoDigm Planejamento de Tratamento Digital' WHERE presDescription = 'GeoDigm Digital Treatment Planning'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Máscara Facial Grummons' WHERE presDescription = 'Grummons Facemask'
");
            // The Haas pair is split by 'Braces After' and 'Braces During' with no parentheses in
            // the key. The Hyrax keys further down follow the same form.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Disjuntor Maxilar Haas (Braquetes depois)' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces After'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Disjuntor Maxilar Haas (Braquetes durante)' WHERE presDescription = 'Haas Rapid Palatal Expansion Braces During'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes Harmony (American Orthodontics)' WHERE presDescription = 'Harmony Brackets (American Orthodontics)'
");
            // The Hawley group has four keys: Retainer, Retainer Compliance, Compliance (no text),
            // and Spring Retainer. 'Hawley Retainer' matches none of the longer ones.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Hawley Contenção ' WHERE presDescription = 'Hawley Retainer'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração Contenção Hawley' WHERE presDescription = 'Hawley Retainer Compliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Colaboração Contenção Hawley (sem texto)' WHERE presDescription = 'Hawley Retainer Compliance (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N' Contenção Hawley com Mola' WHERE presDescription = 'Hawley Spring Retainer'
");
            // Three Herbst keys: plain, Soft Tissue (mixed dentition), and Soft Tissue (permanent
            // dentition). The Mara keys further down repeat this three-way pattern.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Herbst' WHERE presDescription = 'Herbst Appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Herbst com Tecido Mole(dentição mista)' WHERE presDescription = 'Herbst Appliance Soft Tissue (mixed dentition)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Herbst com Tecido Mole (dentição permanente)' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'
");
            // The key contains '(tm)' in lower case and the word 'Xbow'. The stored
            // presDescription must carry the same characters, subject to the collation's case
            // rule.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Higgins Corretor Classe II' WHERE presDescription = 'Higgins Xbow(tm) Class II Corrector'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho extraoral tração alta' WHERE presDescription = 'High-Pull Headgear'
");
            // The Hyrax pair mirrors the Haas pair above; only the first word of the key differs.
            // That is enough to keep each statement on its own rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Disjuntor Palatino Hyrax (braquetes depois)' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces After'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Disjuntor Palatino Hyrax (braquetes durante)' WHERE presDescription = 'Hyrax Rapid Palatal Expansion Braces During'
");
            // The i-CAT image keys share the long prefix 'Imaging Sciences i-CAT 3-D'. Exact
            // matching separates them by their endings, so each view receives its own Portuguese
            // name.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D Vias Aéreas' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Airway Image'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D ATM Coronal' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Coronal TMJ Image'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D Tele Frontal' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Frontal Ceph Image'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D Tele Lateral' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image'
");
            // The '(KAVO)' key is a different string from the one above, so it needs its own
            // statement. Both statements write the same value, which gives the two rows identical
            // presDescription1046 text.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D Tele Lateral' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image (KAVO)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D Pesquisa Ortognática' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Orthognathic Survey Image'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D Imagem Panorâmica' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Panoramic Image with Arch'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3D Crânio Visualização 3/4 ' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Skull Image 3/4 View'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences i-CAT 3-D Imagem de Dente Suranumerário' WHERE presDescription = 'Imaging Sciences i-CAT 3-D Supernumerary Tooth Image'
");
            // 'Imaging Sciences i-CAT Machine' has no '3-D' in it, so none of the i-CAT image
            // statements above touch this row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Imaging Sciences Equipamento i-CAT' WHERE presDescription = 'Imaging Sciences i-CAT Machine'
");
            // The implant keys here are three specific procedures. They are separate from the
            // brand '<name> Implants' keys, and a row holding one of these texts is matched only
            // by its own statement.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Tratamento de Canino Impactado (Palatino)' WHERE presDescription = 'Impacted Cuspid (Palatal) Treated'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes (Enxerto Alveolar Anterior)' WHERE presDescription = 'Implant (Anterior Socket Grafting)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes (Incisivos Laterais Superiores)' WHERE presDescription = 'Implant (upper lateral incisors)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Dentadura Fixa Removível suportada por Implantes' WHERE presDescription = 'Implant Supported Fixed Removable Denture'
");
            // 'Impressions' alone does not match 'Patient Impressions', which appears later with
            // its own statement and a different Portuguese value.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Moldagens' WHERE presDescription = 'Impressions'
");
            // The Indirect Bonding pair mirrors the Direct Bonding pair, with the same
            // '(Self-Etching Primer)' and 'Procedure' endings.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Colagem Indireta (Primer Auto-Condicionante)' WHERE presDescription = 'Indirect Bonding (Self-Etching Primer)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Procedimentos de Colagem Indireta' WHERE presDescription = 'Indirect Bonding Procedure'
");
            // Interproximal Reduction comes in a 2 × 2 grid, Black Triangles or Crowding by Hand
            // File or Rotary Disk, giving four statements for four keys.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Desgaste Interproximal de Triangulos Negros (Manual)' WHERE presDescription = 'Interproximal Reduction Black Triangles (Hand File)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Desgaste Interproximal de Triangulos Negros (Disco rotativo)' WHERE presDescription = 'Interproximal Reduction Black Triangles (Rotary Disk)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Desgaste Interproximal Apinhamento (Manual)' WHERE presDescription = 'Interproximal Reduction Crowding (Hand File)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Desgaste Interproximal Apinhamento (Disco Rotativo)' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Escaner Intra-Oral' WHERE presDescription = 'Intra Oral Scanner'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fotografia Intra-Oral (Paciente)' WHERE presDescription = 'Intra-Oral Photography (Patient)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Introdução à Ortodontia' WHERE presDescription = 'Introduction to Orthodontics'
");
            // The three Invisible Aligners keys are plain, Elastics Class II and Elastics Class
            // III. 'Class II' is not a prefix match of 'Class III' under =, so the two elastics
            // statements stay apart.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Alinhadores Invisíveis' WHERE presDescription = 'Invisible Aligners'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Alinhadores Invisíveis com Elásticos Classe II' WHERE presDescription = 'Invisible Aligners Elastics Class II'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Alinhadores Invisíveis com Elásticos Classe III' WHERE presDescription = 'Invisible Aligners Elastics Class III'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Frenectomia Labial (após fechamento de espaço)' WHERE presDescription = 'Labial Frenectomy (after space closure)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Redução tecidual a Laser' WHERE presDescription = 'Laser Tissue Reduction'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Excursão Lateral (Ideal)' WHERE presDescription = 'Lateral Excursion (Ideal)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes Lifecore' WHERE presDescription = 'Lifecore Implants'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes Linguais' WHERE presDescription = 'Lingual brackets'
");
            // The Lip Bumper pair differs by '(mixed dentition)'; the base key matches only the
            // row without the suffix.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Bumper Labial ' WHERE presDescription = 'Lip Bumper'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Bumper Labial (dentição mista)' WHERE presDescription = 'Lip Bumper (mixed dentition)'
");
            // The Lip Posture keys run to fifteen statements. The Slider keys carry Md., Mx., Mx.
            // Md., and Prognathic Md. forms, some with '(Soft tissue)' suffixes. Each full string
            // is distinct, so a row is matched by one statement at most.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Classe II Div 2' WHERE presDescription = 'Lip Posture Class II Div 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Classe II Overmordida' WHERE presDescription = 'Lip Posture Class II Overbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Classe II Overjet' WHERE presDescription = 'Lip Posture Class II Overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Classe III' WHERE presDescription = 'Lip Posture Class III'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Mordida Cruzada' WHERE presDescription = 'Lip Posture Crossbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Mordida Aberta' WHERE presDescription = 'Lip Posture Open Bite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Md.' WHERE presDescription = 'Lip Posture Slider Md.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Md. (tecido mole)' WHERE presDescription = 'Lip Posture Slider Md. (Soft tissue)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Mx.' WHERE presDescription = 'Lip Posture Slider Mx.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Mx. (tecido mole)' WHERE presDescription = 'Lip Posture Slider Mx. (Soft tissue)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Mx. Md.' WHERE presDescription = 'Lip Posture Slider Mx. Md.'
");
            // This key holds a '+' and the word 'Eplane' inside the parentheses. Both are compared
            // literally; '+' has no special meaning in a SQL string literal.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Mx. Md. (tecido mole + plano E)' WHERE presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue + Eplane)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Mx. Md. (tecido mole)' WHERE presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Prognatismo Md.' WHERE presDescription = 'Lip Posture Slider Prognathic Md.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Postura Labial Deslizamento Prognatismo Md. (tecido mole)' WHERE presDescription = 'Lip Posture Slider Prognathic Md. (Soft tissue)'
");
            // The Loose Bands pair follows the base-plus-'(no text)' pattern.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Banda solta' WHERE presDescription = 'Loose Bands'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Banda solta (sem texto)' WHERE presDescription = 'Loose Bands (no text)'
");
            // 'Lower Holding Arch' and 'Lower Lingual Arch' are different keys. The E-space key
            // above also mentions a lower holding arch, but as part of a longer string, so it does
            // not collide with this one.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco de contenção Inferior' WHERE presDescription = 'Lower Holding Arch'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco Lingual Inferior' WHERE presDescription = 'Lower Lingual Arch'
");
            // The three Mandibular Advancement keys are plain, Lips Closed, and with Genioplasty.
            // Exact matching keeps the plain key off the other two rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Mandibular' WHERE presDescription = 'Mandibular Advancement'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Mandibular Lábios Fechados' WHERE presDescription = 'Mandibular Advancement Lips Closed'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Mandibular com Genioplastia/Mentoplastia' WHERE presDescription = 'Mandibular Advancement with Genioplasty'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Mandibular (Removível)' WHERE presDescription = 'Mandibular Expander (Removable)'
");
            // The mandibular first-bicuspid pair is split by '(Crowding)' and '(no crowding)'.
            // Case inside the parentheses differs between the two keys and has to match what is
            // stored, subject to collation.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Primeiros Pré-molares inferiores (apinhamento)' WHERE presDescription = 'Mandibular First Bicuspid Extraction (Crowding)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Primeiros Pré-molares inferiores (sem apinhamento)' WHERE presDescription = 'Mandibular First Bicuspid Extraction (no crowding)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção fixa inferior ' WHERE presDescription = 'Mandibular Fixed Retainer'
");
            // The Setback pair is plain and Lips Closed; the same split as the advancement keys
            // above.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Recuo Mandibular' WHERE presDescription = 'Mandibular Setback'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Recuo Mandibular Lábios Fechados' WHERE presDescription = 'Mandibular Setback Lips Closed'
");
            // The splint keys, here for the mandible and later for the maxilla, each come as
            // (Bruxism) and (Diagnostic). That gives four statements in total.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Splint Mandibular (Bruxismo)' WHERE presDescription = 'Mandibular Splint (Bruxism)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Splint Mandibular (Diagnóstico)' WHERE presDescription = 'Mandibular Splint (Diagnostic)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Mola para Alinhamento Inferior' WHERE presDescription = 'Mandibular Spring Aligner'
");
            // The Mara trio mirrors the Herbst trio: plain, then soft tissue for mixed and
            // permanent dentition.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Mara' WHERE presDescription = 'Mara Appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Mara Tecido Mole (dentição mista)' WHERE presDescription = 'Mara Appliance Soft Tissue (mixed dentition)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Mara Tecido Mole (dentição permanente)' WHERE presDescription = 'Mara Appliance Soft Tissue (permanent dentition)'
");
            // The maxillary surgery keys here combine several procedures in one string, such as
            // 'Maxillary Advancement with Mandibular Setback'. Each combination is its own row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cirurgia de Avanço Maxilar ' WHERE presDescription = 'Maxillary Advancement Surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilar com Recuo Mandibular ' WHERE presDescription = 'Maxillary Advancement with Mandibular Setback'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Maxilar (Removível)' WHERE presDescription = 'Maxillary Expander (Removable)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansão Maxilar, Recuo Mandibular ' WHERE presDescription = 'Maxillary Expansion, Mandibular Setback'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração dos Primeiros Pré-molares Superiores' WHERE presDescription = 'Maxillary First Bicuspid Extraction'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração dos Primeiros Pré-molares Superiores (sem apinhamento)' WHERE presDescription = 'Maxillary First Bicuspid Extraction (no crowding)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção Fixa Superior' WHERE presDescription = 'Maxillary Fixed Retainer'
");
            // The Maxillary Impaction keys include commas and parentheses in several positions.
            // The key with ', Segmentation' and the one with ' Segmentation' differ by that comma
            // and are therefore matched by separate statements.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção Maxilar (Sorriso Gengival)' WHERE presDescription = 'Maxillary Impaction (Gummy Smile)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção Maxilar (Mordida Aberta Esquelética)' WHERE presDescription = 'Maxillary Impaction (Skeletal Open Bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção Maxilar (Mordida Aberta Esquelética) Lábios Fechados' WHERE presDescription = 'Maxillary Impaction (Skeletal Open Bite) Lips Closed'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção Maxilar, Segmentação (Mordida Aberta Esquelética)' WHERE presDescription = 'Maxillary Impaction Segmentation (Skeletal Open Bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção Maxilar, Segmentação (Mordida Aberta Esquelética) Lábios Fechados' WHERE presDescription = 'Maxillary Impaction, Segmentation (Skeletal Open Bite) Lips Closed'
");
            // The two posterior-impaction keys differ after 'Maxillary Posterior Impaction' by '
            // with' versus ', slight advancement with'. Each needs its own statement.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção Posterior da Maxila com Avanço Mandibular' WHERE presDescription = 'Maxillary Posterior Impaction with Mandibular Advancement'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Impacção Posterior da Maxila, Avanço Discreto com Recuo Mandibular' WHERE presDescription = 'Maxillary Posterior Impaction, slight advancement with Mandibular Setback'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Splint Maxilar (Bruxismo)' WHERE presDescription = 'Maxillary Splint (Bruxism)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Splint Maxilar (Diagnóstico)' WHERE presDescription = 'Maxillary Splint (Diagnostic)'
");
            // 'Maxillary-Mandibular' with a hyphen and 'Maxillary/Mandibular' with a slash are
            // different strings. The hyphen pair and the slash pair below therefore need four
            // statements rather than two.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilo-Mandibular (para vias aéreas)' WHERE presDescription = 'Maxillary-Mandibular advancement (for airway)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilo-Mandibular com Mentoplastia (para vias aéreas)' WHERE presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilo/Mandibular (para vias aéreas, sem texto)' WHERE presDescription = 'Maxillary/Mandibular advancement (for airway, no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilo/Mandibular com Mentoplastia (para vias aéreas, sem texto)' WHERE presDescription = 'Maxillary/Mandibular advancement with genioplasty (for airway, no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Tensão/Contração do Músculo Mentalis' WHERE presDescription = 'Mentalis Muscle Strain'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Agenesia de Incisivo Lateral Superior' WHERE presDescription = 'Missing Maxillary Lateral Incisor'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Levantamento de Molar para Implantes' WHERE presDescription = 'Molar Uprighting for Implant'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mondeal Quattro' WHERE presDescription = 'Mondeal Quattro'
");
            // 'Mounted Models' and 'Mounted Models (articulated)' are matched separately; the base
            // key does not reach the articulated row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Montagem de Modelos' WHERE presDescription = 'Mounted Models'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Montagem de Modelos (articulados)' WHERE presDescription = 'Mounted Models (articulated)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho de Nance' WHERE presDescription = 'Nance Appliance'
");
            // The Narrow Archform pair mirrors the Broad pair above, keyed on (Mandible) and
            // (Maxilla).
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada Estreita (Mandíbula)' WHERE presDescription = 'Narrow Archform (Mandible)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada Estreita (Maxila)' WHERE presDescription = 'Narrow Archform (Maxilla)'
");
            // Both Nitonol keys keep that spelling, and the stored text must carry it the same way
            // to match.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Rotator de Molar Nitonol' WHERE presDescription = 'Nitonol Molar Rotator'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Palatino Nitonol' WHERE presDescription = 'Nitonol Palatal Expander'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes Nobel Biocare ' WHERE presDescription = 'Nobel Biocare Implants'
");
            // The four Normal Eruption keys differ only in the view named in parentheses. Each
            // view's row receives its own text.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Erupção Normal(Boca Fechada)' WHERE presDescription = 'Normal Eruption (Mouth Closed)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Erupção Normal(Boca Aberta)' WHERE presDescription = 'Normal Eruption (Mouth Open)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Erupção Normal(Visão Panorâmica Expandida)' WHERE presDescription = 'Normal Eruption (Panoramic Expansion View)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Erupção Normal(Visão Panorâmica)' WHERE presDescription = 'Normal Eruption (Panoramic View)'
");
            // This key and its '(no text)' sibling below are distinct rows, updated one statement
            // each.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Intraoral para Apneia Obstrutiva do Sono' WHERE presDescription = 'Obstructive Sleep Apnea Appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N' Aparelho Intraoral para Apneia Obstrutiva do Sono (sem texto)' WHERE presDescription = 'Obstructive Sleep Apnea Appliance (no text)'
");
            // 'Open Coil (Space Gaining)' and the same text followed by ' for Palatal Cuspid' are
            // separate keys. The shorter one does not match the longer row.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mola Aberta (Recuperador de Espaço)' WHERE presDescription = 'Open Coil (Space Gaining)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mola Aberta (Recuperador de Espaço)para Caninos por Palatino' WHERE presDescription = 'Open Coil (Space Gaining) for Palatal Cuspid'
");
            // The two Operculectomy keys are split by '(Laser)' and '(Surgical)'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ulectomia (Laser)' WHERE presDescription = 'Operculectomy (Laser)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ulectomia (Cirúrgica)' WHERE presDescription = 'Operculectomy (Surgical)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Irrigação Oral ' WHERE presDescription = 'Oral Irrigation'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Irrigação Oral (sem texto)' WHERE presDescription = 'Oral Irrigation (no text)'
");
            // The Ormco keys here are fifteen statements, each a different product string. The
            // keys are mixed in case, such as 'series', 'appliance' and 'braces' in lower case,
            // and the collation decides whether stored text in another case still matches.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Jig Customizados Insignia' WHERE presDescription = 'Ormco Custom Insignia Jig'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Fios Customizados' WHERE presDescription = 'Ormco Custom Wires'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Braquete D3 ' WHERE presDescription = 'Ormco D3 Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Braquete Série Damon3 ' WHERE presDescription = 'Ormco Damon 3 series bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Aparelho de Herbst em Typodont' WHERE presDescription = 'Ormco Herbst appliance on typodont'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco ICE Braquete' WHERE presDescription = 'Ormco ICE bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Insignia Braquete' WHERE presDescription = 'Ormco Insignia Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Braquete Lingual' WHERE presDescription = 'Ormco Lingual Braces'
");
            // This key and 'Ormco STb Lingual Bracket' further on differ in their last word,
            // 'braces' versus 'Bracket'. They are separate rows, yet both statements write the
            // same value, so the two rows end up with identical presDescription1046 text.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco STb Braquete Lingual ' WHERE presDescription = 'Ormco STb Lingual braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco STb Braquete Lingual (360 view)' WHERE presDescription = 'Ormco STb Lingual braces (360 view)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco STb Braquete Lingual (sem texto)' WHERE presDescription = 'Ormco STb Lingual braces (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco STb Braquete Lingual ' WHERE presDescription = 'Ormco STb Lingual Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Braquete Titanium Orthos2' WHERE presDescription = 'Ormco Titanium Orthos2 Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Vector TAD Parafuso' WHERE presDescription = 'Ormco Vector TAD Screw'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ormco Vector TAD Parafuso Ilustração' WHERE presDescription = 'Ormco Vector TAD Screw Illustration'
");
            // The Ortho Cad keys share the prefix 'Ortho Cad'. The key 'Ortho Cad Models' does not
            // match 'Ortho Cad Digital Models', so both statements are needed.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Cad 3M Smart Clips Setup' WHERE presDescription = 'Ortho Cad 3M Smart Clip Setup'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Cad Damon Setup' WHERE presDescription = 'Ortho Cad Damon Setup'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Cad Modelos Digitais' WHERE presDescription = 'Ortho Cad Digital Models'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Cad Innovação Setup' WHERE presDescription = 'Ortho Cad Innovation Setup'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Cad Modelos' WHERE presDescription = 'Ortho Cad Models'
");
            // The Ortho Organizers keys are eight statements, several differing only by a trailing
            // word such as 'Progress', 'Selection', 'Illustration' or 'Typodont'. Exact matching
            // keeps the shorter 'Ortho Organizers NPE' and 'Ortho Organizers UAW' keys off those
            // rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers Ancor Pro' WHERE presDescription = 'Ortho Organizers Ancor Pro'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers MDA' WHERE presDescription = 'Ortho Organizers MDA'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers NPE' WHERE presDescription = 'Ortho Organizers NPE'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers NPE Progresso' WHERE presDescription = 'Ortho Organizers NPE Progress'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers NPE Seleção' WHERE presDescription = 'Ortho Organizers NPE Selection'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers UAW' WHERE presDescription = 'Ortho Organizers UAW'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers UAW Ilustração' WHERE presDescription = 'Ortho Organizers UAW Illustration'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Organizers UAW Typodont' WHERE presDescription = 'Ortho Organizers UAW Typodont'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Erupção Palatina de Canino Superior' WHERE presDescription = 'Palatal eruption of Maxillary Cuspid'
");
            // The Pan X-ray pair differs by '(Adult)' and '(Child)'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Raio X Panorâmica (Adulto)' WHERE presDescription = 'Pan X-ray (Adult)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Raio X Panorâmica (Infantil)' WHERE presDescription = 'Pan X-ray (Child)'
");
            // Parts of Braces follows the base-plus-'(no text)' pattern.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Partes dos Braquetes' WHERE presDescription = 'Parts of Braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Partes dos Braquetes (sem texto)' WHERE presDescription = 'Parts of Braces (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Paciente tirando Radiografia Panorâmica ' WHERE presDescription = 'Patient having Panoramic Radiograph'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Moldagem de Paciente' WHERE presDescription = 'Patient Impressions'
");
            // The Pendex pair: the base key matches only the row without '(mixed dentition)'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Pendex ' WHERE presDescription = 'Pendex appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Pendex (mista dentição)' WHERE presDescription = 'Pendex appliance (mixed dentition)'
");
            // Poking Wires, again a base-plus-'(no text)' pair.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fios Machucando' WHERE presDescription = 'Poking Wires'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fios Machucando (sem texto)' WHERE presDescription = 'Poking Wires (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Pôntico preso ao Arco (Incisivos Lateral superior)' WHERE presDescription = 'Pontic on Archwire (Mx. Lateral Incisors)'
");
            // The Posterior Bite Plane pair is split by '(Deep Bite)' and '(Open Bite)'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Plano de Mordida Posterior (Mordida Profunda)' WHERE presDescription = 'Posterior Bite Plane (Deep Bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Plano de Mordida Posterior (Mordida Aberta)' WHERE presDescription = 'Posterior Bite Plane (Open Bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'PowerScope (American Orthodontics)' WHERE presDescription = 'PowerScope (American Orthodontics)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Propel Orthodontics' WHERE presDescription = 'Propel Orthodontics'
");
            // 'Propel Patient Video' and 'Propel Patient Video (Revised)' are separate rows
            // matched by separate statements.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Propel Video para Paciente ' WHERE presDescription = 'Propel Patient Video'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Propel Video para Paciente (Revisado)' WHERE presDescription = 'Propel Patient Video (Revised)'
");
            // The three Protrusive Excursion keys differ in the parenthesised word: Ideal, Open
            // bite, Overbite.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Excursão Protrusiva (Ideal)' WHERE presDescription = 'Protrusive Excursion (Ideal)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Excursão Protrusiva (Mordida aberta)' WHERE presDescription = 'Protrusive Excursion (Open bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Excursão Protrusiva (Mordida Profunda)' WHERE presDescription = 'Protrusive Excursion (Overbite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Quadrihélice' WHERE presDescription = 'Quad Helix Appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mentoplastia de Redução ' WHERE presDescription = 'Reduction Genioplasty'
");
            // The removable three-way expander pair is keyed '(Md)' and '(Mx)' with no trailing
            // periods. The Schwartz keys below use the same form.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Removível de 3-direções (Md)' WHERE presDescription = 'Removable 3-way Expander (Md)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Removível de 3-direções (Mx)' WHERE presDescription = 'Removable 3-way Expander (Mx)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Prótese Parcial Removível (incisivos laterais superiores)' WHERE presDescription = 'Removable Partial (Upper lateral incisors)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Retenção de Segundo Molar Decíduo (Anquilosado)' WHERE presDescription = 'Retained Deciduous Second Molar (Ankylosed)'
");
            // 'Retainer (Clear)', 'Retainer Care' and 'Retainer Care (no text)' are three distinct
            // keys with their own statements.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Contenção (Transparente)' WHERE presDescription = 'Retainer (Clear)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cuidados com Aparelhos de Contenção' WHERE presDescription = 'Retainer Care'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N' Cuidados com Aparelhos de Contenção(sem texto)' WHERE presDescription = 'Retainer Care (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Tração Extra-oral Reversa' WHERE presDescription = 'Reverse Headgear'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N' ERM Expansor Rápido de Maxila (dentição mista)' WHERE presDescription = 'RPE (mixed dentition)'
");
            // The two ScanX keys differ only by 'Button Panel' versus 'Front Panel'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'ScanX Máquina Button Panel Air Techniques' WHERE presDescription = 'ScanX Machine Button Panel Air Techniques'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'ScanX Máquina Front Panel Air Techniques' WHERE presDescription = 'ScanX Machine Front Panel Air Techniques'
");
            // The Schwartz trio is (Md), (Mx), and Biteplane (Mx). 'Schwartz Appliance (Mx)' does
            // not match 'Schwartz Biteplane Appliance (Mx)'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho de Schwartz (Md)' WHERE presDescription = 'Schwartz Appliance (Md)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho de Schwartz (Mx)' WHERE presDescription = 'Schwartz Appliance (Mx)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho de Schwartz Plano de Mordida (Mx)' WHERE presDescription = 'Schwartz Biteplane Appliance (Mx)'
");
            // 'Self Ligating Bracket' has no hyphen, unlike 'Self-Ligating Brackets (Elastomeric
            // Chain Ligation)'. They are different strings and rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes Auto-Ligaveis' WHERE presDescription = 'Self Ligating Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes Auto Ligaveis (Ligadura em cadeia)' WHERE presDescription = 'Self-Ligating Brackets (Elastomeric Chain Ligation)'
");
            // The three Serial Extraction keys are (Md.), (Mx. and Md.) and (Mx.).
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Terapia de Extração Seriada (Md.)' WHERE presDescription = 'Serial Extraction Therapy (Md.)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Terapia de Extração Seriada (Mx. and Md.)' WHERE presDescription = 'Serial Extraction Therapy (Mx. and Md.)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Terapia de Extração Seriada (Mx.)' WHERE presDescription = 'Serial Extraction Therapy (Mx.)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Incisivo Inferior (único) ' WHERE presDescription = 'Single Lower Incisor Extraction'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Reabilitação de Dente Posterior com Implante' WHERE presDescription = 'Single Posterior Tooth Replacement Implant'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Procedimento de Levantamento de Seio' WHERE presDescription = 'Sinus Lift Procedure'
");
            // The Sirona keys are six distinct strings for 3-D views and machines. Sirona keyword
            // rows are handled separately in the keyword section below.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sirona 3-D Imagem Cefalometrica' WHERE presDescription = 'Sirona 3-D Ceph View'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sirona 3-D Imagem de Incisivo Lateral ' WHERE presDescription = 'Sirona 3-D Incisor Side View'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sirona 3-D Multi Vista' WHERE presDescription = 'Sirona 3-D Multi View'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sirona 3-D Imagem Panorâmica' WHERE presDescription = 'Sirona 3-D Pan Image'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sirona Galileos 3D' WHERE presDescription = 'Sirona Galileos 3D Machine'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sirona Galileos Video' WHERE presDescription = 'Sirona Galileos Machine Video'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Sirona XG Cefalometria' WHERE presDescription = 'Sirona XG Ceph Machine'
");
            // SmartClip Brackets, a base-plus-'(no text)' pair.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes SmartClips ' WHERE presDescription = 'SmartClip Brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes SmartClips (sem texto)' WHERE presDescription = 'SmartClip Brackets (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mantedor de Espaço Unilateral' WHERE presDescription = 'Space Maintainer Unilateral'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Mantedor de Espaço Contenção Wrap-Around ' WHERE presDescription = 'Space Maintainers Wrap Around Retainer'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Recuperador de Espaço' WHERE presDescription = 'Space Regainer'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Separador Mola' WHERE presDescription = 'Spring Tooth Separator'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Implantes Straumann ' WHERE presDescription = 'Straumann Implants'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Super Torno Expansor' WHERE presDescription = 'Super Screw Expander'
");
            // The Supra-crestal Fibrotomy pair follows the same pattern.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fibrotomia Supra-crista' WHERE presDescription = 'Supra-crestal Fibrotomy'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Fibrotomia Supra-crista (sem texto)' WHERE presDescription = 'Supra-crestal Fibrotomy (no text)'
");
            // The three SureSmile keys end in Robot, Scanner and Software respectively.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Robotica SureSmile ' WHERE presDescription = 'SureSmile Robot'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Scanner SureSmile ' WHERE presDescription = 'SureSmile Scanner'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Software SureSmile ' WHERE presDescription = 'SureSmile Software'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco com Ganchos Cirúrgicos' WHERE presDescription = 'Surgery Hooks on Archwire'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Redução Cirúrgica Tecidual' WHERE presDescription = 'Surgical Tissue Reduction'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Disjunção Palatina Cirurgicamente Assistida ' WHERE presDescription = 'Surgically Assisted Palatal Expansion'
");
            // The TAD keys run to fourteen statements. Several share long prefixes, such as 'TAD
            // Open Bite' and 'TAD Open Bite Narrow Arch', but = still assigns each row to one
            // statement.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD MiniPlaca para Retração de Caninos' WHERE presDescription = 'TAD Canine Retraction Plate'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD MiniParafuso para Retração de Caninos ' WHERE presDescription = 'TAD Canine Retraction Screw'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD MiniPlaca para Intrusão de Incisivos' WHERE presDescription = 'TAD Incisor Intrusion Plate'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para Intrusão de Molar (Mordida aberta)' WHERE presDescription = 'TAD Molar Intrusion (Open bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para Intrusão de Molar (Cadeia elástica)' WHERE presDescription = 'TAD Molar Intrusion Chain'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD Mesialização de Molar (Cadeia elástica)' WHERE presDescription = 'TAD Molar Protraction Chain'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD Mesialização de Molar (elásticos)' WHERE presDescription = 'TAD Molar Protraction Elastic'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD Miniplaca para Mesialização de Molar' WHERE presDescription = 'TAD Molar Protraction Plate'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para Mordida Aberta' WHERE presDescription = 'TAD Open Bite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para Mordida Aberta (Clarity SL)' WHERE presDescription = 'TAD Open Bite (Clarity SL)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para Mordida Aberta Arco atrésico' WHERE presDescription = 'TAD Open Bite Narrow Arch'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para Mordida Aberta Arco atrésico (Smart Clips)' WHERE presDescription = 'TAD Open Bite Narrow Arch (Smart Clip)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para Distalização Deslizamento Yoke ' WHERE presDescription = 'TAD Sliding Yoke Distalization'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'TAD Miniplaca para Mesialização ambos Arcos' WHERE presDescription = 'TAD Two Arch Protraction Plate'
");
            // The three third-molar keys differ in the impaction type inside the parentheses.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração do Terceiro Molar (Impacção óssea total)' WHERE presDescription = 'Third Molar Extraction (Full Boney Impaction)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração do Terceiro Molar (Impacção óssea parcial)' WHERE presDescription = 'Third Molar Extraction (Partial Boney Impaction)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Extração do Terceiro Molar (Impacção tecido moles)' WHERE presDescription = 'Third Molar Extraction (Soft Tissue Impaction)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho para Hábito de Sucção de Dedo ' WHERE presDescription = 'Thumb Habit Appliance'
");
            // The three Tie Wire Ligation keys are plain, (Laced) and (Teflon).
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura metálica' WHERE presDescription = 'Tie Wire Ligation'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura metálica (cadeia)' WHERE presDescription = 'Tie Wire Ligation (Laced)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Ligadura metálica (Teflon)' WHERE presDescription = 'Tie Wire Ligation (Teflon)'
");
            // The TMJ keys are Anterior Disc Displacement, Normal and Radiograph; three rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Deslocamento Anterior de Disco (ATM)' WHERE presDescription = 'TMJ Anterior Disc Displacement'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'ATM Normal' WHERE presDescription = 'TMJ Normal'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Radiografia de ATM' WHERE presDescription = 'TMJ Radiograph'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho para Interposição Lingual ' WHERE presDescription = 'Tongue Habit Appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Positionador Dentário (Positioner)' WHERE presDescription = 'Tooth Positioner'
");
            // The first key has a space before '(Elastic)'; the second, 'no braces(Spring)', has
            // none. Stored text must match each exactly, since SQL Server compares interior spaces
            // character by character.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Separator de Dentes (Elástico)' WHERE presDescription = 'Tooth Separator no braces (Elastic)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Separator de Dentes (Mola)' WHERE presDescription = 'Tooth Separator no braces(Spring)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Reabilitação Total (Suportado por Implantes)' WHERE presDescription = 'Total Arch Restoration (Implant supported fixed bridge)'
");
            // The key includes '(TPA)' in parentheses and a hyphen in 'Trans-Palatal'; both are
            // compared literally.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco Trans-Palatina (TPA)' WHERE presDescription = 'Trans-Palatal Arch (TPA)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Twin Bloco' WHERE presDescription = 'Twin Block Appliance'
");
            // The Twin Force keys differ only in 'C2' and 'C3'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Twin Force C2' WHERE presDescription = 'Twin Force C2 Appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Twin Force C3' WHERE presDescription = 'Twin Force C3 Appliance'
");
            // The key holds two spaces between '(TM)' and 'Bracket'. Only trailing spaces are
            // padded away in SQL Server's = comparison, so the stored text must have both interior
            // spaces.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Unitek Clarity(TM)' WHERE presDescription = 'Unitek Clarity(TM)  Bracket'
");
            // The three Unitek Clarity keys share 'Unitek Clarity(TM) Bracket' with a single
            // space. The double-space key above is a different string again.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Unitek Clarity(TM)jogo' WHERE presDescription = 'Unitek Clarity(TM) Bracket in Package'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete com Gancho Unitek Clarity(TM) ' WHERE presDescription = 'Unitek Clarity(TM) Bracket with Hook'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Dispositivo Unitek Forsus(TM)' WHERE presDescription = 'Unitek Forsus(TM) Correctors'
");
            // The three Unitek Smart Clip keys write '(TM)' after a space, unlike the Clarity
            // keys. Each form must match the stored text.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Unitek Smart Clips(TM) ' WHERE presDescription = 'Unitek Smart Clip (TM) Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Unitek Smart Clips (TM) com arco' WHERE presDescription = 'Unitek Smart Clip (TM) Bracket with wire'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete de Molar Unitek Smart Clips (TM) ' WHERE presDescription = 'Unitek Smart Clip (TM) Molar Bracket'
");
            // The two Victory Series keys differ after '(TM)': ' Bracket' versus ' Gold on Woman'.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete Unitek Victory Series (TM) ' WHERE presDescription = 'Unitek Victory Series (TM) Bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquete em Ouro Unitek Victory Series (TM)' WHERE presDescription = 'Unitek Victory Series (TM) Gold on Woman'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco de Contenção Superior' WHERE presDescription = 'Upper Holding Arch'
");
            // The V-Shaped Archform pair completes the Broad/Narrow/V-Shaped set of
            // Mandible/Maxilla pairs.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco em forma V (Mandíbula)' WHERE presDescription = 'V-Shaped Archform (Mandible)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Arco em Forma V (Maxila)' WHERE presDescription = 'V-Shaped Archform (Maxilla)'
");
            // Virtual Surgery, a base-plus-'(no text)' pair.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cirurgia Virtual ' WHERE presDescription = 'Virtual Surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cirurgia Virtual (sem texto)' WHERE presDescription = 'Virtual Surgery (no text)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Cera de proteção (Conforto do Paciente)' WHERE presDescription = 'Wax (patient comfort)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Braquetes Wild Smiles ' WHERE presDescription = 'Wild Smiles Brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Erupção de Terceiros Molares (Distúrbio)' WHERE presDescription = 'Wisdom Teeth eruption (problem)'
");
            // These Class II and Class III keys come after the alphabetical run. A row has a
            // single presDescription, and keys with different text cannot both match it, so their
            // placement in the batch does not change the result.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class III Md. Protrusão Dentária' WHERE presDescription = 'Class III Md. Dental Protrusion'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class III Md. Excesso Esquelético (Mordida Aberta)' WHERE presDescription = 'Class III Md. Skeletal Excess (High Angle Open Bite)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class III Mx. Retrusão Dentária' WHERE presDescription = 'Class III Mx. Dental Retrusion'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class III Mx. Deficiência Dentária (Horizontal)' WHERE presDescription = 'Class III Mx. Dental Deficiency (Horizontal)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class III Mx. Deficiência Dentária (Vertical)' WHERE presDescription = 'Class III Mx. Dental Deficiency (Vertical)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class II Md. Retrusão Dentária' WHERE presDescription = 'Class II Md. Dental Retrusion'
");
            // The two Class II Md. Skeletal Deficiency keys differ only in the parenthesised type,
            // so each row receives a distinct Portuguese value.
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class II Md. Deficiência Esquelética (Braquefacial)' WHERE presDescription = 'Class II Md. Skeletal Deficiency (Bracheocephalic)'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presDescription1046 = N'Class II Md. Deficiência Esquelética (Dólicofacial)' WHERE presDescription = 'Class II Md. Skeletal Deficiency (High Angle)'
");
            // The keyword statements start here. They read presKeywords and write
            // presKeywords1046, columns that no description statement touches, so a row can be
            // changed by one description statement and one keyword statement without either
            // undoing the other. The whole keyword list is compared, commas and spaces included:
            // changing any character of a WHERE literal stops it matching unless the stored
            // presKeywords changes the same way.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Imagem 3D, Imagem Cefalometria 3D, Imagem Cefalometria Frontal, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE presKeywords = '3-D Imaging, 3-D Ceph Image, Frontal Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'
");
            // This key differs from the one above only in 'Frontal' versus 'Lateral'. Several
            // presentations may carry the same keyword text, and every row with it receives this
            // translation.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Imagem 3D, Imagem Cefalometria 3D, Imagem Cefalometria Lateral, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE presKeywords = '3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'
");
            // The i-CAT keyword keys share the long tail 'Manufacturer, Vendor, Company, Mfg.
            // Imaging Sciences, 3D, ISI, i-CAT, Icat'. Only their opening terms differ, and that
            // difference alone keeps each statement on its own rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Imagem 3D, 3-D Ortho survey, Ortognática, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE presKeywords = '3-D Imaging, 3-D Ortho survey, Orthognathic, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Imagem 3D, Panorâmica 3D, Pan, Imagem Panorâmica, Panorâmica Arco, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE presKeywords = '3-D Imaging, 3-D Panoramic, Pan, Panoramic Image, Panoramic Arch, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Imagem 3D, Crânio 3D, Crânio, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE presKeywords = '3-D Imaging, 3-D Skull, Skull, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Imagem 3D, 3-D dentes, Supranumerário, Extra dentes, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE presKeywords = '3-D Imaging, 3-D Supernumerary tooth, Supernumerary, Extra tooth, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Imagem 3D, Via Aérea, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat' WHERE presKeywords = '3-D Imaging, Airway, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, Icat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'3-D, ATM, ATM Imagem, Coronal, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences, 3D, ISI, i-CAT, ICat' WHERE presKeywords = '3-D, TMJ, TMJ Screening, Coronal, Manufacturer, Vendor, Company, Mfg. Imaging Sciences, 3D, ISI, i-CAT, ICat'
");
            // Keyword keys are matched as one whole string, not term by term. A stored list
            // holding the same terms in another order or with different spacing does not match.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Via Aérea, Adenóides, Obstrução, respiração Bucal ' WHERE presKeywords = 'Airway, Adenoids, Obstruction, Mouth breathing'
");
            // This key and the next differ only by the trailing ', elastics'. The shorter key does
            // not match the longer list, so both statements are needed.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Alinhadores, Transparente, Invisível, aparelho, Invisalign' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Alinhadores, Transparente, Invisível, aparelho, Invisalign, Elásticos' WHERE presKeywords = 'Aligners, Clear, Inivisible, appliance, Invisalign, elastics'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Anquilose, Molar Retido, deciduo' WHERE presKeywords = 'Ankylosis, Retained Molar, deciduous'
");
            // The trailing comma after 'airway' is part of the compared text. A stored list ending
            // in 'airway' without it would not match.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Apnéia, aparelho, dormindo, roncando, ronco, vias aéreas,' WHERE presKeywords = 'Apnea, appliance, sleeping, snoring, snore, airway,'
");
            // The Crozat keyword pair differs only in 'lower' versus 'upper'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Aparelho, Crozat, crozat inferior' WHERE presKeywords = 'Appliance, Crozat, lower crozat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Aparelho, Crozat, crozat superior ' WHERE presKeywords = 'Appliance, Crozat, upper crozat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Aparelho, funcional, passivo' WHERE presKeywords = 'Appliance, functional, passive'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'aparelho, transverse, ativo, expansor, expansão, mordida profunda' WHERE presKeywords = 'appliance, transverse, active, expander, expansion, deep bite'
");
            // The three Archform keyword keys differ in their middle terms. The trailing commas on
            // the first two are part of the compared strings.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Forma de arco, amplo, largo, arcada,' WHERE presKeywords = 'Archform, broad, wide, arches,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Forma de arco, estreito, arcada,' WHERE presKeywords = 'Archform, narrow, arches,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Forma de arco, formato em V, estreito, arcadas' WHERE presKeywords = 'Archform, V-shaped, narrow, arches'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Arco, superior, Maxilar, espaço, fechando, retração' WHERE presKeywords = 'Archwire, upper, maxillary, space, closing, retraction'
");
            // The implant-brand keyword keys share the tail 'Implants, Manufacturer, Vendor,
            // Company, Mfg.', and the brand name at the front decides which rows each statement
            // changes.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Astra, Implantes, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Astra, Implants, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Assimetria, Inferior, uma arcada, classe III, classe 3, cirurgia' WHERE presKeywords = 'Asymmetry, Lower, Single jaw, class III, class 3, surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Assimetria, Duas arcadas, classe III, classe 3, cirurgia' WHERE presKeywords = 'Asymmetry,Two-jaw, class III, class 3, surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Banding, cimentar, bandas' WHERE presKeywords = 'Banding, cementing, bands'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Bandas, solto, quebrado, emergência, braquetes' WHERE presKeywords = 'Bands, loose, broken, emergency, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Bicon, Implantes, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Bicon, Implants, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'BioHorizons, Implantes, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'BioHorizons, Implants, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Biomet, 3i, Implantes, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Biomet, 3i, Implants, Manufacturer, Vendor, Company, Mfg.'
");
            // These two Bite Plate keys differ only in 'Deep Bite' versus 'Open Bite'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Placa de mordida, Mordida Aberta, Profunda Mordida, Aparelho,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Placa de mordida, Mordida Aberta, Mordida Aberta, Aparelho,' WHERE presKeywords = 'Bite Plate, Bite Opener, Open Bite, Appliance,'
");
            // The second key extends the first with ', Class I, Class 1'. Exact matching keeps the
            // shorter key off the longer list.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Mordida, apinhado, Assimétrica, desigual' WHERE presKeywords = 'Bite, Crooked, Asymmetric, uneven'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Mordida, apinhado, Assimétrica, desigual, Classe I, Classe 1' WHERE presKeywords = 'Bite, Crooked, Asymmetric, uneven, Class I, Class 1'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, arco, genérico, Braquetes' WHERE presKeywords = 'braces, archwire, generic, brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, Braquetes, colagem, colagem inicial, colagem direta, Banding,' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, direct bonding, Banding,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, Braquetes, colagem, colagem inicial, colagem direta, Banding,, Banding,' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding,'
");
            // The four 2X4 braces keyword keys end in '2X4, Phase I' or '2X4, Phase I,'. The
            // trailing comma on the retraction key is part of its text.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, apinhado, apinhamento, mola, mola, Braquetes, 2X4, Fase I' WHERE presKeywords = 'braces, crowded, crowding, push-coil, coil, spring, brackets, 2X4, Phase I'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, intrusão, Braquetes, 2X4, Fase I' WHERE presKeywords = 'braces, intrusion, brackets, 2X4, Phase I'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, Lingual, Braquete' WHERE presKeywords = 'Braces, Lingual, bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, Lingual, Ormco, STb, Braquete' WHERE presKeywords = 'Braces, Lingual, Ormco, STb, bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, mordida aberta, close mordida, extrusion, Braquetes, 2X4, Fase I' WHERE presKeywords = 'braces, open bite, close bite, extrusion, brackets, 2X4, Phase I'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, retração, Braquetes, 2X4, Fase I,' WHERE presKeywords = 'braces, retraction, brackets, 2X4, Phase I,'
");
            // The Damon and SmartClip self-ligation keys differ in hyphenation, 'self ligation'
            // versus 'self-ligation'. The stored lists must use the same form to match.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, auto-ligáveis, turbos, mordida blocos, Elásticos, Damon, sistema Damon' WHERE presKeywords = 'braces, self ligation, turbos, bite blocks, elastics, Damon, Damon system'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, auto-ligáveis, Damon, sistema Damon, Braquetes' WHERE presKeywords = 'braces, self-ligation, Damon, Damon system, brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, auto-ligáveis, SmartClips, Unitek, Braquetes,' WHERE presKeywords = 'braces, self-ligation, SmartClip, Unitek, brackets,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'braquetes, auto-ligáveis, turbos, mordida blocos, Damon, sistema Damon' WHERE presKeywords = 'braces, self-ligation, turbos, bite blocks, Damon, Damon system'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquete, Clips, ligadura, braquetes, Braquete, auto-ligáveis, ligating' WHERE presKeywords = 'Bracket, clip, ligation, tie in, braces, bracket, self-ligation, ligating'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, braquetes, fios, parts, diagrama, rótulo, mola' WHERE presKeywords = 'Brackets, braces, wires, parts, diagram, labels, coil'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Braquetes, solto, quebrado, emergência, braquetes' WHERE presKeywords = 'Brackets, loose, broken, emergency, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Escovação, Higiene Deficiente, Escova de Dentes, Higiene' WHERE presKeywords = 'Brushing, Poor Hygiene, Toothbrush, Hygiene'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Escovação, Escova de Dentes, Higiene' WHERE presKeywords = 'Brushing, Toothbrush, Hygiene'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Build-up, peg lateral, pequeno laterais, dentes, reconstruir, build-up, cosmetic, cosmetic build-up' WHERE presKeywords = 'Build-up, peg lateral, small laterals, peg tooth, buildup, build-up, cosmetic, cosmetic build-up'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Bumper, Lábio, arco de contenção, Ancoragem, aparelho' WHERE presKeywords = 'Bumper, Lip, Holding arch, Anchorage, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Botão, Palatal, Ancoragem, aparelho' WHERE presKeywords = 'Button, Palatal, Anchorage, appliance'
");
            // The GAC series keyword keys, C-series here with L-series, R-series and Omni further
            // down, share the tail 'brackets, metal brackets, Manufacturer, Vendor, Company, Mfg.
            // GAC'. Each is distinguished by its first term.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'C-series, Braquetes, Braquetes metálicos, Fabricante, Distribuidor, Companhia, Mfg. GAC' WHERE presKeywords = 'C-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cefalometria Raio X, Raio X, Radiografia, Radiografia, documentos, filme,' WHERE presKeywords = 'Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'chains, cores, colorido, cor, ligar, auto-ligáveis, clips, braquetes, Braquete, ligadura' WHERE presKeywords = 'chains, colors, colored, color, ligate, self-ligation, clip, braces, bracket, ligation'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Queixo Avançado, Queixo, Perfil, Cirurgia, Mento, Avanço' WHERE presKeywords = 'Chin Advancement, Chin, Profile, Surgery, Genio, Advancement'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Queixo Redução, Queixo, Perfil, Cirurgia, Mento, Redução' WHERE presKeywords = 'Chin Reduction, Chin, Profile, Surgery, Genio, Reduction'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Clarity, Braquete, Transparente Braquete, Braquete jogo, Fabricante, Distribuidor, Companhia, Mfg. Unitek' WHERE presKeywords = 'Clarity, bracket, clear bracket, bracket package, Manufacturer, Vendor, Company, Mfg. Unitek'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Clarity, Braquete, Transparente Braquete, Fabricante, Distribuidor, Companhia, Mfg. Unitek' WHERE presKeywords = 'Clarity, bracket, clear bracket, Manufacturer, Vendor, Company, Mfg. Unitek'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Classe 1, apinhamento, apinhado, comprimento de arco negativo, ALD' WHERE presKeywords = 'Class I, Class 1, crowding, crowded, negative arch length, ALD'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Classe 1, mordida aberta, overjet negativo ' WHERE presKeywords = 'Class I, Class 1, open bite, negative overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Mordida Cruzada, Classe 1' WHERE presKeywords = 'Class I, Crossbite, Class 1'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Mordida Cruzada, Classe 1, mordida cruzada anterior ' WHERE presKeywords = 'Class I, Crossbite, Class 1, anterior crossbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Mordida Cruzada, Classe 1, mordida cruzada bucal' WHERE presKeywords = 'Class I, Crossbite, Class 1, buccal crossbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Mordida Cruzada, Postura Labial, Perfil, Classe 1, X-mordida,' WHERE presKeywords = 'Class I, Crossbite, Lip Posture, Profile, Class 1, X-bite,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Espaçamento, Classe 1, Espaço Excessivo,' WHERE presKeywords = 'Class I, Spacing, Class 1, excessive space,'
");
            // 'Class II, Class 2' is the shortest Class II key. Because = compares whole strings,
            // it does not match the longer lists such as 'Class II, Overbite, Class 2' that
            // follow.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Classe 2' WHERE presKeywords = 'Class II, Class 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Dentária, Prostrusão, Superior, Maxilar' WHERE presKeywords = 'Class II, Dental, Prostrusion, Upper, Maxillary'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, sobremordida, Classe 2, Profunda mordida' WHERE presKeywords = 'Class II, Overbite, Class 2, Deep bite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Overjet, Classe 2' WHERE presKeywords = 'Class II, Overjet, Class 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Overjet, Postura Labial, Classe 2' WHERE presKeywords = 'Class II, Overjet, Lip posture, Class 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Esquelética, Classe 2' WHERE presKeywords = 'Class II, Skeletal, Class 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Superior, Maxilar, Vertical, Esquelética, Excesso' WHERE presKeywords = 'Class II, Upper, Maxillary, Vertical, Skeletal, Excess'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Horizontal, Esquelética Excesso, Excesso, Esquelética, Inferior, Protrusão, Mandibular' WHERE presKeywords = 'Class III, Horizontal, Skeletal Excess, Excess, Skeletal, Lower, Protrusion, Mandibular'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Esquelética, Cirurgia, overjet negativo' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, mordida invertida, Classe 2' WHERE presKeywords = 'Class III, Underbite, Class 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, mordida invertida, Esquelética, Lábios Fechados, Classe 3' WHERE presKeywords = 'Class III, Underbite, Skeletal, Lips Closed, Class 3'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, mordida invertida, Esquelética, Lábios Fechados, Cirurgia, overjet negativo' WHERE presKeywords = 'Class III, Underbite, Skeletal, Lips Closed, Surgery, Negative overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Combinação, Arco Facial, Extra-oral noturno, Extra-oral, aparelho' WHERE presKeywords = 'Combi, Facebow, Nightgear, Headgear, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'conforto,, fio machucando, cutucando, dor, primeiros socorros' WHERE presKeywords = 'comfort, sore, poking wire, poking, pain, first aid'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'grade, sucção, dedo, habito,' WHERE presKeywords = 'Crib, rake, thumb, habit,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'grade, projeção, lingua, habito, interposição' WHERE presKeywords = 'Crib, rake, tongue, habit, thrust'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Curva, mordida, Spee, oclusão, plano oclusal' WHERE presKeywords = 'Curve, bite, Spee, occlusion, occlusal plane'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Canino, faltante, lateral, ausente, congenito, substituição' WHERE presKeywords = 'Cuspid, missing, lateral, absent, congenitally, substitution'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Damon, Damon 3, D3, Braquete, Fabricante, Distribuidor, Companhia, Mfg. Ormco' WHERE presKeywords = 'Damon, Damon 3, D3, bracket, Manufacturer, Vendor, Company, Mfg. Ormco'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Descalcificação, manchas, higiene oral deficiente, higiene, Escovação, fio dental, placa, gengivite' WHERE presKeywords = 'Decal, staining, poor oral hygeine, hygeine, brushing, flossing, plaque, gingivitis'
");
            // The Digital Models keyword keys share most of their text and differ in the maker
            // names near the end. The final terms decide which statement reaches a row.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos Digitais, Articulador Digital, Fabricante, Distribuidor, Companhia, Mfg. GeoDigm' WHERE presKeywords = 'Digital Models, Digital Articulator, Manufacturer, Vendor, Company, Mfg. GeoDigm'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos Digitais, Registros Digitais, Fabricante, Distribuidor, Companhia, Mfg. Damon, Ormco, Setup, orthocad' WHERE presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. Damon, Ormco, Setup, orthocad'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos Digitais, Registros Digitais, Fabricante, Distribuidor, Companhia, Mfg. GeoDigm' WHERE presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. GeoDigm'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos Digitais, Registros Digitais, Fabricante, Distribuidor, Companhia, Mfg. Innovation, Setup, GAC, orthocad' WHERE presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg. Innovation, Setup, GAC, orthocad'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos Digitais, Registros Digitais, Fabricante, Distribuidor, Companhia, Mfg., orthocad' WHERE presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg., orthocad'
");
            // The key contains ',,' before ' orthocad' and no space in 'Mfg.Smart Clip'. Both are
            // part of the compared text and must appear in stored presKeywords for a match.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos Digitais, Registros Digitais, Fabricante, Distribuidor, Companhia, Mfg.Smart Clips, 3M, Setup, orthocad' WHERE presKeywords = 'Digital Models, Digital Records, Manufacturer, Vendor, Company, Mfg.Smart Clip, 3M, Setup,, orthocad'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Planejamento Digital de Tratamento, Modelos Digitais, Fabricante, Distribuidor, Companhia, Mfg. GeoDigm' WHERE presKeywords = 'Digital Treatment Planning, Digital Models, Manufacturer, Vendor, Company, Mfg. GeoDigm'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Distalizador, molas, Mordida Jumper, Molar, aparelho' WHERE presKeywords = 'Distalizer, Springs, Bite Jumper, Molar, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Distalizador, molas, Distal Jet, aparelho, mola' WHERE presKeywords = 'Distalizer, Springs, Distal Jet, appliance, coil'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Perda precoce, Erupção, perda de espaço, apinhamento' WHERE presKeywords = 'Early loss, Eruption, space loss, crowding'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Erupção Ectópica, Cúspide Palatina, Erupção, cúspide' WHERE presKeywords = 'Ectopic eruption, Palatal cuspid, eruption, cuspid'
");
            // The Elastics keyword keys run to thirteen statements, most beginning 'Elastics,
            // Rubber Bands' or 'Elastics, Class …'. Each differs in at least one later term, so
            // each matches its own lists.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Classe I, bandas elásticas, Espaço, Mandibular, inferior' WHERE presKeywords = 'Elastics, Class I, Rubber Bands, Space, Mandibular, lower'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Classe I, bandas elasticas, Espaço, Maxilar, superior' WHERE presKeywords = 'Elastics, Class I, Rubber Bands, Space, Maxillary, upper'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Classe II, Classe III, Elasticos, linha média' WHERE presKeywords = 'Elastics, Class II, Class III, Rubber Bands, midline'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Classe II, intraorais' WHERE presKeywords = 'Elastics, Class II, Rubber Bands'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Classe III, intraorais' WHERE presKeywords = 'Elastics, Class III, Rubber Bands'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Linha Média, Elasticos' WHERE presKeywords = 'Elastics, Midline, Rubber Bands'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, rubber band, elasticos, Classe II, colaboração, cooperação' WHERE presKeywords = 'Elastics, rubber band, rubber bands, Class II, compliance, cooperation'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Mordida Cruzada, Bucal' WHERE presKeywords = 'Elastics, Rubber Bands, Crossbite, Buccal'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Mordida Cruzada, Palatal' WHERE presKeywords = 'Elastics, Rubber Bands, Crossbite, Palatal'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Mordida aberta, canino, cúspide' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, canine, cuspid'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Mordida aberta, primeiro molar' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, first molar'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Mordida aberta, aberta' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, open'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, Mordida aberta, pré-molar, pré-molar' WHERE presKeywords = 'Elastics, Rubber Bands, Open bite, premolar, bicuspid'
");
            // The four tie-in keys differ in one or two colour or material terms: 'chains,
            // colors', 'clear', 'colors', 'grey, gray'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, ligaduras, cadeia, cores, colorido, cor, ligar, ligadura, braquetes' WHERE presKeywords = 'Elastics, tie in, ties, chains, colors, colored, color, ligate, ligation, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, ligar, ligadura, donuts, Transparente, ligar, ligadura, braquetes' WHERE presKeywords = 'Elastics, tie in, ties, donuts, clear, ligate, ligation, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, ligar, ligadura, donuts, cores, colorido, cor, ligar, ligadura, braquetes' WHERE presKeywords = 'Elastics, tie in, ties, donuts, colors, colored, color, ligate, ligation, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Elásticos, ligar, ligadura, donuts, cinza, cinza, ligar, ligadura, braquetes' WHERE presKeywords = 'Elastics, tie in, ties, donuts, grey, gray, ligate, ligation, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Erupção, Palatal, Cúspide, Impactada, bloqueado,' WHERE presKeywords = 'Eruption, Palatal, Cuspid, Impacted, Blocked,'
");
            // These two keys hold the same three words in different orders. They are different
            // strings, so each needs a statement, and the rows carrying either order both end up
            // with a Portuguese list.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Erupção, dente, dentes' WHERE presKeywords = 'Eruption, teeth, tooth'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Erupção, dentes, dente' WHERE presKeywords = 'Eruption, tooth, teeth'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Exo, Extração, Pré-molares, Pré-molar Superior, superior arco, apinhamento' WHERE presKeywords = 'Exo, Extract, Bicuspids, Upper bicuspids, upper arch, crowding'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, apinhamento, palato, palatal, aparelho, removível' WHERE presKeywords = 'Expander, crowding, palate, palatal, appliance, removable'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, expansão, cirúrgico, cirurgia, palato, palatal, SARPE' WHERE presKeywords = 'Expander, expansion, surgical, surgery, palate, palatal, SARPE'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'expansor, inferior, mandibular, expansor fixo, divisor,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'
");
            // The three RPE keys differ at the second or third term, 'Expansion' for the
            // mixed-dentition list versus 'Haas' or 'Hyrax'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, Expansão, chave, braquetes, Expansor, ampliação, Palato, Palatal, Chave, Parafuso, dentição mista, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, Haas, Expansão, key, braquetes, Expansor, Widening, Palato, Palatal, Chave, Parafuso, RME' WHERE presKeywords = 'Expander, RPE, Haas, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, Hyrax, Expansão, key, braquetes, Expansor, Widening, Palato, Palatal, Chave, Parafuso, RME' WHERE presKeywords = 'Expander, RPE, Hyrax, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, RME'
");
            // The three-way expander pair differs only in the last term, 'mandibular' versus
            // 'maxillary'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'expansor, parafuso, três vias, Superior, mandibular' WHERE presKeywords = 'expander, screw, three-way, Upper, mandibular'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'expansor, parafuso, três vias, Superior, Maxilar' WHERE presKeywords = 'expander, screw, three-way, Upper, maxillary'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Pré-molar, superior, Assimétrica' WHERE presKeywords = 'Extraction, Bicuspid, upper, asymmetric'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Apinhamento Extração, cirurgia' WHERE presKeywords = 'Extraction, Crowding Extraction, surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Apinhamento, pré-molar, pré-molares, Extraçãos, exo' WHERE presKeywords = 'Extraction, crowding, bicuspid, bicuspids, extractions, exo'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Exo, Erupção' WHERE presKeywords = 'Extraction, Exo, eruption'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Boa Postura Labial, Bom Perfil, Perfil, Pré-molar Extração, primeiro pré-molar, Apinhamento' WHERE presKeywords = 'Extraction, Good Lip Posture, Good Profile, Profile, Bicuspid Extraction, First bicuspid, Crowding'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, inferior, apinhamento, pré-molar, premolar,' WHERE presKeywords = 'extraction, lower, crowding, bicuspid, premolar,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Poor Postura Labial, achatamento labial, Pré-molar Extração, Primeiro pré-molar, Apinhamento' WHERE presKeywords = 'Extraction, Poor Lip Posture, Lip Flattening, Bicuspid Extraction, First bicuspid, Crowding'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fixo/Removível Aparelhos, Multi-Fase, Braquetes, Distalização, Expansão' WHERE presKeywords = 'Fixed/Removable Appliances, Multi-Phase, Braces, Distalization, Expansion'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'fio dental, usar fio dental, Higiene' WHERE presKeywords = 'floss, flossing, hygiene'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Foods, quebrado braquetes, quebrado Braquetes, solto, bent, bending, diet, dietary, no-no, food list,' WHERE presKeywords = 'Foods, broken braces, broken brackets, loose, bent, bending, diet, dietary, no-no, food list,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Forsus, Aparelho Forsus, Corretor, Fabricante, Distribuidor, Companhia, Mfg. Unitek' WHERE presKeywords = 'Forsus, Forsus Appliance, Corrector, Manufacturer, Vendor, Company, Mfg. Unitek'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Frenectomia, espaço, frenum, tecido' WHERE presKeywords = 'Frenectomy, space, frenum, tissue'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cefalometria Frontal Raio X, Cefalometria Raio X, Raio X, Radiografia, Radiografia, Documentação, filme.' WHERE presKeywords = 'Frontal Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Bionator, Fase I, aparelho' WHERE presKeywords = 'Functional Appliance, Bionator, Phase I, appliance'
");
            // The Herbst and Mara push-rod keys differ by name and by trailing ', appliances' or
            // ', soft tissue'. Each added term makes a new string that only its own statement
            // matches.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Mordida Jumper, Herbst, aparelho' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Mordida Jumper, Herbst, aparelho, aparelhos' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Mordida Jumper, Herbst, protrator, protratores, aparelho, aparelhos, tecido mole' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Mordida Jumper, Mara, protrator, protratores, aparelho, aparelhos' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Mordida Jumper, Mara, protrator, protratores, aparelho, aparelhos, tecido mole' WHERE presKeywords = 'Functional Appliance, Bite Jumper, Mara, push rod, push rods, appliance, appliances, soft tissue'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Twin bloco, aparelho' WHERE presKeywords = 'Functional Appliance, Twin block, appliance'
");
            // The Hawley keyword trio differs by ', aligner,' at the end of one and ', Compliance'
            // in the middle of another.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Hawley, Contenção, Retenção, aparelho, contenções' WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Hawley, Contenção, Retenção, aparelho, contenções, Alinhadores,' WHERE presKeywords = 'Hawley, Retainer, Retention, appliance, retainers, aligner,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Hawley, Contenção, Retenção, Colaboração, aparelho, contenções' WHERE presKeywords = 'Hawley, Retainer, Retention, Compliance, appliance, retainers'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Headgear, Arco Extraoral, Intrusão, Nightgear, aparelho' WHERE presKeywords = 'Headgear, Facebow, Intrusion, Nightgear, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Headgear, Protrusão, aparelho, Mascara Facial, reversa,' WHERE presKeywords = 'Headgear, Protrusion, Nightgear, appliance, Facemask, reverse,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Herbst, protrator, Corretor, Fabricante, Distribuidor, Companhia, Mfg. Ormco' WHERE presKeywords = 'Herbst, Push-rod, Corrector, Manufacturer, Vendor, Company, Mfg. Ormco'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'i-CAT, 3-D Scan, Imagem 3D, Fabricante, Distribuidor, Companhia, Mfg. Imaging Sciences. 3D, ISI, i-CAT, Icat' WHERE presKeywords = 'i-CAT, 3-D Scan, 3-D Imaging, Manufacturer, Vendor, Company, Mfg. Imaging Sciences. 3D, ISI, i-CAT, Icat'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'ICE Braquete, Transparente Braquete, Braquete, Fabricante, Distribuidor, Companhia, Mfg. Ormco' WHERE presKeywords = 'ICE bracket, clear bracket, bracket, Manufacturer, Vendor, Company, Mfg. Ormco'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Ideal, Normal, Classe 1, Classe I' WHERE presKeywords = 'Ideal, Normal, Class 1, Class I'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Dente Impactado, Erupção, Canino Palatino, Cirúrgica' WHERE presKeywords = 'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Implantes, Coroa, Dente Faltante, Enxerto, bloco, bloco ósseo, Cirurgia' WHERE presKeywords = 'Implant, Crown, Missing Teeth, Grafting, block, Bone block, Surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Implantes, Coroa, Dente Faltante, Enxerto, Alveolo, Cirurgia' WHERE presKeywords = 'Implant, Crown, Missing Teeth, Grafting, Socket, Surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Implantes, Coroa, Dente Faltante, cirurgia' WHERE presKeywords = 'Implant, Crown, Missing Teeth, surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Implantes, Coroa, Dente Faltante, levantamento, Molar,' WHERE presKeywords = 'Implant, Crown, Missing Teeth, Uprighting, Molar,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Implantes, dentadura, dentadura fixa, dentadura removível, bucal, superior, Maxilar' WHERE presKeywords = 'Implant, denture, fixed denture, removable denture, full mouth, upper, maxillary'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Indireto, Digital, Radiografia, Scanner, Fabricante, Distribuidor, Companhia, Mfg. Air Techniques' WHERE presKeywords = 'Indirect, Digital, Radiograph, Scanner, Manufacturer, Vendor, Company, Mfg. Air Techniques'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Introdução, Resumo, Narração, Voz, Intro' WHERE presKeywords = 'Introduction, Overview, Narrated, Voice, Intro'
");
            // The two IPR keys differ by ', Spacing, Crowding' before 'Slenderizing'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'IPR, disco, contornar, Contorno' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'IPR, disco, Shaping, Contorno, Espaçamento, Apinhamento, ' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Spacing, Crowding, Slenderizing'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Irrigação, Higiene' WHERE presKeywords = 'Irrigation, Hygiene'
");
            // The three Jaw Advancement keys differ by 'Lips Closed' and by the chin terms
            // appended to the third.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Avanço de Mandíbula, Lábios Fechados, Cirurgia, inferior, mandibular' WHERE presKeywords = 'Jaw Advancement, Lips Closed, Surgery, lower, mandibular'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Avanço de Mandíbula, Cirurgia, Inferior, mandibular' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Avanço de Mandíbula, Cirurgia, Inferior, mandibular, Queixo Avançado, Queixo, Perfil, Cirurgia, Genio, Mento, Avanço' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular, Chin Advancement, Chin, Profile, Surgery, Genio, Advancement'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'L-series, Braquetes, Braquetes Metálicos, Fabricante, Distribuidor, Companhia, Mfg. GAC' WHERE presKeywords = 'L-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cefalometria Lateral, Raio X, Cefalometria Raio X, Raio X, Radiografia, Radiografias, Documentação, filme.' WHERE presKeywords = 'Lateral Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Lifecore, Implantes, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Lifecore, Implants, Manufacturer, Vendor, Company, Mfg.'
");
            // The five Lips posture keys share 'Lips, posture, profile' and differ after that.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Lábios, postura, Perfil, mordida aberta, overmordida negativo' WHERE presKeywords = 'Lips, posture, profile, open bite, negative overbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Lábios, postura, Perfil, overmordida div. 2, Classe 2, Classe II' WHERE presKeywords = 'Lips, posture, profile, overbite div. 2, Class 2, Class II'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Lábios, postura, Perfil, overmordida, overjet negativo ' WHERE presKeywords = 'Lips, posture, profile, overbite, negative overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Lábios, postura, Perfil, overjet' WHERE presKeywords = 'Lips, posture, profile, overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Lábios, postura, Perfil, mordida, Classe III, Classe 3' WHERE presKeywords = 'Lips, posture, profile, underbite, Class III, Class 3'
");
            // The three Carriere manufacturer keys differ by which of Bracket, Distalizer and
            // Self-Ligating they list.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Braquete, Distalizador, Distilization, Auto Ligável, Braquetes, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Distalizer, Distilization, Self-Ligating, Braces, Vendor, Mfg, Company'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Braquete, Auto-Ligável, Braquetes, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Carriere, Bracket, Self-Ligating, Braces, Vendor, Mfg, Company'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Carriere, Distalizador, Distilization, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Carriere, Distalizer, Distilization, Vendor, Mfg, Company'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, MDA, Distalizador, Molar, Ortho Organizers, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, MDA, Distalizer, Molar, Ortho Organizers, Vendor, Mfg, Company'
");
            // The American Orthodontics keys share 'Manufacturer, Mfg, Company, Vendor' and the
            // company-name terms. The product names at the end separate them.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, American Orthodontics, American Ortho, AO, Empower, Auto-Ligável, Braquetes' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Amercian Orthodontics, American Ortho, AO, Empower, Self-Ligating, Brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Amercian Orthodontics, American Ortho, AO, Harmony, Lingual, Braquetes' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Amercian Orthodontics, American Ortho, AO, Harmony, Lingual, Brackets'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Amercian Orthodontics, American Ortho, AO, PowerScope, Corrector' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Amercian Orthodontics, American Ortho, AO, PowerScope, Corrector'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Carriere, Distalizador, Classe II,' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Carriere, Distalizer, Class II,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, OrthoAccel, Aura, Acceledent' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, OrthoAccel, Aura, Acceledent'
");
            // The key has two spaces after 'Procter and Gamble,'. Interior spaces are compared one
            // for one, so the stored list must also have both.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Procter and Gamble,  Proctor and Gamble' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Procter and Gamble,  Proctor and Gamble'
");
            // This key and the next differ only by ', Testimonial' after the hygiene term.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Procter and Gamble, Procter and Gamble, P&G, Higiene, Crest, Oral-B, Oral B' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Procter and Gamble, P&G, Hygeine, Crest, Oral-B, Oral B'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Proctor and Gamble, Procter and Gamble, P&G, Higiene, Testimonial, Crest, Oral-B, Oral B' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Proctor and Gamble, Procter and Gamble, P&G, Hygeine, Testimonial, Crest, Oral-B, Oral B'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Propel, Paciente Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Propel, Patient Video'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mfg, Companhia, Distribuidor, Propel, Propel Orthodontics' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Propel, Propel Orthodontics'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Ortho Organizers, Expansor, Palatal, expandir, Expansão, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Ortho Organizers, Expander, Palatal, Widener, Expansion, Vendor, Mfg, Company'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Ortho Organizers, NPE, Mfg, Companhia, Distribuidor' WHERE presKeywords = 'Manufacturer, Ortho Organizers, NPE, Mfg, Company, Vendor'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Ortho Organizers, Twin Force' WHERE presKeywords = 'Manufacturer, Ortho Organizers, Twin Force'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Ortho Organizers, Utility Arco Wire, Arco Wire, Intrusão, Intrusão Arco, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Ortho Organizers, Utility Arch Wire, Arch Wire, Intrusion, Intrusion Arch, Vendor, Mfg, Company'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Ortho Organizers, Distribuidor, TAD, parafuso, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Ortho Organizers, Vendor, TAD, screw, Mfg, Company'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Mantedor de Espaço, Contenção, Distribuidor, Mfg, Companhia' WHERE presKeywords = 'Manufacturer, Space Maintainers, Retainer, Wrap, Vendor, Mfg, Company'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Distribuidor, Mfg, Companhia, Reverse Headgear, Facemask, Mesialização, Avanço, Maxila' WHERE presKeywords = 'Manufacturer, Vendor, Mfg, Company, Reverse Headgear, Facemask, Protraction, Advancement, Maxilla'
");
            // The Maxillary Impaction keyword keys differ in 'Segmental' wording and in the
            // trailing 'Lips Closed', 'LeForte, Le Forte' or 'One Jaw' terms. Each statement
            // therefore writes distinct rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Maxilar Avanço, Avanço, Superior, Single arcada, classe III, classe 3, cirurgia' WHERE presKeywords = 'Maxillary Advancement, Advancement, Upper, Single jaw, class III, class 3, surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Maxilar Impacção Segmentada, Impacção, Lábios Fechados, Cirurgia' WHERE presKeywords = 'Maxillary Impaction Segmental, Segmental Impaction, Lips Closed, Surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Impacção Segmentada Maxilar, Impacção Segmentada, Cirurgia' WHERE presKeywords = 'Maxillary Impaction Segmental, Segmental Impaction, Surgery'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Impacção Maxilar, Impacção, Lábios Fechados, Cirurgia, LeForte, Le Forte' WHERE presKeywords = 'Maxillary Impaction, Impaction, Lips Closed, Surgery, LeForte, Le Forte'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Maxilar Impacção, Impacção, Cirurgia, One Arcada, Single arcada, superior' WHERE presKeywords = 'Maxillary Impaction, Impaction, Surgery, One Jaw, Single jaw, upper'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Mentalis, Músculo, Tensão, Queixo, Mento' WHERE presKeywords = 'Mentalis, Muscle, Strain, Chin, Puckering'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Faltante lateral, lateral, dentes faltante,' WHERE presKeywords = 'Missing lateral, lateral, missing tooth,'
");
            // The key has two spaces after 'Articulator,'. The next key replaces those two spaces
            // with ' SAM,', which makes them different strings.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos, Modelos Articulados, Articulador, Documentação, Montagem, Documentação' WHERE presKeywords = 'Models, Articulated Models, Articulator,  Records, Recs, Mounted, Mount, Records'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Modelos, Modelos Articulados, Articulador, SAM, Documentação, Montagem, Documentação' WHERE presKeywords = 'Models, Articulated Models, Articulator, SAM, Records, Recs, Mounted, Mount, Records'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Molar, profunda mordida, mordida bloco, mordida turbo, turbo, bloco,' WHERE presKeywords = 'Molar, deep bite, bite block, bite turbo, turbo, block,'
");
            // The Molars early-loss pair differs in 'lower, Mandibular' versus 'upper, maxillary'.
            // The second key has no space after 'early loss,', and the stored list must match
            // that.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Molares, deciduo, primaria, perda precoce, inferior, Mandibular, acomodação, espaço' WHERE presKeywords = 'Molars, deciduous, primary, early loss, lower, Mandibular, drift, space'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Molares, deciduo, primaria, perda precoce, superior, Maxilar, acomodação, espaço' WHERE presKeywords = 'Molars, deciduous, primary, early loss,upper, maxillary, drift, space'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Moldes, Moldagens, Modelos, Documentação' WHERE presKeywords = 'Molds, Impressions, Models, Records'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Mondeal, Mondeal-Quattro, Quattro, vendor, Mfg, Fabricante, company, TAD, Ancoragem, Pin, Ancoragem Temporaria, Parafuso Ancoragem' WHERE presKeywords = 'Mondeal, Mondeal-Quattro, Quattro, vendor, Mfg, Manufacturer, company, TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Mystique Braquetes, Transparente Braquetes, compare Braquetes, Fabricante, Distribuidor, Companhia, Mfg. GAC' WHERE presKeywords = 'Mystique brackets, clear brackets, compare brackets, Manufacturer, Vendor, Company, Mfg. GAC'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Mystique Braquetes, Transparente Braquetes, Fabricante, Distribuidor, Companhia, Mfg. GAC' WHERE presKeywords = 'Mystique brackets, clear brackets, Manufacturer, Vendor, Company, Mfg. GAC'
");
            // This key ends with a comma and a space. SQL Server pads the shorter string with
            // spaces before an = comparison, so a stored list that ends at the comma without the
            // space still matches.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Tração baixa, Arco Facial, Aparelho Extra-oral, aparelho, ' WHERE presKeywords = 'Neck Gear, Facebow, Nightgear, Headgear, appliance, '
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Nobel Biocare, Implantes, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Nobel Biocare, Implants, Manufacturer, Vendor, Company, Mfg.'
");
            // The four Occlusal Relationship keys share 'Occlusal, Relationship, bite, function'
            // and differ in the terms after it.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Occlusal, Relationship, mordida, função, profunda mordida, sobremordida' WHERE presKeywords = 'Occlusal, Relationship, bite, function, deep bite, overbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Occlusal, Relationship, mordida, função, Ideal' WHERE presKeywords = 'Occlusal, Relationship, bite, function, Ideal'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Occlusal, Relationship, mordida, função, mordida aberta, Negativo Overmordida' WHERE presKeywords = 'Occlusal, Relationship, bite, function, open bite, Negative Overbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Occlusal, Relationship, mordida, função, side, cúspide rise, Oclusão' WHERE presKeywords = 'Occlusal, Relationship, bite, function, side, cuspid rise, Occlusion'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Omni, Braquetes, Braquetes Metálicos, Fabricante, Distribuidor, Companhia, Mfg. GAC' WHERE presKeywords = 'Omni, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Ormco, Braquete, lingual Braquete, Fabricante, Distribuidor, Companhia, Mfg., Braquete Metálico' WHERE presKeywords = 'Ormco, bracket, lingual bracket, Manufacturer, Vendor, Company, Mfg., metal bracket'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Ormco, Braquete, Titamium, Braquete Metálico, Fabricante, Distribuidor, Companhia, Mfg., Orthos, Orthos2' WHERE presKeywords = 'Ormco, bracket, Titamium, metal bracket, Manufacturer, Vendor, Company, Mfg., Orthos, Orthos2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Ormco, Damon, Damon 3, D3, Braquete, Fabricante, Distribuidor, Companhia, Mfg,' WHERE presKeywords = 'Ormco, Damon, Damon 3, D3, bracket, Manufacturer, Vendor, Company, Mfg,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Ormco, Insignia, Braquete, placement, jig, jig de colagem, custom, Fabricante, Distribuidor, Companhia, Mfg,' WHERE presKeywords = 'Ormco, Insignia, bracket, placement, jig, bonding jig, custom, Manufacturer, Vendor, Company, Mfg,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Ormco, TAD, parafuso, Fabricante, Distribuidor, Companhia, Mfg, Vector' WHERE presKeywords = 'Ormco, TAD, screw, Manufacturer, Vendor, Company, Mfg, Vector'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Ormco, fios, wire, Mfg.,Distribuidor, Companhia, Fabricante, arcowire, custom arcowire, custom' WHERE presKeywords = 'Ormco, wires, wire, Mfg.,Vendor, Company, Manufacturer, archwire, custom archwire, custom'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Pan Raio X, Panorex, Pan, Pano, Panorâmica, Radiografia, Radiografiay, Documentação' WHERE presKeywords = 'Pan X-ray, Panorex, Pan, Pano, Panoramic, Radiograph, Radiography, Records'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'partial, fliper, dentadura, faltante, lateral, incisor,' WHERE presKeywords = 'partial, flipper, denture, missing, lateral, incisor,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fotography, Foto, Fotos, Documentação, Facial Series' WHERE presKeywords = 'Photography, Photo, Photos, Records, Facial Series'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fotography, Foto, Fotos, Documentação, Intra-Oral Series' WHERE presKeywords = 'Photography, Photo, Photos, Records, Intra-Oral Series'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'pontico, lateral, faltante, incisivos,' WHERE presKeywords = 'pontic, lateral, missing, incisors,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Positioner, Retenção, contenção, aparelho' WHERE presKeywords = 'Positioner, Retention, retainer, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Postura, Lábios, deslizamento' WHERE presKeywords = 'Posture, lips, slider'
");
            // The two Proxabrush keys hold overlapping terms in different orders and counts, so
            // each has its own statement.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Proxabrush, Escova, Escovação, Higiene' WHERE presKeywords = 'Proxabrush, Brush, Brushing, Hygiene'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Proxabrush, Higiene Deficiente, Escova, Escovação,' WHERE presKeywords = 'Proxabrush, Poor Hygiene, Brush, Brushing,'
");
            // The three Push coil keys differ in trailing terms, including the inner 'space ,
            // coil' with a space before the comma in the third. That spacing is part of the
            // compared text.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Mola, ganho de espaço, apinhamento, Erupção, abertura de espaço, mola' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Push mola, ganho de espaço, apinhamento, Erupção, espaço abertaing, mola, cúspide, canino, palatal, Impactada' WHERE presKeywords = 'Push coil, space gain, crowding, eruption, space opening, coil, cuspid, canine, palatal, impacted'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Push mola, mntedor de espaço, Erupção, espaço , mola' WHERE presKeywords = 'Push coil, space maintain, eruption, space , coil'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Quadrihélice, Expansor, molar, Fase I, aparelho' WHERE presKeywords = 'Quad, Expander, molar, Phase I, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'R-series, Braquetes, Braquetes Metálicos, Fabricante, Distribuidor, Companhia, Mfg. GAC' WHERE presKeywords = 'R-series, brackets, metal brackets, Manufacturer, Vendor, Company, Mfg. GAC'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'restorauração, ponte, lateral faltante, colado, maryland,' WHERE presKeywords = 'restorative, bridge, missing lateral, bonded, maryland,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Contenção, Transparente, laterals, incisivos, faltante lateral, incisor, fliper, partial, Essix, molded' WHERE presKeywords = 'Retainer, clear, laterals, incisors, missing lateral, incisor, flipper, partial, Essix, molded'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Contenção, Retenção, aparelho, contenções, Essix, Transparente, Tru-Tain, moldado' WHERE presKeywords = 'Retainer, Retention, appliance, retainers, Essix, clear, Tru-Tain, molded'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Contenção, Retenção, Colado, Colado wire, Lingual retainer, Lingual' WHERE presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Contenção, Retenção, Moldado, Essix, Tru-Tain, aparelho, contenções, Transparente' WHERE presKeywords = 'Retainer, Retention, Molded, Essix, Tru-Tain, appliance, retainers, clear'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Saggital, Mordida Cruzada, Parafuso, Key, Expansor, aparelho' WHERE presKeywords = 'Saggital, Crossbite, Screw, Key, Expander, appliance'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Scanner, digital, dentes' WHERE presKeywords = 'Scanner, digital, tooth, teeth'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Separadores, Separar dentes' WHERE presKeywords = 'Separators, Seps'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Separadores, Separar dentes, espaçador' WHERE presKeywords = 'Separators, Seps, spacer'
");
            // The Sirona keyword keys share 'Sirona, 3D, 3-D Imaging' and the manufacturer tail.
            // The terms in between decide which statement reaches a row.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Sirona, 3D, Imagem 3D, Cefalometria 3D Imagem, Cefalometria Lateral Imagem, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Ceph Image, Lateral Ceph Image, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Sirona, 3D, Imagem 3D, 3-D Incisivo Imagem, Imagem Close-Up Incisivo, Close-up, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Incisor Image, Incisor Close-Up Image, Close-up, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Sirona, 3D, Imagem 3D, 3-D Máquina, Máquina, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Machine, Machine, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Sirona, 3D, Imagem 3D, 3-D Multi-View, Multi-View, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Multi-View, Multi-View, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Sirona, 3D, Imagem 3D, 3-D Pan Imagem, Pan Imagem, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Sirona, 3D, 3-D Imaging, 3-D Pan Image, Pan Image, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Sirona, 3D, Imagem 3D, Galileos, 3-D Máquina, Máquina, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Sirona, 3D, 3-D Imaging, Galileos, 3-D Machine, Machine, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Sirona, Digital Cefalometria Máquina, Digital Máquina, Digital Pan Máquina, Digital, XG, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Sirona, Digital Ceph Machine, Digital Machine, Digital Pan Machine, Digital, XG, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Smart Clips, Braquete, Braquete Metálico, auto-ligavel, Fabricante, Distribuidor, Companhia, Mfg. Unitek' WHERE presKeywords = 'Smart Clip, bracket, metal bracket, self ligation, Manufacturer, Vendor, Company, Mfg. Unitek'
");
            // The holding-arch pair differs only by the last term, 'LHA' versus 'UHA'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçador, Arco lingual, arco de contenção, contenção, aparelho, aparelhos, LHA' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçador, Arco lingual, arco de contenção, contenção, aparelho, aparelhos, UHA' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, UHA'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçador, Regainer, aparelho' WHERE presKeywords = 'Spacer, Regainer, appliance'
");
            // The key has two spaces after 'Spacer,'; they must be present in the stored list.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçamento, Espaçador,  unilateral, banda, loop, aparelho' WHERE presKeywords = 'Spacing, Spacer,  unilateral, band, loop, appliance'
");
            // The second Splint key extends the first with bruxism terms, so the shorter key does
            // not reach its rows.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Splint, placa de mordida, ATM' WHERE presKeywords = 'Splint, bite plate, TMJ'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Splint, placa de mordida, ATM, Bruxismo, desgastes, desgaste oclusal,' WHERE presKeywords = 'Splint, bite plate, TMJ, Bruxism, grinding, occlusal wear,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Spring Contenção, Contenção, Retenção, aparelho, retentores' WHERE presKeywords = 'Spring Retainer, Retainer, Retention, appliance, retainers'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'molas, Canino, dentes, Cúspide, Retração, distalização, fechamento, espaço, mola' WHERE presKeywords = 'Springs, Canine, Eye tooth, Cuspid, Retraction, distalization, closure, space, coil'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Straumann, Implantes, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Straumann, Implants, Manufacturer, Vendor, Company, Mfg.'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Super Parafuso, Super Mola, Expansor, Mfg, Fabricante, company, vendor, spring' WHERE presKeywords = 'Super Screw, Super Spring, Expander, Mfg, Manufacturer, company, vendor, spring'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Superfloss, Fio Dentaling, Fio Dental, Higiene' WHERE presKeywords = 'Superfloss, Flossing, Floss, hygiene'
");
            // The three SureSmile keys differ after 'SureSmile, Sure Smile' by Robot, scanner or
            // software terms.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'SureSmile, Sure Smile, Robot, Distribuidor, Companhia, Mfg, Fabricante, OraMetrix' WHERE presKeywords = 'SureSmile, Sure Smile, Robot, Vendor, Company, Mfg, Manufacturer, OraMetrix'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'SureSmile, Sure Smile, Scan, scanner, imagem, computer, Distribuidor, Companhia, Mfg, Fabricante, OraMetrix' WHERE presKeywords = 'SureSmile, Sure Smile, Scan, scanner, image, computer, Vendor, Company, Mfg, Manufacturer, OraMetrix'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'SureSmile, Sure Smile, Scan, software, computer, Distribuidor, Companhia, Mfg, Fabricante, treatment, simulation, OraMetrix' WHERE presKeywords = 'SureSmile, Sure Smile, Scan, software, computer, Vendor, Company, Mfg, Manufacturer, treatment, simulation, OraMetrix'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, classe II, classe 2, Mandibular avanço, inferior, duas arcadas, ambas arcada' WHERE presKeywords = 'Surgery, class II, class 2, Mandibular advancement, lower, two jaw, double jaw'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, classe III, Classe 3, duas arcadas, ambas arcada, recuo, impacção' WHERE presKeywords = 'Surgery, class III, Class 3, two jaw, double jaw, setback, impaction'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'cirurgia, ganchos, ligadura, amarras, amarrilhos metálicas, aço, braquetes' WHERE presKeywords = 'surgery, hooks, ligation, ties, steel ties, steel, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Introdução, Virtual, Workup Cirúrgico ' WHERE presKeywords = 'Surgery, Introduction, Virtual, Surgical Workup'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Mordida Aberta, Maxilar, Impacção, LeFort, Le Fort' WHERE presKeywords = 'Surgery, Open Bite, Maxillary, Impaction, LeForte, Le Forte'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Seios, Implantes' WHERE presKeywords = 'Surgery, Sinus, Implant'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Duas arcadas, ambas arcadas, mandibular recuo, expansão maxilar, classe III' WHERE presKeywords = 'Surgery, Two-jaw, 2-jaw, mandibular setback, maxillary expansion, class III'
");
            // These two Two-Jaw airway keys differ only by ', genioplasty, genio, chin' at the end
            // of the second.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Duas-Arcada, ambas arcadas, 2 arcada, Via Aérea, respiração, apnéa, apnéa do sono, constrita' WHERE presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Duas-Arcada, ambas arcadas, 2 Deslocamento de , Via Aérea, respiração, apnéa, apnéa do sono, constrita, genioplastia, gênio, mento, Queixo' WHERE presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Airway, breathing, apnea, sleep apnea, constricted, genioplasty, genio, chin'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Duas-Arcada, ambas arcada, 2 arcada, Classe III, Classe 3, Negativo overjet' WHERE presKeywords = 'Surgery, Two-Jaw, double jaw, 2 jaw, Class III, Class 3, Negative overjet'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'TAD, Ancoragem, Pino, Ancoragem Temporária, Ancoragem Pin, Fabricante, Distribuidor, Companhia, Mfg. Dentaurum' WHERE presKeywords = 'TAD, Anchorage, Pin, Temporary Anchorage, Anchorage Pin, Manufacturer, Vendor, Company, Mfg. Dentaurum'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'TAD, Mini Parafuso, Implantes, Cirurgia,' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery,'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Tecido, fibrotomia, diastema, laser,' WHERE presKeywords = 'Tissue, fibrotomy, diastema, laser,'
");
            // The key holds two spaces after 'flap,'; the next key has no space in
            // 'gums,gingivectomy'. Both spacings are compared exactly.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'tecido, molar, gengiva, ajuste, distal, gengivectomia' WHERE presKeywords = 'tissue, molar, gums, trimming, distal, operculum, flap,  gingivectomy'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Tecido, Redução, laser, gengiva, gengivectomia' WHERE presKeywords = 'Tissue, reduction, laser, trimming, gums,gingivectomy'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Tecido, Redução, ajuste, gengiva, gengivectomia' WHERE presKeywords = 'Tissue, reduction, trimming, gums, gingivectomy'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Deslocamento de Disco, Anterior Disco, TMD, mordida, função' WHERE presKeywords = 'TMJ, Disc Displacement, Anterior Disc, TMD, bite, function'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Normal ATM, Normal. TMD, mordida, função' WHERE presKeywords = 'TMJ, Normal TMJ, Normal. TMD, bite, function'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Tomo, ATM, Raio X, Radiografia, Radiografias, Documentação, Tomografia, Documentação' WHERE presKeywords = 'Tomo, TMJ, X-ray, Radiograph, Radiography, Records, Tomography, Records'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'TPA, Expansão, Ancoragem, Palatal, Arco de contenção' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'
");
            // The Turbos pair differs by ', Braces, Brackets' in the middle of the first key.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Turbos, Mordida, Braquetes, Braquetes, Profunda Mordida, Sobremordida' WHERE presKeywords = 'Turbos, Bite Turbos, Braces, Brackets, Deep Bite, Overbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Turbos, Mordida, Profunda Mordida, Sobremordida' WHERE presKeywords = 'Turbos, Bite Turbos, Deep Bite, Overbite'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'VECS, expansor, Mfg, Fabricante, company, vendor, Azure, Azure Ortho' WHERE presKeywords = 'VECS, expander, Mfg, Manufacturer, company, vendor, Azure, Azure Ortho'
");
            // The Victory keyword pair differs by 'Gold bracket,' in the second key.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Victory, Braquete, Fabricante, Distribuidor, Companhia, Mfg. Unitek' WHERE presKeywords = 'Victory, bracket, Manufacturer, Vendor, Company, Mfg. Unitek'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Victory, Gold Braquete, Braquete, Fabricante, Distribuidor, Companhia, Mfg. Unitek' WHERE presKeywords = 'Victory, Gold bracket, bracket, Manufacturer, Vendor, Company, Mfg. Unitek'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'cera, conforto, incomodo, fio machucando, cutucando, dor, primeiros socorros' WHERE presKeywords = 'Wax, comfort, sore, poking wire, poking, pain, first aid'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Wild Smiles, Braquete, Fabricante, Distribuidor, Companhia, Mfg.' WHERE presKeywords = 'Wild Smiles, bracket, Manufacturer, Vendor, Company, Mfg.'
");
            // The Wires pair differs in the middle terms: 'ligation' versus 'teflon, clear,
            // ligation'.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fios, ligatures, ligar, amarras, ligar, ligadura, braquetes' WHERE presKeywords = 'Wires, ligatures, tie in, ties, ligate, ligation, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Fios, ligatures, ligar, amarras, ligar, teflon, Transparente, ligadura, braquetes' WHERE presKeywords = 'Wires, ligatures, tie in, ties, ligate, teflon, clear, ligation, braces'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Dente do Sizo, Cirurgia, Impacção, expor, terceiros molares' WHERE presKeywords = 'Wisdom teeth, Surgery, Impaction, Uncovering'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'X-bow, Xbow, Expansor, alargar, Palato, Palatal, chave, Parafuso, arco cruzado, aparelho' WHERE presKeywords = 'X-bow, Xbow, Expander, Widening, Palate, Palatal, Key, Screw, Crossbow, appliance'
");
            // These final Class II and Class III keyword keys pair with the trailing Class
            // description statements above. Order again has no effect, since no two keys here are
            // the same string.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Dentária, Protrusão, Mandibula, Inferior, Classe 3' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Class III, Esquelética, Excesso, Aberta Mordida, Mandibula, Inferior, Classe 3' WHERE presKeywords = 'Class III, Skeletal, Excess, Open Bite, High Angle, Mandible, Lower, Class 3'
");
            // The key has two spaces after 'Mandible,', which the stored list must match.
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Dentária, Retrusão, Mandibula, Superior, Classe 3' WHERE presKeywords = 'Class III, Dental, Retrusion, Mandible,  Upper, Class 3'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Dentária, Deficiência, Horizontal, Maxila, Superior, Classe 3' WHERE presKeywords = 'Class III, Dental, Deficiency, Horizontal, Maxilla, Upper, Class 3'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Dentária, Deficiência, Vertical, Maxila, Superior, Classe 3' WHERE presKeywords = 'Class III, Dental, Deficiency, Vertical, Maxilla, Upper, Class 3'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Dentária, Retrusão, Mandibula, Inferior, Classe 2' WHERE presKeywords = 'Class II, Dental, Retrusion, Mandible, Lower, Class 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Esquelética, Deficiência, Mandibula, Inferior, Braquefacial, Classe 2' WHERE presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, Bracheocephalic, Class 2'
");
            updateString.Append(@" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe II, Esquelética, Deficiência, Mandibula, Inferior, Dólicofacial, Classe 2' WHERE presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, High Angle, Class 2'
");


            // A new dbConnection is created only after the batch text is complete, and this method
            // uses it for the single call below and nothing else.
            dbConnection dataConnection = new dbConnection();
            // The whole batch of 767 statements goes through one ExecuteCommand call as a single
            // command text rather than one call per statement. Only the sign of the returned
            // integer is used: above zero counts as success, and zero or a negative value counts
            // as failure.
            if (dataConnection.ExecuteCommand(updateString.ToString()) > 0)
            {
                // "131" is the number in this method's name. It reaches SetDBVersion only on the
                // success branch, so a failed run leaves whatever version was recorded before.
                SetDBVersion("131");
            }
            else
            {
                // The flag is set to true here and never cleared in this method, so it stays true
                // for whatever reads it after this method returns. The version is not changed on
                // this path.
                UpdateError = true;
            }

        }
    }
}

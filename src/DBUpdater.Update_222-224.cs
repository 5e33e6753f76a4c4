/*
 * Brings the database schema and presentation text forward in three numbered steps. Each step
 * builds one T-SQL batch in a StringBuilder, sends it through a new dbConnection with
 * ExecuteCommand, and then either records the step's number with SetDBVersion or sets UpdateError.
 * Update_222 fills numbered-suffix translation columns of the presentation table by matching
 * English description and keyword text. Update_223 creates the captions table if it is absent, and
 * Update_224 adds a presHasCaption column if it is absent. The methods share only the class's
 * SetDBVersion and UpdateError members; none calls another, so their order is set by the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Printing;
using Imaging.SQL;
using Imaging.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {

        /// <summary>
        /// Writes translated descriptions and keywords into numbered suffix columns of existing
        /// presentation rows. The batch holds 126 UPDATE statements in seven suffix groups, each
        /// with nine description updates followed by nine keyword updates. Each statement reads
        /// only the English presDescription or presKeywords column and writes only a suffixed
        /// column. No statement changes a value another one matches on, so their order within the
        /// batch does not change the result, and running the batch again writes the same values
        /// again.
        /// </summary>
        public void Update_222()
        {
            // Initial capacity is 1024 * 1000 = 1,024,000 characters, far more than the 126 short
            // statements need, so the builder does not have to grow while they are appended;
            // capacity is only a starting size and does not cap the text.
            StringBuilder sb = new StringBuilder(1024 * 1000);
            // Each statement ends with a newline and no semicolon, so the batch is one text of
            // newline-separated UPDATEs. The N prefix makes the new value a Unicode literal, which
            // keeps accented, Cyrillic and CJK characters intact in the suffixed columns. The
            // WHERE clause is an exact equality on the English text, and whether letter case
            // matters is set by the column's collation. A row whose description differs in wording
            // or spacing is left unchanged, and every row sharing the matched description receives
            // the same translation.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Triângulos negros' WHERE presDescription = 'Black Triangles'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Classe I Molar e Classe II de Canino' WHERE presDescription = 'Class I Molar Class II Canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Canino Decíduo vs. Erupção por vestibular' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Canino Decíduo vs. Erupção por palatino' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de Canino Decíduo vs. Impacção palatina' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Segundo Molar Permanente Inferior Impactado' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Língua Presa (Laser)' WHERE presDescription = 'Tongue Tied (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Arco Trans-Palatal Fixo (TPA)' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Discrepância Transversa (Maxila)' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\n");
            // Keyword updates match on the whole presKeywords string, so the entire
            // comma-separated list must equal the literal, including item order and spacing; a row
            // whose list has an extra or reordered keyword keeps its suffixed keyword column as it
            // was.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'morfologia, apinhamento' WHERE presKeywords = 'morphology, crowding'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Classe I de Molar, Classe II de Canino, Classe 2 de Canino, Classe 1' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Exodontia, erupção, labial, vestibular, canino' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Exodontia, erupção, palatina, lingual, canino' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Exodontia, Palatina, impacção' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Impactado, impacção, segundo molar' WHERE presKeywords = 'Impacted, impact, second molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'língua, freio lingual, presa, anquiloglossia' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'TPA, Expansão, Ancoragem, Palatal, Arco de contenção' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Estreito, constricção, atresia, palato, palatal, mordida cruzada' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\n");
            // The next group repeats the same nine descriptions and nine keyword lists for another
            // suffix; only the target column and the translated literal change, and the English
            // WHERE values are identical to those of the first group.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'黑三角' WHERE presDescription = 'Black Triangles'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'I类磨牙 II类尖牙' WHERE presDescription = 'Class I Molar Class II Canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'拔除乳尖牙 vs. 唇突' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'拔除乳尖牙 vs. 腭突' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'拔除乳尖牙 vs. 腭侧埋伏阻生' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'下颌第二恒磨牙阻生' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'舌头打结 (激光)' WHERE presDescription = 'Tongue Tied (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'横腭弓环扎 (TPA)' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'横向不调 (上颌)' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\n");
            // The literals are stored exactly as written, and several keyword lists in this group
            // separate items with the full-width comma character rather than ", ", so splitting
            // these stored values on an ASCII comma yields fewer items than the list shows.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'形态，拥挤' WHERE presKeywords = 'morphology, crowding'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'I类, I类磨牙, II类尖牙, Class 2尖牙, Class 1' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙，Exo，萌出，唇，尖牙' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙，Exo，萌出，腭，舌，尖牙' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙, Exo，阻生,  腭，阻生' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'阻生的，阻生，第二磨牙' WHERE presKeywords = 'Impacted, impact, second molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'舌，系带，舌系带短缩' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TPA, 扩弓, 支抗控制, 腭, 把持器，固定舌弓/腭弓' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'狭窄，狭窄，腭，腭部的，反\uE06B' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Triangles Noirs' WHERE presDescription = 'Black Triangles'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe I Molaire Classe II Canine' WHERE presDescription = 'Class I Molar Class II Canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ext. Canine Temporaire évite Eruption Ectopie Vestibulaire' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ext. Canine Temporaire évite Eruption Palatine' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ext. Canine Temporaire évite Inclusion Palatine' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Deuxième Molaire Mandibulaire Incluse' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brièveté du Frein Lingual (Frénectomie Laser)' WHERE presDescription = 'Tongue Tied (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc TransPalatin sur Bagues (TPA)' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Déficit Transversal (Maxillaire)' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'morphologie, encombrement' WHERE presKeywords = 'morphology, crowding'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Classe I Molaire, Classe II Canine, Classe 2 Canine, Classe 1' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Exo, éruption, vestibulaire, canine' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Exo, éruption, palatine, linguale, canine' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Exo, Palatine, inclusion' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Incluse, inclusion, deuxième molaire' WHERE presKeywords = 'Impacted, impact, second molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'lingual, frein, ankyloglossie' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'TPA, Expansion, Ancrage, Palatin, arc de maintien' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Etroit, contracté, palais, palatin, occlusion inversée' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\n");
            // Every suffix group follows the same eighteen-statement pattern, so another suffix
            // would take nine description and nine keyword UPDATEs aimed at that suffix's columns
            // with the same English WHERE values.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Triángulos negros' WHERE presDescription = 'Black Triangles'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Clase I Molar Clase II Canina' WHERE presDescription = 'Class I Molar Class II Canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracción Canino Temporal frente a Erupción Vestibular' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracción Canino Temporal frente a Erupción Palatina' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracción Canino Temporal frente a Impactación Palatina' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Segundo Molar Md. Definitivo Impactado' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Frenillo Lengua (Láser)' WHERE presDescription = 'Tongue Tied (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Barra Trans-Palatina con bandas (TPA)' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Discrepancia Transversal (Maxillar)' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'morfología, apiñamiento' WHERE presKeywords = 'morphology, crowding'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase I, Clase I Molar, Clase II Canina, Clase 2 Canina, Clase 1' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, Exo, erupción, vestibular, cúspide' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, Exo, erupción, palatal, lingual, cúspide' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, Exo, Palatina, impactación' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Impactado, impacto, segundo molar' WHERE presKeywords = 'Impacted, impact, second molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'lingual, frenillo, anquiloglosia' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'TPA, Expansión, Anclaje, Palatal, Arco Mantenedor' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Estrecho, comprimido, paladar, palatal, mordida cruzada' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\n");
            // Some keyword literals in this group keep English words such as 'morphology' and
            // 'Exo' alongside translated ones; they are stored as written, with no further
            // processing.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'黑三角' WHERE presDescription = 'Black Triangles'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'臼齒I類咬合關係與犬齒II類咬合關係' WHERE presDescription = 'Class I Molar Class II Canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'乳犬齒拔牙 vs. 唇側萌出' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'乳犬齒拔牙 vs. 顎側萌出' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'乳犬齒拔牙 vs. 顎側埋伏阻生' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'下頜第二恆臼齒阻生' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'舌繫帶切除 (雷射手術)' WHERE presDescription = 'Tongue Tied (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'帶環橫顎桿 (TPA)' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'橫向差異 (上頜)' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'morphology, 擁擠' WHERE presKeywords = 'morphology, crowding'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'I類咬合關係, 臼齒I類咬合關係, 犬齒II類咬合關係,犬齒II類咬合關係, I類咬合關係' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙, Exo, 萌出,唇側, 犬齒' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙, Exo, 萌出, 顎, 舌側, 犬齒' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙, Exo, 顎, 阻生' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'阻生,阻生, 第二臼齒' WHERE presKeywords = 'Impacted, impact, second molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'舌側，繫帶，後遺症' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TPA, 擴弓, 支抗控制, 顎, 把持器' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'窄, 收縮, 顎, 顎, 錯咬' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\n");
            // These updates, like all the others, touch only rows that already exist; no row is
            // inserted, so a presentation added later with the same English text gets no
            // translation from this batch.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Чёрные треугольники' WHERE presDescription = 'Black Triangles'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'I класс по молярам, II класс по клыкам' WHERE presDescription = 'Class I Molar Class II Canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удалениие временного клыка & Вестибулярное прорезывание' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удаление временного клыка & Нёбное прорезывание' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удаление временного клыка & Нёбная ретенция' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ретенция второго постоянного моляра' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Уздечка языка (Лазер)' WHERE presDescription = 'Tongue Tied (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Нёбный бюгель на кольцах' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Недостаток по трансверзали (верхняя челюсть)' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'морфология, скученность' WHERE presKeywords = 'morphology, crowding'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс I, Класс I по молярам, Класс II по клыкам, Класс 1' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Удаление, прорезывание, вестибулярное, клык' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Удаление, прорезывание, нёбное, язычное, клык' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Удаление, нёбное, ретенция' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Ретенированныё, ретенция, второй моляр' WHERE presKeywords = 'Impacted, impact, second molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'лингвальный, уздечка, укороченная уздечка' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'TPA, раздвижение, Анкораж, Небный, Удерживающая Дуга' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Узкий, суженный, нёбо, нёбный, перекрестный прикус' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\n");
            // This is the last group; after it the builder holds all 126 statements, and the
            // single string built from it is sent as one command.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Siyah Üçgenler' WHERE presDescription = 'Black Triangles'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Sınıf I Molar Sınıf II Kanin' WHERE presDescription = 'Class I Molar Class II Canine'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Süt Kanin Çekim vs Labial Erüpsiyon' WHERE presDescription = 'Ext. Primary Canine vs. Labial Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Süt Kanin Çekim vs Palatal Erüpsiyon' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Eruption'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Süt Kanin Çekim vs Palatal Gömüklük' WHERE presDescription = 'Ext. Primary Canine vs. Palatal Impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Gömülü Alt İkinci Daimi Molar' WHERE presDescription = 'Impacted Md. Second Permanent Molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Dil Bağı (Laser)' WHERE presDescription = 'Tongue Tied (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Transpalatal Ark Bantlı (TPA)' WHERE presDescription = 'Trans-Palatal Arch Banded (TPA)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Transvers Yetmezlik (Üst Çene)' WHERE presDescription = 'Transverse Discrepancy (Maxilla)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Morfoloji, çapraşıklık' WHERE presKeywords = 'morphology, crowding'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sınıf I, Sınıf I Molar, Sınıf II Kanin, Sınıf 2 Kanin, Sınıf 1' WHERE presKeywords = 'Class I, Class I Molar, Class II Canine, Class 2 Canine, Class 1'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, Exo, Erüpsiyon, Labial, kanin' WHERE presKeywords = 'Extraction, Exo, eruption, labial, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, Exo, Erüpsiyon, Palatal, Lingual, kanin' WHERE presKeywords = 'Extraction, Exo, eruption, palatal, lingual, cuspid'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, Exo, Palatal, Gömüklük' WHERE presKeywords = 'Extraction, Exo, Palatal, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Gömülü, Gömük, ikinci molar' WHERE presKeywords = 'Impacted, impact, second molar'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'lingual, frenum, ankiloglosia' WHERE presKeywords = 'lingual, frenum, ankyloglossia'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TPA, Expansiyon, Ankraj, Palatal, Holding ark' WHERE presKeywords = 'TPA, Expansion, Anchorage, Palatal, Holding arch'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Dar, daralmış, üst damak, palatal, çapraz kapanış' WHERE presKeywords = 'Narrow, constricted, palate, palatal, crossbite'\n");




            // A fresh dbConnection is created for this step alone; how it opens, uses and closes
            // its connection is decided inside that class.
            dbConnection DBconnection = new dbConnection();
            // The version is recorded only when ExecuteCommand returns a number greater than zero;
            // a result of zero or less leaves the stored version unchanged and sets the error flag
            // instead. What that number counts for a multi-statement batch is decided by
            // dbConnection.
            if (DBconnection.ExecuteCommand(sb.ToString()) > 0)
            {
                // Update version number
                SetDBVersion("222");
            }
            else
            {
                // UpdateError is only ever set to true in these methods and never cleared, so once
                // any step reports a non-positive result the flag stays set.
                UpdateError = true;
            }
        }

        /// <summary>
        /// Creates the captions table in the configured catalog when no table of that name exists
        /// there. The existence test and the CREATE run in one batch, so a second run finds the
        /// table and skips the BEGIN...END body.
        /// </summary>
        public void Update_223()
        {
           
           // Uses the same 1,024,000-character starting capacity as the other steps, although the
           // statement built here is only a few hundred characters long.
           StringBuilder Createtable = new StringBuilder(1024*1000);
           // The catalog name is read from settings, null is turned into an empty string before
           // Replace is called, and each ']' is doubled so the name stays inside the
           // square-bracket identifier even if it contains that character. The test matches
           // TABLE_NAME alone, so a table of this name in any schema of that catalog counts as
           // existing.
           Createtable.Append("IF NOT EXISTS (SELECT * FROM [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AquariumCaptions')\n");
           Createtable.Append("BEGIN\n");
           // USE switches the session to the configured catalog inside the IF body, so the CREATE
           // TABLE below lands there rather than in whatever database the connection opened in;
           // the catalog name gets the same escaping as in the existence check.
           Createtable.Append("USE [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "]\n");
           // The table is created in the dbo schema on the PRIMARY filegroup, and no primary key,
           // index or foreign key is declared in this statement.
           Createtable.Append("CREATE TABLE [dbo].[AquariumCaptions] (\n");
           // ROWGUIDCOL only marks the column as the table's row GUID; with no DEFAULT given, each
           // insert must supply captID because the column is NOT NULL.
           Createtable.Append("[captID] uniqueidentifier ROWGUIDCOL NOT NULL,\n");
           // presID is a nullable GUID; nothing in this statement ties it to a presentation row,
           // so a caption can hold an ID that matches no presentation, or NULL.
           Createtable.Append("[presID] uniqueidentifier NULL,\n");
           // captName holds the base text as non-Unicode varchar(1024), while the suffixed name
           // columns below are nvarchar so they can hold any Unicode text.
           Createtable.Append("[captName] [varchar] (1024) NULL,\n");
           // captStart and captEnd are stored as text of up to 100 characters, not as a time or
           // number type, so sorting on them compares characters: '10' sorts before '9' unless the
           // text is parsed first.
           Createtable.Append("[captStart] [varchar] (100) NULL,\n");
           Createtable.Append("[captEnd] [varchar] (100) NULL,\n");
           // captStatus is a tinyint, so it holds 0 through 255; a row inserted without a value
           // for it gets 1, while an explicit NULL is still allowed.
           Createtable.Append("[captStatus] [tinyint] NULL DEFAULT 1,\n");
           // Ten suffixed name columns follow, three more than the seven suffixes Update_222
           // fills; suffixes 1031, 1040 and 1041 appear here but not in that batch.
           Createtable.Append("[captName1031] [nvarchar] (1024) NULL,\n");
           Createtable.Append("[captName1040] [nvarchar] (1024) NULL,\n");
           Createtable.Append("[captName1046] [nvarchar] (1024) NULL,\n");
           // Suffixes 1041, 2052 and 1028 get nvarchar(2048), while the other seven get
           // nvarchar(1024); both sizes count characters, not bytes.
           Createtable.Append("[captName1041] [nvarchar] (2048) NULL,\n");
           Createtable.Append("[captName1049] [nvarchar] (1024) NULL,\n");
           Createtable.Append("[captName2052] [nvarchar] (2048) NULL,\n");
           Createtable.Append("[captName1028] [nvarchar] (2048) NULL,\n");
           Createtable.Append("[captName1034] [nvarchar] (1024) NULL,\n");
           Createtable.Append("[captName1036] [nvarchar] (1024) NULL,\n");
           Createtable.Append("[captName1055] [nvarchar] (1024) NULL\n");
           Createtable.Append(") ON [PRIMARY]\n");
           Createtable.Append("END\n");
            
            // Follows the same pattern as Update_222: a new connection for this step and one
            // ExecuteCommand call for the whole batch.
            dbConnection DBconnection = new dbConnection();
            // Success is judged as in Update_222, by a positive return from ExecuteCommand. When
            // the table already exists the IF body does not run, and whatever ExecuteCommand
            // returns in that case decides between SetDBVersion and UpdateError.
            if (DBconnection.ExecuteCommand(Createtable.ToString()) > 0)
                {
                    SetDBVersion("223");
                }
                else
                {
                    UpdateError = true;
                }
        }

        /// <summary>
        /// Adds a presHasCaption column to the presentation table when it is not already there. The
        /// column check and the ALTER form one batch, so a rerun after success skips the ALTER.
        /// </summary>
        public void Update_224()
        {
            StringBuilder sql = new StringBuilder(1024 * 1000);
            // The line starting with -- is a T-SQL comment sent inside the batch; the server
            // ignores it.
            sql.Append("-- create image type field\n");
            // Existence is tested in the configured catalog's INFORMATION_SCHEMA.COLUMNS by table
            // name and column name, with the same null-to-empty conversion and ']'-doubling of the
            // catalog name as in Update_223.
            sql.Append("IF NOT EXISTS (SELECT * FROM [" + (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presHasCaption')\n");
            sql.Append("BEGIN\n");
            // The new column is a plain nullable INT with no default, so every existing row starts
            // with NULL in it. Unlike Update_223, no USE is issued, so the ALTER applies to the
            // table in the database the connection is currently using.
            sql.Append("ALTER TABLE AquariumPresentation ADD [presHasCaption] INT\n");
            sql.Append("END\n");
            
            
            dbConnection DBconnection = new dbConnection();
            // A positive result from ExecuteCommand records version 224; any other result sets
            // UpdateError and leaves the version unchanged.
            if (DBconnection.ExecuteCommand(sql.ToString()) > 0)
            {
                SetDBVersion("224");
            }
            else
            {
                UpdateError = true;
            }
        }
    }
}

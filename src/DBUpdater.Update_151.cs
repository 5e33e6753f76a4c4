/*
 * Builds one SQL batch of UPDATE statements that fill the numbered presDescription and
 * presKeywords columns of AquariumPresentation with non-English text, choosing rows by their
 * English presDescription or presKeywords value. All statements are appended to a single
 * StringBuilder and sent in one ExecuteCommand call, so they run in the order they are appended. A
 * positive result from that call records database version 151 through SetDBVersion; any other
 * result sets UpdateError instead. SetDBVersion and UpdateError come from the rest of the partial
 * DBUpdater class, and this method only reads or writes them after the batch has run.
 */
using System.Text;
using Imaging.SQL;
using System.Windows;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no input and returns nothing; success or failure shows up only through
        /// SetDBVersion or the UpdateError flag. No statement changes the English presDescription
        /// or presKeywords values it matches on, and every statement assigns a fixed literal.
        /// Running the method a second time therefore finds the same rows and writes the same
        /// values again.
        /// </summary>
        public void Update_151()
        {
            // The StringBuilder starts with room for 1024 * 1000 = 1,024,000 characters. This is
            // only an initial capacity, not a limit: StringBuilder grows past it if more text is
            // appended. The batch built below is far smaller than that, so no regrowth is needed
            // while appending.
            StringBuilder sb = new StringBuilder(1024 * 1000);

            // Every statement starts with a space and ends with "\n", so the concatenated batch
            // never joins the end of one statement to the start of the next. The N prefix makes
            // each literal a Unicode string, so accented, Cyrillic and CJK characters reach the
            // column as written. The WHERE clause is an exact equality on the English description:
            // every matching row is updated, and a row whose text differs in any character is
            // skipped without error. The typographic apostrophe in l’encombrement is not the SQL
            // quote character, so it needs no escaping, while a straight ' at that spot would end
            // the literal.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Correction de l’encombrement par stripping (pièce à main haute vitesse)' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Disjoncteur collé avec ressorts antérieurs (denture mixte)' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Facettes (Incisives sup 2-2)' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillaire/Mandibulaire (rotation anti-horaire + génioplastie)' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillaire/Mandibulaire avec Impaction (rotation anti-horaire)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillaire/Mandibulaire avec Impaction (rotation anti-horaire+ génioplastie)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            // Keyword rows are matched on the whole comma-separated list as one string. Only a row
            // whose presKeywords equals this full text, in this order and with this spacing, gets
            // the new value. A row holding the same keywords in a different order is left as it
            // was.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Réduction interproximale, Passage du disque, Modification de forme, Recontourage, Amincissement, stripping' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            // Here the typographic apostrophe in d’Expansion likewise sits safely inside the
            // N'...' literal.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’Expansion, Disjonction, Expansion, clé, multiattache, Expander, Elargissement, Palais, Palatin, Clé, Vis, denture mixte, disjonction maxillaire rapide' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'facette, petites dents, reconstruction, restauration, cosmétique' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");

            // This repeats the same six English descriptions used above, this time writing a
            // different numbered column. Each block writes only its own column, so the blocks do
            // not depend on one another's order. Only two statements that set the same column on
            // the same rows would make order matter.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Reducción apiñamiento Interproximal (pieza de mano altas velocidad)' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'EPR cementado con resortes anteriores(dentición mixta)' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Carillas (Superior 2-2)' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Maxilar/Mandibular (rotación antihoraria + mentoplastia)' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Maxilar/Mandibular con Impactación (rotación antihoraria)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Maxilar/Mandibular con Impactación (rotación antihoraria + mentoplastia)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            // These three keyword statements use the same three English keyword lists as the block
            // above. They write only presKeywords1034, so the values stored in other numbered
            // columns are not affected.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'IPR, Disco, Formación, Contorno, Adelgazando, stripping' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, RPE, EPR, Expansión, llave, Braquet, Expansor, Ampliación, Paladar, Palatal, Llave, Tornillo, dentición mixta, RME, ERM' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Apariencia, diente pequeño, buildup, build-up, cosmética' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");

            // Same six description matches again, writing presDescription1046. Any row that
            // matches one of these English texts ends up with a value in each numbered description
            // column that this batch writes for it.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Redução Interproximal em Apinhamento (alta rotação)' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Expansor Fixo Rápido de Maxila com mola anterior (dentição mista)' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Coroas Estéticas ( 2-2 superior )' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Combinado / Maxílo-Mandibular (rotação anti-horária + mentoplastia)' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Combinado / Maxílo-Mandibular com Impacção (rotação anti-horária)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Combinado / Maxílo-Mandibular com Impacção (rotação anti-horária + mentoplastia)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'IPR, Desgastes, Mudança de Forma, Contorno, Instrumento abrasivo, stripping' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, ERM, Expansão, Aparelhos, Expansor, Transversal, Palato, Palatino, Chave, Torno, Dentição mista, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'veneer, Dentes Pequenos, buildup, build-up, cosmética' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");

            // The Cyrillic text depends on the N prefix. Without it, the literal would be
            // converted to the database's non-Unicode code page before being stored.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Межпроксимальное Снижение Скученность (высокоскоростной наконечник)' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Соединенный БПР с передними пружинами (Смешанные Зубы)' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Виниры (верхние 2-2)' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхне/Нижнечелюстное выдвижение (вращение против часовой + Гениопластика)' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхне/Нижнечелюстное выдвижение с уплотнением (вращение против часовой)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхне/Нижнечелюстное выдвижение с уплотнением (вращение против часовой + Гениопластика)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            // Writes presKeywords1049 for the same three English keyword lists used in the earlier
            // keyword blocks.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'IPR, Дискование, шейпинг, Контур, Похудание, снятие' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Расширитель, RPE, Расширение, ключ, скобки, Расширитель, Widening, Небо, Небный, Ключ, Винт, смешанный зубной ряд, RME' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'винир, малые зубы, наращивание, на-ращивание, косметическое' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");

            // CJK text, like the Cyrillic above, depends on the N prefix to be stored as written.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'鄰面去釉齒列擁擠 (高速手機 )' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'前排彈簧粘接擴弓矯正器 (混合齒列)' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'貼片 (上排 2-2)' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上/下頜前移正顎手術 (逆時針旋轉 + 頦成形術)' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上/下頜前移合併內縮正顎手術 (逆時針旋轉)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上/下頜前移合併內縮正顎手術 (逆時針旋轉 + 頦成形術)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'IPR, Disking, 塑形, 輪廓, 細化, 切削' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 快速腭擴開, 擴弓, 鑰匙, 托槽, 擴弓器, 擴大, 導板, 腭, 鑰匙, 螺簧, 混合齒列, 快速上頜擴開' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'貼片, 小牙, 外形恢復, 外形塑造, 美學' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");
            // This block carries a fourth statement that matches the two-jaw surgery keyword list.
            // A later statement in this batch sets presKeywords1028 again for that same match.
            // Because the batch runs in append order, that later value is the one left in the
            // column.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'手術, II類咬合關係, 第二類, 雙顎, 上下顎, 擠入' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            // Writes presDescription2052 for the same six English descriptions used in every
            // earlier description block.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'邻面去釉 (高速手机)' WHERE presDescription = 'Interproximal reduction crowding (high-speed handpiece)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'前牙推簧黏合快速腭扩开法 (混合牙列)' WHERE presDescription = 'Bonded RPE with anterior springs (mixed dentition)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'贴面 (上 2-2)' WHERE presDescription = 'Veneers (upper 2-2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌/下颌前牙 (逆时针旋转 + 颏成形术)' WHERE presDescription = 'Maxillary/Mandibular Advancement (CCW rotation + genioplasty)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'阻生上颌/下颌前伸 (逆时针旋转)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'阻生上颌/下颌前伸 (逆时针旋转 + 颏成形术)' WHERE presDescription = 'Maxillary/Mandibular Advancement with Impaction (CCW rotation + genioplasty)'\n");

            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'IPR, Disking, 成型, 轮廓, 拉伸, 去除' WHERE presKeywords = 'IPR, Disking, Shaping, Contour, Slenderizing, stripping'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 快速腭扩开, 扩弓, 钥匙, 支架, 扩弓器, 扩大, 导板, 腭, 钥匙, 螺簧, 混合牙列, 快速上颌扩开' WHERE presKeywords = 'Expander, RPE, Expansion, key, braces, Expander, Widening, Palate, Palatal, Key, Screw, mixed dentition, RME'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'贴面, 过小牙, 外形恢复, 外形恢复, 美学' WHERE presKeywords = 'veneer, small teeth, buildup, build-up, cosmetic'\n");

            // From here on, the statements match a second set of English texts: the CW and CCW
            // advancement descriptions and the one-jaw and two-jaw surgery keyword lists. None of
            // these descriptions equals any description matched earlier, so these statements reach
            // different rows from the first set. The one exception is the two-jaw keyword list,
            // which is shared with the statement noted above.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée mandibulaire(rotation horaire)' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée Maxillaire/Mandibulaire (rotation anti-horaire)' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, classe II, Classe 2, monomaxillaire, une seule mâchoire, impaction' WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, classe II, Classe 2, bimaxillaire, maxillomandibulaire, impaction' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            // Each numbered column in this second set gets two description statements and two
            // keyword statements. The pattern is the same as in the first set: a fixed literal
            // written where the English text matches exactly.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Mandibular (Rotación Horaria)' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Maxilar/Mandibular (Rotación Antihoraria)' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cirugía, clase II, clase 2, una mandíbula, sola mandíbula, impactación' WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cirugía, clase II, clase 2, dos mandíbula, doble mandíbula, impactación' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Mandibular (rotação horária)' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'AVanço Maxilo-mandibular/Combinado (rotação anti-horária)' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, classs II, Classe 2, uma arcada, mono-maxilar, impacção' WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, classe II, Class 2, duas arcadas, bi-maxilar, impacção' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            // Writes the second set of descriptions and keywords into the 1049 columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Нижнечелюстное выдвижение (вращение по часовой)' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхне/Нижнечелюстное выдвижение (вращение против часовой)' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Хирургия, класс II, класс 2, одна челюсть, одиночный подбородок, уплотнение' WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Хирургия, класс II, класс 2, две челюсти, двойной подбородок, уплотнение' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            // These statements write text into presDescription1041 and presKeywords1041 for the
            // second set of English matches. Those rows are different from the ones the earlier
            // 1041 statements matched.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎前方移動術 (クロックワイズ)' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上下顎前方移動術（カウンタークロックワイズ）' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'外科矯正, II級, 2級, 偏顎, 片顎, 埋入' WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'外科矯正, II級, 2級, 両顎, 両顎, 埋入' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            // Writes the second set of descriptions and keywords into the 1028 columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'下顎前移正顎手術' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上/下顎前移正顎手術' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'手術, II類咬合關係, 2類咬合關係, 單顎, 單顎, 擠入' WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, impaction'\n");
            // This statement matches the same two-jaw keyword list that an earlier statement
            // already used for presKeywords1028. Because it runs later in the batch, the text here
            // is what remains in presKeywords1028 for those rows.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'手術, II類咬合關係, 2類咬合關係, 雙顎, 雙顎, 擠入' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            // This is the last block of the batch; it writes the second set of descriptions and
            // keywords into the 2052 columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'下颌前伸 (CW 旋转)' WHERE presDescription = 'Mandibular advancement (CW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌/下颌前伸 (CCW 旋转)' WHERE presDescription = 'Maxillary/Mandibular advancement (CCW rotation)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'外科, II类咬合, Class 2, 单颌, 单颌, 前突' WHERE presKeywords = 'Surgery, class II, Class 2, one jaw, single jaw, impaction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'外科, II类咬合, Class 2, 双颌, 双颌, 前突' WHERE presKeywords = 'Surgery, class II, Class 2, two jaw, double jaw, impaction'\n");

            // A new dbConnection is created here for this method alone. The whole batch is passed
            // to it in a single call on the next line, rather than one call per statement.
            dbConnection DB = new dbConnection();
            // sb.ToString() joins all the appended statements into one command text. result holds
            // whatever ExecuteCommand returns for the whole batch. If ExecuteCommand throws, the
            // method leaves at this line, before either branch below runs, so neither the version
            // nor UpdateError is set here.
            int result = DB.ExecuteCommand(sb.ToString());
            // Only a value above zero counts as success. A result of zero or any negative value
            // goes to the else branch.
            if (result > 0)
            {
                // The version is recorded only after the batch has returned a positive result. A
                // run that returns zero or less leaves the stored version where it was.
                this.SetDBVersion("151");
            }
            else
            {
                // UpdateError is a member of the partial DBUpdater class. This method sets it to
                // true on failure and never sets it back to false.
                UpdateError = true;
            }
        }
    }
}

/*
 * Builds one batch of UPDATE statements for the AquariumPresentation table that fills in or
 * replaces presentation keywords, runs the batch once, and records database version 188 when it
 * succeeds. It writes the English presKeywords column and several keyword columns with numeric
 * suffixes; as the literals show, each suffix receives text in a different language. Rows are
 * found either by their current English keyword string or by their presDescription. All statements
 * go into one StringBuilder in order, so they run in that order and a later statement overwrites
 * an earlier one on any row both match. The value returned by ExecuteCommand decides between
 * calling SetDBVersion and setting the shared UpdateError flag.
 */
using Imaging.SQL;
using System.IO;
using System.Text;
using System.Windows;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {

        /// <summary>
        /// Takes no arguments and returns nothing. Its outcome shows only through SetDBVersion or
        /// through the UpdateError member of the partial class. Every value is a SQL literal built
        /// into the text, so changing a keyword means editing a string here. Any plain apostrophe
        /// added inside a value would have to be doubled to keep the statement valid SQL.
        /// </summary>
        public void Update_188()
        {
            // The capacity counts characters, not bytes, and is only an initial allocation. The
            // builder grows if the text ever exceeds it. The batch below is a few hundred
            // statements of at most a few hundred characters each, which comes to tens of
            // thousands of characters and fits well inside this buffer without any reallocation.
            StringBuilder str = new StringBuilder(1024000);

            // This first section writes only two suffixed columns and never touches presKeywords.
            // It finds rows by exact equality on the current English keyword string, so a row
            // whose presKeywords differs by even one comma or space is left unchanged. Each
            // statement begins with a space and ends with \n, so concatenated statements stay
            // apart in the batch text even though none ends with a semicolon.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Ponte, Premolare, Protesico, Protesi, Mancante' WHERE presKeywords = 'Bridge, bicuspid, prosthetics, prosthodontics, missing'\n");
            // Any 'Mandibular Fixed Retainer' or 'Maxillary Fixed Retainer' row matched here is
            // overwritten later in this batch. The description-keyed statements further down give
            // those rows a presKeywords value without ', xray' and new values for both suffixed
            // columns. This statement must stay before that rewrite: once the English value loses
            // 'xray', this equality no longer matches anything.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Retainer, Ritenzione, Legato, Filo legato, Retainer Linguale, Linguale, xray' WHERE presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual, xray'\n");
            // Uses the same WHERE value as the statement above. Both suffixed columns are
            // therefore filled for exactly the same set of rows.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Retainer, Retansiyon, Bonded, Bonded tel, Lingual retainer, Lingual, xray' WHERE presKeywords = 'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual, xray'\n");
            // Matches on the English keyword string, not on the description. Every row that
            // carries exactly 'Class III, Underbite, Class 3' gets this text, whatever
            // presentation it belongs to.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Classe III, Underbite, Classe 3' WHERE presKeywords = 'Class III, Underbite, Class 3'\n");
            // The N prefix makes the value a national-character (Unicode) literal. Letters outside
            // a single-byte code page, such as the dotless ı here, are passed to the server as
            // Unicode instead of through a narrow character conversion.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sınıf III, underbite, Sınıf 3' WHERE presKeywords = 'Class III, Underbite, Class 3'\n");
            // Keyed by description, unlike its neighbours. A 'Lateral Excursion (Ideal)' row that
            // also holds the 'Occlusal, Relationship, ... canine rise' keyword string is written
            // again by the keyword-matched statement further down, and that later value is the one
            // that remains.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Occlusale, Relazione, Morso, Funzione, lato, Crescita Cuspide, Occlusione, Crescita Canino' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
            // IN compares presDescription with each of the three listed strings. One statement
            // therefore updates the rows of all three presentations; a description not spelled
            // exactly as listed is skipped.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Spaziatore, Arco Linguale, Arco Tenuta, Tenuta, Apparecchio, Apparecchi, LHA, arco linguale' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Oklüzal, Ýliþki, kapanýþ, fonksiyon, side, köpek diþi yükselmesi, Oklüzyon, kaninin yükselmesi' WHERE presDescription = 'Lateral Excursion (Ideal)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Aralayýcý, Lingual Ark, holding ark, holding, aparey, apareyler, LHA, lingual ark' WHERE presDescription in ('Lower Holding Arch','E-space (Lower holding arch)','Lower Lingual Arch')\n");
            // LIKE 'TAD %' requires the description to start with 'TAD' followed by a space; %
            // then matches any remaining characters, including none. For example, 'TAD placement'
            // and 'TAD ' match, but 'TAD' alone and 'TADS' do not. Only the suffixed column ending
            // in 1055 is set here.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TAD, Mini Vida, Ýmplant, cerrahi, TADS' WHERE presDescription like 'TAD %'\n");
            // Matching is whole-string equality, not containment. This generic ceph statement does
            // not reach rows whose keywords begin with 'Lateral Ceph X-ray' or 'Frontal Ceph
            // X-ray', so each of those variants has its own pair of statements below.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'X-Ray Cefalica, X-Ray, Radiografia, Records, Lastra Radiografia Testa, xray' WHERE presKeywords = 'Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sef X-ray, X-ray, Radyograf, Radyografi, Kayýtlar, Kafa filmi, xray' WHERE presKeywords = 'Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray'\n");
            // Pairs with the statement that follows. Both use the identical lateral-ceph WHERE
            // string, so the two suffixed columns stay in step for those rows.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'X-Ray Cefalica Laterale, X-Ray Cefalica, X-Ray, Radiografico, Radiografia, Records, Lastra Testa, xray' WHERE presKeywords = 'Lateral Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Lateral Sef X-ray, Sef X-ray, X-ray, Radyograf, Radyografi, Kayýtlar, Kafa filmi, xray' WHERE presKeywords = 'Lateral Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray'\n");
            // The frontal variant differs from the lateral one only in its first keyword. That
            // single word is enough to make the two WHERE clauses select disjoint rows.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'X-Ray Cefalica Frontale, X-Ray Cefalica, X-Ray, Radiografico, Radiografia, Records, Lastra Testa, xray' WHERE presKeywords = 'Frontal Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Frontal Sef X-ray, Sef X-ray, X-ray, Radyograf, Radyografi, Kayýtlar, Kafa film, xray' WHERE presKeywords = 'Frontal Ceph X-ray, Ceph X-ray, X-ray, Radiograph, Radiography, Records, Head film, xray'\n");
            // For equality to succeed, the WHERE value has to reproduce the stored keyword string
            // exactly, including 'Records' appearing twice. Removing the duplicate here would make
            // the statement match nothing unless the stored value changed as well.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Tomo, TMJ, X-Ray, Radiografico, Radiografia, Records, Tomografia, Records, xray' WHERE presKeywords = 'Tomo, TMJ, X-ray, Radiograph, Radiography, Records, Tomography, Records, xray'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Tomo, TME, X-ray, Radyograf, Radyografi, Kayýtlar, Tomografi, Kayýtlar, xray' WHERE presKeywords = 'Tomo, TMJ, X-ray, Radiograph, Radiography, Records, Tomography, Records, xray'\n");
            // This string and the one in the next pair both describe eruption of a canine. They
            // are different exact values, however, so each pair updates only the rows holding its
            // own wording.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Denti Impattati, Eruzione, Incisivo Palatale, Scopertura Chirurgica, canino' WHERE presKeywords = 'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering, canine'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Gömülü diþ, Sürme, Palatal köpek diþi, Cerrahi olarak açýða çýkarma, kanin' WHERE presKeywords = 'Impacted tooth, Eruption, Palatal cuspid, Surgical uncovering, canine'\n");
            // Same columns as the previous pair, with a separate WHERE value. A row can match at
            // most one of the two pairs because equality is exact.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Eruzione, palatale, cuspide, impattato, bloccato, canino' WHERE presKeywords = 'Eruption, Palatal, Cuspid, Impacted, Blocked, canine'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sürme, Palatal, Köpek diþi, Gömülü, Bloke, kanin' WHERE presKeywords = 'Eruption, Palatal, Cuspid, Impacted, Blocked, canine'\n");
            // A row matched here and also by the earlier 'Lateral Excursion (Ideal)' statement
            // ends up with this value, because statements run in the order they were appended.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Occlusale, Relazione, Morso, Funzione, lato, Crescita Canino, Occlusione, Crescita Canino' WHERE presKeywords = 'Occlusal, Relationship, bite, function, side, cuspid rise, Occlusion, canine rise'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Oklüzal, Ýliþki, kapanýþ, fonksiyon, taraf, köpek diþi yükselmesi, Oklüzyon, kaninin yükselmesi' WHERE presKeywords = 'Occlusal, Relationship, bite, function, side, cuspid rise, Occlusion, canine rise'\n");
            // The keyword string in the next pair is this one without its leading 'Wax, '. With
            // exact equality, each pair updates only its own rows and neither overlaps the other.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Cera, Sollievo, Piaga, Filo Sporgente, Sporgente, Dolore, Primo Soccorso, emergenza' WHERE presKeywords = 'Wax, comfort, sore, poking wire, poking, pain, first aid, emergency'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'mum, rahat, aðrý, batan tel, batma, aðrý, ilk yardým, acil' WHERE presKeywords = 'Wax, comfort, sore, poking wire, poking, pain, first aid, emergency'\n");
            // Matches rows whose keywords begin with 'comfort'. Rows that start with 'Wax,
            // comfort' were handled by the previous pair and are not reached here.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Sollievo, Piaga, Filo Sporgente, Sporgente, Dolore, Primo Soccorso, emergenza' WHERE presKeywords = 'comfort, sore, poking wire, poking, pain, first aid, emergency'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'rahat, aðrý, batan tel, batma, aðrý, ilk yardým, acil' WHERE presKeywords = 'comfort, sore, poking wire, poking, pain, first aid, emergency'\n");
            // From here to the end of this section, only the suffixed column ending in 1055 is
            // written for these keyword strings. Rows matched here get no value in the column
            // ending in 1040 from this batch.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Cerrahi, Sýnýf II, Sýnýf 2, Mandibular Ýlerletme, alt, iki çene, çift çene' WHERE presKeywords = 'Surgery, class II, class 2, Mandibular Advancement, lower, two jaw, double jaw'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'köpek diþi, eksik, lateral, yok, konjenital, ikame, kanin' WHERE presKeywords = 'Cuspid, missing, lateral, absent, congenitally, substitution, canine'\n");
            // Single-column update keyed on an exact three-term keyword string. As with every
            // statement in this section, the English column is read and never changed.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Yýkama, Hijyen, WaterPik' WHERE presKeywords = 'Irrigation, Hygiene, WaterPik'\n");
            // Same pattern as above. The quoted English list must match the stored value term for
            // term, in the same order, for the row to be updated.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Molar, derin kapanýþ, ýsýrma düzlemi, bite turbo, turbo, düzlem, üçlü' WHERE presKeywords = 'Molar, deep bite, bite block, bite turbo, turbo, block, triad'\n");
            // Last keyword-matched statement. Everything after it finds rows by presDescription
            // instead.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Ektopik sürme, Palatal köpek diþi, sürme, köpek diþi, kanin' WHERE presKeywords = 'Ectopic eruption, Palatal cuspid, eruption, cuspid, canine'\n");

            // 1046 started with new keywords from this point
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Class III, Horizontal, Skeletal Excess, Excess, Skeletal, Lower, Protrusion, Mandibular, Class 3' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            // From here on, most groups first set presKeywords by description and then write the
            // same presentation's text into nine suffixed columns. Because these WHERE clauses
            // test presDescription, rewriting presKeywords first does not change which rows the
            // following statements reach, so their order within a group does not matter.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс III, Горизонтальный, Скелетный Избыток, Избыток, Скелетный, Нижний, Выступ, Нижнечелюстное, Класс 3' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            // Values are stored exactly as written, including any non-ASCII punctuation. Some
            // entries in this batch separate terms with full-width commas rather than ', '.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'III級, 水平的過成長, 過剰, 骨格性, 下, 前突, 下顎, 3級' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'III类错颌，水平向，骨性过突，过突，骨性，下牙，前突，下颌, 3类错颌' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Horizontal, Skeletal Excesso, Excesso, Skeletal, Inferior, Protrusion, Mandibular, Classe 3' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            // The same description is used across the whole group. Every column for a 'Class III
            // Md. Horizontal Skeletal Excess' row is therefore filled in a single run of the
            // batch.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合關係，水平向，骨性過突，過突，骨性，下牙，前突，下頜, 3類咬合關係' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase III, Horizontal, Exceso Esqueletal, Exceso, Esqueletal, Inferior, Protrusión, Mandibular, Clase 3' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Horizontal, Squelettique, Excès, Inférieur, Protrusion, Mandibulaire, Classe 3' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Classe III, Orrizzontale, Eccesso Scheletrico, Eccesso, Scheletrico, Inferiore, Protrusione, Mandibolare, Classe 3' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");
            // Last statement of this presentation's group. Each of the nine suffixed columns has
            // been set once for this description.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sınıf III, Horizontal, İskeletsel Aşırılık, Aşırılık, İskeletsel, Alt, Protrüzyon, Alt çene, Sınıf 3' WHERE presDescription = 'Class III Md. Horizontal Skeletal Excess'\n");

            // Only the English column is set for 'Laser Tissue Reduction'. Its suffixed columns
            // keep whatever they already held.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Tissue, reduction, laser, trimming, gums, gingivectomy' WHERE presDescription = 'Laser Tissue Reduction'\n");
            // The IN list covers four of the interproximal reduction descriptions. 'Interproximal
            // Reduction Crowding (Rotary Disk)' is not included; it gets its own group below, with
            // Spacing and Crowding terms added.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'IPR, Disking, Shaping, Contour, Slenderizing, stripping' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            // Reuses the same four-item IN list as the English statement. Each suffixed column
            // therefore reaches exactly the rows the English update reached.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'IPR, Дискование, шейпинг, Контур, Похудание, снятие' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'IPR, ディスキング, 形成, 形態, 修正, ストリッピング' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'邻面去釉, Disking, 成型, 轮廓, 拉伸, 去除' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'IPR, Desgastes, Mudança de Forma, Contorno, Instrumento abrasivo, stripping' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'鄰面去釉, Disking, 塑形, 輪廓, 細化, 切削' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'IPR, Disco, Formación, Contorno, Adelgazando, stripping' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            // This value is worded more fully than the others in the group and is stored as
            // written. The IN list is unchanged from the preceding statements.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Réduction interproximale, Passage du disque, Modification de forme, Recontourage, Amincissement, stripping' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'IPR, Fresatura, Sagomatura, Contorno, Assotigliamento, Stripping' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'IPR, Diskleme, Þekillendirme, Kontur, Ýnceltme, aþýndýrma' WHERE presDescription in ('Interproximal Reduction Black Triangles (Rotary Disk)', 'Interproximal Reduction Black Triangles (Hand File)', 'Interproximal Reduction Crowding (Hand File)', 'Interproximal reduction crowding (high-speed handpiece)')\n");
            // Single-description group for the rotary-disk crowding presentation. It extends the
            // shared IPR keyword list above with 'Spacing' and 'Crowding'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'IPR, Disking, Shaping, Contour, Spacing, Crowding, Slenderizing, stripping' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'IPR, Дискование, шейпинг, Контур, Промежуточность, Скученность, Похудание, снятие' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'IPR, ディスキング, 形成, 形態, スペーシング, 叢生, 修正, ストリッピング' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            // Some terms inside this literal are separated by full-width commas and others by ',
            // '. Both forms are kept as written.
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'邻面去釉, Disking, 成型, 轮廓, 间隙，拥挤，拉伸, 去除' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'IPR, Desgastes, Mudança de Forma, Contorno, Espaçamento, Apinhamento, Instrumento abrasivo, stripping' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'鄰面去釉, Disking, 塑形, 輪廓, 間隙，擁擠，細化, 切削' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'IPR, Disco, Formación, Contorno, Espacio, Apiñamiento, Adelgazando, stripping' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Réduction interproximale, Passage du disque, Modification de forme, Recontourage, Espacement, Encombrement, Amincissement, stripping' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'IPR, Fresatura, Sagomatura, Contorno, Spaziatura, Affollamento, Assotigliamento, Stripping' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            // Closes the rotary-disk crowding group. Every suffixed column for that description
            // has now been written once.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'IPR, Diskleme, Þekillendirme, Kontur, Aralanma, Çaprasiklik, Ýnceltme, aþýndýrma' WHERE presDescription = 'Interproximal Reduction Crowding (Rotary Disk)'\n");


            // Separator presentation group: one English statement followed by nine suffixed
            // columns, all keyed on the same exact description, including the missing space before
            // '(Spring)'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Separators, Seps, spacer' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Разделители, Seps, прокладка' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'セパレーター,  ステップ,\u3000空隙' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'分牙器，结扎术，间隙' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Separadores, Separar dentes, espaçador' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'分牙器，結紮術，間隙' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Separadores, Sep, espaciador' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Séparateurs, Seps, espaceurs' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Separatori, Seps, Spaziatori' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");
            // Last statement of the separator group, matched by the same exact description as the
            // rest of the group.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Separatörler, Seps, aralayici' WHERE presDescription = 'Tooth Separator no braces(Spring)'\n");


            // Space Regainer group: English keywords first, then the nine suffixed columns, all
            // matched on the description 'Space Regainer'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Spacer, Regainer, appliance, holding arch, eruption' WHERE presDescription = 'Space Regainer'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Прокладка, Восстанавливатель, устройство, Удерживающая Дуга, Прорезывание' WHERE presDescription = 'Space Regainer'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'空隙, リゲイナー, 装置, ホールディングアーチ, 萌出' WHERE presDescription = 'Space Regainer'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'间隙，间隙保持器，矫治器，维持弓，萌出' WHERE presDescription = 'Space Regainer'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçador, Regainer, aparelho, arco de contenção, Erupção' WHERE presDescription = 'Space Regainer'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'間隙，間隙維持器，矯正器，維持弓，萌出' WHERE presDescription = 'Space Regainer'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Espaciador, Recuperador, aparato, Arco mantenedor, Erupción' WHERE presDescription = 'Space Regainer'\n");
            // The ’ in 'Arc d’ancrage' is a typographic apostrophe, not ASCII '. It does not end
            // the SQL literal, so it needs no doubling.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacer,Contention, appareil, Arc d’ancrage, éruption' WHERE presDescription = 'Space Regainer'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Spaziatore, Regainer, Apparecchio, Arco di tenuta, Eruzione' WHERE presDescription = 'Space Regainer'\n");
            // Closes the Space Regainer group. No other statement in this batch writes this
            // description.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Aralayici, Regainer, aparey, Holding ark, Sürme' WHERE presDescription = 'Space Regainer'\n");


            // One IN list covers both Pendex descriptions, so the permanent and mixed-dentition
            // presentations receive identical keywords in every column.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Expander, RPE, Expansion, key, braces, Distalize, Expander, Widening, Palate, Palatal, Key, Screw, appliance, appliances' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Расширитель, RPE, Расширение, ключ, скобки, Дистализация, Расширитель, Widening, Небо, Небный, Ключ, Винт, устройство, устройства' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 急速拡大装置, 拡大, 遠心移動, 側方拡大, 口蓋, 装置, 装置' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 快速腭扩开, 扩弓, 钥匙, 支架, 远中移动, 扩弓器, 扩大, 导板, 腭, 钥匙, 螺簧, 矫治器，矫治器' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, RPE, ERM, Expansão, Aparelhos, distalizar, Expansor, Transversal, Palato, Palatino, Chave, Torno, aparelho, aparelhos' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            // Uses the same two-item IN list as the rest of the Pendex group, so exactly the same
            // rows are reached.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 快速顎擴開, 擴弓, 鑰匙, 托槽, 托槽, 擴弓器, 擴大, 顎, 顎, 鑰匙, 螺栓, 矯正器，矯正器' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, RPE, EPR, Expansión, llave, Braquet, distalizar, Expansor, Ampliación, Paladar, Palatal, Llave, Tornillo, aparato, aparatos' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’Expansion, Disjonction, Expansion, clé, multiattache, distalisation, Expander, Elargissement, Palais, Palatin, Clé, Vis, appareil, appareils' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, RPE, Espansione, Chiave, Apparecchiature Ortodontiche, distalizzazione, Espansore, Ampliamento, Palato, Palatale, Chiave, Vite, Apparecchio, Apparecchi' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");
            // Last Pendex statement. Both descriptions now carry the same text in all ten keyword
            // columns.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Expander, RPE, Expansiyon, anahtar, braket, distalize, Expander, Geniþleme, Damak, Palatal, Anahtar, Vida, aparey, apareyler' WHERE presDescription in ('Pendex appliance', 'Pendex appliance (mixed dentition)')\n");


            // This run of statements sets only the English column. Matching rows keep their
            // current suffixed values.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Sagittal, Crossbite, Screw, Key, Expander, appliance' WHERE presDescription = 'Anterior Crossbite Appliance'\n");
            // This gives the bridge rows the exact keyword string that the first statement of the
            // batch matches on. That earlier statement has already run, so a row that takes this
            // value only now gets no new value in the column ending in 1040 from this batch.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Bridge, bicuspid, prosthetics, prosthodontics, missing' WHERE presDescription = 'Bridge (Mandibular First Bicuspid)'\n");
            // Same keyword value as the statement above, for the second-bicuspid bridge
            // description.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Bridge, bicuspid, prosthetics, prosthodontics, missing' WHERE presDescription = 'Bridge (Mandibular Second Bicuspid)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Bridge, lateral, incisor, prosthetics, prosthodontics, missing' WHERE presDescription = 'Bridge (Maxillary Lateral Incisor)'\n");
            // 'Mandibular Spring Aligner' receives Hawley and retainer terms in the English column
            // only.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Hawley, Retainer, Retention, appliance, retainers, aligner' WHERE presDescription = 'Mandibular Spring Aligner'\n");


            // English-only update for 'Sealants'. No suffixed column is set for this description
            // in this batch.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Sealants, seal, fissures, pits, molars, occlusal, surfaces, preventive' WHERE presDescription = 'Sealants'\n");
            // Rewrites presKeywords for both fixed-retainer descriptions without ', xray'. It runs
            // after the keyword-matched retainer statements near the top of the batch, which have
            // already used the old value that contained 'xray'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Retainer, Retention, Bonded, Bonded wire, Lingual retainer, Lingual' WHERE presDescription in ('Mandibular Fixed Retainer', 'Maxillary Fixed Retainer')\n");
            // Overwrites the value the keyword-matched retainer statement wrote earlier into the
            // column ending in 1040. The final value for these rows is this one, without 'xray'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Retainer, Ritenzione, Legato, Filo legato, Retainer Linguale, Linguale' WHERE presDescription in ('Mandibular Fixed Retainer', 'Maxillary Fixed Retainer')\n");
            // Same overwrite for the column ending in 1055. Together with the two statements
            // above, the three retainer columns end up consistent with one another.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Retainer, Retansiyon, Bonded, Bonded tel, Lingual retainer, Lingual' WHERE presDescription in ('Mandibular Fixed Retainer', 'Maxillary Fixed Retainer')\n");
            // Extraction group, matched on the exact description 'Asymmetric Bicuspid Extraction
            // (Mx. Md)', including its punctuation and spacing.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Extraction, Bicuspid, upper, lower, asymmetric' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Извлечение, Двузубчатый, верхний, нижний, асимметричный' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯, 小臼歯, 上, 下, 非対称な' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙，双尖牙，上牙，下牙，不对称' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, Pré-molar, superior, inferior, Assimétrica' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙，雙犬齒，上牙，下牙，不對稱' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, Bicúspide, superior, inferior, asimétrico' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, Prémolaires, supérieure, inférieur, asymmetrique' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Estrazione, Premolare, Superiore, Inferiore, asimmetrico' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");
            // Closes the extraction group. All nine suffixed columns are now filled for that
            // description.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, küçük azi, Üst, alt, asimetrik' WHERE presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)'\n");



            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Class I, Class 1, open bite, negative overbite' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс I, Класс 1, Открытый Прикус, Отрицательный Верт. перекус' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'I級, I級, 開咬, 過蓋咬合' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'I类错颌，第一类，开颌，反覆合' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe I, Classe 1, mordida aberta, overmordida negativo' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'I類咬合關係，第一類，開咬，反向過咬' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase I, Class 1, open bite, sobre mordida negativa' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe I, Classe 1, infraclusion, recouvrement négatif' WHERE presDescription = 'Class I Open Bite'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Classe I, Classe 1, morso aperto, overbite negativo' WHERE presDescription = 'Class I Open Bite'\n");
            // Last statement for 'Class I Open Bite'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sinif I, Sinif 1, açik kapanis, negatif overbite' WHERE presDescription = 'Class I Open Bite'\n");


            // Keyed on '(permanent dentition)'. The Herbst expander group below uses a different
            // description, '(mixed dentition)', so the two groups never touch each other's rows.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, soft tissue' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Функциональное Устройство, Перемычка Прикуса, Herbst, Толкатель, Толкатели, устройство, устройства, мягкая ткань' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'機能的矯正装置, バイトジャンパー, ハーブスト, push rod, push rods, 装置, 装置, 軟組織' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'功能矫治器，Bite Jumper, Herbst, 推杆，推杆，矫治器，矫治器, 软组织' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Funcional Aparelho, Mordida Jumper, Herbst, aparelho, aparelhos, tecido mole' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'功能矯正器，Bite Jumper, Herbst, 推桿，推桿，矯正器，矯正器, 軟組織' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Aparato Funcional, Bite Jumper, Herbst, biela empuje, bielas empuje, aparato, aparatos, tejido blando' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel,Bite Jumper, Herbst, bielle, bielles, appareil, appareils, tissus mous' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Apparecchio Funzionale, Bite Jumper, Herbst, Asta spinta, Aste Spinta, Apparecchio, Apparecchi, Tessuti Molli' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");
            // Last statement of the soft-tissue Herbst group.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Fonksiyonel Aparey, Bite Jumper, Herbst, push rod, push rodlar, aparey, apareyler, yumuþak doku' WHERE presDescription = 'Herbst Appliance Soft Tissue (permanent dentition)'\n");




            // Herbst expander group. It shares its first terms with the soft-tissue group but ends
            // with expansion terms, and it matches only the mixed-dentition expander description.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Functional Appliance, Bite Jumper, Herbst, push rod, push rods, appliance, appliances, expansion, expander' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Функциональное Устройство, Перемычка Прикуса, Herbst, Толкатель, Толкатели, устройство, устройства, расширение, расширитель' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'機能的矯正装置, バイトジャンパー, ハーブスト, push rod, push rods, 装置, 拡大装置, 拡大' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'功能矫治器, Bite Jumper, Herbst, 推杆, 推杆, 矫治器, 矫治器, 扩弓手术, 扩弓' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Aparelho funcional, Propulsor de mordida, Herbst, guia de propulsão, guias de propulsão, aparelho, aparelhos, expansão, expansor' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'功能矯正器, Bite Jumper, Herbst, 推桿，推桿，矯正器, 擴弓, 擴弓矯正器' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Aparato Funcional Appliance, Bite Jumper, Herbst, biela empuje, bielas empuje, aparato, aparatos, expansión, expansor' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil Fonctionnel, Bite Jumper, Herbst, bielle, bielles, appareil, appareils, expansion, appareil d’expansion' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Apparecchio Funzionale, Bite Jumper, Herbst, Asta di Spinta Aste di Spinta, Apparecchio Apparecchi, Espansione, Espansore' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");
            // Closes the Herbst expander group.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Fonksiyonel Aparey, Bite Jumper, Herbst, push rod, push rodlar, aparey, apareyler, expansiyon, expander' WHERE presDescription = 'Herbst Expander (mixed dentition)'\n");




            // Matches 'Mandibular Expander (Removable)' only. 'Removable 3-way Expander (Md)' is a
            // separate exact description with its own group below.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Expander, crowding, appliance, removable, Lower, Mandibular,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Расширитель, Скученность, устройство, съемный, нижний, Нижнечелюстное,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 叢生, 装置, 可轍式, 下, 下顎,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器，拥挤，矫治器，活动的，下牙, 下颌,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, apinhamento, aparelho, removível, inferior, Mandibular,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，擁擠，矯正器，活動的，下牙，下頜,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, apiñamiento, aparato, removible, inferior, Mandibular,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, encombrement, appareil, amovible, inférieur, Mandibulaire,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, affollamento, apparecchio, rimovibile, inferiore, Mandibolare,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");
            // Last statement of the removable mandibular expander group.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Expander, çaprasik, aparey, hareketli, Alt, Alt çene,' WHERE presDescription = 'Mandibular Expander (Removable)'\n");


            // Three-way expander group, keyed on 'Removable 3-way Expander (Md)'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'expander, screw, three-way, lower, mandibular' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'расширитель, Винт, трех-сторонний, нижний, нижнечелюстное' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, スクリュー, ３方向, 下, 下顎' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器，螺栓，三向，下牙，下颌' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'expansor, parafuso, três vias, inferior, mandibular' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器，螺栓，三向，下牙，下頜' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'expansor, tornillo, 3 direcciones, inferior, mandibular' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil d’expansion, vis, 3 directions, inférieur, mandibulaire' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, vite, tre vie, inferiore, Mandibolare' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");
            // Closes the three-way expander group.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'expander, vida, üç-yol, alt, mandibular' WHERE presDescription = 'Removable 3-way Expander (Md)'\n");



            // Schwartz appliance group: one English statement plus nine suffixed columns for
            // 'Schwartz Appliance (Mx)'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'appliance, transverse, active, expander, expansion' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'устройство, поперечный, активный, расширитель, расширение' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'装置, 水平, 能動的, 拡大装置, 拡大' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'矫治器, 横向, 主动, 扩弓器, 扩弓' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'aparelho, transverse, ativo, expansor, expansão' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'矯正器, 橫向, 主動, 擴弓器, 擴弓' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Aparato, transverso, activo, expansor, expansión' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Appareil, transversal, actif, appareil d’expansion, expansion' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Apparecchio, Trasversale, Attivo, Espansore, Espansione' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");
            // Last Schwartz statement.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Aparey, transvers, aktif, expander, expansion' WHERE presDescription = 'Schwartz Appliance (Mx)'\n");



            // Unilateral space maintainer group, matched on the exact description 'Space
            // Maintainer Unilateral'.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'Spacing, Spacer, unilateral, band, loop, appliance, holding arch, eruption' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Промежуточность, Прокладка, односторонний, полоса, loop, устройство, Удерживающая Дуга, Прорезывание' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'スペーシング, 空隙, 片方, バンド, ループ, 装置, ホールディングアーチ, 萌出' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'间隙，间隙，单侧，带环，曲，矫治器，维持弓，萌出' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçamento, Espaçador, unilateral, banda, loop, aparelho, arco de contenção, Erupção' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'間隙，間隙，單側，帶環，曲，矯正器，維持弓，萌出' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Espacio, Espaciador, unilateral, banda, loop, lazo, aparato, Arco mantenedor, Erupción' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacing, Spacer, unilateral, bagues, boucle, appareil, Arc d’ancrage, éruption' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Spaziatura, Spaziatore, Unilaterale, Banda, ciclo, apparecchio, Arco di tenuta, Eruzione' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            // Closes the unilateral space maintainer group.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Aralik, Aralayici, unilateral, band, loop, aparey, Holding ark, Sürme' WHERE presDescription = 'Space Maintainer Unilateral'\n");



            // The IN list gives both anterior restorative descriptions identical keywords in every
            // column. The posterior group below covers two other descriptions.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'restoration, filling, anterior' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'восстановление, наполнение, передний' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'修復, 充填, 前歯部' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'修复, 填充, 前牙段' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'restauração, preenchimento, anterior' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'修復, 填充, 前牙段' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'restauration, obturation, anterior' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation, antérieure' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'ricostruzione, riempimento, anteriore' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");
            // Last anterior restorative statement.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'restorasyon, dolgu, anterior' WHERE presDescription in ('Restorative Composite (primary anterior)', 'Restorative Glass Ionomer (primary anterior)')\n");


            // Posterior restorative group, covering the amalgam and composite primary-molar
            // descriptions with a single IN list per column.
            str.Append(" UPDATE AquariumPresentation SET presKeywords = N'restoration, filling, posterior' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'восстановление, наполнение, задний' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'修復, 充填, 後部' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'修复, 填充, 后' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'restauração, preenchimento, posterior' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'修復, 填充, 後' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'restauration, obturation, posterior' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation, postérieure' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            str.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'ricostruzione, riempimento, posteriore' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");
            // Final statement of the batch. Nothing is sent to the database until the whole text
            // has been assembled.
            str.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'restorasyon, dolgu, posterior' WHERE presDescription in ('Restorative Amalgam (primary molar)', 'Restorative Composite (primary molar)')\n");



            // A new dbConnection is created for this one update. The whole batch goes through it
            // in a single call instead of one call per statement.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // The entire text is sent as one command. Only a result greater than zero calls
            // SetDBVersion with "188". Zero or a negative result sets UpdateError and does not
            // call SetDBVersion, so the recorded version is not advanced by this method.
            if (conn.ExecuteCommand(str.ToString()) > 0)
                SetDBVersion("188");
            else
                UpdateError = true;
        }

    }
}

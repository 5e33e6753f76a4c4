/*
 * Builds one batch of SQL UPDATE statements that fill language-specific description and keyword
 * columns of AquariumPresentation rows, then runs the batch through a single dbConnection call.
 * Each statement finds its rows by the exact English text in presDescription or presKeywords and
 * writes one translated value into one suffixed column, such as presDescription1046 or
 * presKeywords2052. The statements go into one StringBuilder, each with a leading space and a
 * trailing newline, so the database receives them as one command text. The call's result then
 * decides the outcome: a positive value records version 212 through SetDBVersion, and any other
 * value sets UpdateError instead. Each statement sets a single column on rows chosen by a single
 * exact value, so running them in a different order gives the same final data.
 */
using System.Linq;
using System.Text;
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Runs the whole update in one pass: it builds the batch, executes it, and records the
        /// result. It takes no arguments and returns nothing. Success or failure shows only through
        /// SetDBVersion or the UpdateError flag, both members of this partial class, so callers
        /// must check UpdateError after the call.
        /// </summary>
        public void Update_212()
        {
            // The starting capacity of 1024000 characters is set once, so appending never forces
            // the buffer to grow. The 114 statements below average roughly 200 characters each,
            // about 23000 characters in total, which is far under that capacity.
            StringBuilder queries = new StringBuilder(1024000);
            //presentation
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Geniş Ark Formu (Mandibula, Aralıksız)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Geniş Ark Formu (Maksilla, Aralıksız)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Dar Ark Formu (Mandibula, Çapraşıklıksız)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Dar Ark Formu (Maksilla, Çapraşıklıksız)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
            // These first ten statements write Turkish text into the 1055 columns for archform,
            // hypoplasia and scaling rows. A second 1055 block further down handles a different
            // set of English descriptions, so the two blocks never target the same row and column
            // pair.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Molar Hipoplazisi' WHERE presDescription = 'Molar Hypoplasia'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Ultrasonik Ölçümleme (Daimi Dentisyon)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");
            // The keyword key is the entire comma-separated string, trailing comma included. A row
            // whose presKeywords reads 'Archform, broad, wide, arches' without that final comma
            // will not match and keeps its old presKeywords1055 value.
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Ark formu, broad, genis, arklar,' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Ark formu, dar, arklar,' WHERE presKeywords = 'Archform, narrow, arches,'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'mine, molar, hipoplastik, zayıf' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
            // The English key contains 'calculus' twice. Because the comparison uses the whole
            // string, that repetition is part of what a stored row must contain for this update to
            // apply.
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Ölçümleme, diş taşı, hijyen, diş taşı, tartar, ultrasonik, kavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
            
            // From here on, eight blocks of thirteen statements each (1046, 2052, 1036, 1041,
            // 1049, 1034, 1055 and 1028) reuse the same eight English descriptions and five
            // English keyword strings. Bringing another presentation into these translations
            // therefore means adding one statement to every block that should carry it. This block
            // writes Portuguese text.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Vias Aéreas (atresia das arcadas)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            // The '(no text)' variant is a separate key. The exact-match WHERE on the previous
            // line does not reach these rows, so each variant needs its own statement in every
            // block.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Vias Aéreas (atresia das arcadas) (sem texto)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Obstrução das Vias Aéreas (amígdalas)' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Obstrução das Vias Aéreas (amígdalas)(sem texto)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Excesso Vertical Maxilar (Diagnóstico)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Osteotomia Subapical Total de Mandíbula' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Osteotomia de Corpo Mandibular (Retração)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Osteotomia Subapical Anterior de Mandíbula' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            // Keyword statements set only the keywords column of the block's language. The
            // description column of the same row is filled by a separate statement matched on
            // presDescription, so a row whose description matches but whose keywords differ gets a
            // translated description and keeps its old keywords value.
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Vias Aéreas, Atresia, Arcadas, Constrição, Obstrução, Respiração Bucal' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Vias Aéreas, Amígdalas, Obstrução, Respiração Bucal' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Sorriso Gengival, Superior, Maxilar, Vertical, Esquelétal, Excesso' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Avanço de Mandíbula, Cirurgia, Inferior, mandibular' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Squeletal, Cirurgia, Overjet negativo, retração' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // The N prefix marks the literal as Unicode. Without it, SQL Server converts the
            // string to the database's code page, and the CJK characters written into these 2052
            // columns could be stored as question marks. The same applies to every non-Latin block
            // below.
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'气道（狭窄）' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'气道（狭窄） (无文字说明)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'气道阻塞扁桃体' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'气道阻塞扁桃体 (无文字说明)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'上颌骨垂直过度（诊断）' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'下颌全低位截骨术' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'下颌体截骨术（回缩）' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'下颌前低位截骨术' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'气道，狭窄，弓形，收缩，阻塞，口呼吸' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'气道、扁桃体、阻塞、口呼吸' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'露龈笑，上颌，垂直，骨骼，过度' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'颌骨前移，外科手术，下牙，下颌' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'III类, 骨骼，手术，反\uE06B，收缩' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // This block writes French text into the 1036 columns. Its statements are independent
            // of the blocks around them, so moving, removing or extending it does not change what
            // the other languages receive.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Voies Aériennes (Arcades étroites)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Voies Aériennes (Arcades étroites)(sans texte)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Obstruction respiratoire par amygdales' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Obstruction respiratoire par amygdales (sans texte)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Excès Vertical Maxillaire (Diagnostic)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ostéotomie Mandibulaire Subapicale totale' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ostéotomie du corps mandibulaire (Recul)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Ostéotomie Mandibulaire Subapicale antérieure' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            // A single quote inside any translated value would end the literal early and break the
            // whole batch. None of the values here contain one, so any new text with an apostrophe
            // must have it doubled.
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Voies aériennes Supérieures, Etroitesse, Arcades, Contraction, Obstruction, Respiration Buccale' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Voies aériennes, Amygdales, Obstruction, Respiration Buccale' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Sourire Gingival, Supérieur, Maxillaire, Vertical, Squelettique,Excès' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Avancée Chirurgicale, Chirurgie, Inférieure, mandibulaire' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Squelettique, Chirurgie, occlusion inversée antérieure, recul' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // This block writes Japanese text into the 1041 columns. It uses the same thirteen
            // English keys as the neighbouring blocks, so a row matched here is also matched by
            // each other language block.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'気道の狭窄 (狭窄歯列)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'気道の狭窄 (狭窄歯列) (説明文なし)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'気道の狭窄（扁桃肥大）' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'気道の狭窄（扁桃肥大）(説明文なし)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎骨の垂直的過成長（ガミースマイル） (診断)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎歯槽骨切り術（歯列全体）' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎骨体切除術 (牽引)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎歯槽骨切り術（前歯部）' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'気道, 狭窄, 歯列, 口呼吸, 狭い' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'気道, 扁桃, 肥大, 口呼吸' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ガミースマイル, 上顎, 垂直的, 骨格l, 過成長' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'下顎前方移動術, 外科, 下, 下顎' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'Class III, III級, 外科, 反対咬合, 牽引' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // This block writes Cyrillic text into the 1049 columns. As with the CJK blocks, the N
            // prefix is what keeps these characters intact when the text is stored.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Воздухоносные пути (суженные зубные ряды)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Воздухоносные пути (без текста)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Обструктивный тонзилит' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Обструктивный тонзилит (без текста)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Избыточный верхнечелюстной рост (диагностика)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Полная нижнечелюстная субапикальная остеотомия' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Нижнечелюстная остеотомия (Ретракция)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Передняя субапикальная нижнечелюстная остеотомия' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            // A row gets this value only if its presKeywords equals the full English list exactly.
            // Rows where the list is spelled or ordered differently keep whatever presKeywords1049
            // held before.
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Воздухоносные пути, Узкие, Дуги, Сужение, Обструкция, Ротовое дыхание' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Воздухоносные пути, Тонзилит, Обструкция, Ротовое дыхание' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Десневая улыбка, Верхняя, Верхняя челюсть, Вертикальный, Скелетный, Избыток' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Выдвижение Челюсти, Хирургия, Нижний, нижнечелюстное' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс III, Скелетный, Хирургия, Обратное перекрытие, ретракция' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // This block writes Spanish text into the 1034 columns. The English keys are unchanged
            // from the earlier blocks, so all eight language blocks reach the same set of rows.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Vía Aérea (Arcada Estrecha)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Vía Aérea (Arcada Estrecha) (sin texto)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Obstrucción Vía Aérea por amígdalas' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Obstrucción Vía Aérea por amígdalas (sin texto)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Exceso Vertical Maxilar (Diagnóstico)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Osteotomía Mandibular Subapical Total' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Osteotomía  del Cuerpo Mandibular (Retracción)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Osteotomía Mandibular Subapical Anterior' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Vía Aérea, Estrecha, Arcadas, Contracción, Obstrucción, Respiración Bucal' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Vía Aérea, Amígdalas, Obstrucción, Respiración Bucal' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Sonrisa Gingival, Superior, Maxilar, Vertical, Esquelético, Exceso' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Avance Mandibular, Cirugía, Inferior, mandibular' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase III, Esquelético, Cirugía, overjet negativo, retracción' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // This is the second block that writes the 1055 columns, this time for the airway and
            // osteotomy rows. It cannot overwrite the values set by the first ten statements
            // because its WHERE texts differ from theirs. Together the two blocks cover both
            // groups of rows.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Hava yolu (dar arklar)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Hava yolu (dar arklar) (metin yok)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Hava yolu engeli tonsiller' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Hava yolu engeli tonsiller (metin yok)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Vertikal Maksiller fazlalık (Tanı)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Total Mandibular Subapikal Osteotomi' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Mandibular Gövde Osteotomisi (geri çekme)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Mandibular Anterior Subapikal Osteotomi' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            // If a row matched both a keyword key from the first 1055 block and one from this
            // block, the later statement would win. That cannot happen, because a presKeywords
            // value equals at most one of these distinct strings.
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Hava yolu, dar, arklar, daraltma, engel, ağızdan solunum' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Hava yolu, tonsiller, engel, ağızdan solunum' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Gummy smile, üst, maksiller, dik yön, iskeletsel, fazlalık' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çene ilerletmesi, Cerrahi, Alt, mandibular' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Sınıf III, iskeletsel, cerrahi, negatif overjet, geri çekme' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // This last language block writes Traditional Chinese text into the 1028 columns.
            // Nothing is sent to the database until the whole builder has been filled, so every
            // statement above is part of the one batch.
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'呼吸道 (牙弓過窄)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'呼吸道 (牙弓過窄) (無文字說明)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'扁條體導致呼吸道阻塞' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'扁條體導致呼吸道阻塞 (無文字說明)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上頜 垂直向生長過量 (診斷用途)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'完整下頜根尖節骨術' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'下頷骨體節骨術 (內縮)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            queries.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'下頜前根尖節骨術' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            // The full-width commas are stored exactly as written. Only the English presKeywords
            // value on the right is used for matching.
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'呼吸道, 窄, 上下牙弓, 收縮, 阻礙, 口呼吸' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'呼吸道, 扁條體, 阻礙, 口呼吸' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'微笑時牙床露出, 上牙, 上頜, 垂直向, 骨性, 過突' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'頜骨前移，外科手術，下牙，下頜' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            queries.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類錯咬合, 骨性, 外科手術, 反覆蓋, 內縮' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");
            
            // A fresh connection object is created for this update, and the entire batch goes
            // through it in one call rather than one call per statement.
            Imaging.SQL.dbConnection conn = new Imaging.SQL.dbConnection();
            // ToString joins all 114 statements into one command string, newline-separated. The
            // single returned integer is the only signal the method checks: for example, a result
            // of 0 or below takes the else branch, and any positive value counts as success.
            if (conn.ExecuteCommand(queries.ToString()) > 0)
            {
                // The version string "212" is recorded only on this branch. A batch whose result
                // is zero or negative therefore leaves the stored version where it was.
                SetDBVersion("212");
            }
            else
            {
                // The method neither throws nor retries here. It reports failure only through this
                // flag, and whatever the database kept from the batch stays as it is, so the
                // caller decides what to do next.
                UpdateError = true;
            }
        }
    }
}

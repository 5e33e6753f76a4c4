/*
 * Builds one batch of SQL UPDATE statements that copy translated description and keyword text into
 * the number-suffixed columns of the AquariumPresentation table. Each row is matched by its
 * English presDescription or presKeywords value. The statements are appended in a fixed order to a
 * single StringBuilder and sent to a new dbConnection in one ExecuteCommand call. Because the
 * batch runs in that order, a later statement that writes the same column for the same rows
 * overwrites an earlier one. The only outcomes are a call to SetDBVersion("217") when
 * ExecuteCommand returns a positive value, or the shared UpdateError flag set to true otherwise.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;
using Microsoft.Win32;

namespace AquariumBrowser {
    public partial class DBUpdater {

        /// <summary>
        /// Takes no input and returns nothing; its effect shows only in the table contents, the
        /// recorded version and UpdateError. Every SET assigns a constant, and no statement changes
        /// presDescription or presKeywords, which every WHERE clause reads. So the set of matched
        /// rows is the same on every run, and running the method again writes the same values.
        /// </summary>
        public void Update_217() {
            // 1024000 is only the builder's starting capacity, not a limit on the batch. The text
            // appended below is far shorter than that, so the buffer never has to grow while the
            // statements are added.
            StringBuilder cmd = new StringBuilder(1024000);
            // Each appended statement starts with a space and ends with "\n", so the joined batch
            // keeps statements apart by whitespace alone, with no semicolons. The N prefix makes
            // the new value a Unicode literal, so accented letters are kept as written. The match
            // is on the whole English description. Rows whose text differs are left alone, and an
            // UPDATE that matches no row is not an SQL error.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Bi-Helix Aapareyi (Karma Dentisyon)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Isırma plagı (Sabit)' WHERE presDescription = 'Bite Plate (Fixed)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Elastikler (Bitiş)' WHERE presDescription = 'Elastics (Finishing)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Tekrar eğimlendirilmiş sabit alt genişletici (karma dentisyon)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");
            // Keyword statements compare the entire stored keyword string, so term order, spacing
            // and any trailing comma must be identical for a row to change. For example, the next
            // statement matches only a value that ends in "Appliance," with the comma.
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Geniþletici, molar, Faz I, aparey' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Isirma düzlemi, Bite Açici, Derin Kapanis, Aparey,' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Elastikler, Lastik Bantlar, Bitiş' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'expander, alt, mandibular, Sabit expander, bölen,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // The same four descriptions and four keyword strings as the block above now get
            // values for the 1040 columns. Every block pairs one suffix for presDescription with
            // the same suffix for presKeywords, so adding a language means adding statements for
            // both columns.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Apparecchio Espansore Bi-Helix (Dentizione Mista)' WHERE presDescription = 'Bi-Helix Appliance (Mixed Dentition)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Piano da Morso anteriore (Fisso)' WHERE presDescription = 'Bite Plate (Fixed)'\n");
            // The extra space before the equals sign is ignored by SQL, so this statement behaves
            // exactly like its neighbours.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040  = N'Elastici (Finitura)' WHERE presDescription = 'Elastics (Finishing)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Espansore Inferiore Fisso Ricurvo (Dentizione Mista)' WHERE presDescription = 'Fixed Lower Expander Recurved (Mixed Dentition)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, Molare, Fase I, Apparecchio' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Bite Piatto, Bite Aprente, Morso Profondo, Apparecchio' WHERE presKeywords = 'Bite Plate, Bite Opener, Deep Bite, Appliance,'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Elastici, Trazione Inter-Mascellare, Finitura' WHERE presKeywords = 'Elastics, Rubber Bands, Finishing'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, espansore inferiore, mandibolare, fisso, divisore,' WHERE presKeywords = 'expander, lower, mandibular, fixed expander, divider,'\n");

            // This block gives 1040 values to airway and surgical presentations that no other
            // block in this method touches. It has eight description statements but only five
            // keyword statements. A row whose keyword text matches none of those five keeps
            // whatever its 1040 keyword column already held.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Vie Aeree (Archi Stretti)' WHERE presDescription = 'Airway (Narrow Arches)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Vie Aeree (Archi Stretti) (senza testo)' WHERE presDescription = 'Airway (Narrow Arches) (no text)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Ostruzione Respiratoria Tonsillare' WHERE presDescription = 'Airway Obstruction Tonsils'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Ostruzione Respiratoria Tonsillare (senza testo)' WHERE presDescription = 'Airway Obstruction Tonsils (no text)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Eccesso Verticale Maxillare (Diagnostica)' WHERE presDescription = 'Vertical Maxillary Excess (Diagnosis)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Osteotomia Mandibolare Subapicale Totale' WHERE presDescription = 'Total Mandibular Subapical Osteotomy'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Osteotomia del Corpo Mandibolare (Ritrazione)' WHERE presDescription = 'Mandibular Body Osteotomy (Retraction)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Osteotomia Mandibolare Subapicale Anteriore' WHERE presDescription = 'Mandibular Anterior Subapical Osteotomy'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Vie Aeree, Stretto, Archi, Contrazione, Ostruzione, Respirazione Buccale' WHERE presKeywords = 'Airway, Narrow, Arches, Constriction, Obstruction, Mouth breathing'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Vie Aeree, Tonsille, Ostruzione, Respirazione Buccale' WHERE presKeywords = 'Airway, Tonsils, Obstruction, Mouth breathing'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Sorriso Gengivale, Superiore, Maxillare, Verticale, Scheletrico, Eccesso' WHERE presKeywords = 'Gummy Smile, Upper, Maxillary, Vertical, Skeletal, Excess'\n");
            // Only the English WHERE text decides the match. The translated value may list a
            // different number of terms than the English one, since nothing here splits or
            // compares the terms.
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Avanzamento mandibolare, Chiurgia, Inferiore, Mandibolare, Teledontico' WHERE presKeywords = 'Jaw Advancement, Surgery, Lower, mandibular'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Classe III, Scheletrico, Chirurgia, Overjet Negativo Anteriore, Ritrazione' WHERE presKeywords = 'Class III, Skeletal, Surgery, Negative overjet, retraction'\n");

            // From here on, each block handles the same six "(Md)" descriptions and six keyword
            // strings, in turn for suffixes 1046, 2052, 1036, 1041, 1049, 1055, 1028, 1034 and
            // 1040. Blocks with different suffixes write different columns, so their relative
            // order doesn't matter. Order only matters where a suffix recurs.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aparelho Bi-Hélice (Mandibular)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Assimetria Condilar' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de primeiro pré-molar (Mandibular, apinhamento)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Extração de primeiro pré-molar (Mandibular, sem apinhamento)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'TAD para correção de Classe III (Mandibular)' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Arco de Wilson (Mandibular)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            // Keyword updates match on keyword text alone, not on the description. Every row whose
            // presKeywords is exactly this string gets the value, whether its description is the
            // "(Md)" form or the "(Mixed Dentition)" form handled near the top.
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Expansor, molar, Fase I, aplicabilidade' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'ATM, Articulação da Mandibula, maxilar, articulação das arcadas, Assimetria' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, pré-molares, extrações, exo, apiñamiento' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Extração, pré-molares, extrações, exo' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'TAD, Mini Parafuso, Implantes, Cirurgia, TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Espaçador, Arco Lingual, arco de contenção, contenção, aparelho, aparelhos, LHA, arco lingual' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");
            
            // Here the N prefix is essential. Without it, SQL Server treats the literal as
            // non-Unicode text in the database's code page, and characters outside that page would
            // not be stored as written.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Bi-Helix矫治器 (下颌)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'髁突不对称' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'第一双尖牙拔除 (下颌, 牙列拥挤)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'第一双尖牙拔除 (下颌, 非牙列拥挤)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'TAD Class III 矫治 (下颌)' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'横合曲线 (下颌)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'扩弓器, 磨牙, 第一阶段, 矫治器' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TMJ, 颞关节, 颌, 颌关节, 不对称' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙, 双尖牙, 双尖牙, 拔牙, exo, 拥挤' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'拔牙, 双尖牙, 双尖牙, 拔牙, exo' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            // Values may mix full-width and ASCII commas. They are stored exactly as typed,
            // because nothing in this method splits or normalises the keyword text.
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'TAD, 微螺钉，种植，外科手术，TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'分牙圈，舌弓，固定舌弓/固定弓，把持器，矫治器，矫治器，LHA, 舌弓' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");

            // Same six WHERE values as the two blocks above, now writing the 1036 columns.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Appareil Bi-Helix (Mandibule)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Asymétrie Condylienne' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de premières prémolaires (Mandibule, encombrement)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Extraction de premières prémolaires (Mandibule, sans encombrement)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Correction de classe III avec mini-vis (Mandibule)' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Arc de Wilson (Mandibule)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Expansion, molaire, Phase I, appareil' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'ATM, articulation temporo-mandibulaire, mâchoire, articulation mâchoire, Asymmétrie' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, prémolaire, prémolaires, extractions, exo, encombrement' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Extraction, prémolaire, prémolaires, extractions, exo' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            // The typographic apostrophe ’ is a different character from the SQL quote, so it does
            // not end the literal. A plain apostrophe inside any value in this batch would have to
            // be doubled (''). Otherwise this statement, and the batch built around it, would fail
            // to parse.
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Dispositif d’ancrage temporaire, Mini Vis, Implant, Chirurgie, Dispositifs d’ancrage temporaires' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Spacer, Arc Lingual, arc de maintien, ancrage, appareil, appareils, LHA, arc lingual' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");
            
            // Same WHERE texts as the previous blocks. Only the target columns, suffix 1041,
            // change, so these statements cannot overwrite values written for other suffixes.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'バイヘリックス（下顎）' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎頭の非対象による顔面非対象' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎第一小臼歯抜歯による治療（前歯部叢生）' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'下顎第一小臼歯抜歯による治療（叢生なし）' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'TADスクリューによるクラスIIIの治療（下顎）' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ウィルソンアーチ装置（下顎）' WHERE presDescription = 'Wilson Arch (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'拡大装置, 臼歯, 第一期, 装置' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TMJ, 顎関節, 下顎頭, 顎運動, 非対称' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯, 小臼歯, 牽引, 叢生' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯, 小臼歯, 牽引' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'TAD, ミニ スクリュー, インプラント, 外科, TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'空隙, リンガルアーチ, ホールディングアーチ, ホールディング, 装置, 装置, LHA, リンガルアーチ' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");
           
            // Same six descriptions and six keyword strings, now for the 1049 columns; the
            // Cyrillic values again depend on the N prefix.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Бихеликс (НЧ)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ассиметрия мыщелка' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удаление премоляров (НЧ,скученность)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удаление премоляров (НЧ, без скученности)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Класс III коррекция с миниимплантатами TAD (НЧ)' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Дуга Вилсона (НЧ)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Экспандер, Моляр, Фаза I, аппарат' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'ВНЧС, ВНЧ сустав, челюсть, челюстной сустав, Ассиметрия' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Удаление, премоляр, премоляры, удаления, exo, Скученность' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Удаление, премоляр, премоляры, удаления, exo' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'TAD, мини Винт, Имплантат, Хирургия, TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'освободить место, Лингвальная Дуга, Удерживающая Дуга, Удержание, аппарат, аппараты, LHA, лингвальная дуга' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");

            // These 1055 description updates match the "(Md)" rows. Those are different rows from
            // the "(Mixed Dentition)" and other descriptions written to presDescription1055 at the
            // top of the method, so neither group overwrites the other.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Bi-Helix Apareyi (Md)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Kondiller Asimetri' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Birinci Premolar Çekimi (Md, çapraşıklık)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Birinci Premolar Çekimi (Md, çapraşıklıksız)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'TAD Sınıf III Düzeltimi (Md)' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1055 = N'Wilson Arkı (Md)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            // This writes the same column, with the same WHERE text and the same value, as the
            // statement near the top of the method, so matching rows end with this text either
            // way. If either copy is edited, this later one decides the final value, because the
            // batch runs in appended order.
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Geniþletici, molar, Faz I, aparey' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TME, TM eklem, çene, çene eklemi, Asimetri' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, küçük azý, küçük azýlar, çekimler, dýþ, Çaprasiklik' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Çekim, küçük azý, küçük azýlar, çekimler, dýþ' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'TAD, Mini Vida, Ýmplant, cerrahi, TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1055 = N'Aralayýcý, Lingual Ark, holding ark, holding, aparey, apareyler, LHA, lingual ark' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");

            // Same six WHERE values again, now writing the 1028 columns.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'雙眼簧擴弓矯正器(下頜)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'髁不對稱' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'第一小臼齒拔牙 (下頜, 齒列擁擠型)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'第一小臼齒拔牙 (下頜, 非齒列擁擠型)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'TAD III類咬合關係矯正 (下頜)' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'威爾生式牙弓 (下頜)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'擴弓器, 擴弓器, 第一階段, 矯正器' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TMJ, TM joint, 顳顎關節, 顎, 顎關節, 不對稱' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙, 犬齒, 雙犬齒, 拔牙, exo, 擁擠' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'拔牙, 犬齒, 雙犬齒, 拔牙, exo' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'TAD, 微螺釘，植牙，外科手術，TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'分牙圈，舌弓，固定舌弓/固定弓，把持器，矯正器，矯正器，LHA, 舌弓' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n"); 

            // The 1034 block follows the same six-description, six-keyword pattern as the blocks
            // above.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Aparato Bi-Helix (Md)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Asimetría Condilar' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracción Primer Premolar (Md, apiñamiento)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Extracción Primer Premolar (Md, sin apiñamiento)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Microtornillo corrección Clase III (Md)' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Curva de Wilson (Md)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Expansor, molar, Fase I, Aparato' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'ATM, Articulación TM, mandíbula, articulación mandibular, Asimetría' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, bicuspide, premolar, bicúspides, premolares, extracciones, exo, apiñamiento' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Extracción, bicuspide, premolar, bicúspides, premolares, extracciones, exo' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'TAD, micro tornillo, Implante, Cirugía, TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Espaciador, Lingual Arco, Arco Mantenedor, mantenedor, aparato, aparatos, LHA, lingual arco' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");

            // The 1040 suffix appears here for the third time. These description statements match
            // the "(Md)" rows, which the earlier 1040 blocks never touch, so they add values
            // rather than replace them.
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Apparecchio Bi_Helix (Mandibola)' WHERE presDescription = 'Bi-Helix Appliance (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Asimmetria Condilare' WHERE presDescription = 'Condylar Asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Estrazione Primo Premolare (Mandibola, affollamento)' WHERE presDescription = 'First Bicuspid Extraction (Md, crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Estrazione Primo Premolare (Mandibola, senza affollamento)' WHERE presDescription = 'First Bicuspid Extraction (Md, no crowding)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'TAD Correzione Classe III (Mandibolare) con mini-viti' WHERE presDescription = 'TAD Class III Correction (Md)'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Arco di Wilson (Mandibola)' WHERE presDescription = 'Wilson Arch (Md)'\n");
            // This repeats the earlier 1040 keyword statement for this WHERE text with an
            // identical value. Since the batch runs in order, this later statement is the one that
            // decides the stored text if the two ever differ.
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Espansore, Molare, Fase I, Apparecchio' WHERE presKeywords = 'Expander, molar, Phase I, appliance'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TMJ, Articolazione TM, Mascella, Articolazione Mascella, Asimmetria' WHERE presKeywords = 'TMJ, TM joint, jaw, jaw joint, asymmetry'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Estrazione, premolare, premolari, estrazioni, exo, affollamento' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo, crowding'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Estrazione, premolare, premolari, estrazioni, exo' WHERE presKeywords = 'Extraction, bicuspid, bicuspids, extractions, exo'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'TAD, Mini Vite, Impianto, Chirurgia TAD, TADS' WHERE presKeywords = 'TAD, Mini Screw, Implant, Surgery, TADS'\n");
            cmd.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Spaziatore, Arco Linguale, Arco Tenuta, Tenuta, Apparecchio, Apparecchi, LHA, arco linguale' WHERE presKeywords = 'Spacer, Lingual Arch, holding arch, holding, appliance, appliances, LHA, lingual arch'\n");

            // The whole batch goes to the database as one string in a single ExecuteCommand call,
            // not as one call per statement.
            dbConnection conn = new dbConnection();
            // Only the sign of the return value is checked. A positive result, for example 3,
            // leads to SetDBVersion. A result of 0 or below leads to the else branch, and the
            // version is left as it was.
            if (conn.ExecuteCommand(cmd.ToString()) > 0) {
                // The version is passed as the text "217". It is set only after ExecuteCommand has
                // returned a positive value for the full batch.
                SetDBVersion("217");
            }
            else {
                // UpdateError is only ever set to true here and never cleared in this method. A
                // failed run therefore stays visible to any code that reads the flag afterwards,
                // while the database version stays unchanged.
                UpdateError = true;
            }
        }

        
    }
}

/*
 * Fills translated description and keyword columns of the AquariumPresentation table in six
 * languages, matching on the English text each row already holds. Update_163 appends 180 UPDATE
 * statements to one StringBuilder, sends the whole text to the database in a single ExecuteCommand
 * call, and then either records database version 163 through SetDBVersion or sets the shared
 * UpdateError flag. Every statement tests only presDescription or presKeywords and writes only a
 * suffixed column, so no statement changes a value that another one tests, and the order of the
 * blocks does not change the result. Running it a second time writes the same values again.
 */
using System.Linq;
using System.Text;
using System.Windows;
using Imaging.SQL;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        

        /// <summary>
        /// Builds and runs the version-163 data script. Success is judged only by the number
        /// ExecuteCommand returns: above zero records the version, anything else sets UpdateError.
        /// An exception thrown while creating dbConnection or inside ExecuteCommand is not caught
        /// here. It reaches the caller before either branch runs, so in that case neither the
        /// version nor UpdateError is changed by this method.
        /// </summary>
        public void Update_163()
        {
            // Reserves 1024 * 1000 = 1,024,000 characters up front. Each of the 180 statements is
            // well under 300 characters, so the finished script stays below about 54,000
            // characters and the builder never has to grow. The capacity only avoids reallocation;
            // it is not a limit on the script.
            System.Text.StringBuilder sb = new StringBuilder(1024 * 1000);
            // Each statement starts with a space and ends with '\n', and none ends with a
            // semicolon, so that whitespace is all that separates one statement from the next once
            // they are joined. A new line needs at least the trailing newline, or it runs into the
            // following statement. The N prefix marks the new value as a Unicode literal, so
            // accented, Cyrillic and Chinese characters are passed as Unicode text. The English
            // match values are plain ASCII and are written without it.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Classe III (Retração de Incisivos Inferiores)' WHERE presDescription = 'Class III (Retract Md. Incisors)'\n");
            // Trace for one row: if its presDescription is exactly 'Crown Lengthening (Laser)',
            // this line writes the Portuguese title to presDescription1046. The matching lines in
            // the later blocks fill the 1034, 1028, 1036, 1049 and 2052 columns, so the row ends
            // with six filled columns. A row titled 'Crown Lengthening', or one with a trailing
            // space, fails the '=' test on every line and keeps its old values.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Aumento de Coroa Clínica (Laser)' WHERE presDescription = 'Crown Lengthening (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Redução/Retração Mandibular IVRO' WHERE presDescription = 'Mandibular Setback IVRO'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Enxerto de Tecido Mole' WHERE presDescription = 'Connective Tissue Graft'\n");
            // Some statements store the same text as the English title. The statement is still
            // needed: without it, presDescription1046 for that row would keep whatever it held
            // before instead of 'Ortho Harp'.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Ortho Harp' WHERE presDescription = 'Ortho Harp'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Placa Bacteriana HD - Dia de Colagem' WHERE presDescription = 'Plaque HD Bonding Day'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Placa Bacteriana HD - Video Lobby' WHERE presDescription = 'Plaque HD Pediatric Lobby Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Video Teen' WHERE presDescription = '3M Teen Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Video Opção de Tratamento' WHERE presDescription = '3M Treatment Choice Video'\n");
            // The neighboring titles differ only in a suffix, such as ' (1)' to ' (4)', 'Colors'
            // or 'Smile', or in the singular 'Bracket'. Because the WHERE uses '=' and not a
            // pattern, each statement hits only rows with that exact title and none of its
            // siblings.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Brackets Video' WHERE presDescription = '3M Clarity Brackets Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Brackets (1)' WHERE presDescription = '3M Clarity Brackets (1)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Brackets (2)' WHERE presDescription = '3M Clarity Brackets (2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Brackets (3)' WHERE presDescription = '3M Clarity Brackets (3)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Brackets (4)' WHERE presDescription = '3M Clarity Brackets (4)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Brackets Colors' WHERE presDescription = '3M Clarity Brackets Colors'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Brackets Smile' WHERE presDescription = '3M Clarity Brackets Smile'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Clarity Bracket' WHERE presDescription = '3M Clarity Bracket'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Incognito Logo' WHERE presDescription = '3M Incognito Logo'\n");
            // This is the last of the 19 description statements for this column. Every later
            // description block uses these same 19 English titles, so a new presentation title
            // needs one line in each of the six description blocks.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'3M Smart Clip Logo' WHERE presDescription = '3M Smart Clip Logo'\n");

            // Keyword statements compare the whole comma-separated presKeywords string, not a
            // single keyword. A row whose list has extra, fewer or reordered terms, or different
            // spacing after a comma, is left untouched even if its description matched.
            // Description and keyword updates are independent, so a row can end with a translated
            // description and an untranslated keyword column, or the reverse. Eleven English lists
            // are matched per language, and each statement updates every row whose list is equal,
            // however many titles carry it.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, Dentária, Protrusão, Mandibula, Inferior, Classe 3, retrair, retração' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'gengiva, gengivectomia, tecido mole, laser, teciduo,' WHERE presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Classe III, prognatismo, Esquelética, Cirurgia, Overjet Negativo, IVRO, redução' WHERE presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'enxerto, tecido mole, tecido conjuntivo' WHERE presKeywords = 'graft, connective tissue, grafting'\n");
            // The lists from here to the end of the block share the leading terms 'Manufacturer,
            // Mfg, Company, Vendor' and differ only in the tail. The full literal, tail included,
            // must be copied exactly for a match.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendas, Ortho Harp, Higiene' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendas, Placa Bacteriana HD, Video para Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video'\n");
            // Example: a row whose presKeywords ends in 'Teen, Patient Video' after the shared
            // leading terms gets its 1046 keyword column from this line. Its 1046 description
            // column is set separately, and only if its presDescription is also one of the 19
            // titles above.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendas, 3M, Adolescente, Video para Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendas, 3M, Opção de Tratamento, Opção, Video para Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendas, 3M, Clarity, Video para Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendas, 3M, Incognito' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito'\n");
            // This is the last of the 11 keyword statements for the 1046 columns. With the 19
            // description statements, this language gets 30 statements. Each of the six languages
            // repeats that pattern, giving 6 × 30 = 180 statements in the batch.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Fabricante, Produtor, Empresa, Vendas, 3M, Smart Clip' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip'\n");

            // The 1034 block repeats the first block's 19 English titles in the same order, with
            // Spanish text as the new value. Keeping the titles identical across blocks is what
            // lets one row receive all its translations. A title edited in one block but not the
            // others leaves that row translated in only some columns.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Clase III (Retracción Incisvos Md.)' WHERE presDescription = 'Class III (Retract Md. Incisors)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Alargamiento Coronas (Láser)' WHERE presDescription = 'Crown Lengthening (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Retroceso IVRO Mandibular' WHERE presDescription = 'Mandibular Setback IVRO'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Injerto Tejido Conectivo' WHERE presDescription = 'Connective Tissue Graft'\n");
            // Spanish keeps this title unchanged, yet the statement still overwrites
            // presDescription1034 for matching rows, so the column ends equal to the English title
            // and not stale.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Ortho Harp' WHERE presDescription = 'Ortho Harp'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Placa HD Cementado' WHERE presDescription = 'Plaque HD Bonding Day'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Placa HD Video Área Pediátrica' WHERE presDescription = 'Plaque HD Pediatric Lobby Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Video Adolescente' WHERE presDescription = '3M Teen Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Video Elección Tratamiento' WHERE presDescription = '3M Treatment Choice Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Video Brackets Clarity' WHERE presDescription = '3M Clarity Brackets Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Brackets Clarity (1)' WHERE presDescription = '3M Clarity Brackets (1)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Brackets Clarity (2)' WHERE presDescription = '3M Clarity Brackets (2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Brackets Clarity (3)' WHERE presDescription = '3M Clarity Brackets (3)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Brackets Clarity (4)' WHERE presDescription = '3M Clarity Brackets (4)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Colores Brackets Clarity' WHERE presDescription = '3M Clarity Brackets Colors'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Sonreír con Brackets Clarity' WHERE presDescription = '3M Clarity Brackets Smile'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M Bracket Clarity' WHERE presDescription = '3M Clarity Bracket'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M logotipo Incognito' WHERE presDescription = '3M Incognito Logo'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'3M logotipo Smart Clip' WHERE presDescription = '3M Smart Clip Logo'\n");

            
            // Spanish keyword lists for the same 11 English lists. None of the new values in this
            // script contains a single quote. One added later must be written as two quotes (''),
            // or it ends the SQL literal early and the rest of the text is parsed as SQL.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase III, Dental, Protrusión, Mandíbula, Inferior, Clase 3, retraer, retracción' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Encía, gingivectomía, encías, láser, tejido,' WHERE presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Clase III, mordida abierta, Esquelético, Cirugía, Resalte Negativo, IVRO, retroceso' WHERE presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'injerto, tejido conectivo' WHERE presKeywords = 'graft, connective tissue, grafting'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, Ortho Harp, Uso Hilo Dental' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, Placa HD, Vídeo Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, 3M, Adolescente, Vídeo Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, 3M, Elegir Tratamiento, Elección, Vídeo Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, 3M, Clarity, Vídeo Paciente' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, 3M, Incognito' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Fabricante, Mfg, Compañía, Vendedor, 3M, Smart Clip' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip'\n");

            // Chinese text in traditional characters for the 1028 columns. Only the first four
            // titles get translated text. The other fifteen statements copy the English title
            // unchanged into presDescription1028, so those columns end equal to presDescription
            // rather than empty or stale.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'III類咬合 (下顎門齒後縮)' WHERE presDescription = 'Class III (Retract Md. Incisors)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙冠延長 (雷射)' WHERE presDescription = 'Crown Lengthening (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'下顎縮短IVRO' WHERE presDescription = 'Mandibular Setback IVRO'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'結締組織移植' WHERE presDescription = 'Connective Tissue Graft'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Ortho Harp' WHERE presDescription = 'Ortho Harp'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Plaque HD Bonding Day' WHERE presDescription = 'Plaque HD Bonding Day'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Plaque HD Pediatric Lobby Video' WHERE presDescription = 'Plaque HD Pediatric Lobby Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Teen Video' WHERE presDescription = '3M Teen Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Treatment Choice Video' WHERE presDescription = '3M Treatment Choice Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Brackets Video' WHERE presDescription = '3M Clarity Brackets Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Brackets (1)' WHERE presDescription = '3M Clarity Brackets (1)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Brackets (2)' WHERE presDescription = '3M Clarity Brackets (2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Brackets (3)' WHERE presDescription = '3M Clarity Brackets (3)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Brackets (4)' WHERE presDescription = '3M Clarity Brackets (4)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Brackets Colors' WHERE presDescription = '3M Clarity Brackets Colors'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Brackets Smile' WHERE presDescription = '3M Clarity Brackets Smile'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Clarity Bracket' WHERE presDescription = '3M Clarity Bracket'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Incognito Logo' WHERE presDescription = '3M Incognito Logo'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'3M Smart Clip Logo' WHERE presDescription = '3M Smart Clip Logo'\n");

            // These keyword values mix translated terms with English words, which are stored
            // exactly as written inside the value. The WHERE side repeats the same English lists
            // as every other keyword block.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合關係, 牙性, 前突, 下顎, 下牙, 3類, 後退, 後縮' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'牙齦, 牙齦的, 牙床, 雷射, 組織,' WHERE presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'III類咬合關係, 戽斗, 骨性, 手術, 負向水平覆咬, IVRO, 後縮' WHERE presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'補, 結締組織, 移植' WHERE presKeywords = 'graft, connective tissue, grafting'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, Ortho Harp, Flossing' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, Plaque HD, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, Teen, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, 3M, Treatment Choice, Choice, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, 3M, Clarity, Patient Video' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, 3M, Incognito' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'廠商, 供應商, 公司, 製造商, 3M, Smart Clip' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip'\n");

            // French text for the 1036 columns. Unlike the 1028 and 2052 blocks, every one of the
            // 19 titles here gets a value that differs from the English title, including titles
            // that other blocks copy unchanged.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Classe III (Recul Incisives Md.)' WHERE presDescription = 'Class III (Retract Md. Incisors)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Elongation Coronaire (Laser)' WHERE presDescription = 'Crown Lengthening (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Recul Mandibulaire IVRO' WHERE presDescription = 'Mandibular Setback IVRO'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Greffe de Tissu Conjonctif' WHERE presDescription = 'Connective Tissue Graft'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Harpon Orthodontique' WHERE presDescription = 'Ortho Harp'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plaque HD Jour du Collage' WHERE presDescription = 'Plaque HD Bonding Day'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Plaque HD Vidéo Pédiatrique' WHERE presDescription = 'Plaque HD Pediatric Lobby Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vidéo Ado 3M' WHERE presDescription = '3M Teen Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vidéo Choix Traitement 3M' WHERE presDescription = '3M Treatment Choice Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Vidéo Brackets 3M Clarity' WHERE presDescription = '3M Clarity Brackets Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets 3M Clarity (1)' WHERE presDescription = '3M Clarity Brackets (1)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets 3M Clarity (2)' WHERE presDescription = '3M Clarity Brackets (2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets 3M Clarity (3)' WHERE presDescription = '3M Clarity Brackets (3)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Brackets 3M Clarity (4)' WHERE presDescription = '3M Clarity Brackets (4)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Couleurs Brackets 3M Clarity' WHERE presDescription = '3M Clarity Brackets Colors'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Sourire Brackets 3M Clarity' WHERE presDescription = '3M Clarity Brackets Smile'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Bracket 3M Clarity' WHERE presDescription = '3M Clarity Bracket'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Logo 3M Incognito' WHERE presDescription = '3M Incognito Logo'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Logo 3M Smart Clip' WHERE presDescription = '3M Smart Clip Logo'\n");


            // French keyword lists. As in each keyword block, the WHERE value must repeat the
            // English list exactly as the other blocks do, or this language's keyword column is
            // the only one left unset for that row.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Dentaire, Protrusion, Mandibule, Inférieur, Classe 3, recul, rétraction' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'gencive, gingivectomie, gencives, laser, tissu,' WHERE presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Classe III, Infraclusion, Squelettique, Chirurgie, Surplomb négatif, IVRO, recul' WHERE presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'greffe, tissu conjonctif, greffer' WHERE presKeywords = 'graft, connective tissue, grafting'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Inc, Compagnie, Vendeur, Ortho Harp, Passage Fil dentaire' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Inc, Compagnie, Vendeur, Plaque HD, Vidéo Patient' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Inc, Compagnie, Vendeur, 3M, Ado, Vidéo Patient' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Inc, Compagnie, Vendeur, 3M, Choix de traitement, Choix, Vidéo Patient' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Inc, Compagnie, Vendeur, 3M, Clarity, Vidéo Patient' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Inc, Compagnie, Vendeur, 3M, Incognito' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Fabricant, Inc, Compagnie, Vendeur, 3M, Smart Clip' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip'\n");

            // Cyrillic text for the 1049 columns. The N prefix is what marks these literals as
            // Unicode text; the WHERE side is unchanged English.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Класс III (Стягивание Нч. боковых резцов)' WHERE presDescription = 'Class III (Retract Md. Incisors)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Удлинение Коронки (Лазер)' WHERE presDescription = 'Crown Lengthening (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Задвижение нижней челюсти IVRO' WHERE presDescription = 'Mandibular Setback IVRO'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Прививка соединительной ткани' WHERE presDescription = 'Connective Tissue Graft'\n");
            // This title is copied unchanged, while the rest of the block is translated, so
            // presDescription1049 for that row ends equal to its English title.
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ortho Harp' WHERE presDescription = 'Ortho Harp'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Налет HD День Сращивания' WHERE presDescription = 'Plaque HD Bonding Day'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Налет HD Видео в педиатрическом вестибюле' WHERE presDescription = 'Plaque HD Pediatric Lobby Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Подростковое Видео' WHERE presDescription = '3M Teen Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Выбор лечения Видео' WHERE presDescription = '3M Treatment Choice Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекеты Видео' WHERE presDescription = '3M Clarity Brackets Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекеты (1)' WHERE presDescription = '3M Clarity Brackets (1)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекеты (2)' WHERE presDescription = '3M Clarity Brackets (2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекеты (3)' WHERE presDescription = '3M Clarity Brackets (3)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекеты (4)' WHERE presDescription = '3M Clarity Brackets (4)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекеты Цвета' WHERE presDescription = '3M Clarity Brackets Colors'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекеты Улыбка' WHERE presDescription = '3M Clarity Brackets Smile'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Clarity Брекет' WHERE presDescription = '3M Clarity Bracket'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Инкогнито Логотип' WHERE presDescription = '3M Incognito Logo'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'3M Smart Clip Логотип' WHERE presDescription = '3M Smart Clip Logo'\n");

            // Russian keyword lists for the same 11 English lists. Each statement updates every
            // row whose whole presKeywords string equals the English literal.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс III, Зубной, Выступ, Нижняя челюсть, Нижний, Класс 3, стягивать, стягивание' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Гингива, Гингивэктомия, десна, лазер, Ткань,' WHERE presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Класс III, Недокус, Скелетный, Хирургия, Отрицательный Гориз. перекус, IVRO, задвижение' WHERE presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Прививать, соединительная ткань, Прививка' WHERE presKeywords = 'graft, connective tissue, grafting'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Ortho Harp, чистка нитью' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, Налет HD, Видео для пациентов' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, 3M, Подросток, Видео для пациентов' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, 3M, Выбор лечения, Выбор, Видео для пациентов' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, 3M, Clarity, Видео для пациентов' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, 3M, Инкогнито' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Производитель, Произв, Компания, Поставщик, 3M, Smart Clip' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip'\n");

            // Chinese text in simplified characters for the 2052 columns. Most titles are
            // translated or partly translated with English words kept inside the value. Four
            // titles, including this block's first copy at 'Ortho Harp', are stored exactly as
            // their English title.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'三类错颌 (后缩，下颌，切牙)' WHERE presDescription = 'Class III (Retract Md. Incisors)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'冠延长术 (激光)' WHERE presDescription = 'Crown Lengthening (Laser)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'下颌后退术 IVRO（口内下颌升支垂直截骨术）' WHERE presDescription = 'Mandibular Setback IVRO'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'结缔组织移植术' WHERE presDescription = 'Connective Tissue Graft'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Ortho Harp' WHERE presDescription = 'Ortho Harp'\n");
            // The new value here is the English title itself, so presDescription2052 for that row
            // ends equal to presDescription.
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Plaque HD Bonding Day' WHERE presDescription = 'Plaque HD Bonding Day'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'Plaque HD 儿科候诊大厅高清视频' WHERE presDescription = 'Plaque HD Pediatric Lobby Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M 青少年视频' WHERE presDescription = '3M Teen Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M 治疗选择视频' WHERE presDescription = '3M Treatment Choice Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽视频' WHERE presDescription = '3M Clarity Brackets Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽 (1)' WHERE presDescription = '3M Clarity Brackets (1)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽 (2)' WHERE presDescription = '3M Clarity Brackets (2)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽 (3)' WHERE presDescription = '3M Clarity Brackets (3)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽 (4)' WHERE presDescription = '3M Clarity Brackets (4)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽颜色' WHERE presDescription = '3M Clarity Brackets Colors'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽微笑' WHERE presDescription = '3M Clarity Brackets Smile'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Clarity 托槽' WHERE presDescription = '3M Clarity Bracket'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Incognito Logo' WHERE presDescription = '3M Incognito Logo'\n");
            sb.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'3M Smart Clip Logo' WHERE presDescription = '3M Smart Clip Logo'\n");

            // These values are stored exactly as written. Some of them separate terms with
            // full-width punctuation instead of ', ', and the literal is written to
            // presKeywords2052 unchanged.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'三类错颌, 牙科, 牙性前突, 下颚, 下颌, 第三类, 后缩, 内收' WHERE presKeywords = 'Class III, Dental, Protrusion, Mandible, Lower, Class 3, retract, retraction'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙龈，牙龈切除术，牙龈，激光，软组织' WHERE presKeywords = 'gingiva, gingivectomy, gums, laser, tissue,'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'三类错颌, 反颌、骨性、手术、覆盖，IVRO，后缩' WHERE presKeywords = 'Class III, Underbite, Skeletal, Surgery, Negative overjet, IVRO, setback'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'移植体, 结缔组织, 移植' WHERE presKeywords = 'graft, connective tissue, grafting'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'生产商, Mfg, 公司, 供应商, Ortho Harp, 牙线剔牙' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Ortho Harp, Flossing'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'生产商, Mfg, 公司, 供应商, Plaque HD, 患者视频' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, Plaque HD, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'生产商, Mfg, 公司, 供应商, 3M, 青少年, 患者视频' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Teen, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'生产商, Mfg, 公司, 供应商, 3M, 治疗选择, 选择, 患者视频' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Treatment Choice, Choice, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'生产商, Mfg, 公司, 供应商, 3M, Clarity, 患者视频' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Clarity, Patient Video'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'生产商, Mfg, 公司, 供应商, 3M, Incognito' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Incognito'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'生产商, Mfg, 公司, 供应商, 3M, Smart Clip' WHERE presKeywords = 'Manufacturer, Mfg, Company, Vendor, 3M, Smart Clip'\n");
            
            // One dbConnection runs the whole script, so all 180 statements reach the database in
            // a single call rather than one round trip each.
            dbConnection oCon = new dbConnection();
            // sb.ToString() produces the full multi-line script. The int that ExecuteCommand
            // returns is the only result checked. For example, if that number is an affected-row
            // count and no row in the table matches any English title, it would be 0 and the error
            // branch runs.
            int rows = oCon.ExecuteCommand(sb.ToString());
            // The test is strictly greater than zero, so 0 and any negative value both count as
            // failure. There is no separate path for a partial result.
            if (rows > 0)
            {
                // The version string "163" matches the method name. It is written only after
                // ExecuteCommand has returned a positive number, so a run that fails earlier or
                // returns 0 leaves the recorded version as it was.
                SetDBVersion("163");
            }
            else
            {
                // UpdateError is state of the DBUpdater class, shared beyond this method. This
                // method only ever sets it to true and never clears it, so a true left by an
                // earlier step stays true even after a successful run here. The version is not
                // written in this branch.
                UpdateError = true;
            }            
        }
    }
}

/*
 * Fills localized description and keyword columns for the four presentations added in Update_171,
 * using one batch of independent UPDATE statements. Descriptions are matched on the English
 * description. Keywords are matched on the English keyword text exactly as Update_171 wrote it. A
 * statement whose WHERE matches nothing changes nothing, and version 172 is recorded only when
 * ExecuteCommand returns more than zero.
 */
using System.Text;
using Imaging;
using Imaging.SQL;
using System.Windows;
using AQ.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        public void Update_172()
        {
            // All statements are concatenated into one command and sent in a single ExecuteCommand
            // call. The leading space and trailing newline on each line keep adjacent statements
            // from running together.
            StringBuilder sCommand = new StringBuilder(1024000);

            // The WHERE clause matches on the English presDescription. If a description were ever
            // changed, its translations here would silently stop applying.
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Scellement de sillons' WHERE presDescription = 'Sealants'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Photos du Patient (Dossier)' WHERE presDescription = 'Patient Photos (Records)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Avancée du Maxillaire & de la Mandibule (Segmentaire anti-horaire)' WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)'\n");
            // Each UPDATE stands alone, so if this presentation is missing, the other statements
            // still run.
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Motion Carrière de Classe II Clair' WHERE presDescription = 'Carriere Motion Clear Class II'\n");

            // The keyword match must equal the stored text character for character, including the
            // double space before "preventive" written in Update_171. String comparison follows
            // the column's collation and ignores trailing spaces.
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Scellement de sillons, scellement, fissures, puits, molairs, occlusal, surfaces,prévention' WHERE presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'photos, dossiers, images, photographies' WHERE presKeywords = 'photos, records, pictures, photographs'\n");
            // Only three keyword translations exist per language. The fourth presentation receives
            // a translated description but no translated keywords.
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Chirurgie, Classe II, bimaxillaire, maxillo-mandibulaire, avancée, Anti-Horaire, CCW, rotation' WHERE presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation'\n");

            // The same four description updates repeat for each language suffix. Only the target
            // column and the literal change.
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Selantes' WHERE presDescription = 'Sealants'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Fotos de Pacientes (documentação)' WHERE presDescription = 'Patient Photos (Records)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Avanço Maxilo-Mandibular (rotação anti-horária)' WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Carriere Motion Clear Classe II' WHERE presDescription = 'Carriere Motion Clear Class II'\n");

            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Selantes, selar, fissuras, molares, oclusal, superfície,  prevenção' WHERE presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'fotos, documentação, imagens, fotografias' WHERE presKeywords = 'photos, records, pictures, photographs'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Cirurgia, Classe 2, bi-maxilar, ambas arcadas, avanço, anti-horário, rotação anti-horária, rotação' WHERE presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation'\n");


            // The N prefix makes each literal a Unicode string. Without it, characters outside the
            // database's code page, such as these, could be stored as question marks.
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'封填劑' WHERE presDescription = 'Sealants'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'病患相片 (紀錄)' WHERE presDescription = 'Patient Photos (Records)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'上顎&下顎前移(逆時針旋轉)' WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)'\n");
            // The value written here is the same as the English text.
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'Carriere Motion Clear Class II' WHERE presDescription = 'Carriere Motion Clear Class II'\n");

            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'封填劑, 密封, 縫隙, 坑洞, 臼齒, 咬合, 表面,  預防性' WHERE presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'相片, 紀錄, 圖片, 照片' WHERE presKeywords = 'photos, records, pictures, photographs'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'手術, 2類咬合關係, 雙顎, 兩顎, 前移, 逆時針, CCW, 旋轉' WHERE presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation'\n");


            // Spanish-language block: the literals contain accented Latin characters and are
            // prefixed with N like the others.
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Selladores' WHERE presDescription = 'Sealants'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Fotos Paciente (Registros)' WHERE presDescription = 'Patient Photos (Records)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Avance Maxilar y Mandíbula (CCW Segmentada)' WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Movimiento de Carriere Clase II Transparente' WHERE presDescription = 'Carriere Motion Clear Class II'\n");

            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Selladores, sellar, fisuras, fosas, molares, oclusal, superficies,  preventiva' WHERE presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'fotos, registros, imágenes, fotografías' WHERE presKeywords = 'photos, records, pictures, photographs'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Cirugía, Clase 2, bimaxilar, dos maxilares, avance, giro anti horario, rotación anti horaria, CCW, rotación' WHERE presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation'\n");


            // Cyrillic literals depend on the N prefix in the same way. Dropping it could corrupt
            // the stored text.
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Уплотнители' WHERE presDescription = 'Sealants'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Фотографии Пациентов (Документация)' WHERE presDescription = 'Patient Photos (Records)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Верхнечелюстное и Нижнечелюстное Выдвижение (вращение против часовой, Сегментное)' WHERE presDescription = 'Maxillary & Mandibular Advance (CCW Segmental)'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Движение Carriere Прозрачный Класс II' WHERE presDescription = 'Carriere Motion Clear Class II'\n");

            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Уплотнители, пломба, трещины, ямки, коренные зубы, Окклюзионный, поверхности, Профилактический' WHERE presKeywords = 'Sealants, seal, fissures, pits, molars, occlusal, surfaces,  preventive'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Фотографии, Документация, картинки, фотокарточки' WHERE presKeywords = 'photos, records, pictures, photographs'\n");
            sCommand.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Хирургия, Класс II, две челюсти, двойная челюсть, Выдвижение, против часовой, CCW, вращение' WHERE presKeywords = 'Surgery, Class 2, two jaw, double jaw, advancement, Counter-clockwise, CCW, rotation'\n");


            dbConnection sqlConn = new dbConnection();
            // A result above zero records version 172; any other result sets UpdateError.
            if (sqlConn.ExecuteCommand(sCommand.ToString()) > 0)
                SetDBVersion("172");
            else
                UpdateError = true;
        }
    }

}

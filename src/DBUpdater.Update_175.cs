/*
 * Upgrades the database to version 175 by building a single T-SQL batch as one string and running
 * it in one call. The batch links five presentations to the 'Adjunctive Treatments' treatment in
 * AquariumTreatPresentation, skipping any link that already exists. It then fills the per-language
 * description and keyword columns for the Portuguese, French, Traditional Chinese, Russian and
 * Japanese regions, matching rows on their English text. Only when ExecuteCommand returns a
 * positive count is the stored version set to 175; otherwise the shared UpdateError flag is
 * raised.
 */
using Imaging;
using Imaging.SQL;
using System.Data.SqlClient;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Update to DB version 175.  Adds the adjunctive treatments.
        /// </summary>
        public void Update_175()
        {
            // The 1024000 passed here is only the starting capacity in characters. Appends beyond
            // it grow the buffer, so the batch size is not limited by this number.
            System.Text.StringBuilder updateSQL = new System.Text.StringBuilder(1024000);

            // The variables are declared once at the top of the batch, and every block below
            // reuses @presID and @treatID through SET. Declaring the same name a second time in
            // the same batch is a SQL error, so new blocks must reuse these variables rather than
            // declare their own.
            updateSQL.Append("DECLARE @diagID uniqueidentifier" +
                                    "\nDECLARE @treatID uniqueidentifier" +
                                    "\nDECLARE @presID uniqueidentifier" +
                                    "\nDECLARE @libID uniqueidentifier\n");

            // Each link block follows the same pattern. If the subquery finds no row, the variable
            // is set to NULL. If it finds several rows, SQL Server raises an error. The IF NOT
            // EXISTS guard lets the script run again without creating a duplicate pair, and
            // NEWID() supplies a fresh tpresID for each inserted link.
            updateSQL.Append(
                @"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Sealants')
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // '(no text)' is matched as a separate description, so its row is linked independently
            // of the plain 'Supra-crestal Fibrotomy' row in the next block. The lookup is an exact
            // match on the whole string.
            updateSQL.Append(
                @"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Supra-crestal Fibrotomy (no text)')
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // The treatID is looked up again here and gives the same value as before. Only @presID
            // changes from one block to the next.
            updateSQL.Append(
                @"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Supra-crestal Fibrotomy')
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // The same guarded insert is used for the laser variant of tissue reduction.
            updateSQL.Append(
                @"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Laser Tissue Reduction')
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");

            // This is the last link block. Any later presentation added to this treatment needs
            // its own copy of the guarded insert before the language regions.
            updateSQL.Append(
                @"SET @presID = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Surgical Tissue Reduction')
SET @treatID = (SELECT treatID FROM AquariumTreatment WHERE treatName = 'Adjunctive Treatments')
IF NOT EXISTS (SELECT * FROM AquariumTreatPresentation WHERE treatID = @treatID AND presID = @presID)
BEGIN
INSERT INTO AquariumTreatPresentation (tpresID, treatID, presID) VALUES (NEWID(), @treatID, @presID)
END
");


            #region Portuguese UI Updates To AquariumPresentation
            // The description updates key on the exact English presDescription. If no row matches,
            // the UPDATE changes nothing and raises no error. The N prefix makes the literal
            // Unicode, so the accented characters are kept when written to the 1046 column.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1046 = N'Progressão da Cárie (molares decíduos)' WHERE presDescription = 'Progression of Decay (primary molars)'
");
            // The English key keeps its stored spacing, '/Mesial Drift(' with no space before the
            // parenthesis. Changing the spelling here would make the UPDATE match zero rows
            // without any error.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1046 = N'Progressão da Cárie / acomodação Mesial (molares decíduos)' WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1046 = N'Progressão da Cárie, oclusal (molares decíduos)' WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1046 = N'ART Restauradora (dentes anteriores decíduos)' WHERE presDescription = 'Restorative ART (primary anterior)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1046 = N'Resina Restauradora Composite (dentes anteriores decíduos)' WHERE presDescription = 'Restorative Composite (primary anterior)'
");
            #endregion


            #region Portuguese UI Updates To AquariumPresentation Keywords
            // The keyword updates match on the whole English keyword list, not on the
            // presentation. Every row whose presKeywords equals this exact list gets the same
            // translation, including rows outside the five descriptions above.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1046 = N'cárie, molar, cavidade, lesão de cárie' WHERE presKeywords = 'decay, molar, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1046 = N'cárie, molar, acomodação mesial, cavidade, lesão de cárie' WHERE presKeywords = 'decay, molar, mesial drift, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1046 = N'restauração, preenchimento, ART, anterior' WHERE presKeywords = 'restoration, filling, ART, anterior'
");
            // The match uses =, not LIKE. Rows holding 'restoration, filling, ART, anterior' are
            // therefore left to the previous statement and are not overwritten by this shorter
            // list.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1046 = N'restauração, preenchimento' WHERE presKeywords = 'restoration, filling'
");
            #endregion

            #region French UI Updates To AquariumPresentation
            // The French blocks repeat the same English keys but write the 1036 columns. Each
            // language writes only its own column, so the order of the regions has no effect on
            // the result.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1036 = N'Progression de carie (molaires temporaires)' WHERE presDescription = 'Progression of Decay (primary molars)'
");

            // The key is the same unspaced English text as in the Portuguese block.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1036 = N'Progression de carie/Dérive Mésiale (molaires temporaires)' WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1036 = N'Progression de carie, Occlusale (molaires temporaires)' WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)'
");

            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration ART (dent temporaire antérieure)' WHERE presDescription = 'Restorative ART (primary anterior)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1036 = N'Restauration composite antérieure (dent temporaire antérieure)' WHERE presDescription = 'Restorative Composite (primary anterior)'
");
            #endregion


            #region French UI Updates To AquariumPresentation Keywords
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1036 = N'carie, molaire, cavité, caries' WHERE presKeywords = 'decay, molar, cavity, caries'
");

            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1036 = N'carie, molaire, dérive mésiale, cavité, caries' WHERE presKeywords = 'decay, molar, mesial drift, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation, ART, antérieure' WHERE presKeywords = 'restoration, filling, ART, anterior'
");

            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1036 = N'restauration, obturation' WHERE presKeywords = 'restoration, filling'
");
            #endregion


            #region Traditional Chinese Updates To AquariumPresentation
            // The Traditional Chinese text writes the 1028 columns. Without the N prefix,
            // characters outside the database code page could be replaced on insert.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1028 = N'齲蝕進程 (乳齒臼齒)' WHERE presDescription = 'Progression of Decay (primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1028 = N'齲蝕進程 /近心傾斜(乳齒臼齒)' WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1028 = N'齲蝕進程, 咬合關係 (乳齒臼齒)' WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1028 = N'無傷性填補治療 (乳齒前牙)' WHERE presDescription = 'Restorative ART (primary anterior)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1028 = N'複合材修復 (乳齒前牙)' WHERE presDescription = 'Restorative Composite (primary anterior)'
");

            #endregion


            #region Traditional Chinese Updates To AquariumPresentation Keywords
            // These keyword lists write the 1028 keyword column and match on the same four English
            // lists as the other languages.
            updateSQL.Append(
                 @" UPDATE AquariumPresentation SET presKeywords1028 = N'齲蝕, 臼齒, 窩洞, 齲齒' WHERE presKeywords = 'decay, molar, cavity, caries'
");
            updateSQL.Append(
                 @" UPDATE AquariumPresentation SET presKeywords1028 = N'齲蝕, 臼齒, 近心傾斜, 窩洞, 齲齒' WHERE presKeywords = 'decay, molar, mesial drift, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1028 = N'修復, 填充, ART, 前側' WHERE presKeywords = 'restoration, filling, ART, anterior'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1028 = N'修復, 填充' WHERE presKeywords = 'restoration, filling'
");
            #endregion

            #region Russian UI Updates To AquariumPresentation
            // The Russian descriptions go into the 1049 columns, using the same five English keys.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1049 = N'Прогрессия распада (Первичные коренные зубы)' WHERE presDescription = 'Progression of Decay (primary molars)'
");

            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1049 = N'Прогрессия распада /Мезиальный дрейф(Первичные коренные зубы)' WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1049 = N'Прогрессия распада, Окклюзионная (Первичные коренные зубы)' WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1049 = N'Восстановительный ART (первичный передний)' WHERE presDescription = 'Restorative ART (primary anterior)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1049 = N'Восстановительный композит (первичный передний)' WHERE presDescription = 'Restorative Composite (primary anterior)'
");
            #endregion


            #region Russian UI Updates To AquariumPresentation Keywords
            // The Russian keyword lists write presKeywords1049, matching the same four English
            // lists.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1049 = N'распад, коренной зуб, полость, кариес' WHERE presKeywords = 'decay, molar, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1049 = N'распад, коренной зуб, Мезиальный дрейф, полость, кариес' WHERE presKeywords = 'decay, molar, mesial drift, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1049 = N'восстановление, наполнение, ART, передний' WHERE presKeywords = 'restoration, filling, ART, anterior'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1049 = N'восстановление, наполнение' WHERE presKeywords = 'restoration, filling'
");
            #endregion

            #region Japanese UI Updates To AquariumPresentation
            // The Japanese descriptions go into the 1041 columns. The text is written as given,
            // without any change in meaning.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕の進行（乳臼歯の隣接面）' WHERE presDescription = 'Progression of Decay (primary molars)'
");

            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕の進行（乳臼歯の隣接面、近心傾斜）' WHERE presDescription = 'Progression of Decay /Mesial Drift(primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕の進行（乳臼歯の咬合面）' WHERE presDescription = 'Progression of Decay, Occlusal (primary molars)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕のMI修復（乳歯の隣接面）' WHERE presDescription = 'Restorative ART (primary anterior)'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presDescription1041 = N'う蝕のCR修復 (乳歯の隣接面)' WHERE presDescription = 'Restorative Composite (primary anterior)'
");
            #endregion


            #region Japanese UI Updates To AquariumPresentation Keywords
            // The Japanese keyword lists write presKeywords1041. Their length differs from the
            // English lists, which is allowed because the update replaces the whole string.
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1041 = N'減衰, 臼歯, 空洞, カリエス' WHERE presKeywords = 'decay, molar, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1041 = N'う蝕, 齲蝕, 虫歯, むし歯, 臼歯, 近心傾斜, カリエス' WHERE presKeywords = 'decay, molar, mesial drift, cavity, caries'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1041 = N'修復, 充填, ART, 前歯 ,MI ,低侵襲' WHERE presKeywords = 'restoration, filling, ART, anterior'
");
            updateSQL.Append(
                @" UPDATE AquariumPresentation SET presKeywords1041 = N'修復, 充填' WHERE presKeywords = 'restoration, filling'
");
            #endregion


            // The complete batch, with link inserts and all language updates, is sent in one
            // ExecuteCommand call. The variables declared at the top stay in scope for every
            // statement.
            dbConnection dbCon = new dbConnection();
            // The version is advanced only when the call returns a value greater than zero. A
            // result of zero or below leaves the stored version unchanged.
            if (dbCon.ExecuteCommand(updateSQL.ToString()) > 0)
            {
                // The string passed here must match this method's version number, so later updates
                // see 175 as the current version.
                SetDBVersion("175");
            }
            else
            {
                // UpdateError is a member of the partial class that this method only sets to true.
                // Nothing here resets it.
                UpdateError = true;
            }
        }
    }
}

/*
 * Fills the translated description and keyword columns of AquariumPresentation by matching each
 * row on its English presDescription or presKeywords text. Update_209 builds one batch of UPDATE
 * statements in a StringBuilder, grouped by target column and language. It then sends the whole
 * batch through a single dbConnection.ExecuteCommand call. Only the numbered columns are written,
 * and the English columns used in the WHERE clauses are never changed, so running the batch again
 * writes the same values. A positive result from the call records database version 209 through
 * SetDBVersion, and any other result sets UpdateError.
 */
using Imaging.SQL;
using System.Text;

namespace AquariumBrowser {
  public partial class DBUpdater {
    /// <summary>
    /// Takes no input and returns nothing. The caller learns the outcome only through SetDBVersion
    /// or the UpdateError member of this partial class. Nothing here checks the current database
    /// version first, so whether this runs once or again is left to the caller.
    /// </summary>
    public void Update_209() {
      // Capacity is 1024 * 1000 = 1,024,000 characters, reserved up front. The batch appended
      // below is well under that size, so the builder does not need to grow while it is filled.
      StringBuilder sql = new StringBuilder(1024 * 1000);

      //////////////////////////
      // presDescription1
      //////////////////////////

      // 日本語
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'乳臼歯の抜歯（萌出不全）' WHERE presDescription = 'Deciduous Second Molar Extraction (Eruption)'\n");
      // Each statement starts with a space and ends with '\n', so consecutive appends never run
      // one statement's text into the next. The batch separates statements by that whitespace
      // alone, with no semicolons. The N prefix makes the new value a Unicode literal, so the
      // Japanese text is not narrowed to a non-Unicode code page on its way into the column.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'フロス (リンガルブラケット)' WHERE presDescription = 'Flossing (Lingual Brackets)'\n");
      // The WHERE compares the whole English text for equality. A row is updated only if its
      // presDescription is exactly this string, every row holding it is updated, and a row with
      // any other text keeps its previous presDescription1041 value.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'インダイレクトボンディング（リンガルブラケット）' WHERE presDescription = 'Indirect Bonding Procedure (Lingual Brackets)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'超音波スケーラーによる歯石除去 (混合歯列)' WHERE presDescription = 'Ultrasonic Scaling (Mixed Dentition)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎中切歯の破折と修復' WHERE presDescription = 'Upper Incisor Fracture Restoration'\n");
      // Equality is not a prefix match. The plain 'Upper Incisor Fracture Restoration' statement
      // above does not also catch rows ending in '(Mixed Dentition)', so each of the two strings
      // gets its own translation.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'上顎中切歯の破折と修復 (混合歯列)' WHERE presDescription = 'Upper Incisor Fracture Restoration (Mixed Dentition)'\n");

      //////////////////////////
      // presKeywords1
      //////////////////////////

      // 日本語
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'抜歯, 萌出, 臼歯, 乳歯列' WHERE presKeywords = 'Extraction, eruption, molar, extractions, exo, deciduous'\n");
      // Keyword statements match the complete comma-separated list as stored, including order and
      // spacing, not the individual words. 'floss, flossing, hygiene, lingual' matches only a row
      // whose presKeywords is exactly that list. The same words in another order would be left
      // untouched.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'フロス, 予防, リンガル, 舌側' WHERE presKeywords = 'floss, flossing, hygiene, lingual'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'ブラケット, ボンディング, インダイレクトボンディング, リンガル' WHERE presKeywords = 'Braces, brackets, bonding, initial bonding, indirect bonding, Banding, lingual'\n");
      // This English list is matched again in the second Japanese keyword block further down,
      // which writes the identical Japanese value, so the order of the two does not change the
      // result. If the two values ever differ, the later statement wins because the batch runs top
      // to bottom.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'スケーリング, 歯石, 予防, 超音波' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'破折, 前歯, 修復, 保存, 中切歯' WHERE presKeywords = 'Fracture, incisor, restoration, restorative, central'\n");


      //////////////////////////
      // presDescription2
      //////////////////////////


      // Traditional Chinese
      sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'寬弓形（下頜, 無間隙)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // The Traditional Chinese block writes presDescription1028 for the archform, hypoplasia and
      // permanent-dentition rows. Its English keys differ from those of the first Japanese block,
      // so the two blocks touch different rows as well as different columns.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'寬弓形（上頜, 無間隙)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙弓過窄（下頜, 無擁擠)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'牙弓過窄（上頜, 無擁擠)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'臼齒發育不全' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1028 = N'超音波刮除結石 (恆齒列)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      //////////////////////////
      // presKeywords2
      //////////////////////////

      // Traditional Chinese
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'弓形，寬，寬，上下牙弓' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      // The trailing comma in 'Archform, broad, wide, arches,' is part of the match key. A stored
      // list that lacks it does not match and keeps its old presKeywords1028 value.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'弓形，窄，上下牙弓' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'琺瑯質, 臼齒, 發育不全的, weak' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1028 = N'結石刮除, 結石, 衛生狀況, 牙結石, 牙垢, 超音波, Cavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      //////////////////////////
      // presDescription3
      //////////////////////////

      // French
      sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’Arcade Large (Mandibule, Sans diastèmes)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // The French text uses a typographic apostrophe (’) rather than a single quote, so it needs
      // no doubling inside the SQL literal. A plain ' in its place would end the string early and
      // break the batch.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’Arcade Large (Maxillaire, Sans diastèmes)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’Arcade étroite (Mandibule, Sans encombrement)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Forme d’Arcade étroite (Maxillaire, Sans encombrement)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Hypoplasie Molaire' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1036 = N'Détartrage aux ultrasons (Dentition permanente)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      //////////////////////////
      // presKeywords3
      //////////////////////////

      // French
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Forme d’Arcade, large, largeur, arcades,' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Forme d’Arcade, étroites, arcades,' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'email, molaire, hypoplasique, faible' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1036 = N'Détartrage, tartre, hygiène, spicules tartriques, dépôts, ultrasons, cavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      //////////////////////////
      // presDescription4
      //////////////////////////


      // Simple
      sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'宽牙弓形态 (下颌, 无牙间隙)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // The block labelled Simple writes presDescription2052 for the same six English descriptions
      // as the French and Traditional Chinese blocks. Each language block writes its own column,
      // so identical WHERE clauses across blocks do not overwrite one another.
      sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'宽牙弓形态 (上颌, 无牙间隙)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'窄牙弓形态 (下颌, 无拥挤度)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'窄牙弓形态 (上颌，无拥挤度)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'磨牙发育不全' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription2052 = N'超声波定标 (永久性牙列)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      //////////////////////////
      // presKeywords4
      //////////////////////////

      // Simple
      sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'弓形，宽，宽，上下牙弓' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'弓形，窄，上下牙弓' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'牙釉质，磨牙，发育不全，松动' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      // The same English keyword list is matched in every language block. Each statement sets only
      // its own suffixed column, so a row that matches gets all of its translations filled in by
      // the separate statements.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords2052 = N'刮治, 牙结石, 卫生, 牙结石, 牙垢, 超声波, 穿孔锥' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      //////////////////////////
      // presDescription5
      //////////////////////////

      // 日本語
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブロードアーチの縮小 (下顎)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // The second Japanese description block writes presDescription1041 again, but only for the
      // archform, hypoplasia and permanent-dentition keys. Those keys are disjoint from the first
      // Japanese block's, so neither block replaces the other's text.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ブロードアーチの縮小 (上顎)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ナローアーチの拡大 (下顎)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'ナローアーチの拡大 (上顎)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'大臼歯の形成不全' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1041 = N'超音波スケーラーによる歯石除去 (永久歯列)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      //////////////////////////
      // presKeywords5
      //////////////////////////

      // 日本語
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯列弓, 広い, 幅広, 歯列,' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'歯列弓, 狭い, 歯列,' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'エナメル質, 臼歯, 形成不全, 脆弱' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      // Matches the same English list as the first Japanese keyword block and writes the same
      // value, so this statement leaves an already-updated row as it was.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1041 = N'スケーリング, 歯石, 予防, 超音波' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      //////////////////////////
      // presDescription6
      //////////////////////////

      // Russian
      sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Широкая зубная дуга (НЧ, Дефицит места)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // The Russian block writes presDescription1049, keyed on the same six English descriptions
      // as the other second-set language blocks.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Широкая зубная дуга (ВЧ, Дефицит места)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Узкая зубная дуга (НЧ, скученность отсутствует)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Узкая зубная дуга (ВЧ, скученность отсутствует)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Гипоплазия моляра' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1049 = N'Ультразвуковая чистка (Постоянный прикус)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      //////////////////////////
      // presKeywords6
      //////////////////////////

      // Russian
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Зубная дуга, широкий, Дуги,' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      // The Russian keyword statements follow the pattern of the blocks above: full-list equality
      // on presKeywords, with the translation written only to presKeywords1049.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'Форма Дуги, узкий, Дуги,' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'эмаль, моляр, гипоплазия, слабая' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1049 = N'чистка, зубной камень, гигиена, ультразвук, кавитрон' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      //////////////////////////
      // presDescription7
      //////////////////////////

      // Spanish
      sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Forma de Arcada Ancha (Mandíbula, Sin espacio)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // The Spanish block writes presDescription1034. As elsewhere, a row whose English text
      // differs in any character keeps its existing value in this column.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Forma de Arcada Ancha (Maxila, Sin espacio)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Forma de Arcada Estrecha (Mandíbula, Sin apiñamiento)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Forma de Arcada Estrecha (Maxila, Sin apiñamiento)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Hipoplasia Molar' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1034 = N'Raspaje Mediante Ultrasonidos (Dentición Definitiva)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      ///////////////////////
      // presKeywords7
      ///////////////////////

      sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Forma Arcada, amplio, ancho, arcadas,' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      // This block carries no language comment, but it writes presKeywords1034, the same column
      // suffix as the Spanish description block above.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Forma Arcada, estrecho, arcadas,' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'esmalte, molar, hipoplástico, débiles' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1034 = N'Raspaje, cálculo, higiene, calculo, sarro, ultrasónico, cavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      /////////////////////////
      // presDescription8
      /////////////////////////

      sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada ampla (Mandíbula, Sem espaçamento)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // This block has no language comment either. It writes presDescription1046 for the same six
      // English descriptions, and its keyword block below uses the same suffix.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada ampla (Maxila, Sem espaçamento)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada estreita (Mandíbula, Sem apinhamento)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Arcada estreita (Maxila, Sem apinhamento)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Hipoplasia em Molar' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1046 = N'Limpeza/Raspagem Ultrasônica (Dentição Permanente)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      /////////////////////////
      // presKeywords8
      /////////////////////////

      sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Forma de arco, amplo, largo, arcada,' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'Forma de arco, estreito, arcada,' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'esmalte, molar, hipoplasia, fraco' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      // This keyword statement writes presKeywords1046 only when presKeywords is exactly the
      // English list shown. A row with no matching list keeps its previous value in that column.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1046 = N'raspagem, cálculo, higiene, tártaro, ultrasom, cavitação' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      /////////////////////////
      // presDescription9
      /////////////////////////

      sql.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Arcata Ampia (Mandibola, Senza Spaziatura)' WHERE presDescription = 'Broad Archform (Mandible, No Spacing)'\n");
      // The presDescription1040 block follows the same one-statement-per-English-description
      // pattern. It adds six more statements to the single batch.
      sql.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Arcata Ampia (Maxilla, Senza Spaziatura)' WHERE presDescription = 'Broad Archform (Maxilla, No Spacing)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Arcata Stretta (Mandibola, Senza Affollamento)' WHERE presDescription = 'Narrow Archform (Mandible, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Arcata Stretta (Mascella, Senza Affollamento)' WHERE presDescription = 'Narrow Archform (Maxilla, No Crowding)'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Ipoplasia del Molare' WHERE presDescription = 'Molar Hypoplasia'\n");
      sql.Append(" UPDATE AquariumPresentation SET presDescription1040 = N'Scaling Ultrasonico (Dentizione Permanente)' WHERE presDescription = 'Ultrasonic Scaling (Permanent Dentition)'\n");

      /////////////////////////
      // presKeywords9
      /////////////////////////
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Arcata, Larga, Ampia, Archi' WHERE presKeywords = 'Archform, broad, wide, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Arcata, Stretta, Archi' WHERE presKeywords = 'Archform, narrow, arches,'\n");
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'smalto, molare, ipoplasico, debole' WHERE presKeywords = 'enamel, molar, hypoplastic, weak'\n");
      // This is the final statement in the batch. It still ends with '\n', so the text passed to
      // ExecuteCommand ends with whitespace after the last WHERE clause.
      sql.Append(" UPDATE AquariumPresentation SET presKeywords1040 = N'Ablazione Tartaro, Tartaro, Igiene, depositi tartaro, ultrasuoni, cavitron' WHERE presKeywords = 'Scaling, calculus, hygiene, calculus, tartar, ultrasonic, cavitron'\n");

      // A new dbConnection is created, and the whole accumulated text goes over it in one
      // ExecuteCommand call. All statements therefore run as a single batch rather than as one
      // call each.
      dbConnection cn = new dbConnection();
      // Only a returned value greater than zero counts as success. For example, a return of 0
      // falls to the else branch, which leaves the recorded version unchanged and sets
      // UpdateError.
      if (cn.ExecuteCommand(sql.ToString()) > 0) {
        // The version string "209" is recorded only after ExecuteCommand has returned a positive
        // value, so a failed run does not advance the version.
        SetDBVersion("209");
      } else {
        // The failure is reported through a flag, not an exception. No rollback is issued here, so
        // anything the batch already changed stays in place.
        UpdateError = true;
      }
    }
  }
}

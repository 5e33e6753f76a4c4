/*
 * Applies schema update 199: it rewrites the search keywords of several AquariumPresentation rows,
 * matched by exact presDescription, and renames one row's description. All statements go to the
 * database as one batch, and the result decides whether the stored version becomes 199 or
 * UpdateError is set.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;
using Imaging;
using System.Windows;
using System.Xml.Serialization;

namespace AquariumBrowser
{
    /// <summary>
    /// this is a dumping ground to make updates to the database scheme as we go
    /// </summary>
    public partial class DBUpdater
    {
        #region updates
        public void Update_199()
        {
            // Starts with room for 1,024,000 characters; each appended statement begins with a
            // space and ends with a newline so consecutive statements stay separate in the batch.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024 * 1000);
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Manufacturer, Mfg, Company, Vendor, OrthoAccel, Aura, AcceleDent' WHERE presDescription = 'AcceleDent Aura'\n");
            // Besides keywords, this sets a new description; the WHERE matches only the old
            // spelling, so once renamed the row no longer matches this statement.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Class II, Skeletal, Deficiency, Mandible, Lower, Brachiocephalic, Class 2', presDescription = 'Class II Md. Skeletal Deficiency (Brachiocephalic)' WHERE presDescription = 'Class II Md. Skeletal Deficiency (Bracheocephalic)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Class II, Dental, Protrusion, Upper, Maxillary, Class 2' WHERE presDescription = 'Class II Mx. Dental Protrusion'\n");
            // IN gives identical keywords to every listed description, here both decalcification
            // variants.
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Decal, staining, poor oral hygiene, hygiene, brushing, flossing, plaque, gingivitis' WHERE presDescription in ('Decalcification (orthodontics, no text)', 'Decalcification (orthodontics)')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Molars, deciduous, primary, early loss, upper, maxillary, drift, space' WHERE presDescription = 'Early Loss Mx. Primary Molars'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Asymmetry, Two-jaw, class III, class 3, surgery' WHERE presDescription = 'Facial Asymmetry Surgery (2-jaw)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'TMJ, Joint, TMD, Bite, Function, Airway, Breathing, Resorption, degenerative, degenerate' WHERE presDescription = 'TMJ Resorption (Airway)'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, Invisible, appliance, Invisalign, buttons, attachments' WHERE presDescription = 'Invisible Aligners with Attachments'\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, Invisible, appliance, invisalign' WHERE presDescription in ('Invisible Aligners', 'Aligner Care', 'Aligner Care (no text)')\n");
            sb.Append(" UPDATE AquariumPresentation SET presKeywords = 'Aligners, Clear, Invisible, appliance, Invisalign, elastics' WHERE presDescription in ('Invisible Aligners Elastics Class II', 'Invisible Aligners Elastics Class III')\n");
            dbConnection db = new dbConnection();
            // Version 199 is recorded only when the returned value is above zero; a result of zero
            // or less leaves the version unchanged and flags UpdateError instead.
            if (db.ExecuteCommand(sb.ToString()) > 0)
                SetDBVersion("199");
            else
                UpdateError = true;
        }
        #endregion
    }
}

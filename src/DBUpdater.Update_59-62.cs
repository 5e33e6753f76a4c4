/*
 * Each method applies one numbered change to the Aquarium tables. It builds a T-SQL batch as text
 * and sends the whole batch through a new dbConnection with a single ExecuteCommand call. A
 * returned value above zero leads to SetDBVersion with the method's own number; zero or less sets
 * UpdateError to true and skips that call. None of the methods reads the current version before
 * running, so the caller decides which of them run and in what order.
 */
using System.Linq;
using System.Text;
using Imaging.SQL;
using System.Windows;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Removes the presentation rows whose description is exactly one of two names. If
        /// ExecuteCommand returns 0, for example when neither row exists because this update
        /// already ran, UpdateError is set and SetDBVersion("59") is not called.
        /// </summary>
        public void Update_59()
        {
            // The builder only collects statement text; its initial capacity has no effect on the
            // SQL that runs.
            StringBuilder sb = new StringBuilder(1024000);
            // Both names sit in one WHERE clause joined by OR, so a single statement and a single
            // returned value cover both. The comparison is against the full description text, not
            // a pattern.
            sb.Append("DELETE FROM AquariumPresentation WHERE presDescription = 'TMJ Class III' OR presDescription = 'TMJ Overjet'\n");

            dbConnection dbC = new dbConnection();
            int rowsAffected = dbC.ExecuteCommand(sb.ToString());
            if (rowsAffected > 0)
                SetDBVersion("59");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Adds one diagnosis row with diagOrder fixed at 14 and diagExternal at 0. NEWID() makes a
        /// fresh GUID each time the batch runs, so each run of this method supplies a new diagID
        /// for the inserted 'Surgical Procedures' row.
        /// </summary>
        public void Update_60()
        {
            StringBuilder sb = new StringBuilder(1024000);
            sb.Append("INSERT INTO AquariumDiagnosis (diagID, diagName, diagExternal, diagOrder) VALUES (NEWID(), 'Surgical Procedures', 0, 14)\n");

            dbConnection dbC = new dbConnection();
            // The batch holds a single one-row INSERT. If ExecuteCommand reports the rows it
            // changed, a successful run gives 1 and leads to SetDBVersion("60").
            int rowsAffected = dbC.ExecuteCommand(sb.ToString());
            if (rowsAffected > 0)
                SetDBVersion("60");
            else
                UpdateError = true;
        }


        /// <summary>
        /// Clears the diagnosis and treatment links of 15 presentations, each looked up by exact
        /// description. The AquariumPresentation rows themselves are not deleted by this batch.
        /// </summary>
        public void Update_61()
        {
            StringBuilder sb = new StringBuilder(1024000);
            // The variable is declared once and lives only for this batch. Every SET and DELETE
            // below must therefore go into the same ExecuteCommand call, and the DECLARE has to
            // come before the first SET.
            sb.Append("DECLARE @presid UNIQUEIDENTIFIER\n");
            // Each SET overwrites @presid, so the two DELETEs for a description must directly
            // follow its SET. If no row has the description, the subquery yields NULL and "presID
            // = NULL" matches nothing, so those DELETEs remove no rows. If more than one row
            // matches, SQL Server raises a subquery error for the SET.
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Surgery Hooks on Archwire')\n");
            // The trailing newline keeps the statements apart in the batch. Without it, this line
            // would run into the next one as "@presidDELETE" and the text would no longer parse.
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Reduction Genioplasty Surgery')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Genioplasty Surgery')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Block Bone Graft for Implant')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Advancement Surgery Lips Closed')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Advancement Surgery')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Setback Surgery Lips Closed')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Mandibular Setback Surgery')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Impaction (Gummy Smile)')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Impaction Surgery Lips Closed')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Impaction Surgery (Segmental) Lips Closed')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Impaction Surgery (Segmental)')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Maxillary Impaction Surgery')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Anterior Tooth Implant')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");
            sb.Append("SET @presid = (SELECT presID FROM AquariumPresentation WHERE presDescription = 'Posterior Tooth Implant')\n");
            sb.Append("DELETE FROM AquariumDiagPresentation WHERE presID = @presid\n");
            sb.Append("DELETE FROM AquariumTreatPresentation WHERE presID = @presid\n");

            dbConnection dbC = new dbConnection();
            // The 46 statements run in one call, and the check below sees one value for the whole
            // batch. So version 61 can be recorded even when some of the 15 descriptions were not
            // found, as long as ExecuteCommand returns more than zero.
            int rowsAffected = dbC.ExecuteCommand(sb.ToString());
            if (rowsAffected > 0)
                SetDBVersion("61");
            else
                UpdateError = true;
        }

        /// <summary>
        /// Overwrites the keyword list of 27 presentations, each picked by exact description. The
        /// new text replaces any existing presKeywords value instead of being appended to it, so
        /// running this again leaves the same values in place.
        /// </summary>
        public void Update_62()
        {
            StringBuilder sb = new StringBuilder(1024000);
            // Several descriptions share one keyword string, such as the Child and Adult pan X-ray
            // rows here. Each still needs its own UPDATE because its WHERE clause matches exactly
            // one description text.
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Pan X-ray, Panorex, Pan, Pano' WHERE presDescription = 'Pan X-ray (Child)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Pan X-ray, Panorex, Pan, Pano' WHERE presDescription = 'Pan X-ray (Adult)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Ceph X-ray, X-ray' WHERE presDescription = 'Ceph X-ray (Child) combo'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Ceph X-ray, X-ray' WHERE presDescription = 'Ceph X-ray (Adult) combo'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Tomo, TMJ, X-ray' WHERE presDescription = 'TMJ Radiograph'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Photography, Photo, Photos' WHERE presDescription = 'Facial Photography (Patient)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Photography, Photo, Photos' WHERE presDescription = 'Intra-Oral Photography (Patient)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Crossbite, Class 1' WHERE presDescription = 'Class I Anterior Tooth Crossbite'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Crossbite, Class 1' WHERE presDescription = 'Class I Buccal Crossbite'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Class 1' WHERE presDescription = 'Class I Crowding'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Overbite, Class 2' WHERE presDescription = 'Class II Div 1 Overbite (No Cl. II Correction)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Overbite, Class 2' WHERE presDescription = 'Class II Div 1 Overbite'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Overjet, Lip posture, Class 2' WHERE presDescription = 'Class II Div 1 Overjet (Lip Procumbency)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Skeletal, Class 2' WHERE presDescription = 'Class II Div 1 (Skeletal)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Overjet, Class 2' WHERE presDescription = 'Class II Div 1 Overjet'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class II, Class 2' WHERE presDescription = 'Class II Div 2'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Underbite, Class 3' WHERE presDescription = 'Class III Dental'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class III, Underbite, Skeletal, Lips Closed, Class 3' WHERE presDescription = 'Class III Skeletal'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Class 1' WHERE presDescription = 'Class I Open Bite'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Crossbite, Class 1' WHERE presDescription = 'Class I Crossbite (Palatal)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Spacing, Class 1' WHERE presDescription = 'Class I Spacing'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Crossbite, Lip Posture, Profile, Class 1, X-bite' WHERE presDescription = 'Lip Posture (Crossbite)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Lips, posture, profile, underbite, Class III, Class 3' WHERE presDescription = 'Lip Posture (Underbite)'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Class I, Spacing, Spacer,  unilateral, band, loop, Class 1' WHERE presDescription = 'Space Maintainer Unilateral'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, Disc Displacement, Anterior Disc, TMD' WHERE presDescription = 'TMJ Anterior Disc Displacement'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'TMJ, Normal TMJ, Normal. TMD' WHERE presDescription = 'TMJ Normal'\n");
            sb.Append("UPDATE AquariumPresentation SET presKeywords = 'Pan X-ray, Records, Patient Records, Pano' WHERE presDescription = 'Panoramic Radiograph (Patient)'\n");

            dbConnection dbC = new dbConnection();
            int rowsAffected = dbC.ExecuteCommand(sb.ToString());
            // A description with no matching row changes nothing. UpdateError is set and version
            // 62 is not recorded only when ExecuteCommand returns zero or less, for example when
            // none of the 27 descriptions exists.
            if (rowsAffected > 0)
                SetDBVersion("62");
            else
                UpdateError = true;
        }
    }
}

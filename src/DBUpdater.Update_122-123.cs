/*
 * Applies two numbered schema upgrades to the AquariumPresentation table through
 * Imaging.SQL.dbConnection. Update_122 adds a nullable presSurgeryOnly column. Update_123 then
 * sets that column to 1 on rows whose presDescription is in a fixed list of names, so it needs
 * Update_122 to have run first. Each method builds one SQL batch in a StringBuilder and runs it
 * with ExecuteCommand. A return above zero records the matching version through SetDBVersion; any
 * other result sets the shared UpdateError flag.
 */
namespace AquariumBrowser
{
  using System;
  using System.Linq;
  using System.Text;

  public partial class DBUpdater
  {
    /// <summary>
    /// Adds the presSurgeryOnly column only when the catalog's INFORMATION_SCHEMA does not list it,
    /// so running this step again on an upgraded database skips the ALTER TABLE.
    /// </summary>
    public void Update_122()
    {
      // The constructor argument is only the builder's starting capacity. The batch grows as text
      // is appended, whatever its size.
      StringBuilder sqlBuilder = new StringBuilder(1024000);

      // The catalog name goes inside square brackets, so each "]" in it is doubled and the name
      // cannot end the bracketed identifier early. For example, a catalog named My]Db becomes
      // [My]]Db]. A null setting falls back to string.Empty before Replace runs.
      sqlBuilder.Append("IF NOT EXISTS (SELECT * FROM [" + (Imaging.Utility.DolphinSettings.SQLInitialCatalog ?? string.Empty).Replace("]", "]]") + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumPresentation' AND COLUMN_NAME = 'presSurgeryOnly')\n");
      sqlBuilder.Append("BEGIN\n");
      // The column is nullable tinyint, so existing rows hold NULL until Update_123 marks some of
      // them with 1.
      sqlBuilder.Append("ALTER TABLE AquariumPresentation ADD [presSurgeryOnly] [tinyint] NULL\n");
      sqlBuilder.Append("END\n");

      // Each update step opens its own dbConnection rather than sharing one across steps.
      Imaging.SQL.dbConnection dbCon = new Imaging.SQL.dbConnection();

      // Success is judged only by ExecuteCommand returning a value above zero. Zero or a negative
      // value counts as failure.
      if (dbCon.ExecuteCommand(sqlBuilder.ToString()) > 0)
      {
        // The version is recorded only after the batch reports success, so a failed run leaves the
        // stored version at its earlier value.
        this.SetDBVersion("122");
      }
      else
      {
        // Only the flag is set on failure. Nothing is thrown, and SetDBVersion is not called.
        UpdateError = true;
      }
    }

    /// <summary>
    /// Marks a fixed set of presentations as surgery-only by exact description match. This only
    /// works once presSurgeryOnly exists, so Update_122 must have run first.
    /// </summary>
    public void Update_123()
    {
      StringBuilder sqlBuilder = new StringBuilder(1024000);

      // Rows not named in the WHERE clause are left unchanged by this statement, so they keep
      // whatever value they had, which is NULL right after Update_122. Rows already set to 1
      // simply stay at 1.
      sqlBuilder.Append("UPDATE AquariumPresentation SET presSurgeryOnly = 1 WHERE ");
      // Each appended fragment is one equality test followed by " OR ". A new description added
      // anywhere before the last entry needs the same trailing " OR " so the clause stays valid
      // SQL.
      sqlBuilder.Append("presDescription = 'Airway Obstruction Adenoids (no text)' OR ");

      sqlBuilder.Append("presDescription = 'Airway Obstruction Adenoids' OR ");
      sqlBuilder.Append("presDescription = 'Asymmetric Bicuspid Extraction (Mx)' OR ");
      sqlBuilder.Append("presDescription = 'Asymmetric Bicuspid Extraction (Mx. Md)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Splint (Bruxism)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Splint (Diagnostic)' OR ");
      sqlBuilder.Append("presDescription = 'Surgery Hooks on Archwire' OR ");
      sqlBuilder.Append("presDescription = 'Facial Asymmetry (Mandible)' OR ");
      sqlBuilder.Append("presDescription = 'Facial Asymmetry Surgery (Mandibular)' OR ");
      sqlBuilder.Append("presDescription = 'Facial Asymmetry (Maxilla & Mandible)' OR ");
      sqlBuilder.Append("presDescription = 'Facial Asymmetry Surgery (2-jaw)' OR ");
      sqlBuilder.Append("presDescription = 'Reduction Genioplasty' OR ");
      sqlBuilder.Append("presDescription = 'Genioplasty' OR ");
      sqlBuilder.Append("presDescription = 'Impacted Cuspid (Palatal) Treated' OR ");
      sqlBuilder.Append("presDescription = 'Implant (Anterior Socket Grafting)' OR ");
      sqlBuilder.Append("presDescription = 'Anterior Tooth Implant (2-stage)' OR ");
      sqlBuilder.Append("presDescription = 'Block Bone Graft for Implant' OR ");
      sqlBuilder.Append("presDescription = 'Implant (upper lateral incisors)' OR ");
      sqlBuilder.Append("presDescription = 'Molar Uprighting for Implant' OR ");
      sqlBuilder.Append("presDescription = 'Bar Clip Overdenture (Implant Supported)' OR ");
      sqlBuilder.Append("presDescription = 'Implant Supported Fixed Removable Denture' OR ");
      // Every test compares the whole description, not a prefix. Here only a row described exactly
      // as 'Impressions' matches; 'Patient Impressions' further down needs its own entry. Case
      // sensitivity follows the column's collation on the server.
      sqlBuilder.Append("presDescription = 'Impressions' OR ");
      sqlBuilder.Append("presDescription = 'Labial Frenectomy (after space closure)' OR ");
      sqlBuilder.Append("presDescription = 'Class I Asymmetry' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Md.' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Prognathic Md.' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Prognathic Md. (Soft tissue)' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Md. (Soft tissue)' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Mx.' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Mx. Md.' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue)' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Mx. Md. (Soft tissue + Eplane)' OR ");
      sqlBuilder.Append("presDescription = 'Lip Posture Slider Mx. (Soft tissue)' OR ");
      sqlBuilder.Append("presDescription = 'Mandibular Advancement with Genioplasty' OR ");
      sqlBuilder.Append("presDescription = 'Mandibular Advancement Lips Closed' OR ");
      sqlBuilder.Append("presDescription = 'Mandibular Advancement' OR ");
      sqlBuilder.Append("presDescription = 'Mandibular Setback Lips Closed' OR ");
      sqlBuilder.Append("presDescription = 'Mandibular Setback' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Advancement Surgery' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Impaction (Gummy Smile)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Impaction (Skeletal Open Bite) Lips Closed' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Impaction, Segmentation (Skeletal Open Bite) Lips Closed' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Impaction Segmentation (Skeletal Open Bite)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Impaction (Skeletal Open Bite)' OR ");
      sqlBuilder.Append("presDescription = 'Mentalis Muscle Strain' OR ");
      sqlBuilder.Append("presDescription = 'Mounted Models (articulated)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Advancement with Mandibular Setback' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Expansion, Mandibular Setback' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary/Mandibular advancement (for airway, no text)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary-Mandibular advancement (for airway)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary/Mandibular advancement with genioplasty (for airway, no text)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary-Mandibular advancement with genioplasty (for airway)' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Posterior Impaction, slight advancement with Mandibular Setback' OR ");
      sqlBuilder.Append("presDescription = 'Maxillary Posterior Impaction with Mandibular Advancement' OR ");
      sqlBuilder.Append("presDescription = 'Obstructive Sleep Apnea Appliance (no text)' OR ");
      sqlBuilder.Append("presDescription = 'Obstructive Sleep Apnea Appliance' OR ");
      sqlBuilder.Append("presDescription = 'Operculectomy (Laser)' OR ");
      sqlBuilder.Append("presDescription = 'Operculectomy (Surgical)' OR ");
      sqlBuilder.Append("presDescription = 'Anterior Tooth Implant' OR ");
      sqlBuilder.Append("presDescription = 'Single Posterior Tooth Replacement Implant' OR ");
      sqlBuilder.Append("presDescription = 'Sinus Lift Procedure' OR ");
      sqlBuilder.Append("presDescription = 'Supra-crestal Fibrotomy (no text)' OR ");
      sqlBuilder.Append("presDescription = 'Supra-crestal Fibrotomy' OR ");
      sqlBuilder.Append("presDescription = 'Surgically Assisted Palatal Expansion' OR ");
      sqlBuilder.Append("presDescription = 'TAD Canine Retraction Plate' OR ");
      sqlBuilder.Append("presDescription = 'TAD Canine Retraction Screw' OR ");
      sqlBuilder.Append("presDescription = 'TAD Incisor Intrusion Plate' OR ");
      sqlBuilder.Append("presDescription = 'TAD Molar Intrusion (Open bite)' OR ");
      sqlBuilder.Append("presDescription = 'TAD Molar Intrusion Chain' OR ");
      sqlBuilder.Append("presDescription = 'TAD Molar Protraction Chain' OR ");
      sqlBuilder.Append("presDescription = 'TAD Molar Protraction Elastic' OR ");
      sqlBuilder.Append("presDescription = 'TAD Molar Protraction Plate' OR ");
      // Names that share a start, such as 'TAD Open Bite' and 'TAD Open Bite Narrow Arch', are
      // listed separately because equality never matches a longer name from a shorter one.
      sqlBuilder.Append("presDescription = 'TAD Open Bite' OR ");
      sqlBuilder.Append("presDescription = 'TAD Open Bite (Clarity SL)' OR ");
      sqlBuilder.Append("presDescription = 'TAD Open Bite Narrow Arch' OR ");
      sqlBuilder.Append("presDescription = 'TAD Open Bite Narrow Arch (Smart Clip)' OR ");
      sqlBuilder.Append("presDescription = 'TAD Sliding Yoke Distalization' OR ");
      sqlBuilder.Append("presDescription = 'TAD Two Arch Protraction Plate' OR ");
      sqlBuilder.Append("presDescription = 'Laser Tissue Reduction' OR ");
      sqlBuilder.Append("presDescription = 'Surgical Tissue Reduction' OR ");
      sqlBuilder.Append("presDescription = 'TMJ Anterior Disc Displacement' OR ");
      sqlBuilder.Append("presDescription = 'TMJ Normal' OR ");
      sqlBuilder.Append("presDescription = 'Total Arch Restoration (Implant supported fixed bridge)' OR ");
      sqlBuilder.Append("presDescription = 'Virtual Surgery (no text)' OR ");
      sqlBuilder.Append("presDescription = 'Virtual Surgery' OR ");
      sqlBuilder.Append("presDescription = 'Wisdom Teeth eruption (problem)' OR ");
      sqlBuilder.Append("presDescription = 'Third Molar Extraction (Full Boney Impaction)' OR ");
      sqlBuilder.Append("presDescription = 'Third Molar Extraction (Partial Boney Impaction)' OR ");
      sqlBuilder.Append("presDescription = 'Third Molar Extraction (Soft Tissue Impaction)' OR ");
      sqlBuilder.Append("presDescription = 'Ceph X-ray (Adult) combo' OR ");
      sqlBuilder.Append("presDescription = 'Facial Photography (Patient)' OR ");
      sqlBuilder.Append("presDescription = 'Intra-Oral Photography (Patient)' OR ");
      sqlBuilder.Append("presDescription = 'Mounted Models' OR ");
      sqlBuilder.Append("presDescription = 'Patient having Panoramic Radiograph' OR ");
      sqlBuilder.Append("presDescription = 'Patient Impressions' OR ");
      // The final entry has no trailing " OR ". Appending a new name after it means adding " OR "
      // to this line first, or the statement will not parse.
      sqlBuilder.Append("presDescription = 'TMJ Radiograph'");

      // A new connection is created here, the same way as in Update_122.
      Imaging.SQL.dbConnection dbCon = new Imaging.SQL.dbConnection();

      // As in Update_122, only a result above zero counts as success.
      if (dbCon.ExecuteCommand(sqlBuilder.ToString()) > 0)
      {
        // Version 123 is recorded only when the UPDATE reports success.
        this.SetDBVersion("123");
      }
      else
      {
        // On failure the version stays where Update_122 left it, and UpdateError is set for the
        // caller to inspect.
        UpdateError = true;
      }
    }
  }
}

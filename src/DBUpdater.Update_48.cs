/*
 * Brings the database to version 48 by building one multi-statement SQL text and running it in a
 * single call. The script first sets PRESHIDDEN to 0 on every row of AQUARIUMPRESENTATION. It then
 * gives each presentation, picked out by its exact PRESDESCRIPTION text, a fixed PRESDATEADDED
 * value. The text goes to a new dbConnection through ExecuteCommand, and the returned number
 * decides the outcome: above zero records version 48 through SetDBVersion, anything else sets
 * UpdateError. SetDBVersion and UpdateError belong to the partial DBUpdater class and are declared
 * outside this method.
 */
using Imaging.SQL;
using System;
using System.Text;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so callers learn the outcome only from the
        /// stored version or from UpdateError. Every statement writes a constant, so running the
        /// method again leaves the rows as the first run did. It also calls SetDBVersion("48")
        /// again when the command result is positive.
        /// </summary>
        public void Update_48()
        {
            // The capacity is a character count reserved up front, so Append does not have to grow
            // the buffer while the long run of statements is added. Capacity only affects
            // allocation, not the text that ToString later returns.
            StringBuilder sqlscript = new StringBuilder(1024000);

            // This statement has no WHERE clause, so it touches every row in the table, including
            // rows that no later statement names. It writes a different column from the
            // PRESDATEADDED statements, so moving it within the script would not change the final
            // row values. If ExecuteCommand reports a total of affected rows, this line alone
            // makes the total positive whenever the table has any rows. For example, a table of 5
            // rows would add 5 even if no description below matched.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESHIDDEN = 0\n");
            // Each statement from here on matches with plain equality on PRESDESCRIPTION. A row is
            // updated only when its stored text equals the quoted literal. A description with no
            // matching row updates nothing and raises no error. Several rows with the same
            // description would all get the value. The date value is written as a quoted
            // eight-character string, so these lines should keep the quotes and the same digit
            // layout.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = '2X4 Appliance (Crowding - Coil)'\n");
            // The statements are separated only by the newline at the end of each appended string,
            // with no semicolons. The whole batch therefore depends on the database accepting
            // several statements in one command text laid out this way. Every new entry must keep
            // the trailing \n, or it will run into the next statement on the same line.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = '2X4 Appliance (Retraction - Elastics)'\n");
            // No formula derives the value from the description. Neighbouring lines switch freely
            // between a handful of literals, so each line's value has to be read and copied as it
            // stands rather than inferred from the lines around it.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Anterior Crossbite Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Anterior Midline Elastic Wear'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Anterior Tooth Implant'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Bionator I'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Bite Plate Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Bite Turbo Appliance'\n");
            // This entry takes a different literal from the one just above, even though their
            // descriptions begin with the same words. Values follow the individual description,
            // not the alphabetical neighbourhood.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Bite Turbo with braces'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Block Bone Graft for Implant'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Brushing Techniques Poor Hygiene'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Brushing Techniques with Braces'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Brushing with Proxabrush'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Brushing with Proxabrush Poor Hygiene'\n");
            // The five statements starting here share one literal. Nothing in the code links them,
            // so changing the value for the group means editing each line separately.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Carriere Distalizer'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Carriere Distalizer Progress'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Carriere Distalizer Treatment'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Carriere SLB Detail'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Carriere SLB2'\n");
            // The descriptions in this run differ only by a last word. Under an equality test each
            // one is a separate target, so a statement for the shorter text does not also reach
            // the longer ones.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ceph X-ray (Adult) combo'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ceph X-ray (Adult) Front'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ceph X-ray (Adult) Lateral'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ceph X-ray (Child) combo'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ceph X-ray (Child) Front'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ceph X-ray (Child) Lateral'\n");
            // Three of the four headgear descriptions, here and further down the list, share this
            // literal, and the fourth has a different one. Grouping by value does not follow
            // position in the list.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071001' WHERE PRESDESCRIPTION = 'Cervical Headgear'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Anterior Tooth Crossbite'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Asymmetry'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Buccal Crossbite'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Crossbite (Palatal)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Crowding'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Ideal Occlusion'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Open Bite'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class I Spacing'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class II Div 1 (Skeletal)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class II Div 1 Overbite'\n");
            // This parenthesised variant gets a different literal from the unsuffixed description
            // a line earlier. Only whole-text matching makes that possible: a prefix or pattern
            // match would let one statement overwrite the other, depending on which ran last.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080222' WHERE PRESDESCRIPTION = 'Class II Div 1 Overbite (No Cl. II Correction)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class II Div 1 Overjet'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = 'Class II Div 1 Overjet (Lip Procumbency)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class II Div 2'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class II Elastic Wear'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class III Dental'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class III Elastic Wear'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Class III Skeletal'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Clear Retainer'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071001' WHERE PRESDESCRIPTION = 'Combination Headgear'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080222' WHERE PRESDESCRIPTION = 'Crossbow Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = 'Damon System'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = 'Damon System (Bite Turbos)'\n");
            // The ampersand is an ordinary character both in the C# literal and inside the SQL
            // string, so it needs no escaping. Inside these SQL literals only a single quote would
            // need to be written twice. No description here contains one, but a new entry with an
            // apostrophe would need that doubling, or the batch would fail to parse.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Dentaurum Tomas TAD Pin Adhesive & Connector'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Dentaurum Tomas TAD Pin Adhesive Removal'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Dentaurum Tomas TAD Pin Pre Drilling'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Dentaurum Tomas TAD Pin Self Drilling'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Distal Jet Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Early Primary First Molar Loss'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Early Primary Second Molar Loss'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Elastic Tooth Separator'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080222' WHERE PRESDESCRIPTION = 'Eruption of Impacted Maxillary Cuspid'\n");
            // The three-line run from here differs only inside the parentheses. Those brackets sit
            // inside the quoted SQL literal, so they are text to match, not grouping syntax.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Eruption of teeth (mouth closed)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Eruption of teeth (mouth open)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Eruption of teeth (panoramic expansion)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Eruption of teeth (panoramic)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Facial Photography (Patient)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'First Bicuspid Extraction Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070626' WHERE PRESDESCRIPTION = 'First Bicuspid Extraction with Favorable Lip Posture'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070626' WHERE PRESDESCRIPTION = 'First Bicuspid Extraction with lip flattening'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Flossing with superfloss'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Forsus Appliance (Bypass Wire)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Forsus Appliance (Direct Push Rod)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Four-bicuspid Extraction all 1st'\n");
            // This line and the one before differ only by a parenthesised suffix, yet carry
            // different literals. Keeping both statements is what gives the two rows distinct
            // values.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Four-bicuspid Extraction all 1st (no proclination)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Four-bicuspid Extraction all 2nd'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Four-bicuspid Extraction all 2nd (blocked lingual)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Four-bicuspid Extraction Upper 1st Lower 2nd'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Four-bicuspid Extraction Upper 2nd Lower 1st'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GAC C series bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GAC L series bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GAC Mystique Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GAC Mystique brackets vs. metal brackets'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GAC Omni bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GAC R series bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071001' WHERE PRESDESCRIPTION = 'Genioplasty Surgery'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GeoDigm Digital Articulator'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GeoDigm Digital Records'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'GeoDigm Digital Treatment Planning'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Haas Rapid Palatal Expansion Braces After'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Haas Rapid Palatal Expansion Braces During'\n");
            // Of the two retainer-related entries at this point, only this one takes the
            // later-listed literal. Values can differ even between descriptions that start with
            // the same word.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080222' WHERE PRESDESCRIPTION = 'Hawley Retainer Compliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Hawley Retainer for retention'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Herbst Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071001' WHERE PRESDESCRIPTION = 'High-Pull Headgear'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Hyrax Rapid Palatal Expansion Braces After'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Hyrax Rapid Palatal Expansion Braces During'\n");
            // The ten statements from here share a long common prefix. A typing slip in the prefix
            // of any one line would make only that statement match nothing. An UPDATE that matches
            // zero rows still succeeds, so the batch would run on with no sign of the miss.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Airway Image'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Coronal TMJ Image'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Frontal Ceph Image'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Lateral Ceph Image (KAVO)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Orthognathic Survey Image'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Panoramic Image with Arch'\n");
            // The slash in this description is plain text inside the SQL literal and in the C#
            // string. It needs no escaping in either.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Skull Image 3/4 View'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT 3-D Supernumerary Tooth Image'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Imaging Sciences i-CAT Machine'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070626' WHERE PRESDESCRIPTION = 'Impacted Cuspid (Palatal) Treated'\n");
            // The two hand-file entries and the two rotary-disk entries around here do not pair up
            // by value. Each line carries its own literal, and editing one does not affect its
            // partner.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080222' WHERE PRESDESCRIPTION = 'Interproximal Reduction Black Triangles (Hand File)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Interproximal Reduction Black Triangles (Rotary Disk)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080222' WHERE PRESDESCRIPTION = 'Interproximal Reduction Crowding (Hand File)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Interproximal Reduction Crowding (Rotary Disk)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Intra-Oral Photography (Patient)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Intro to Ortho'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Invisalign (Invisible Aligners)'\n");
            // This entry and the three protrusive-excursion entries further down share one
            // literal, though they sit far apart in the list.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = 'Lateral Excursion (Ideal)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Lip Posture (Class II Div 2)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Lip Posture (Crossbite)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Lip Posture (Open Bite)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Lip Posture (Overbite)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Lip Posture (Overjet)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Lip Posture (Underbite)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Lower Lingual Arch'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Mandibular Advancement Surgery'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Mandibular Advancement Surgery Lips Closed'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Mandibular Fixed Retainer for Retention'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Mandibular Setback Surgery'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Mandibular Setback Surgery Lips Closed'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Mara Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Maxillary Fixed Retainer for Retention'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Maxillary Impaction (Gummy Smile)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Maxillary Impaction Surgery'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Maxillary Impaction Surgery (Segmental)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Maxillary Impaction Surgery (Segmental) Lips Closed'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Maxillary Impaction Surgery Lips Closed'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Mounted Models'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Nance Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Custom Insignia Jig'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Custom Wires'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco D3 Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Damon 3 series bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Herbst appliance on typodont'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco ICE bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Insignia Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Lingual Braces'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco STb Lingual Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Titanium Orthos2 Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Vector TAD Screw'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ormco Vector TAD Screw Illustration'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Ortho Cad 3M Smart Clip Setup'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Ortho Cad Damon Setup'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Ortho Cad Digital Models'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080102' WHERE PRESDESCRIPTION = 'Ortho Cad Innovation Setup'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Ortho Cad Models'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Ortho Organizers MDA'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Ortho Organizers NPE'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Ortho Organizers NPE Progress'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Ortho Organizers NPE Selection'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Ortho Organizers UAW'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Ortho Organizers UAW Illustration'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Ortho Organizers UAW Typodont'\n");
            // Lowercase words sit inside this description, while similar descriptions elsewhere
            // capitalise them. Whether the equality test ignores case depends on the column's
            // collation. Under a case-sensitive collation the literal must match the stored casing
            // letter for letter.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Palatal eruption of Maxillary Cuspid'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Pan X-ray (Adult)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Pan X-ray (Child)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Panoramic Radiograph (Patient)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Patient Impressions'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Positioner'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Posterior Tooth Implant'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = 'Protrusive Excursion (Ideal)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = 'Protrusive Excursion (Open bite)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080404' WHERE PRESDESCRIPTION = 'Protrusive Excursion (Overbite)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Quad Helix Appliance'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071001' WHERE PRESDESCRIPTION = 'Reduction Genioplasty Surgery'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Retained Second Deciduous Molar'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Reverse Headgear'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'ScanX Machine Button Panel Air Techniques'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'ScanX Machine Front Panel Air Techniques'\n");
            // Statements run in the order they appear. They target different descriptions, so that
            // order does not change the result. If one description were ever listed twice with
            // different literals, the later statement would decide the stored value.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Serial Extraction Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Single Lower Incisor Extraction'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Sirona 3-D Ceph View'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Sirona 3-D Incisor Side View'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Sirona 3-D Multi View'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Sirona 3-D Pan Image'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Sirona Galileos 3D Machine'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Sirona Galileos Machine Video'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Sirona XG Ceph Machine'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Space Maintainer Unilateral'\n");
            // The plural form in this description is its own match target. It does not affect the
            // singular-form entry on the line before.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20071102' WHERE PRESDESCRIPTION = 'Space Maintainers Wrap Around Retainer'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Space Regainer'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Spring Retainer for retention'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Spring Tooth Separator'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TAD Canine Retraction Screw Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TAD Molar Intrusion Chain Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TAD Molar Protraction Chain Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TAD Molar Protraction Elastic Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TAD Molar Protraction Plate Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TAD Sliding Yoke Distalization Therapy'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TAD Two Arch Protraction Plate'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TMJ Anterior Disc Displacement'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TMJ Class III'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TMJ Normal'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TMJ Overjet'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'TMJ Radiograph'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Trans-Palatal Arch (TPA)'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20080222' WHERE PRESDESCRIPTION = 'Twin Block Appliance'\n");
            // This description has two consecutive spaces before its last word. An equality test
            // needs the stored text to have the same two spaces. Collapsing them to one here would
            // change which row, if any, the statement updates.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Clarity(TM)  Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Clarity(TM) Bracket in Package'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Clarity(TM) Bracket with Hook'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Forsus(TM) Correctors'\n");
            // The parenthesised mark in this run has a space before it, unlike the three entries
            // just above, where it follows the word directly. Each spelling must stay as written
            // to match its own stored row.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Smart Clip (TM) Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Smart Clip (TM) Bracket with wire'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Smart Clip (TM) Molar Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Victory Series (TM) Bracket'\n");
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Unitek Victory Series (TM) Gold on Woman'\n");
            // The final statement also ends with a newline, like every other Append. Entries can
            // therefore be added or removed anywhere in the list without adjusting the separator
            // on the line before.
            sqlscript.Append("UPDATE AQUARIUMPRESENTATION SET PRESDATEADDED = '20070528' WHERE PRESDESCRIPTION = 'Wisdom Teeth eruption (problem)'\n");
            // A new dbConnection is created just for this command. The method makes no open or
            // close calls on it, so any connection setup lives inside dbConnection and
            // ExecuteCommand.
            dbConnection db = new dbConnection();
            // The whole script is sent as one string from ToString. The result counts as success
            // only when it is greater than zero. Zero or a negative value falls to the else
            // branch, which sets UpdateError and does not record the new version. For example, a
            // result of 0 leaves the version untouched and marks the error, while a result of 1 or
            // more records 48.
            if (db.ExecuteCommand(sqlscript.ToString()) > 0)
            {
                // This line is reached only after the command returned a positive value, so
                // version 48 is recorded after the script runs, never before it. A run that ends
                // in the else branch makes no SetDBVersion call.
                SetDBVersion("48");
            }
            else
                UpdateError = true;
        }
    }
}

/*
 * Brings the Aquarium database schema and data up to versions 3.6, 3.7 and 3.8, one method per
 * version. Each method builds a T-SQL batch in a StringBuilder and runs it through a new
 * Imaging.SQL.dbConnection. On a result above zero it records the new version with SetDBVersion;
 * otherwise it sets UpdateError. Update_37 writes to the diagOrder column that Update_36 adds, so
 * they must run in that order.
 */
using Imaging.Utility;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Forms;
////////////////////////////////////////////////////////////////////////////////////////////
namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        //Update to Version 3.6
        //===========================================================================
        public void Update_36()
        {
            // Preallocates 1024*1000 = 1,024,000 characters.
            StringBuilder cmd = new StringBuilder(1024*1000);

            // Doubles any ']' so the catalog name cannot close the bracket-quoted identifier
            // early.
            string catalog = (DolphinSettings.SQLInitialCatalog ?? "").Replace("]", "]]");

            cmd.Append("USE [" + catalog + "]\n");

            // create diagnosis order field
            cmd.Append("-- create diagnosis order field\n"); 

            // The existence check lets the batch run again without failing on an already present
            // column.
            cmd.Append("IF NOT EXISTS (SELECT * FROM [" + catalog + "].INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AquariumDiagnosis' AND COLUMN_NAME = 'diagOrder')\n"); 

            cmd.Append("BEGIN\n");

            // The column has no default, so existing rows get NULL here.
            cmd.Append("ALTER TABLE AquariumDiagnosis ADD [diagOrder] INT\n"); 

            cmd.Append("END\n");

            Imaging.SQL.dbConnection data = new Imaging.SQL.dbConnection();
            // Only a result above zero counts as success and stamps the version; anything else
            // leaves the version as it was.
            if (data.ExecuteCommand(cmd.ToString()) > 0)
            {
                SetDBVersion("36");
                return;
            }
            UpdateError = true;
        }

        //Update to Version 3.7
        //===========================================================================
        public void Update_37()
        {
            StringBuilder cmd = new StringBuilder(1024*1000);

            // sort order for diagnoses
            cmd.Append("update aquariumdiagnosis set diagorder = 0 where diagname = 'Orientation'\n");

            // Names 'Orientation' through 'Adjunctive Treatments' get orders 0 to 13; rows whose
            // name matches none of the fourteen keep their current diagOrder.
            cmd.Append("update aquariumdiagnosis set diagorder = 1 where diagname = 'Development'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 2 where diagname = 'Ideal'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 3 where diagname = 'Arch Crowding'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 4 where diagname = 'Arch Spacing'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 5 where diagname = 'Transverse/Crossbite'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 6 where diagname = 'Overjet'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 7 where diagname = 'Class II'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 8 where diagname = 'Class III'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 9 where diagname = 'Overbite'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 10 where diagname = 'Vertical Excess/Open Bite'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 11 where diagname = 'Asymmetry'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 12 where diagname = 'TMJ'\n");

            cmd.Append("update aquariumdiagnosis set diagorder = 13 where diagname = 'Adjunctive Treatments'\n");

            Imaging.SQL.dbConnection data = new Imaging.SQL.dbConnection();
            // Success is judged on the whole batch, so one update matching rows is enough to stamp
            // version 37.
            if (data.ExecuteCommand(cmd.ToString()) > 0)
            {
                SetDBVersion("37");
                return;
            }
            UpdateError = true;
        }

        //Update to Version 3.8
        //===========================================================================
        public void Update_38()
        {
            StringBuilder cmd = new StringBuilder(1024*1000);

            // remove existing data
            cmd.Append("DELETE FROM AquariumDiagnosis\n");
            // The DELETE of AquariumDiagnosis also drops the diagOrder values set by Update_37,
            // since those rows are removed.
            cmd.Append("DELETE FROM AquariumTreatment\n");
            cmd.Append("DELETE FROM AquariumDiagPresentation\n");
            cmd.Append("DELETE FROM AquariumTreatPresentation\n");
            cmd.Append("DELETE FROM AquariumDiagTreatment\n");

            // correct a problem
            cmd.Append("UPDATE AquariumPresentation SET presDescription = 'Retained Second Deciduous Molar' WHERE presDescription = 'Retained First Deciduous Molar'\n");

            Imaging.SQL.dbConnection data = new Imaging.SQL.dbConnection();
            // The same positive-result rule decides whether version 38 is recorded or UpdateError
            // is set.
            if (data.ExecuteCommand(cmd.ToString()) > 0)
            {
                SetDBVersion("38");
                return;
            }
            UpdateError = true;
        }
    }
}
////////////////////////////////////////////////////////////////////////////////////////////

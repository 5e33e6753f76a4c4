/*
 * Exposes application settings as static properties drawn from three stores: rows of the
 * application options table looked up by aoKey through dbApplicationOptions, values in dolphin.ini
 * read through IniClass, and DolphinSettings properties forwarded unchanged. Getters backed by the
 * table build a new filtered dbApplicationOptions on every read, so nothing is cached between
 * calls. Their setters look up the same key, then insert a row when none exists or overwrite row
 * 0. Several setters also clear an older Aquarium entry in DolphinSettings, and the matching
 * getters use the DolphinSettings value only while no table row exists. The patient identity
 * setters copy each value into Presentation as well.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Collections;
using Imaging.SQL;
using Imaging.Utility;
using System.Globalization;

namespace AquariumBrowser
{
    public class AQSettings
    {
        static public Updater MissingMediaUpdater;

        private static string _patientID = "";
        /// <summary>
        /// The setter also writes Presentation.PatientID, but the getter returns only the local
        /// field, so a change made directly on Presentation is not seen here.
        /// </summary>
        public static string PatientID
        {
            get { return _patientID; }
            set { _patientID = value;   Presentation.PatientID = value; }
        }

        private static Guid _patientGUID = Guid.Empty;
        /// <summary>
        /// Holds Guid.Empty until a patient is assigned; like PatientID, the setter mirrors the
        /// value into Presentation.PatientGUID.
        /// </summary>
        public static Guid PatientGUID
        {
            get { return _patientGUID; }
            set { _patientGUID = value; Presentation.PatientGUID = value; }
        }

        /// <summary>
        /// Kept only in memory with no mirror elsewhere; it resets to Guid.Empty whenever the class
        /// is loaded again.
        /// </summary>
        private static Guid _loginGUID = Guid.Empty;
        public static Guid loginGUID {
            get { return _loginGUID; }
            set { _loginGUID = value; }
        }

        /// <summary>
        /// Read-only views of DolphinSettings state with no lookup of their own.
        /// </summary>
        public static bool NeedMoreMediaDownloads
        {
            get { return DolphinSettings.NeedMoreMediaDownloads; }
        }

        public static ArrayList MissingMedia
        {
            get { return DolphinSettings.MissingMedia; }
        }

        public static string PatientFirstName = "";
        public static string PatientLastName = "";

        /// <summary>
        /// Two different folders: WorkingFolder comes from AQWorkingFolder, DIWorkingFolder from
        /// DolphinSettings.WorkingFolder. WorkingFolder is also the prefix that DoctorLogo and
        /// MainToolbarBackground put in front of their stored values.
        /// </summary>
        public static string WorkingFolder 
        {
            get 
            {
                return DolphinSettings.AQWorkingFolder;
            }
        }

        public static string DIWorkingFolder
        {
            get
            {
                return DolphinSettings.WorkingFolder;
            }
        }


        /// <summary>
        /// The getter re-reads the table on every call and overwrites this field, so the field only
        /// holds the value most recently read or written.
        /// </summary>
        static string autoPreBackup = null;
        public static string AutoPreBackup
        {
            get
            {
                // With no EnableAutoBackupOnExit row the result is the string "1". Otherwise the
                // stored text is returned as is, with no parsing.
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'EnableAutoBackupOnExit'", "");
                if (options.Rows.Count > 0)
                {
                    autoPreBackup = options.Rows[0].Value;
                }
                else
                {
                    autoPreBackup = "1";
                }
                return autoPreBackup;
            }

            set
            {
                autoPreBackup = value;

                // The option is built before the lookup because the insert and the update branches
                // both use it. With several matching rows, only row 0 is overwritten.
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "EnableAutoBackupOnExit";
                option.Value = value;

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'EnableAutoBackupOnExit'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
            }
        }

        public static string MaxBackups
        {
            get
            {
                // Read from the [defaults] section of dolphin.ini with "10" as the default. The
                // result stays a string, so callers must parse it themselves.
                IniClass ini = new IniClass("dolphin.ini");
                return ini.IniReadValue("defaults", "MaxDatabaseBackups", "10");
            }
            set
            {
                IniClass ini = new IniClass("dolphin.ini");
                ini.IniWriteValue("defaults", "MaxDatabaseBackups", value, false);
            }
        }


        /// <summary>
        /// Read-only here, and true unless a row says otherwise. Only the text "false", in any
        /// letter case, turns it off; "0", "no" or an empty value all give true, and so does a
        /// missing row.
        /// </summary>
        public static bool IsUsingDOLI
        {
            get
            {

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQUseDOLI'", "");
                if (options.Rows.Count > 0)
                {
                    string value = options.Rows[0].Value;
                    bool ret = true;

                    value = value.ToLower();
                    if (value.Equals("false"))
                        ret = false;

                    return ret;
                }
                return true;
            }
        }


        public static string DoctorLogo
        {
            get 
            {
                // A stored value is joined to WorkingFolder with no separator added. For example,
                // a WorkingFolder of "C:\AQ\" and a value of "logo.png" give "C:\AQ\logo.png".
                // Without a row the DolphinSettings.AQDoctorLogo path is returned unprefixed.
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQDoctorLogo'", "");
                if (options.Rows.Count>0)
                    return WorkingFolder + options.Rows[0].Value;
                else
                      return DolphinSettings.AQDoctorLogo;  
            }
            set 
            {
                // The value is stored exactly as given, but the getter puts WorkingFolder in front
                // of it. A string written here therefore reads back as WorkingFolder + value, not
                // as the same string.
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "AQDoctorLogo";
                option.Value = value;

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQDoctorLogo'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
                //legacy clean-up
                DolphinSettings.ClearSetting("Aquarium", "DrLogo");
            }
        }


        public static string MainToolbarBackground
        {
            get
            {
                // Uses the same WorkingFolder prefix as DoctorLogo, but has no DolphinSettings
                // fallback. With no row the result is "", not null.
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQMainToolbarBackground'", "");
                if (options.Rows.Count > 0)
                    return WorkingFolder + options.Rows[0].Value;
                return "";
            }
            set
            {
                // Stored exactly as given; reads put WorkingFolder in front of it, as with
                // DoctorLogo.
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "AQMainToolbarBackground";
                option.Value = value;

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQMainToolbarBackground'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
            }
        }



        /// <summary>
        /// Held only in memory and starts empty; nothing here stores it in the table or the ini
        /// file.
        /// </summary>
        static string _drLicensed = "";
        public static string DrLicensed
        {
            get { return _drLicensed; }
            set { _drLicensed = value; }
        }

        /// <summary>
        /// These read-only flags share one rule: true only when a row exists and its value equals
        /// "true" ignoring case. A missing row or any other text gives false.
        /// </summary>
        public static bool DMUtils
        {
            get
            {
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'DMUtils'", "");
                bool ret = false;
                if (options.Rows.Count > 0)
                {
                    ret = options.Rows[0].Value.ToLower()=="true";
                }
                return ret;
            }
        }
        /// <summary>
        /// Same rule as DMUtils, under the key "DM".
        /// </summary>
        public static bool DMMode
        {
            get
            {
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'DM'", "");
                bool ret = false;
                if (options.Rows.Count > 0)
                {
                    ret = options.Rows[0].Value.ToLower() == "true";
                }
                return ret;
            }
        }


        /// <summary>
        /// Same rule as DMUtils, under the key "LocationSecurityEnabled".
        /// </summary>
        public static bool LocationSecurityEnabled
        {
            get
            {
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'LocationSecurityEnabled'", "");
                bool ret = false;
                if (options.Rows.Count > 0)
                {
                    ret = options.Rows[0].Value.ToLower() == "true";
                }
                return ret;
            }
        }

        /// <summary>
        /// Same rule as DMUtils, under the key "IsVARCHARScriptExecuted"; no setter is shown here.
        /// </summary>
        public static bool IsVARCHARScriptExecuted
        {
            get
            {
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'IsVARCHARScriptExecuted'", "");
                bool ret = false;
                if (options.Rows.Count > 0)
                {
                    ret = options.Rows[0].Value.ToLower() == "true";
                }
                return ret;
            }
        }

        public static bool showLogo
        {
            get {
                // A table row takes priority. The DolphinSettings.AQShowLogo value is used only
                // until the setter has written the key once.
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQShowLogo'", "");
                if (options.Rows.Count > 0)
                    return options.Rows[0].Value.ToLower() == "true"; 
                else 
                    return DolphinSettings.AQShowLogo; 
            }
            set {
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "AQShowLogo";
                // Stores the literal words "true" or "false", so the getter's lowercase comparison
                // reads back the same bool.
                option.Value = value ? "true" : "false";

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQShowLogo'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
                //legacy clean-up
                DolphinSettings.ClearSetting("Aquarium", "ShowLogo");
            }
        }

        public static bool showLogoExport
        {
            get
            {
                // Unlike the DM flags, a missing row defaults to true here. A stored value other
                // than "true" still reads as false.
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQShowLogoExport'", "");
                if (options.Rows.Count > 0)
                    return options.Rows[0].Value.ToLower() == "true";
                else
                    return true;
            }
            set
            {
                // Writes "true" or "false" so the getter's comparison round-trips.
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "AQShowLogoExport";
                option.Value = value ? "true" : "false";

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQShowLogoExport'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
            }
        }

        public static bool includeAudioExport
        {
            get
            {
                // Like showLogoExport, a missing row defaults to true.
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQIncludeAudioExport'", "");
                if (options.Rows.Count > 0)
                    return options.Rows[0].Value.ToLower() == "true";
                else
                    return true;
            }
            set
            {
                // Writes "true" or "false" so the getter's comparison round-trips.
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "AQIncludeAudioExport";
                option.Value = value ? "true" : "false";

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQIncludeAudioExport'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
            }
        }

        public static double LogoOpacity
        {
            get {
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQLogoOpacity'", "");
                if (options.Rows.Count > 0)
                    return Convert.ToDouble(options.Rows[0].Value, CultureInfo.InvariantCulture); 
                else 
                    return DolphinSettings.AQLogoOpacity; 
            }
            set {
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "AQLogoOpacity";
                // Formatting with the invariant culture keeps a dot as the separator, matching the
                // parse in the getter.
                option.Value = value.ToString(CultureInfo.InvariantCulture);

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQLogoOpacity'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
                //legacy clean-up
                DolphinSettings.ClearSetting("Aquarium", "LogoOp");

            }
        }

        /// <summary>
        /// This and the other plain pass-through properties below read and write DolphinSettings
        /// directly, with no table lookup. Storage and defaults are whatever DolphinSettings
        /// provides.
        /// </summary>
        public static bool PanelsRightJustified
        {
            get { return DolphinSettings.AQPanelsRightJustified; }
            set { DolphinSettings.AQPanelsRightJustified = value; }
        }

        public static bool LoopMedia
        {
            get { return DolphinSettings.AQLoopMedia; }
            set { DolphinSettings.AQLoopMedia = value; }
        }

        public static double FontSize
        {
            get { return DolphinSettings.AQFontSize; }
            set { DolphinSettings.AQFontSize = value; }
        }

        public static double LogoSize
        {
            get {
                // Parsed with the invariant culture like LogoOpacity, and falls back to
                // DolphinSettings.AQLogoSize until a row exists.
                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQLogoSize'", "");
                if (options.Rows.Count > 0)
                    return Convert.ToDouble(options.Rows[0].Value, CultureInfo.InvariantCulture);
                else
                    return DolphinSettings.AQLogoSize; 
            }
            set {
                dbApplicationOption option = new dbApplicationOption();
                option.Key = "AQLogoSize";
                // The invariant culture keeps the stored text readable by the getter's parse on
                // any locale.
                option.Value = value.ToString(CultureInfo.InvariantCulture);

                dbApplicationOptions options = new dbApplicationOptions("WHERE aoKey = 'AQLogoSize'", "");
                if (options.Rows.Count < 1)
                {
                    options.Insert(option);
                }
                else
                {
                    options.Update(0, option);
                }
                //legacy clean-up
                DolphinSettings.ClearSetting("Aquarium", "LogoSize");
            }
        }

        /// <summary>
        /// Four row values (0 to 3) and three column values (0 to 2), each passed straight through
        /// to DolphinSettings.
        /// </summary>
        public static double GridRow0
        {
            get { return DolphinSettings.AQGridRow0; }
            set { DolphinSettings.AQGridRow0 = value; }
        }

        public static double GridRow1
        {
            get { return DolphinSettings.AQGridRow1; }
            set { DolphinSettings.AQGridRow1 = value; }
        }
 
        public static double GridRow2
        {
            get { return DolphinSettings.AQGridRow2; }
            set { DolphinSettings.AQGridRow2 = value; }
        }

        public static double GridRow3
        {
            get { return DolphinSettings.AQGridRow3; }
            set { DolphinSettings.AQGridRow3 = value; }
        }

        public static double GridColmn0
        {
            get { return DolphinSettings.AQGridColmn0; }
            set { DolphinSettings.AQGridColmn0 = value; }
        }

        public static double GridColmn1
        {
            get { return DolphinSettings.AQGridColmn1; }
            set { DolphinSettings.AQGridColmn1 = value; }
        }

        public static double GridColmn2
        {
            get { return DolphinSettings.AQGridColmn2; }
            set { DolphinSettings.AQGridColmn2 = value; }
        }

        /// <summary>
        /// Passed through unchanged; no unit is applied or checked here.
        /// </summary>
        public static double StillsTimeout
        {
            get { return DolphinSettings.AQStillsTimeout; }
            set { DolphinSettings.AQStillsTimeout = value; }
        }

        /// <summary>
        /// Passed through unchanged; no unit is applied or checked here.
        /// </summary>
        public static double EndMovieDelay
        {
            get { return DolphinSettings.AQEndMovieDelay; }
            set { DolphinSettings.AQEndMovieDelay = value; }
        }


        /// <summary>
        /// The skin name is passed through as a string with no check against the available skins.
        /// </summary>
        public static string AQSkin
        {
            get
            {
                return DolphinSettings.AQSkin;
            }

            set
            {
                DolphinSettings.AQSkin = value;
            }
        }

        public static bool DisplayImageControl
        {
            get { return DolphinSettings.AQDisplayImageControl; }
            set { DolphinSettings.AQDisplayImageControl = value; }
        }

        public static bool AutoPlay
        {
            get { return DolphinSettings.AQAutoPlay; }
            set { DolphinSettings.AQAutoPlay = value; }
        }

        public static bool AlphabetizePlaylists
        {
            get { return DolphinSettings.AQAlphabetizePlaylists; }
            set { DolphinSettings.AQAlphabetizePlaylists = value; }
        }

        public static string SortMoviesCriteria
        {
            get { return DolphinSettings.AQSortMoviesCriteria; }
            set { DolphinSettings.AQSortMoviesCriteria = value; }
        }


        /// <summary>
        /// Read from the [Aquarium] section of dolphin.ini, not [defaults] like MaxBackups, with
        /// "50" as the default. It is returned as a string, so callers must parse it.
        /// </summary>
        public static string AudioVolumeLevel
        {
            get
            {
                // A new IniClass is created on every read and write, so nothing is cached between
                // calls.
                IniClass ini = new IniClass("dolphin.ini");
                return ini.IniReadValue("Aquarium", "AudioVolumeLevel", "50");
            }
            set
            {
                IniClass ini = new IniClass("dolphin.ini");
                ini.IniWriteValue("Aquarium", "AudioVolumeLevel", value, false);
            }
        }

        /// <summary>
        /// The three visibility flags pass straight through to DolphinSettings.
        /// </summary>
        public static bool ExpandTreatVisible
        {
            get { return DolphinSettings.AQExpandTreatVisible; }
            set { DolphinSettings.AQExpandTreatVisible = value; }
        }
        public static bool ExpandDiagVisible
        {
            get { return DolphinSettings.AQExpandDiagVisible; }
            set { DolphinSettings.AQExpandDiagVisible = value; }
        }
        public static bool ExpandPlaylistsVisible
        {
            get { return DolphinSettings.AQExpandPlaylistsVisible; }
            set { DolphinSettings.AQExpandPlaylistsVisible = value; }
        }


    }
}

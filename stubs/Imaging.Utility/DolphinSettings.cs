// Stand-in for Imaging.Utility.DolphinSettings, the host's settings: read from and written to the
// Windows folder's dolphin.ini through IniClass.
using System;
using System.Globalization;
using System.IO;

namespace Imaging.Utility
{
    public static class DolphinSettings
    {
        internal static IniClass Ini
        {
            get { return new IniClass(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "dolphin.ini")); }
        }

        /// <summary>The SQL Server instance that holds the practice database ([SQL] Server).</summary>
        public static string SQLServer
        {
            get { return Ini.IniReadValue("SQL", "Server", @".\SQLEXPRESS"); }
        }

        /// <summary>The practice database's name ([SQL] Database).</summary>
        public static string SQLInitialCatalog
        {
            get { return Ini.IniReadValue("SQL", "Database", "Dolphin"); }
        }

        /// <summary>The host's working folder ([Environment] Working), ending in a backslash.</summary>
        public static string WorkingFolder
        {
            get
            {
                string folder = Ini.IniReadValue("Environment", "Working", "");
                return folder.Length == 0 || folder.EndsWith("\\") ? folder : folder + "\\";
            }
        }

        public static string LocaleCultureName
        {
            get { return Ini.IniReadValue("Environment", "Locale", CultureInfo.CurrentUICulture.Name); }
            set { Ini.IniWriteValue("Environment", "Locale", value ?? "", false); }
        }

        // The cultures the program is translated into, and their Windows locale IDs (the suffixes of
        // the translated database columns).
        public const string LOCALE_CULTURE_DE_DE = "de-DE";
        public const string LOCALE_CULTURE_IT_IT = "it-IT";
        public const string LOCALE_CULTURE_PT_BR = "pt-BR";
        public const string LOCALE_CULTURE_RU_RU = "ru-RU";
        public const string LOCALE_CULTURE_JA_JP = "ja-JP";
        public const string LOCALE_CULTURE_ZH_TW = "zh-TW";
        public const string LOCALE_CULTURE_ES_ES = "es-ES";
        public const string LOCALE_CULTURE_FR_FR = "fr-FR";
        public const string LOCALE_CULTURE_TR_TR = "tr-TR";

        public const int LOCALE_ID_DE_DE = 1031;
        public const int LOCALE_ID_IT_IT = 1040;
        public const int LOCALE_ID_PT_BR = 1046;
        public const int LOCALE_ID_RU_RU = 1049;
        public const int LOCALE_ID_JA_JP = 1041;
        public const int LOCALE_ID_ZH_CN = 2052;
        public const int LOCALE_ID_ZH_TW = 1028;
        public const int LOCALE_ID_FR_FR = 1036;
        public const int LOCALE_ID_TR_TR = 1055;

        // The program's own values sit in dolphin.ini's [Aquarium] section.
        private static string ReadAquarium(string key, string defaultValue)
        {
            string value = Ini.IniReadValue("Aquarium", key, defaultValue);
            return value.Length == 0 ? defaultValue : value;
        }

        private static bool ReadAquariumBool(string key, bool defaultValue)
        {
            string value = ReadAquarium(key, defaultValue ? "1" : "0").Trim().ToLowerInvariant();
            return value == "1" || value == "true";
        }

        private static double ReadAquariumDouble(string key, double defaultValue)
        {
            double value;
            return double.TryParse(ReadAquarium(key, ""), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        private static void WriteAquarium(string key, string value)
        {
            Ini.IniWriteValue("Aquarium", key, value, false);
        }

        private static void WriteAquarium(string key, bool value)
        {
            WriteAquarium(key, value ? "1" : "0");
        }

        private static void WriteAquarium(string key, double value)
        {
            WriteAquarium(key, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Empties a setting that the program no longer keeps in dolphin.ini.</summary>
        public static void ClearSetting(string section, string key)
        {
            if (Ini.IniReadValue(section, key, null) != null)
                Ini.IniWriteValue(section, key, "", false);
        }

        /// <summary>The program's media folder ([Aquarium] WorkingFolder, else the working folder's Aquarium folder), ending in a backslash.</summary>
        public static string AQWorkingFolder
        {
            get
            {
                string folder = ReadAquarium("WorkingFolder", WorkingFolder + "Aquarium\\");
                return folder.EndsWith("\\") ? folder : folder + "\\";
            }
        }

        private static readonly System.Collections.ArrayList _missingMedia = System.Collections.ArrayList.Synchronized(new System.Collections.ArrayList());

        /// <summary>The media file names that the last media check found missing or different, to be downloaded.</summary>
        public static System.Collections.ArrayList MissingMedia
        {
            get { return _missingMedia; }
        }

        public static void AddMissingMedia(string fileName)
        {
            lock (_missingMedia.SyncRoot)
            {
                if (!_missingMedia.Contains(fileName))
                    _missingMedia.Add(fileName);
            }
        }

        /// <summary>True when the install still lacks media to download ([Aquarium] NeedMoreMediaDownloads).</summary>
        public static bool NeedMoreMediaDownloads
        {
            get { return ReadAquariumBool("NeedMoreMediaDownloads", false); }
        }

        /// <summary>The practice's logo from before it was kept in the database ([Aquarium] DrLogo).</summary>
        public static string AQDoctorLogo
        {
            get { return ReadAquarium("DrLogo", ""); }
        }

        public static bool AQShowLogo
        {
            get { return ReadAquariumBool("ShowLogo", false); }
        }

        public static double AQLogoOpacity
        {
            get { return ReadAquariumDouble("LogoOp", 1.0); }
        }

        public static double AQLogoSize
        {
            get { return ReadAquariumDouble("LogoSize", 1.0); }
        }

        public static bool AQPanelsRightJustified
        {
            get { return ReadAquariumBool("PanelsRightJustified", false); }
            set { WriteAquarium("PanelsRightJustified", value); }
        }

        public static bool AQLoopMedia
        {
            get { return ReadAquariumBool("LoopMedia", false); }
            set { WriteAquarium("LoopMedia", value); }
        }

        /// <summary>The scale of the lists' text, 1 being normal size.</summary>
        public static double AQFontSize
        {
            get { return ReadAquariumDouble("FontSize", 1.0); }
            set { WriteAquarium("FontSize", value); }
        }

        // The main window's row heights and column widths, in star units.
        public static double AQGridRow0
        {
            get { return ReadAquariumDouble("GridRow0", 1.0); }
            set { WriteAquarium("GridRow0", value); }
        }

        public static double AQGridRow1
        {
            get { return ReadAquariumDouble("GridRow1", 1.0); }
            set { WriteAquarium("GridRow1", value); }
        }

        public static double AQGridRow2
        {
            get { return ReadAquariumDouble("GridRow2", 1.0); }
            set { WriteAquarium("GridRow2", value); }
        }

        public static double AQGridRow3
        {
            get { return ReadAquariumDouble("GridRow3", 1.0); }
            set { WriteAquarium("GridRow3", value); }
        }

        public static double AQGridColmn0
        {
            get { return ReadAquariumDouble("GridColmn0", 1.0); }
            set { WriteAquarium("GridColmn0", value); }
        }

        public static double AQGridColmn1
        {
            get { return ReadAquariumDouble("GridColmn1", 1.0); }
            set { WriteAquarium("GridColmn1", value); }
        }

        public static double AQGridColmn2
        {
            get { return ReadAquariumDouble("GridColmn2", 1.0); }
            set { WriteAquarium("GridColmn2", value); }
        }

        /// <summary>Seconds a still picture is shown.</summary>
        public static double AQStillsTimeout
        {
            get { return ReadAquariumDouble("StillsTimeout", 10.0); }
            set { WriteAquarium("StillsTimeout", value); }
        }

        /// <summary>Seconds waited at the end of a movie.</summary>
        public static double AQEndMovieDelay
        {
            get { return ReadAquariumDouble("EndMovieDelay", 0.0); }
            set { WriteAquarium("EndMovieDelay", value); }
        }

        public static string AQSkin
        {
            get { return ReadAquarium("Skin", ""); }
            set { WriteAquarium("Skin", value ?? ""); }
        }

        public static bool AQDisplayImageControl
        {
            get { return ReadAquariumBool("DisplayImageControl", false); }
            set { WriteAquarium("DisplayImageControl", value); }
        }

        public static bool AQAutoPlay
        {
            get { return ReadAquariumBool("AutoPlay", false); }
            set { WriteAquarium("AutoPlay", value); }
        }

        public static bool AQAlphabetizePlaylists
        {
            get { return ReadAquariumBool("AlphabetizePlaylists", false); }
            set { WriteAquarium("AlphabetizePlaylists", value); }
        }

        public static string AQSortMoviesCriteria
        {
            get { return ReadAquarium("SortMoviesCriteria", ""); }
            set { WriteAquarium("SortMoviesCriteria", value ?? ""); }
        }

        public static bool AQExpandTreatVisible
        {
            get { return ReadAquariumBool("ExpandTreatVisible", true); }
            set { WriteAquarium("ExpandTreatVisible", value); }
        }

        public static bool AQExpandDiagVisible
        {
            get { return ReadAquariumBool("ExpandDiagVisible", true); }
            set { WriteAquarium("ExpandDiagVisible", value); }
        }

        public static bool AQExpandPlaylistsVisible
        {
            get { return ReadAquariumBool("ExpandPlaylistsVisible", true); }
            set { WriteAquarium("ExpandPlaylistsVisible", value); }
        }

        /// <summary>
        /// The language whose character set the text is written in: "English" when every character
        /// is in the Latin-1 range; "" for any other text, whose language the stand-in does not tell.
        /// </summary>
        public static string FindTextLanguage(string text)
        {
            foreach (char c in text ?? "")
            {
                if (c > '\u00FF')
                    return "";
            }
            return "English";
        }

        /// <summary>The resource text as it is to be shown or run.</summary>
        public static string FormatResourceString(string resource)
        {
            return resource;
        }
    }
}

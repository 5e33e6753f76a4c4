// Stand-in for Imaging.Utility.DolphinSettings, the host's settings: read from and written to
// dolphin.ini through IniClass.
using System;
using System.Globalization;

namespace Imaging.Utility
{
    public static class DolphinSettings
    {
        private static IniClass Ini
        {
            get { return new IniClass("dolphin.ini"); }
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
        }

        /// <summary>The resource text as it is to be shown or run.</summary>
        public static string FormatResourceString(string resource)
        {
            return resource;
        }
    }
}

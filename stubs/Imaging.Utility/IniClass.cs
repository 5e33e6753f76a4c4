// Stand-in for Imaging.Utility.IniClass, the host's reader and writer of its ini files (dolphin.ini).
// A file name without a folder is the file in the program's folder (the folder of the program's
// .exe); the host's own dolphin.ini in the Windows folder is opened by its full path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Imaging.Utility
{
    public class IniClass
    {
        private readonly string _path;

        public IniClass(string fileName)
        {
            _path = Path.IsPathRooted(fileName)
                ? fileName
                : Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), fileName);
        }

        public string IniReadValue(string section, string key, string defaultValue)
        {
            if (!File.Exists(_path))
                return defaultValue;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(_path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && line.Contains("="))
                {
                    int eq = line.IndexOf('=');
                    if (string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(eq + 1).Trim();
                }
            }
            return defaultValue;
        }

        /// <summary>Writes key=value into the section, adding the section or the key where missing.</summary>
        public void IniWriteValue(string section, string key, string value, bool flush)
        {
            List<string> lines = File.Exists(_path) ? new List<string>(File.ReadAllLines(_path)) : new List<string>();
            int sectionAt = -1, end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (sectionAt >= 0) { end = i; break; }
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                        sectionAt = i;
                }
                else if (sectionAt >= 0 && line.Contains("=")
                         && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(_path, lines);
                    return;
                }
            }
            if (sectionAt < 0)
            {
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(_path, lines);
        }
    }
}

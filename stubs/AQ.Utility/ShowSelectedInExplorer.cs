// Stand-in for AQ.Utility.ShowSelectedInExplorer, which opens the Windows Explorer at files: one
// Explorer window per folder, with the first of that folder's files selected.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace AQ.Utility
{
    public static class ShowSelectedInExplorer
    {
        public static void FilesOrFolders(string[] paths)
        {
            List<string> folders = new List<string>();
            foreach (string path in paths)
            {
                if (string.IsNullOrEmpty(path))
                    continue;
                string folder = Path.GetDirectoryName(path) ?? path;
                if (folders.Contains(folder.ToLowerInvariant()))
                    continue;
                folders.Add(folder.ToLowerInvariant());
                Process.Start("explorer.exe", "/select,\"" + path + "\"");
            }
        }
    }
}

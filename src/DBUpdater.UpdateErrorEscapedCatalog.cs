/*
 * Keeps a static failure flag shared by the update steps, and escapes the configured catalog name
 * for bracketed SQL identifiers.
 */
using System;
using System.Windows;
using Imaging.SQL;
using System.Data.SqlClient;
using System.Windows.Controls;
using Imaging.Utility;

namespace AquariumBrowser
{
    public partial class DBUpdater
    {
        private static bool UpdateError = false;

        // Catalog name quoted for use inside [ ] identifiers.
        private static string EscapedCatalog
        {
            get
            {
                string catalog = DolphinSettings.SQLInitialCatalog;
                // Doubling each ] keeps a name like a]b intact as [a]]b]; a null catalog passes
                // through as null.
                return catalog == null ? null : catalog.Replace("]", "]]");
            }
        }
    }
}

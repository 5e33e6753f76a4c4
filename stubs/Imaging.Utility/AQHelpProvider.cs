// Stand-in for Imaging.Utility.AQHelpProvider, which ties windows to topics of the help file.
namespace Imaging.Utility
{
    public static class AQHelpProvider
    {
        /// <summary>The help file (.chm) that the program's help opens.</summary>
        public static string HelpNamespace { get; set; }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<System.Windows.Window, string[]> _keywords =
            new System.Runtime.CompilerServices.ConditionalWeakTable<System.Windows.Window, string[]>();

        /// <summary>F1 in the window opens the help file's index at the keyword last set for it.</summary>
        public static void SetHelpKeyword(System.Windows.Window window, string keyword)
        {
            string[] current;
            if (_keywords.TryGetValue(window, out current))
            {
                current[0] = keyword;
                return;
            }
            current = new[] { keyword };
            _keywords.Add(window, current);
            window.KeyDown += delegate (object sender, System.Windows.Input.KeyEventArgs e)
            {
                if (e.Key == System.Windows.Input.Key.F1 && !string.IsNullOrEmpty(HelpNamespace))
                {
                    System.Windows.Forms.Help.ShowHelp(null, HelpNamespace, System.Windows.Forms.HelpNavigator.KeywordIndex, current[0]);
                    e.Handled = true;
                }
            };
        }
    }
}

// Stand-in for Imaging.Utility.AQHelpProvider, which ties windows to topics of the help file.
namespace Imaging.Utility
{
    public static class AQHelpProvider
    {
        /// <summary>The help file (.chm) that the program's help opens.</summary>
        public static string HelpNamespace { get; set; }
    }
}

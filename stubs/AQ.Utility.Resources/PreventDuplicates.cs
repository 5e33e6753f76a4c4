// Stand-in for AQ.Utility.Resources.PreventDuplicates, the program's hidden SQL resource strings: accessors by
// name only. Each returns the resource's text where a resource file is present, else its own name.
namespace AQ.Utility.Resources
{
    public static class PreventDuplicates
    {
        public static string Aug19_video1 => Resource.Lookup(typeof(PreventDuplicates), nameof(Aug19_video1));
        public static string Aug19_video2 => Resource.Lookup(typeof(PreventDuplicates), nameof(Aug19_video2));
        public static string Aug19_video3 => Resource.Lookup(typeof(PreventDuplicates), nameof(Aug19_video3));
        public static string Aug19_video4 => Resource.Lookup(typeof(PreventDuplicates), nameof(Aug19_video4));
        public static string Aug19_video5 => Resource.Lookup(typeof(PreventDuplicates), nameof(Aug19_video5));
        public static string Aug19_video6 => Resource.Lookup(typeof(PreventDuplicates), nameof(Aug19_video6));
        public static string Aug19_video7 => Resource.Lookup(typeof(PreventDuplicates), nameof(Aug19_video7));
        public static string Dec16_video1 => Resource.Lookup(typeof(PreventDuplicates), nameof(Dec16_video1));
        public static string Dec17_video1 => Resource.Lookup(typeof(PreventDuplicates), nameof(Dec17_video1));
        public static string Feb19_video1 => Resource.Lookup(typeof(PreventDuplicates), nameof(Feb19_video1));
    }
}

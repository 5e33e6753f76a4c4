// Stand-in for AQ.Utility.Resources.VideoFeb23, the program's hidden SQL resource strings: accessors by
// name only. Each returns the resource's text where a resource file is present, else its own name.
namespace AQ.Utility.Resources
{
    public static class VideoFeb23
    {
        public static string Change1 => Resource.Lookup(typeof(VideoFeb23), nameof(Change1));
        public static string Change2 => Resource.Lookup(typeof(VideoFeb23), nameof(Change2));
        public static string Change3 => Resource.Lookup(typeof(VideoFeb23), nameof(Change3));
        public static string Change4 => Resource.Lookup(typeof(VideoFeb23), nameof(Change4));
        public static string Feb23br_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23br_key1));
        public static string Feb23br_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23br_key2));
        public static string Feb23br_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23br_video1));
        public static string Feb23br_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23br_video2));
        public static string Feb23cn_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23cn_key1));
        public static string Feb23cn_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23cn_key2));
        public static string Feb23cn_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23cn_video1));
        public static string Feb23cn_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23cn_video2));
        public static string Feb23fr_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23fr_key1));
        public static string Feb23fr_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23fr_key2));
        public static string Feb23fr_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23fr_video1));
        public static string Feb23fr_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23fr_video2));
        public static string Feb23ge_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ge_key1));
        public static string Feb23ge_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ge_key2));
        public static string Feb23ge_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ge_video1));
        public static string Feb23ge_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ge_video2));
        public static string Feb23it_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23it_key1));
        public static string Feb23it_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23it_key2));
        public static string Feb23it_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23it_video1));
        public static string Feb23it_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23it_video2));
        public static string Feb23jp_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23jp_key1));
        public static string Feb23jp_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23jp_key2));
        public static string Feb23jp_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23jp_video1));
        public static string Feb23jp_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23jp_video2));
        public static string Feb23ru_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ru_key1));
        public static string Feb23ru_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ru_key2));
        public static string Feb23ru_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ru_video1));
        public static string Feb23ru_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23ru_video2));
        public static string Feb23sp_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23sp_key1));
        public static string Feb23sp_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23sp_key2));
        public static string Feb23sp_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23sp_video1));
        public static string Feb23sp_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23sp_video2));
        public static string Feb23tr_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tr_key1));
        public static string Feb23tr_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tr_key2));
        public static string Feb23tr_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tr_video1));
        public static string Feb23tr_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tr_video2));
        public static string Feb23tw_key1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tw_key1));
        public static string Feb23tw_key2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tw_key2));
        public static string Feb23tw_video1 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tw_video1));
        public static string Feb23tw_video2 => Resource.Lookup(typeof(VideoFeb23), nameof(Feb23tw_video2));
        public static string New1 => Resource.Lookup(typeof(VideoFeb23), nameof(New1));
        public static string New2 => Resource.Lookup(typeof(VideoFeb23), nameof(New2));
        public static string New3 => Resource.Lookup(typeof(VideoFeb23), nameof(New3));
    }
}

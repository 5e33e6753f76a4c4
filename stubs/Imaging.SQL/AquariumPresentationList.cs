// Stand-in for Imaging.SQL.AquariumPresentationList, the host's upkeep of the presentation list.
// FixPaths repairs stored media paths by rules that none of the program's SQL shows, so the
// stand-in changes nothing.
namespace Imaging.SQL
{
    public static class AquariumPresentationList
    {
        public static void FixPaths()
        {
        }
    }
}

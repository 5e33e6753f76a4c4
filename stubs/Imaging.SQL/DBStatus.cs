// Stand-in for Imaging.SQL.DBStatus, the status of a row in the program's tables (captStatus,
// langStatus): rows are written with 1 and a removed row keeps its place with 0.
namespace Imaging.SQL
{
    public enum DBStatus
    {
        Deleted = 0,
        Active = 1
    }
}

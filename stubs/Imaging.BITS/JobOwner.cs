// Stand-in for Imaging.BITS.JobOwner: whose background transfer jobs an enumeration lists.
namespace Imaging.BITS
{
    public enum JobOwner
    {
        CurrentUser,
        All
    }
}

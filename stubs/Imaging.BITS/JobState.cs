// Stand-in for Imaging.BITS.JobState, the state of a background transfer job.
namespace Imaging.BITS
{
    public enum JobState
    {
        Suspended,
        Error,
        Transferred,
        Complete
    }
}

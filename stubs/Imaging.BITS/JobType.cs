// Stand-in for Imaging.BITS.JobType, the direction of a background transfer job.
namespace Imaging.BITS
{
    public enum JobType
    {
        Download
    }
}

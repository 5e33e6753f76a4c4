// Stand-in for Imaging.BITS.BitsFileProgress, the bytes of one file of a background transfer job
// that have come so far, out of its size.
namespace Imaging.BITS
{
    public class BitsFileProgress
    {
        public long BytesTotal { get; internal set; }

        public long BytesTransferred { get; internal set; }
    }
}

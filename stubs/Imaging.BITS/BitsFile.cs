// Stand-in for Imaging.BITS.BitsFile, one file of a background transfer job.
namespace Imaging.BITS
{
    public class BitsFile
    {
        internal BitsFile(string remoteName, string localName)
        {
            RemoteName = remoteName;
            LocalName = localName;
        }

        /// <summary>The URL the file comes from.</summary>
        public string RemoteName { get; private set; }

        /// <summary>The local path the file goes to.</summary>
        public string LocalName { get; private set; }

        private readonly BitsFileProgress _progress = new BitsFileProgress();

        /// <summary>How much of the file has come; without the service, nothing.</summary>
        public BitsFileProgress Progress
        {
            get { return _progress; }
        }
    }
}

// Stand-in for Microsoft.Expression.Encoder.Job, an encoding job of the discontinued encoder SDK (a
// renderer). No encoder is written: Encode encodes nothing, writes no file and says so by failing.
using System;
using System.Collections.Generic;

namespace Microsoft.Expression.Encoder
{
    public class Job : IDisposable
    {
        public Job()
        {
            MediaItems = new List<MediaItem>();
        }

        public List<MediaItem> MediaItems { get; private set; }

        public string OutputDirectory { get; set; }

        public bool CreateSubfolder { get; set; }

        public bool SaveJobFileToOutputDirectory { get; set; }

        public event EventHandler<EncodeProgressEventArgs> EncodeProgress;

        /// <summary>Would encode the media items into the output folder; the stand-in encodes nothing.</summary>
        public void Encode()
        {
            throw new NotSupportedException("Microsoft.Expression.Encoder stand-in: no encoder is present, nothing was encoded.");
        }

        public void Dispose()
        {
            EncodeProgress = null;
        }
    }
}

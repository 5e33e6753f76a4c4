// Stand-in for Microsoft.Expression.Encoder.EncodeProgressEventArgs, the progress report of an
// encoding job of the encoder SDK (a renderer; see Job); setting Cancel stops the job.
using System;

namespace Microsoft.Expression.Encoder
{
    public class EncodeProgressEventArgs : EventArgs
    {
        public MediaItem CurrentItem { get; set; }

        public int CurrentPass { get; set; }

        public int TotalPasses { get; set; }

        /// <summary>Percent done.</summary>
        public double Progress { get; set; }

        public bool Cancel { get; set; }
    }
}

// Stand-in for the clip of a source of the encoder SDK (a renderer; see Job): the part of the source
// that is encoded.
using System;

namespace Microsoft.Expression.Encoder
{
    public class Clip
    {
        public TimeSpan StartTime { get; set; }

        public TimeSpan EndTime { get; set; }
    }
}

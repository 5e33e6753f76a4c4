// Stand-in for Microsoft.Expression.Encoder.OutputFormat, the video and audio settings of an encoding
// of the encoder SDK (a renderer; see Job).
using Microsoft.Expression.Encoder.Profiles;

namespace Microsoft.Expression.Encoder
{
    public class OutputFormat
    {
        public VideoProfile VideoProfile { get; set; }

        public AudioProfile AudioProfile { get; set; }
    }
}

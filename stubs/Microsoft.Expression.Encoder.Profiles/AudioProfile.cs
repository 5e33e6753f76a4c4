// Stand-in for Microsoft.Expression.Encoder.Profiles.AudioProfile, the audio settings of an encoding
// (the encoder SDK is a renderer; see Job).
namespace Microsoft.Expression.Encoder.Profiles
{
    public class AudioProfile
    {
    }
}

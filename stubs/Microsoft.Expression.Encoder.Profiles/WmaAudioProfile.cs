// Stand-in for Microsoft.Expression.Encoder.Profiles.WmaAudioProfile, a WMA audio profile of the
// encoder SDK (a renderer; see Job).
namespace Microsoft.Expression.Encoder.Profiles
{
    public class WmaAudioProfile : AudioProfile
    {
    }
}

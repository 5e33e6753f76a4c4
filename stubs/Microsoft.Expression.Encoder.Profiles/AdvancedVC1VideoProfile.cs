// Stand-in for Microsoft.Expression.Encoder.Profiles.AdvancedVC1VideoProfile, a VC-1 video profile
// of the encoder SDK (a renderer; see Job).
namespace Microsoft.Expression.Encoder.Profiles
{
    public class AdvancedVC1VideoProfile : VideoProfile
    {
    }
}

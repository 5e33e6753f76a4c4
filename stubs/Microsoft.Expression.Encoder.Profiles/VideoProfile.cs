// Stand-in for Microsoft.Expression.Encoder.Profiles.VideoProfile, the video settings of an encoding
// (the encoder SDK is a renderer; see Job): only the frame size is kept.
namespace Microsoft.Expression.Encoder.Profiles
{
    public class VideoProfile
    {
        /// <summary>The frame size of the encoded video.</summary>
        public System.Drawing.Size Size { get; set; }

        public VideoProfile Clone()
        {
            return (VideoProfile)MemberwiseClone();
        }
    }
}

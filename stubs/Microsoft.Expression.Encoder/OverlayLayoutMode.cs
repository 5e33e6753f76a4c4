// Stand-in for Microsoft.Expression.Encoder.OverlayLayoutMode, how long an overlay of the encoder SDK
// (a renderer; see Job) is laid over the media.
namespace Microsoft.Expression.Encoder
{
    public enum OverlayLayoutMode
    {
        /// <summary>Over the whole sequence of sources.</summary>
        WholeSequence
    }
}

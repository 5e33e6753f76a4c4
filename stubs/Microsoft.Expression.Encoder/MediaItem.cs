// Stand-in for Microsoft.Expression.Encoder.MediaItem, one output of an encoding job of the encoder
// SDK (a renderer; see Job): its sources, overlays and output settings. The stand-in reads no media,
// so the source's video size is not known (empty) and it has no audio profile.
using System;
using System.Collections.Generic;
using Microsoft.Expression.Encoder.Profiles;

namespace Microsoft.Expression.Encoder
{
    public class MediaItem
    {
        public MediaItem(string fileName)
        {
            Sources = new List<Source> { new Source(fileName) };
            SourceVideoProfile = new VideoProfile();
            OutputFormat = new OutputFormat();
            VideoSize = System.Drawing.Size.Empty;
        }

        public List<Source> Sources { get; private set; }

        public OutputFormat OutputFormat { get; set; }

        public VideoProfile SourceVideoProfile { get; private set; }

        public AudioProfile SourceAudioProfile { get; private set; }

        public System.Drawing.Size VideoSize { get; private set; }

        public string OutputFileName { get; set; }

        public string OverlayFileName { get; set; }
        public OverlayLayoutMode OverlayLayoutMode { get; set; }
        public System.Drawing.Rectangle OverlayRect { get; set; }
        public bool OverlayLoop { get; set; }

        public string AudioOverlayFileName { get; set; }
        public OverlayLayoutMode AudioOverlayLayoutMode { get; set; }
        public double AudioOverlayGainLevel { get; set; }
        public bool AudioOverlayLoop { get; set; }
        public TimeSpan AudioOverlayStartTime { get; set; }
        public TimeSpan AudioOverlayEndTime { get; set; }
    }
}

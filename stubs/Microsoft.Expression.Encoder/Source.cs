// Stand-in for Microsoft.Expression.Encoder.Source, one media file in the sequence that the encoder
// SDK (a renderer; see Job) encodes, with the clip taken from it (the whole file, as far as the
// stand-in knows).
using System.Collections.Generic;

namespace Microsoft.Expression.Encoder
{
    public class Source
    {
        public Source(string fileName)
        {
            MediaFile = new SourceMediaFile(fileName);
            Clips = new List<Clip> { new Clip() };
        }

        public SourceMediaFile MediaFile { get; private set; }

        public List<Clip> Clips { get; private set; }
    }
}

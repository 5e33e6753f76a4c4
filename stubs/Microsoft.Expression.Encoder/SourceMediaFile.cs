// Stand-in for the media file behind a source of the encoder SDK (a renderer; see Job). The stand-in
// reads no media, so the duration is not known and stays zero.
using System;

namespace Microsoft.Expression.Encoder
{
    public class SourceMediaFile
    {
        public SourceMediaFile(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        public TimeSpan Duration { get; private set; }
    }
}

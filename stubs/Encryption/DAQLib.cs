// Stand-in for Encryption.DAQLib, the decoder of the library's encoded media (.daq movies, .daj
// stills). No decoder is written: Decrypt decodes nothing, writes no file and returns false.
namespace Encryption
{
    public static class DAQLib
    {
        /// <summary>Would decode the source file into the destination file; the stand-in decodes nothing.</summary>
        public static bool Decrypt(string sourceFile, string destinationFile)
        {
            return false;
        }
    }
}

// Stand-in for AQ.Utility.UploadYouTubeVideo, the upload of an exported video to the practice's
// video channel, a sign-in service. No upload is written: the stand-in uploads nothing and says so.
using System.Windows;

namespace AQ.Utility
{
    public class UploadYouTubeVideo
    {
        /// <summary>
        /// Would upload the video with its title, tags and category (isLast: the last of a batch;
        /// the last argument asks for the upload to be made public); the stand-in uploads nothing.
        /// </summary>
        public bool UploadExportedVideo(string videoFile, string title, string[] tags, string categoryId, bool isLast, bool makePublic)
        {
            MessageBox.Show("No video was uploaded: the upload service is not present.\n" + videoFile, title);
            return false;
        }
    }
}

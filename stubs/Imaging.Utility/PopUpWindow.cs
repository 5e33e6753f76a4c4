// Stand-in for Imaging.Utility.PopUpWindow, the window that shows one media file large: a plain WPF
// window holding the still or playing the movie, which starts again at its end while LoopMedia is
// on. A temporary copy (bTempFile) is deleted when the window closes.
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Imaging.Utility
{
    public class PopUpWindow : Window
    {
        private Uri _media;

        /// <summary>The media file is a temporary copy that belongs to this window.</summary>
        public bool bTempFile;

        public PopUpWindow()
        {
            Width = 800;
            Height = 600;
            Closed += PopUpWindow_Closed;
        }

        public Uri Media
        {
            get { return _media; }
            set
            {
                _media = value;
                string extension = Path.GetExtension(value.LocalPath).ToLowerInvariant();
                if (extension == ".jpg" || extension == ".jpeg" || extension == ".png" || extension == ".bmp" || extension == ".gif")
                {
                    BitmapImage image = new BitmapImage();
                    image.BeginInit();
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.UriSource = value;
                    image.EndInit();
                    Content = new Image { Source = image };
                }
                else
                {
                    MediaElement movie = new MediaElement { Source = value, LoadedBehavior = MediaState.Manual, UnloadedBehavior = MediaState.Close };
                    movie.MediaEnded += delegate { if (DolphinSettings.AQLoopMedia) { movie.Position = TimeSpan.Zero; movie.Play(); } };
                    movie.Play();
                    Content = movie;
                }
            }
        }

        private void PopUpWindow_Closed(object sender, EventArgs e)
        {
            MediaElement movie = Content as MediaElement;
            if (movie != null)
                movie.Close();
            Content = null;
            if (bTempFile && _media != null)
            {
                try
                {
                    File.Delete(_media.LocalPath);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}

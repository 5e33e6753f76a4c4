// Stand-in for Imaging.Utility.MediaControl, the player window that shows a list of presentations
// one after another (a renderer): a plain WPF window that plays each item's media file in turn and
// closes after the last, or with LoopMedia on starts the list again until it is closed. The
// library's encoded media (.daq, .daj) is not decoded (see Encryption.DAQLib), so those items are
// skipped, and so is an item that fails to play.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Imaging.SQL;

namespace Imaging.Utility
{
    public class MediaControl : Window
    {
        private readonly MediaElement _player = new MediaElement { LoadedBehavior = MediaState.Manual, UnloadedBehavior = MediaState.Close };
        private readonly Image _still = new Image();
        private readonly DispatcherTimer _stillTimer = new DispatcherTimer();
        private readonly List<string> _files = new List<string>();
        private int _current = -1;

        /// <summary>Plays the media as a presentation (the window shows nothing but the media).</summary>
        public bool presentationModeON;

        public MediaControl(bool fullScreen)
        {
            Width = 800;
            Height = 600;
            if (fullScreen)
            {
                WindowStyle = WindowStyle.None;
                WindowState = WindowState.Maximized;
            }
            Grid grid = new Grid();
            grid.Children.Add(_player);
            grid.Children.Add(_still);
            Content = grid;
            _player.MediaEnded += delegate { PlayNext(); };
            _player.MediaFailed += delegate { _files.RemoveAt(_current--); PlayNext(); };
            _stillTimer.Interval = TimeSpan.FromSeconds(DolphinSettings.AQStillsTimeout);
            _stillTimer.Tick += delegate { _stillTimer.Stop(); PlayNext(); };
            Closed += delegate { _stillTimer.Stop(); _player.Close(); };
        }

        /// <summary>Plays the presentations in their order; returns when the window closes.</summary>
        public void ShowPlayList(MoviesPresNoUI presentations)
        {
            foreach (Presentation presentation in presentations)
            {
                string file = presentation.MediaFile;
                string extension = Path.GetExtension(file).ToLowerInvariant();
                if (File.Exists(file) && extension != ".daq" && extension != ".daj")
                    _files.Add(file);
            }
            if (_files.Count == 0)
            {
                Close();
                return;
            }
            Loaded += delegate { PlayNext(); };
            ShowDialog();
        }

        private void PlayNext()
        {
            _current++;
            if (_current >= _files.Count && DolphinSettings.AQLoopMedia)
                _current = 0;
            if (_current >= _files.Count)
            {
                Close();
                return;
            }
            string file = _files[_current];
            string extension = Path.GetExtension(file).ToLowerInvariant();
            if (extension == ".jpg" || extension == ".jpeg" || extension == ".png" || extension == ".bmp" || extension == ".gif")
            {
                _player.Stop();
                _player.Visibility = Visibility.Hidden;
                _still.Visibility = Visibility.Visible;
                _still.Source = new BitmapImage(new Uri(file));
                _stillTimer.Start();
            }
            else
            {
                _still.Visibility = Visibility.Hidden;
                _player.Visibility = Visibility.Visible;
                _player.Stop();
                _player.Source = new Uri(file);
                _player.Play();
            }
        }
    }
}

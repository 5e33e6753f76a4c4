/*
 * Presents the export choices as a dialog and records which one the user picked in Result, along
 * with any file path chosen. The constructor loads the logo and audio checkboxes from AQSettings
 * and disables options that do not apply. Each button handler writes the checkbox states back to
 * AQSettings before setting Result and closing. Result starts as Cancel, so closing the window any
 * other way reports Cancel. Playlist export and publish ask for a file through a save dialog
 * seeded with ExportPath or PublishPath, and store the chosen name back into that field.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using System.Windows.Input.StylusPlugIns;
using Imaging.Utility;
using Imaging;

namespace AquariumBrowser
{
    public partial class ExportSettings : Window 
    {
        /// <summary>
        /// Possible values of Result: one per export button, plus Cancel.
        /// </summary>
        public enum ExportResults
        {
            Cancel,
            Publish,
            External,
            Media,
            Upload
        }
         
        public ExportResults Result;
        /// <summary>
        /// PublishPath and ExportPath each serve as their save dialog's default file name and
        /// receive the file the user picked.
        /// </summary>
        public string PublishPath;
        public string ExportPath;
        public string UploadPath;

        public ExportSettings(Boolean isInternal, Boolean isMovie)
        {
            InitializeComponent();
            Result = ExportResults.Cancel;
            IncludeLogo.IsChecked = AQSettings.showLogoExport;
            IncludeAudio.IsChecked = AQSettings.includeAudioExport;
            ExportMedia.ToolTip = DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.ExportMediaToolTip.ToString());
            ExportPlaylist.ToolTip = DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.ExportPlaylistToolTip.ToString());
            Publish.ToolTip = DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.PublishPlaylistToolTip.ToString());
            IncludeLogo.Content = DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.IncludePractice.ToString());
            IncludeAudio.Content = DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.IncludeAudio.ToString());
            UploadMedia.ToolTip = DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.YoutubeTooltip.ToString());

            // When isInternal is false, the two playlist buttons are disabled and greyed; when
            // isMovie is false, the upload button is. Both can apply at once, leaving ExportMedia
            // as the only one of the four handled here that stays enabled.
            if (isInternal == false)
            {
                Publish.IsEnabled = false;
                Publish.Background = Brushes.LightGray;
                ExportPlaylist.IsEnabled = false;
                ExportPlaylist.Background = Brushes.LightGray;
            }

            if (isMovie == false)
            {
                UploadMedia.IsEnabled = false;
                UploadMedia.Background = Brushes.LightGray;
            }
        }

        private void ExportPlaylist_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked.Value assumes two-state checkboxes; a null IsChecked would throw
            // InvalidOperationException. The same copy-back opens every handler, so the choices
            // are kept whichever export is picked.
            AQSettings.showLogoExport = IncludeLogo.IsChecked.Value;
            AQSettings.includeAudioExport = IncludeAudio.IsChecked.Value;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = ExportPath; // Default file name
            dlg.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*"; // Filter files by extension
            dlg.FilterIndex = 1;
            dlg.CheckPathExists = true;
            dlg.Title = AQ.Utility.Resources.Resource.ExportPlaylist.ToString();

            // ShowDialog returns a nullable bool; only true counts as a confirmed file choice.
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                ExportPath = dlg.FileName;
                Result = ExportResults.External;
            }
            else
            {
                Result = ExportResults.Cancel;
            }

            // If the user answers No to overwriting, the window stays open and Result goes back
            // to Cancel, so a later close reports Cancel. When the save
            // dialog was cancelled, the check runs on the previous ExportPath.
            if (System.IO.File.Exists(this.ExportPath) && MessageBox.Show(AQ.Utility.Resources.Resource.FileExists.ToString(), AQ.Utility.Resources.Resource.FileExistsCaption.ToString(), MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                Result = ExportResults.Cancel;
                return;
            }
            // Reached when the file does not exist or the user accepted overwriting. The window
            // closes with whatever Result was set above, including Cancel if the save dialog was
            // dismissed.
            Close();
        }

        private void ExportMedia_Click(object sender, RoutedEventArgs e)
        {
            AQSettings.showLogoExport = IncludeLogo.IsChecked.Value;
            AQSettings.includeAudioExport = IncludeAudio.IsChecked.Value;

            // No file is chosen here; the dialog only reports the choice.
            Result = ExportResults.Media;
            Close();
        }

        private void Publish_Click(object sender, RoutedEventArgs e)
        {
            AQSettings.showLogoExport = IncludeLogo.IsChecked.Value;
            AQSettings.includeAudioExport = IncludeAudio.IsChecked.Value;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = PublishPath; // Default file name
            dlg.Filter = "Windows Media Playlist files (*.wpl)|*.wpl"; // Filter files by extension
            dlg.FilterIndex = 1;
            dlg.CheckPathExists = true;
            dlg.Title = AQ.Utility.Resources.Resource.PublishPlaylist.ToString();
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                PublishPath = dlg.FileName;
                Result = ExportResults.Publish;
            }
            else
            {
                Result = ExportResults.Cancel;
            }
            // Unlike ExportPlaylist_Click, this closes in every case without checking whether the
            // file already exists.
            Close();

        }

        private void UploadMedia_Click(object sender, RoutedEventArgs e)
        {
            AQSettings.showLogoExport = IncludeLogo.IsChecked.Value;
            AQSettings.includeAudioExport = IncludeAudio.IsChecked.Value;
            Result = ExportResults.Upload;
            Close();
        }



   
    }
}

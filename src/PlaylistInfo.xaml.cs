/*
 * Dialog for adding, editing or deleting one playlist record. The caller loads a record with
 * setPlaylist for edit or delete, then picks the mode with AddNew, Edit or Delete, and shows the
 * window. The OK button runs the branch for the current mode. Add and edit check the text
 * language, copy the text boxes into the record, write it through dbAquariumPlaylists and update
 * the default playlist. Delete removes the row by ID. Any database failure shows a message and
 * leaves the dialog open, and only success sets DialogResult to true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Imaging;
using Imaging.SQL;
using Imaging.Utility;
using AQ.Utility.Resources;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for PlaylistInfo.xaml
    /// </summary>
    public partial class PlaylistInfo : Window
    {
        /// <summary>
        /// The record being worked on. OK changes it in place, so the caller can read the saved
        /// name and description afterwards.
        /// </summary>
        public dbAquariumPlaylist playlistEdited;
        /// <summary>
        /// Set by AddNew, Edit or Delete, and read by OK to choose which branch runs.
        /// </summary>
        MyMode mode; 

        public PlaylistInfo()
        {
            this.InitializeComponent();
            nameEdit.Focus();
        }

        /// <summary>
        /// Call this before Edit or Delete. Those methods only change the title, mode and labels,
        /// and Delete builds its prompt from this record's Name.
        /// </summary>
        public void setPlaylist(dbAquariumPlaylist playlist)
        {
            playlistEdited = playlist;
            descriptionEdit.Text = playlist.Description;
            nameEdit.Text = playlist.Name;
            isDefaultPlaylist.IsChecked = playlist.IsDefault;
        }

        public void AddNew()
        {
            this.Title = Resource.AddNewPlaylist.ToString();

            mode = MyMode.AddNew;
            // In add mode the record starts blank, and its empty Name and Description clear both
            // text boxes.
            playlistEdited = new dbAquariumPlaylist("", "", "", 0, false, false);
            descriptionEdit.Text = playlistEdited.Description;
            nameEdit.Text = playlistEdited.Name;
        }

        public void Edit()
        {
            this.Title = Resource.EditPlaylist.ToString();
            mode = MyMode.Edit;
        }

        public void Delete()
        {
            this.Title = Resource.DeletePlaylist.ToString();
            mode = MyMode.Delete;
            AQHelpProvider.SetHelpKeyword(this, "Delete a playlist");

            // Hiding the input fields turns the window into a yes/no confirmation. The delete
            // branch of OK reads only the record's ID, not the text boxes.
            label1.Visibility = Visibility.Hidden;
            label2.Visibility = Visibility.Hidden;
            descriptionEdit.Visibility = Visibility.Hidden;
            nameEdit.Visibility = Visibility.Hidden;
            isDefaultPlaylist.Visibility = Visibility.Hidden;

            WarningLabel.Visibility = Visibility.Visible;
            if (AQSettings.AQSkin == "Material")
            {
                WarningLabel.Foreground = Brushes.Blue;
            }
            WarningLabel.Content = (
                    "Delete '" + playlistEdited.Name +
                    "'?");
            ok.Content = Resource.Yes;
            cancel.Content = Resource.No;
        }

        void OK(object sender, RoutedEventArgs e)
        {
            if (mode == MyMode.Edit)
            {
                // The language check runs only when the locale is en-US or unset. If either text
                // is not detected as English, the input is rejected and the dialog stays open. The
                // description is checked untrimmed and the name trimmed.
                if (DolphinSettings.LocaleCultureName == "en-US" || DolphinSettings.LocaleCultureName == "")
                {

                    if (DolphinSettings.FindTextLanguage(descriptionEdit.Text) != "English" ||
                        DolphinSettings.FindTextLanguage(nameEdit.Text.Trim()) != "English")
                    {

                        MessageBox.Show(
                            Resource.CharSetNoMatch.ToString());
                        return;
                    }
                }
                if (playlistEdited.Description != descriptionEdit.Text)
                {
                    playlistEdited.Description = descriptionEdit.Text;
                }

                // The name is stored trimmed, so "  Reef " is saved as "Reef". The description is
                // kept exactly as typed.
                if (playlistEdited.Name != nameEdit.Text.Trim())
                {
                    playlistEdited.Name = nameEdit.Text.Trim();
                }

                dbConnection cs = new dbConnection();
                // The update is limited to the row whose playlistID equals this record's ID,
                // formatted for SQL by sqlGUID.
                dbAquariumPlaylists edpPlaylists = new dbAquariumPlaylists(
                  "WHERE playlistID = " + cs.sqlGUID(playlistEdited.ID), "");

                if (!edpPlaylists.Update(0, playlistEdited))
                {
                    MessageBox.Show(Resource.UpdatePlaylistProblem.ToString());
                    return;
                }

                // The default-playlist change is made only after the row has been written
                // successfully.
                this.DialogResult = true;

                // In edit mode, unchecking the box on the default playlist clears the default. Adding never clears it.
                if (isDefaultPlaylist.IsChecked == true)
                {
                    PlayList setplaylist = new PlayList();
                    setplaylist.SetPlaylistAsDefault(playlistEdited.ID);
                }
                else if (playlistEdited.IsDefault)
                {
                    PlayList clearplaylist = new PlayList();
                    clearplaylist.ClearDefaultPlaylist();
                }
                this.Close();
            }
            else if (mode == MyMode.AddNew)
            {
                // Same language rule as the edit branch, applied before anything is copied into
                // the new record.
                if (DolphinSettings.LocaleCultureName == "en-US" || DolphinSettings.LocaleCultureName == "")
                {

                    if (DolphinSettings.FindTextLanguage(descriptionEdit.Text) != "English" ||
                        DolphinSettings.FindTextLanguage(nameEdit.Text.Trim()) != "English")
                    {

                        MessageBox.Show(
                            Resource.CharSetNoMatch.ToString());
                        return;
                    }
                }
                if (playlistEdited.Description != descriptionEdit.Text)
                {
                    playlistEdited.Description = descriptionEdit.Text;
                }

                if (playlistEdited.Name != nameEdit.Text.Trim())
                {
                    playlistEdited.Name = nameEdit.Text.Trim();
                }

                dbAquariumPlaylists edpPlaylists = new dbAquariumPlaylists();

                // If the insert fails, the dialog stays open and no default is set.
                if (!edpPlaylists.Insert(playlistEdited))
                {
                    MessageBox.Show(Resource.AddPlaylistProblem.ToString());
                    return;
                }
                this.DialogResult = true;
                if (isDefaultPlaylist.IsChecked == true)
                {
                    PlayList setplaylist = new PlayList();
                    setplaylist.SetPlaylistAsDefault(playlistEdited.ID);
                }
                this.Close();

            }
            else if (mode == MyMode.Delete)
            {
                dbAquariumPlaylists edpPlaylists = new dbAquariumPlaylists();

                // The row is removed by ID alone. On failure the message is shown and the dialog
                // stays open for another try or cancel.
                if (!edpPlaylists.Delete(playlistEdited.ID))
                {
                    MessageBox.Show(Resource.DeletePlaylistProblem.ToString());
                    return;
                }
                this.DialogResult = true;
                this.Close();
            }
        }

        private void CancelChanges(object sender, RoutedEventArgs e)
        {
            // A false DialogResult tells the caller that nothing was saved.
            this.DialogResult = false;
            this.Close();
        }

        private void Add(object sender, RoutedEventArgs e)
        {

        }

        private void Delete(object sender, RoutedEventArgs e)
        {

        }

    }
}

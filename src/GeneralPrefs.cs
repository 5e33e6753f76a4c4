/*
 * A WPF preferences dialog that copies stored settings into its controls on construction and
 * writes them back when OK is pressed. Max Backups must pass a 1 to 30 range check before the
 * dialog closes on OK. NeedsRefresh records whether the playlist ordering option changed during
 * that save.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace AquariumBrowser
{
    public partial class GeneralPrefs : Window
    {
        public bool NeedsRefresh { get; set; }

        public GeneralPrefs()
        {
            InitializeComponent();
            PicturesTimeout.Text = AQSettings.StillsTimeout.ToString();
            EndOfMovieDelay.Text = AQSettings.EndMovieDelay.ToString();
            AutoPlay.IsChecked = AQSettings.AutoPlay;
            ShowLogo.IsChecked = AQSettings.showLogo;
            AlphabetizePlaylists.IsChecked = AQSettings.AlphabetizePlaylists;
            int x = 0;
            // The setting is a string, so the box is ticked only when it parses as a positive
            // integer: "1" ticks it, while "0" or non-numeric text leaves it clear.
            AutoPreBackup.IsChecked = (int.TryParse(AQSettings.AutoPreBackup, out x) && (x > 0));
            NeedsRefresh = false;
            MaxBackups.Text = AQSettings.MaxBackups;
        }

        private void OK(object sender, RoutedEventArgs e)
        {
            // Fields are assigned in order, so an unparsable number throws partway through,
            // leaving earlier assignments in place before the catch closes the window.
            try
            {
                AQSettings.StillsTimeout = Convert.ToDouble(PicturesTimeout.Text);
                AQSettings.EndMovieDelay = Convert.ToDouble(EndOfMovieDelay.Text);

                AQSettings.AutoPlay = AutoPlay.IsChecked.Value;
                AQSettings.showLogo = ShowLogo.IsChecked.Value;

                // The change is compared before the assignment below, because afterwards both
                // sides would be equal.
                if (AQSettings.AlphabetizePlaylists != AlphabetizePlaylists.IsChecked.Value)
                {
                    NeedsRefresh = true;
                }
                AQSettings.AlphabetizePlaylists = AlphabetizePlaylists.IsChecked.Value;

                AQSettings.AutoPreBackup = AutoPreBackup.IsChecked.Value ? "1" : "0";

                // When the check fails, every other setting is already saved but the dialog stays
                // open.
                if(CheckBackupsValidity())
                {
                    AQSettings.MaxBackups = MaxBackups.Text;
                    this.Close();
                }                
            }
            catch (Exception)
            {
                this.Close();
            }
        }

        private void CancelChanges(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private bool CheckBackupsValidity()
        {
            int backups = 0;
            if (string.IsNullOrEmpty(MaxBackups.Text))
            {
                backups = 0;
            }
            else
            {
                // A failed parse leaves backups at 0, so text such as "abc" falls outside the
                // range just like empty text.
                int.TryParse(MaxBackups.Text, out backups);
            }
            
            // Bounds are inclusive: "30" passes, "31" and "0" fail.
            if (backups < 1 || backups > 30)
            {
                MessageBox.Show("Please enter a number between 1 to 30 for Max Backups");
                return false;
            }
            
            return true;
        }

        private void MaxBackups_LostFocus(object sender, RoutedEventArgs e)
        {
            // The result is ignored here; leaving the field only shows the warning early.
            CheckBackupsValidity();
        }
    }
}

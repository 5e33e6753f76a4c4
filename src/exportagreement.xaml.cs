/*
 * Shows a localized agreement dialog with a checkbox, a EULA link and an OK button. OK is enabled
 * only while the checkbox is checked, and IsAgreed becomes true only when OK closes the window, so
 * the caller should read IsAgreed after the dialog closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using AQ.Utility.Resources;
using System.Windows.Interop;
using System.Windows.Threading;
using Imaging.Utility;
using System.Diagnostics;
using System.Windows.Media.Animation;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for ExportAgreement.xaml
    /// </summary>	
    public partial class ExportAgreement : Window
    {
        /// <summary>
        /// Stays false if the window is closed any way other than OK.
        /// </summary>
        private bool bIsAgreed = false;

        public bool IsAgreed
        {
            get { return bIsAgreed; }
        }

        public ExportAgreement()
        {
            InitializeComponent();
            this.Title = DolphinSettings.FormatResourceString(Resource.NoPublishMovieCaption);
            grpExport.Header = DolphinSettings.FormatResourceString(Resource.NoPublishMovieCaption);
            Message.Text = DolphinSettings.FormatResourceString(Resource.NoPublishMovie);
            IAgree.Content = DolphinSettings.FormatResourceString(Resource.IAgree);
            ReadEULA.Content = DolphinSettings.FormatResourceString(Resource.ReadEULA);
            ReadEULA.ToolTip = DolphinSettings.FormatResourceString(Resource.ReadEULAToolTip);
            // Matches the initial checkbox state, so OK starts disabled unless the markup checks
            // the box.
            OK.IsEnabled = IAgree.IsChecked.Value;
        }

        private void ReadEULA_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens EULA.pdf from the process's current directory with its associated program,
                // and any failure is shown as a message.
                Process.Start(Environment.CurrentDirectory + @"\EULA.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void IAgree_Click(object sender, RoutedEventArgs e)
        {
            // Runs on every click, keeping OK enabled only while the box is checked.
            OK.IsEnabled = IAgree.IsChecked.Value;
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // Sets the flag before closing so it is already set when the caller reads IsAgreed.
            bIsAgreed = true; this.Close();
        }
    }
}

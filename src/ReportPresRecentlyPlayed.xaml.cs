/*
 * Builds a paginated report window of recently played media and lets the user copy it, filter it
 * and play items from it. CreateReport loads the filtered list from MoviesPresNoUI using the
 * checkbox and date settings. It then builds a FixedDocument page by page, each page a title, a
 * subtitle with page numbering and a grid of up to 40 rows. The checkbox and date handlers update
 * the settings fields and rebuild the whole document. Each row's title is a hyperlink whose click
 * loads that presentation by ID and hands it to the main window to play.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using Imaging.SQL;
using AQ.Utility.Resources;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for RecentlyPlayedReport.xaml
    /// </summary>
    public partial class RecentlyPlayedReport : Window
    {
        /// <summary>
        /// Rows of data per page; also divides the list count to get the page count and page
        /// number.
        /// </summary>
        private const int _linesPerPage = 40;
        private bool alsoIncludeDeleted = true;
        /// <summary>
        /// True only while the constructor runs, so the checkbox handlers skip rebuilding while
        /// initial states are assigned.
        /// </summary>
        private bool initialReport = false;
        /// <summary>
        /// Stays the default DateTime until a date is picked, or again after the picker is cleared.
        /// </summary>
        private DateTime _dateFrom = new DateTime();
        private DateTime _dateTo = new DateTime();

        private FixedDocument _fixedDocument;
        /// <summary>
        /// Kept between calls so the clipboard copy uses the same filtered list the report shows.
        /// </summary>
        private MoviesPresNoUI _mediaList;
        /// <summary>
        /// Index of the first list item for the page being built; GetMediaContent advances it and
        /// GetPatientContent reads it for the page number.
        /// </summary>
        private int _listCounter;
        /// <summary>
        /// Name of the logged-in employee, filled only when the current-employee filter is
        /// available.
        /// </summary>
        string employeeName = "";
        private bool justShowFinished = false;
        private bool justCurrentPatient = false;
        private bool justCurrentEmployee = false;
        /// <summary>
        /// Constructor
        /// </summary>

        public RecentlyPlayedReport()
        {
            InitializeComponent();
            initialReport = true;
            // Setting IsChecked here can raise the checkbox handlers, which only store the value
            // because initialReport is already true.
            includeDeleted.IsChecked = alsoIncludeDeleted;
            onlyFinished.IsChecked = justShowFinished;
            currentPatient.IsChecked = justCurrentPatient;
            currentEmployee.IsChecked = justCurrentEmployee;

            // The patient filter is offered only when a current patient is set; the label adds "
            // ID: " and the trimmed ID only when the ID is not blank.
            currentPatient.IsEnabled = AQSettings.PatientGUID != Guid.Empty;
            if (currentPatient.IsEnabled)
            {
                currentPatientText.Text = Resource.PlayedFor + " " + AQSettings.PatientFirstName + " " + AQSettings.PatientLastName +
                    ((AQSettings.PatientID.Trim().Length > 0) ? " ID: " + AQSettings.PatientID.Trim() : "");
                currentPatientText.ToolTip = currentPatientText.Text;
            }

            // The employee filter needs AQSettings.DMUtils and a logged-in GUID; the first name
            // returned for that GUID labels the option and later subtitles.
            currentEmployee.IsEnabled = AQSettings.DMUtils && AQSettings.loginGUID != Guid.Empty;
            if (currentEmployee.IsEnabled)
            {
                EmployeeList el = new EmployeeList(AQSettings.loginGUID.ToString());
                employeeName = el.Employees[0];
                
                currentEmployeeText.Text = Resource.PlayedBy + " " + employeeName;
                currentEmployeeText.ToolTip = currentEmployeeText.Text;
            }

            // Builds the first report with the defaults above; initialReport is cleared afterwards
            // so later checkbox changes rebuild.
            CreateReport();
            initialReport = false;
        }

        // Copy to Clipboard
        private void OnExecuteCopy(object sender, ExecutedRoutedEventArgs e)
        {
            // The header repeats the filter description used in the page subtitle, but without
            // tabs or paging.
            string s = Resource.RecentReportMenu + " \r\n";
            if (justCurrentPatient)
            {
                s += Resource.MediaForPatient + " " + AQSettings.PatientLastName + ", " + AQSettings.PatientFirstName;
                if (justCurrentEmployee)
                {
                    s += " " + Resource.MediaBy + " " + employeeName;
                }
            }
            else if (justCurrentEmployee)
            {
                s += Resource.Media + " " + Resource.MediaBy + " " + employeeName;
            }
            else
            {
                s += Resource.AllMediaPlayed;
            }
            s += "\n\n\r\n";
            // One tab-separated line per entry with start time, percent and note; entries with no
            // log entry are left out, as in the printed grid.
            foreach (Presentation p in _mediaList)
            {
                if (p.InternalLogEntry == null) continue;
                s += p.InternalLogEntry.StartTime.ToString() + "\t" + p.InternalLogEntry.Percent.ToString() + "\t" + p.InternalLogEntry.Note + "\r\n";
            }
            Clipboard.SetText(s);
            e.Handled = true;
        }

        /// <summary>
        /// The copy command is always available.
        /// </summary>
        private void CanExecuteCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        /// <summary>
        /// Create the entire report for the list of media
        /// </summary>
        private void CreateReport()
        {
            // A new list is loaded each time, so every filter or date change re-queries rather
            // than filtering the previous result.
            _mediaList = new MoviesPresNoUI();
            _mediaList.ShowDeleted = alsoIncludeDeleted;
            _mediaList.ShowHidden = true;
            _mediaList.DateFrom = _dateFrom;
            _mediaList.DateTo = _dateTo;
            _mediaList.ShowOnlyCompleted = justShowFinished;
            _mediaList.ShowCurrentPatientOnly = justCurrentPatient;
            _mediaList.ShowCurrentEmployeeOnly = justCurrentEmployee;
            // Points the list at the recently played library; ShowAllRecentlyPlayed and the
            // filters then narrow the entries.
            _mediaList.PlaylistID = dbAquariumPlaylists.GetRecentlyPlayedLibraryName();
            _mediaList.ShowAllRecentlyPlayed = true;
            // The employee ID goes to the list only when the employee option is enabled, otherwise
            // an empty string.
            _mediaList.EmployeeID = currentEmployee.IsEnabled ? AQSettings.loginGUID.ToString() : "";
            _mediaList.Load(false);
            // Integer division: 85 items give 85 / 40 = 2, and the loop below runs 0 to 2,
            // building three pages.
            int countPages = _mediaList.Count / _linesPerPage;
            ProgressDlgAQ progress = new ProgressDlgAQ();
            progress.Text = Resource.RecentReportMenu;
            progress.progBar.Minimum = 0;
            progress.progBar.Maximum = countPages;
            // The progress dialog is owned by the application's main window through its native
            // handle.
            progress.Show(new WindowWrapper(new System.Windows.Interop.WindowInteropHelper(Application.Current.MainWindow).Handle));
            progress.progBar.Value = 0;
            progress.ProgressText.Visible = false;
            progress.button1.Visible = false;
            progress.BringToFront();
            _fixedDocument = new FixedDocument();
            // Must be reset before the loop, since each page's content reads and advances it.
            _listCounter = 0;
            for (int i = 0; i <= countPages; i++)
            {
                PageContent pageContent = new PageContent();
                _fixedDocument.Pages.Add(pageContent);
                FixedPage fixedPage = new FixedPage();
                fixedPage.Width = 1000;
                pageContent.Child = fixedPage;

                // Add page header
                fixedPage.Children.Add(GetHeaderContent());
                fixedPage.Children.Add(GetPatientContent());
                fixedPage.Children.Add(GetMediaContent());

                progress.progBar.Value = i;
            }
            // The viewer only gets the finished document, so pages appear at once after the
            // progress dialog.
            viewer.Document = _fixedDocument;
            progress.Close();
        }

        /// <summary>
        /// Bold 28-point Arial title placed at a fixed position near the top of the 1000-wide page.
        /// </summary>
        private UIElement GetHeaderContent()
        {
            TextBlock titleText = new TextBlock();
            titleText.FontFamily = new FontFamily("Arial");
            titleText.FontSize = 28;
            titleText.HorizontalAlignment = HorizontalAlignment.Center;
            titleText.Inlines.Add(new Bold(new Run(Resource.RecentReportMenu)));
            FixedPage.SetLeft(titleText, 170);
            FixedPage.SetTop(titleText, 40);
            return titleText;
        }
        private UIElement GetPatientContent()
        {
            // Both values are counted from 1: with 85 items and _listCounter at 40, countPages
            // becomes 3 and thisPage 2.
            int countPages = _mediaList.Count / _linesPerPage;
            int thisPage = _listCounter / _linesPerPage;
            countPages++;
            thisPage++;

            // The current page fills the format placeholder in Resource.PageOf, and the total is
            // appended after a space.
            string pageText = string.Format(Resource.PageOf + " " + countPages.ToString(), thisPage.ToString());
           
            string subtitleText = "";
            // The description names the active filters; the trailing tabs push the page text to
            // the right, fewer when the text already includes the employee.
            if (justCurrentPatient)
            {
                subtitleText = Resource.MediaForPatient + " " + AQSettings.PatientLastName + ", " + AQSettings.PatientFirstName;
                if (justCurrentEmployee)
                {
                    subtitleText += " " + Resource.MediaBy + " " + employeeName + "\t";
                }
                else
                {
                    subtitleText += "\t\t";
                }
            }
            else if (justCurrentEmployee)
            {
                subtitleText = Resource.Media + " " + Resource.MediaBy + " " + employeeName + "\t\t\t";
            }
            else
            {
                subtitleText = Resource.AllMediaPlayed + "\t\t\t";
            }

            subtitleText = subtitleText + pageText;

            TextBlock textBlock = new TextBlock { FontSize = 20, HorizontalAlignment = HorizontalAlignment.Center };
            textBlock.Inlines.Add(new Bold(new Run(subtitleText)));
            FixedPage.SetLeft(textBlock, 60);
            FixedPage.SetTop(textBlock, 90);
            return textBlock;
        }

        /// <summary>
        /// Builds the table for one page from _listCounter onwards; optional columns shift the ones
        /// after them, so column indices are computed from the two flags.
        /// </summary>
        private UIElement GetMediaContent()
        {
            Grid theGrid = new Grid();
            theGrid.ShowGridLines = false;

            //add columns
            theGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(150) });
            theGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(105) });

            // The employee column appears only under AQSettings.DMUtils and when the report is not
            // already limited to the current employee.
            bool employeeOnReport = false;
            if (AQSettings.DMUtils && !justCurrentEmployee)
            {
                theGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(150) });
                employeeOnReport = true;
            }
            bool patientOnReport = false;

            // The patient column is dropped when the report shows only the current patient, whose
            // name is already in the subtitle.
            if (!justCurrentPatient)
            {
                theGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(150) });
                patientOnReport = true;
            }
            theGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(500) });
            //add rows
            theGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });


            TextBlock textBlock = new TextBlock(new Run(Resource.DatePlayed));
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.FontSize = 12;
            textBlock.FontWeight = FontWeights.Bold;
            textBlock.Margin = new Thickness(5, 2, 5, 2);
            Grid.SetColumn(textBlock, 0);
            Grid.SetRow(textBlock, 0);
            theGrid.Children.Add(textBlock);

            textBlock = new TextBlock(new Run("% " + Resource.Viewed));
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.HorizontalAlignment = HorizontalAlignment.Right;
            textBlock.Margin = new Thickness(5, 2, 5, 2);
            textBlock.FontSize = 12;
            textBlock.FontWeight = FontWeights.Bold;
            Grid.SetColumn(textBlock, 1);
            Grid.SetRow(textBlock, 0);
            theGrid.Children.Add(textBlock);

            if (employeeOnReport)
            {
                textBlock = new TextBlock(new Run(Resource.Employee));
                textBlock.VerticalAlignment = VerticalAlignment.Center;
                textBlock.Margin = new Thickness(5, 2, 5, 2);
                textBlock.FontSize = 12;
                textBlock.FontWeight = FontWeights.Bold;
                Grid.SetColumn(textBlock, 2);
                Grid.SetRow(textBlock, 0);
                theGrid.Children.Add(textBlock);
            }

            if (patientOnReport)
            {
                textBlock = new TextBlock(new Run(Resource.Patient));
                textBlock.VerticalAlignment = VerticalAlignment.Center;
                textBlock.Margin = new Thickness(5, 2, 5, 2);
                textBlock.FontSize = 12;
                textBlock.FontWeight = FontWeights.Bold;
                // Patient sits at column 3 when the employee column exists, otherwise 2.
                Grid.SetColumn(textBlock, 2 + (employeeOnReport ? 1 : 0));
                Grid.SetRow(textBlock, 0);
                theGrid.Children.Add(textBlock);
            }

            textBlock = new TextBlock(new Run(Resource.Description));
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.Margin = new Thickness(5, 2, 5, 2);
            textBlock.FontSize = 12;
            textBlock.FontWeight = FontWeights.Bold;
            // Description is the last column: 2 with neither optional column, up to 4 with both.
            Grid.SetColumn(textBlock, 2 + (employeeOnReport ? 1 : 0) + (patientOnReport ? 1 : 0));
            Grid.SetRow(textBlock, 0);
            theGrid.Children.Add(textBlock);

            //****************  here is the list of data


            for (int j = 0; j < _linesPerPage; j++)
            {
                // Stops early on the last page once the list runs out.
                if (_listCounter + j >= _mediaList.Count) break;
                Presentation m = _mediaList[_listCounter + j];
                // Entries without a log entry are skipped and get no grid row.
                if (m.InternalLogEntry == null)
                {
                    Console.WriteLine("presentation has no log entry");
                    continue;
                }
                theGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

                textBlock = new TextBlock(new Run(m.InternalLogEntry.StartTime.ToString()));
                textBlock.VerticalAlignment = VerticalAlignment.Center;
                textBlock.Margin = new Thickness(5, 2, 5, 2);
                Grid.SetColumn(textBlock, 0);
                // Row 0 holds the headers, so item j goes in row j + 1.
                Grid.SetRow(textBlock, j+1);
                theGrid.Children.Add(textBlock);

                textBlock = new TextBlock(new Run(m.InternalLogEntry.Percent.ToString()));
                textBlock.VerticalAlignment = VerticalAlignment.Center;
                textBlock.HorizontalAlignment = HorizontalAlignment.Right;
                textBlock.Margin = new Thickness(5, 2, 5, 2);
                Grid.SetColumn(textBlock, 1);
                Grid.SetRow(textBlock, j + 1);
                theGrid.Children.Add(textBlock);

                if (employeeOnReport)
                {
                    TextBlock textBlock2 = new TextBlock(new Run(m.LogEmployeeName));
                    textBlock2.ToolTip = m.LogEmployeeName;
                    textBlock2.TextTrimming = TextTrimming.CharacterEllipsis;
                    textBlock2.VerticalAlignment = VerticalAlignment.Center;
                    textBlock2.Margin = new Thickness(5, 2, 5, 2);
                    Grid.SetColumn(textBlock2, 2);
                    Grid.SetRow(textBlock2, j + 1);
                    theGrid.Children.Add(textBlock2);
                }

                if (patientOnReport)
                {
                    // The patient name is shown, and used as tooltip, only when the log entry's
                    // PatOtherID is not empty; otherwise the cell is blank.
                    TextBlock textBlock3 = new TextBlock(new Run(m.InternalLogEntry.PatOtherID != "" ?
                        m.InternalLogEntry.PatFirstName + " " + m.InternalLogEntry.PatLastName : ""));
                    textBlock3.ToolTip = m.InternalLogEntry.PatOtherID != "" ?
                        m.InternalLogEntry.PatFirstName + " " + m.InternalLogEntry.PatLastName : "";
                    textBlock3.TextTrimming = TextTrimming.CharacterEllipsis;
                    textBlock3.VerticalAlignment = VerticalAlignment.Center;
                    textBlock3.Margin = new Thickness(5, 2, 5, 2);
                    Grid.SetColumn(textBlock3, 2 + (employeeOnReport ? 1 : 0));
                    Grid.SetRow(textBlock3, j + 1);
                    theGrid.Children.Add(textBlock3);
                }
                string title = m.Name;
                TextBlock tb = new TextBlock();
                Hyperlink link = new Hyperlink();
                link.Inlines.Add(title);
                // The presentation ID is stored in the Tag so the click handler can reload the
                // item later.
                link.Tag = m.ID;
                link.Click += new RoutedEventHandler(Hyperlink_Click);
                tb.Inlines.Add(link);
                tb.VerticalAlignment = VerticalAlignment.Center;
                tb.Margin = new Thickness(5, 2, 5, 2);
                Grid.SetColumn(tb, 2 + (employeeOnReport ? 1 : 0) + (patientOnReport ? 1 : 0));
                Grid.SetRow(tb, j + 1);
                theGrid.Children.Add(tb);
            }
            FixedPage.SetLeft(theGrid, 50);
            FixedPage.SetTop(theGrid, 140);

            // Advances by a whole page even when fewer rows were added, ready for the next page.
            _listCounter += _linesPerPage;
            return theGrid;
        }
        // This handles the user clicking the link and
        // playing files
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Parses the Tag back to a Guid and plays the presentation only if Load reports
            // success; the event is marked handled either way.
            if (sender is Hyperlink)
            {
                Hyperlink clickedLink = sender as Hyperlink;

                Presentation p = new Presentation();
                if (p.Load(new Guid(clickedLink.Tag.ToString())))
                {
                    Window1.GetInstance().PlayThisMovie(p);
                }
            }
            e.Handled = true;
        }

        private void includeDeleted_Checked(object sender, RoutedEventArgs e)
        {
            // Stores the new state and rebuilds unless the constructor is still setting up; the
            // three handlers below follow the same pattern.
            alsoIncludeDeleted = includeDeleted.IsChecked.Value;
            if (!initialReport)
            {
                CreateReport();
            }
        }
        private void onlyFinished_Checked(object sender, RoutedEventArgs e)
        {
            justShowFinished = onlyFinished.IsChecked.Value;
            if (!initialReport)
            {
                CreateReport();
            }
        }

        private void currentPatient_Checked(object sender, RoutedEventArgs e)
        {
            justCurrentPatient = currentPatient.IsChecked.Value;
            if (!initialReport)
            {
                CreateReport();
            }
        }
        private void currentEmployee_Checked(object sender, RoutedEventArgs e)
        {
            justCurrentEmployee = currentEmployee.IsChecked.Value;
            if (!initialReport)
            {
                CreateReport();
            }
        }

        private void dateFrom_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Reading Value of a cleared picker throws, and the catch then resets the bound to
                // the default DateTime.
                _dateFrom = dateFrom.SelectedDate.Value;
            }
            catch
            {
                _dateFrom = new DateTime();
            }
            // Unlike the checkbox handlers, this rebuilds without checking initialReport.
            CreateReport();

        }

        private void dateTo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Same handling as the start date: a cleared picker resets the end bound to the
                // default DateTime before rebuilding.
                _dateTo = dateTo.SelectedDate.Value;
            }
            catch
            {
                _dateTo = new DateTime();
            }
            CreateReport();
        }
    }

}

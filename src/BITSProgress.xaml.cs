using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Imaging;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.IO;
using AQ.Utility.Resources;

namespace AquariumBrowser
{
	/// <summary>
	/// One row of the Downloads list. It has no change notification, so each tick rebuilds the rows
	/// instead of updating them in place.
	/// </summary>
	[Serializable]
    public class BITSJobsItem
    {
        private string _filename;
        private string _status;
        private int _size;
        private int _transferred;
        private int _progress;

        /// <summary>
        /// Creates a new BITSJobsItem
        /// </summary>
        public BITSJobsItem()
        {
        }

        /// <summary>
        /// Gets or sets the filename
        /// </summary>
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or stes the Size
        /// </summary>
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Gets or sets bytes transferred
        /// </summary>
        public int Transferred
        {
            get { return _transferred; }
            set { _transferred = value; }
        }

        /// <summary>
        /// Gets or sets the Progress of the item
        /// </summary>
        public int Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
    }
    
	/// <summary>
	/// Collection of BITSJobsItems
	/// </summary>
	public class BITSJobsItems : ObservableCollection<BITSJobsItem>
	{
		/// <summary>
		/// Indexer for this collection by file name string
		/// </summary>
		public BITSJobsItem this[string FileName]
		{
			// Linear, case-sensitive search that returns the first row with this exact name, or
			// null if there is none.
			get
			{
				foreach (BITSJobsItem it in this)
				{
					if (it.FileName == FileName) return it;
				}
				return null;
			}
		}
	}

    /// <summary>
    /// Interaction logic for BITSProgress.xaml
    /// </summary>
    public partial class BITSProgress : Window
    {
        /// <summary>
        /// The static BITSList, contains BITSJobsItems
        /// </summary>
        public static BITSJobsItems BITSList;

        /// <summary>
        /// Created only in test(), so stopnow() must not be called before test().
        /// </summary>
        private DispatcherTimer MyTimer;   

        /// <summary>
        /// Set when an AquariumJob enters the Error state. It stays set until ClearError, test, or
        /// an integrity check that finds nothing missing.
        /// </summary>
        private bool _errorReported = false;

        // The integrity check after completed downloads runs only once
        private static bool warnedAlready = false;

        /// <summary>
        /// The static BITSList means NumberOfJobs on any instance reads the list bound by the last
        /// test() call.
        /// </summary>
        private Imaging.BITS.BitsManager manager = new Imaging.BITS.BitsManager();

        public event EventHandler JobsRefreshed;

        /// <summary>
        /// Creates a new BITSProgress
        /// </summary>
        public BITSProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns on the timer.
        /// </summary>
        public void test()
        {
            // Each call clears the error flag and binds the grid to a new static list, so any
            // earlier list is dropped.
            _errorReported = false;
            BITSList = new BITSJobsItems();
            BITSJobs.ItemsSource = BITSList;

            MyTimer = new DispatcherTimer();
            MyTimer.Interval = new TimeSpan(0, 0, 5);
            MyTimer.Tick += new EventHandler(MyTimer_Tick);
            MyTimer.Start();
        }

        /// <summary>
        /// Stops the timer
        /// </summary>
        public void stopnow()
        {
            MyTimer.Stop();
        }

        /// <summary>
        /// Hides this window
        /// </summary>
        public void hide()
        {
            this.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Shows this window
        /// </summary>
        public void show()
        {
            this.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Returns whether an error was reported
        /// </summary>
        /// <returns></returns>
        public bool ErrorReported()
        {
            return _errorReported;
        }

        /// <summary>
        /// Clears the error state
        /// </summary>
        public void ClearError()
        {
            _errorReported = false;
        }

        /// <summary>
        /// Updates the timer
        /// </summary>
        private void MyTimer_Tick(object sender, EventArgs e)
        {
            // Stopped while refreshing so a slow enumeration or integrity check cannot overlap the
            // next tick. It is restarted at the end, even after an exception.
            MyTimer.Stop();
            try
            {
                // Rebuilt from scratch each tick, so the list only ever holds transfers still in
                // progress.
                BITSList.Clear();
                manager.EnumJobs(Imaging.BITS.JobOwner.All);
                foreach (Imaging.BITS.BitsJob job in manager.Jobs.Values)
                {
                    job.EnumFiles();

                    foreach (Imaging.BITS.BitsFile jobFile in job.Files)
                    {
                        // Jobs from other owners are enumerated by JobOwner.All but ignored; only
                        // jobs with this display name are handled.
                        if (job.DisplayName == "AquariumJob") 
                        {
                            if (job.State == Imaging.BITS.JobState.Error)	// Uh oh
                            {
                                _errorReported = true;
                                // A cancelled job disappears from the next enumeration, so only
                                // the flag records the failure.
                                job.Cancel();
                            }
                            else if (job.State == Imaging.BITS.JobState.Transferred)
                            {
                                // Completing the job makes the downloaded files available locally.
                                // The flag then allows the check below once the list is empty.
                                job.Complete();
                                Window1.completedJobs = true;
                            }
                            else
                            {
                                BITSJobsItem localItem = new BITSJobsItem();
                                // Shows only the last URL segment, e.g. "x/y/a.daq" shows as
                                // "a.daq".
                                localItem.FileName = jobFile.RemoteName.Substring(jobFile.RemoteName.LastIndexOf('/')+1);
                                localItem.Size = (int)jobFile.Progress.BytesTotal;
                                localItem.Transferred = (int)jobFile.Progress.BytesTransferred;
                                localItem.Status = job.State.ToString();
                                if (localItem.Transferred > 0)
                                {
                                    // Truncated percentage, e.g. 1500 of 4000 bytes gives 37.5,
                                    // shown as 37.
                                    localItem.Progress = (int)(((double)localItem.Transferred / (double)localItem.Size)*100.0);
                                }
                                else
                                {
                                    localItem.Progress = 0;
                                }
                                BITSList.Add(localItem); 
                            }
                        }
                    }
                }
                if (BITSList.Count == 0)
                {
                    // The check only runs once downloads have actually completed, so that nothing is
                    // checked while the program is still starting up with an empty list.
                    if (Window1.completedJobs)
                    {
                        // only successful jobs left, so check for integrity
                        if (!warnedAlready && Directory.GetFiles(AQSettings.WorkingFolder, "*._downloaded_").Count() > 0)
                        {
                            QuietCheckMediaIntegrity integrityCheck = new QuietCheckMediaIntegrity();
                            integrityCheck.CheckMedia();
                            System.Collections.ArrayList missingList = Imaging.Utility.DolphinSettings.MissingMedia;
                            if (missingList.Count == 0)
                            {
                                // Set only when nothing is missing, so a check that still finds
                                // missing media runs again on later ticks.
                                warnedAlready = true;	// only warn once for this missing media
                                // The path is built by plain concatenation, so WorkingFolder must
                                // end with a separator.
                                string resetfile = AQSettings.WorkingFolder + "ftp._dn_downld_";
                                FileStream fsc = File.Create(resetfile);
                                fsc.Close();
                                _errorReported = false;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Failures are only logged. The event below still fires and the timer still
                // restarts.
                System.Console.WriteLine("Catched error ::" + ex.Message);
            }

            // Raised on every tick with null EventArgs, after the list has been rebuilt.
            if (JobsRefreshed != null) JobsRefreshed(this, null);

            MyTimer.Start();
        }

        /// <summary>
        /// Handler for the Close button
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing only hides the window, so it can be shown again and the timer keeps running.
            e.Cancel = true; this.Hide();
        }

        /// <summary>
        /// Returns the number of jobs in the internal collection
        /// </summary>
        public int NumberOfJobs()
        {
            // BITSList is null until test() has run.
            return BITSList.Count;
        }
    }

    #region Helper Classes
    /// <summary>
    /// Simple wrapper class to implement the IWin32Window interface
    /// by using an arbitrary handle.
    /// </summary>
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// Lets a Windows Forms dialog be owned by a WPF window through its HWND.
        /// </summary>
        private IntPtr _hwnd;

        /// <summary>
        /// Creates a new wrapper for a window or window object.
        /// </summary>
        /// <param name="handle">An HWND object to wrap.</param>
        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        /// <summary>
        /// Retrieves the underlying HWND.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return _hwnd;
            }
        }
    }
    #endregion
}

/*
 * Sets up the main browser window and runs its background work. The constructor shows a splash
 * screen once, wires drag-and-drop on the two list views and fills the lists. AddParams turns
 * command-line arguments into search filters, patient settings and media paths, and acts on them
 * only once the window has loaded. Each heartbeat tick refreshes licenses or polls the media
 * server, starts media integrity checks on background threads, retries failed checks and queues
 * missing files for download. SetExMedia encodes a presentation to a 640x480 export under
 * IsEncodingLock, with a generated XAML overlay, a shared reference-counted progress dialog and
 * the bAbortExport flag for cancelling.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Printing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Markup;
using Microsoft.Expression.Encoder;

using System.Windows.Threading;
using System.Text;
using Imaging.SQL;
using AQ.Utility.Resources;

using Imaging.Utility;
using Imaging.Utility.Licensing;
using System.Threading;

using AQ.Utility;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        Updater UpdateLoader = new Updater();

        /// <summary>
        /// Filter defaults are "All" or "Everything" resources, and AddParams resets all four to
        /// these values on every call, so filters from an earlier call never carry over.
        /// </summary>
        private string SearchString = "";
        private string DiagString = AQ.Utility.Resources.Resource.All.ToString();
        private string TreatString = AQ.Utility.Resources.Resource.All.ToString();
        private string PlaylistString = AQ.Utility.Resources.Resource.Everything.ToString();

        /// <summary>
        /// The heartbeat stops this timer at the start of each tick and restarts it at the end, so
        /// a slow tick cannot queue up overlapping ticks.
        /// </summary>
        System.Windows.Threading.DispatcherTimer intervalTimer = new DispatcherTimer();

        /// <summary>
        /// One-shot flag: it is cleared the first time the heartbeat starts an automatic check, so
        /// later checks come only from ForceCheckMedia or the retry path.
        /// </summary>
        private bool CheckForMissingMedia = true;

        private Imaging.Utility.IniClass _INI = new Imaging.Utility.IniClass("dolphin.ini");

        /// <summary>
        /// Counts integrity retries, up to 10, and doubles as the wait in minutes since LastTry;
        /// with NumberRetries at 3, a retry starts only once LastTry is more than 3 minutes old.
        /// </summary>
        private int NumberRetries = 1;
        private DateTime LastTry = System.DateTime.Now;
        /// <summary>
        /// Written by the background integrity check thread and read by the heartbeat tick on the
        /// UI thread.
        /// </summary>
        private bool IntegrityOK = true;

        public Window1()        
        {
            // The splash is shown only while splashDone is false, and the flag is set straight
            // after.
            if (!splashDone)
            {		
                splash = new Splash();
                splash.Show();		
                splash.Activate();
                splashDone = true;
            }

            // This must run before listBox3 and PlayListListView are used below, because the XAML
            // creates those controls here.
            InitializeComponent();

            OperatingSystem os = System.Environment.OSVersion;
			// An NT major version of 5 with minor version 1 or 2 gets the PNG icon; every other OS
			// version gets the ICO.
			if (os.Platform==System.PlatformID.Win32NT && os.Version.Major ==5 && (os.Version.Minor ==1 || os.Version.Minor ==2)) {
				Icon = BitmapFrame.Create(new Uri("pack://application:,,,/images/aquarium.png"));
			}
			else {
				Icon = BitmapFrame.Create(new Uri("pack://application:,,,/images/aquarium.ico"));
			}

            Popup = null;
            MyMedia = null;

            // Each drag manager is typed to the items its list holds: Presentation for listBox3,
            // dbAquariumPlaylist for the playlist view.
            dragMgr = new ListViewDragDropManager<Presentation>(this.listBox3);

            dragMgr2 = new ListViewDragDropManager<dbAquariumPlaylist>(this.PlayListListView);
            
            listBox3.DragEnter += new System.Windows.DragEventHandler(OnListViewDragEnter);
            PlayListListView.DragEnter += new System.Windows.DragEventHandler(OnListViewDragEnter);

            listBox3.Drop += new DragEventHandler(OnListViewDrop);
            // The playlist view handles the tunnelling PreviewDrop, so this handler runs before
            // the list view's own Drop handling, while listBox3 uses the plain Drop event.
            PlayListListView.PreviewDrop += new DragEventHandler(OnListViewDrop2);

            listBox3.GiveFeedback += new GiveFeedbackEventHandler(listBox3_GiveFeedback);
            PlayListListView.GiveFeedback += new GiveFeedbackEventHandler(PlayListListView_GiveFeedback);

            // Loop state comes from settings, and SetLoopButton must follow so the button shows
            // that state.
            IsLooped = AQSettings.LoopMedia;
            SetLoopButton();

            // The lists are filled before the window loads; IsReady then selects in them.
            RefreshAll();
        }

        /// <summary>
        /// Creates the window on the first call and returns the same instance after that, so the
        /// constructor's splash and list filling happen only on that first call.
        /// </summary>
        public static Window1 GetInstance()
        {
            if (mSingletonInstance == null)
            {
                mSingletonInstance = new Window1();
            }

            return mSingletonInstance;
        }

        /// <summary>
        /// Parses switches by prefix. The value is cut at a fixed offset, so a switch must start
        /// its argument: "-Diag:Crowding" gives DiagString "Crowding" with its case kept, while
        /// "-Search:Coil" is lowercased to "coil". bInitParams marks startup arguments, whose media
        /// paths are taken only once.
        /// </summary>
        public void AddParams(string[] arguments, bool bInitParams)
        {
            SearchString = "";
            DiagString = AQ.Utility.Resources.Resource.All.ToString();
            TreatString = AQ.Utility.Resources.Resource.All.ToString();             
            PlaylistString = AQ.Utility.Resources.Resource.Everything.ToString();

            // Sized to the argument count so that every argument could be a media path;
            // tmpMediaArgs counts the filled slots and the rest stay null.
            string[] tmpMediaToLoad = new string[arguments.Length];
            int tmpMediaArgs = 0;

            dbPatient currentPatient = null;

            foreach (string param in arguments)
            {
                // Any argument containing "aquariumbrowser", such as the executable path, is
                // skipped.
                if (param.ToLower().Contains("aquariumbrowser") == false)
                {
                    if (param.ToLower().Contains("-search:"))
                    {
                        IsSearch = true;
                        SearchString = param.ToLower().Replace("-search:", "");
                    }
                    else if (param.ToLower().Contains("-diag:"))
                    {
                        IsSearch = true;                        
                        DiagString = param.Substring(6);
                    }
                    else if (param.ToLower().Contains("-treat:"))
                    {
                        IsSearch = true;
                        TreatString = param.Substring(7);
                    }
                    else if (param.ToLower().Contains("-playlist:"))
                    {
                        IsSearch = true;
                        PlaylistString = param.Substring(10);
                    }
                    else if (param.ToLower().Contains("-id:"))
                    {
                        // Loads the patient by ID and copies the GUID and names into AQSettings;
                        // unlike -guid:, nothing here is trimmed or caught.
                        AQSettings.PatientID = param.Substring(4);
                        currentPatient = new dbPatient(AQSettings.PatientID);
                        AQSettings.PatientGUID = currentPatient.ID;
                        AQSettings.PatientLastName = currentPatient.LastName;
                        AQSettings.PatientFirstName = currentPatient.FirstName;
                    }
                    else if (param.ToLower().Contains("-guid:"))
                    {
                        // A malformed GUID or a failed lookup is caught and only reported on the
                        // console; settings assigned before the failure stay set.
                        try
                        {
                            AQSettings.PatientGUID = new Guid(param.Substring(6));
                            currentPatient = new dbPatient(AQSettings.PatientGUID);
                            AQSettings.PatientID = currentPatient.DolphinID.Trim();
                            AQSettings.PatientLastName = currentPatient.LastName.Trim();
                            AQSettings.PatientFirstName = currentPatient.FirstName.Trim();
                        }
                        catch
                        {
                            System.Console.WriteLine("Error in {0} format...", "GUID");
                        }
                    }
                    else if (param.ToLower().Contains("-loginguid:"))
                    {
                        try
                        {
                            AQSettings.loginGUID = new Guid(param.Substring(11));
                        }
                        catch
                        {
                            System.Console.WriteLine("Error in {0} format...", "loginGUID");
                        }
                    }
                    else if (param.ToLower().Contains(AQSettings.WorkingFolder.ToLower()))
                    {
                        tmpMediaToLoad[tmpMediaArgs++] = param;
                    }
                    else
                    {
                        // Any unrecognised argument requests the help text and stops parsing the
                        // remaining arguments.
                        DisplayHelp = true;
                        break;
                    }
                }
            }

            // Make sure the window has loaded before trying to do the following, 
            // as trying earlier could cause things to fail spectacularly
            if (IsLoaded)
            {
                // AutoSelect runs only if a filter switch was seen. IsSearch is not reset in this
                // method, so later calls also reselect.
                if (IsSearch)
                {
                    this.AutoSelect(SearchString, PlaylistString, DiagString, TreatString);
                }

                MakeTitle();
                RefreshAll();

                if (DisplayHelp)
                {
					string tempstr=string.Empty;
					
					tempstr += "\n" + AQ.Utility.Resources.Resource.AcceptSwitches;
					tempstr += "\n";
					tempstr += "\nAquariumBrowser.EXE -Search:<SEARCH_STRING>";
					tempstr += "\n";
					tempstr += "\nAquariumBrowser.EXE [-Diag:<DIAGNOSE_ON_DB>] [-Treat:<TREATMENT_ON_DB>]";
					tempstr += "\n\t[-Playlist:<PLAYLIST_ON_DB>]";
					tempstr += "\n";
					tempstr += "\n" + AQ.Utility.Resources.Resource.PlayMovieDirectly;
					tempstr += "\n";
					tempstr += "\nAquariumBrowser.EXE c:\\dolphin\\working\\aquarium\\2x4ApplianceCrowdingCoilTextured_Watermarked.daq";

					System.Windows.MessageBox.Show(tempstr.ToString());		
		            
                    // Cleared after showing so the help box appears once per bad call.
                    DisplayHelp = false;
                }
            }

            if (tmpMediaArgs > 0)
            {
                // Non-startup calls always replace the queued media; startup calls store it only
                // the first time, guarded by InitParamsUsedAlready.
                if (!bInitParams)
                {
                    this.mediaToLoad = tmpMediaToLoad;
                    this.mediaArgs = tmpMediaArgs;

                    if (this.IsLoaded)
                    {
                        // Playback starts here only if the window has loaded; otherwise the paths
                        // stay in mediaToLoad and mediaArgs.
                        this.AutoSelectAndPlay(0);
                    }
                }
                else
                {
                    if (!InitParamsUsedAlready)
                    {
                        this.mediaToLoad = tmpMediaToLoad;
                        this.mediaArgs = tmpMediaArgs;

                        InitParamsUsedAlready = true;

                        if (this.IsLoaded)
                        {
                            this.AutoSelectAndPlay(0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a background thread. All exceptions are swallowed, so a failing check leaves
        /// IntegrityOK unchanged and ForceCheckMedia still set, and the next tick starts another
        /// check.
        /// </summary>
        private void StartCheckIntegrity()
        {
            try
            {
                QuietCheckMediaIntegrity checkMedia = new QuietCheckMediaIntegrity();
                // Lets the check refresh the window title as it works.
                checkMedia.UpdateTitle += new EventHandler(this.CallMakeTitle);
                IntegrityOK = checkMedia.CheckMedia();
                ForceCheckMedia = false;
            }
            catch (System.Exception)
            {
            }
            
        }

        /// <summary>
        /// Heartbeat tick, run on the UI thread by the DispatcherTimer.
        /// </summary>
        private void heartBeatTimer_Tick(object sender, EventArgs e)
        {
            intervalTimer.Stop();
            // The interval is reset here, so every tick after the first one comes 10 seconds after
            // the last tick finished.
            intervalTimer.Interval = new TimeSpan(0, 0, 0, 10);

            // With licensing in use the license manager is refreshed; otherwise the media server
            // is polled.
            if (_isUsingDOLI)
            {
                _licenseManager.RefreshLicenses(_licenseManager.IsEnabled("AQ_DBConCurr"));
            }
            else
            {
                PollMediaServer();
            }

            // Path fixing runs on the first tick only, guarded by RunFixPaths.
            if (RunFixPaths == false)
            {
                AquariumPresentationList.FixPaths();
                RunFixPaths = true;
            }

            bool checkMedia = ForceCheckMedia;
            // An automatic check starts only once, when more downloads are needed, no drag is in
            // progress in either list and no check is already running.
            if ((checkMedia == false) && (CheckForMissingMedia == true) && DolphinSettings.NeedMoreMediaDownloads && (dragMgr.IsDragInProgress == false) 
                && (dragMgr2.IsDragInProgress == false) && (bIsRunningCheck == false))
            {
                CheckForMissingMedia = false;
                checkMedia = true;
            }

            if (checkMedia)
            {
                CheckIntegrity = new Thread(new ThreadStart(this.StartCheckIntegrity));
                // Background threads do not keep the process alive when the application exits.
                CheckIntegrity.IsBackground = true;
                CheckIntegrity.Start();
            }

            if (BITSdlg.ErrorReported() || (IntegrityOK == false))
            {
                // Check for an error, and see if the media really exists
                // If an error was reported, wait a few minutes and try again.  If an error is reported after 10 tries, then just give up!

                if ((bIsRunningCheck == false) && (NumberRetries <= 10))
                {
                    // DownloadTime lies NumberRetries minutes in the past, so each retry waits one
                    // minute longer than the last: 1, 2, 3 up to 10 minutes.
                    DateTime DownloadTime = System.DateTime.Now.Subtract(new TimeSpan(0, NumberRetries, 0));

                    if ((LastTry < DownloadTime) && (AQSettings.MissingMedia.Count == 0))
                    {
                        System.Console.WriteLine("[][][][][][] Retrying Integrity Check {0} times [][][][][][]", NumberRetries.ToString());
                        CheckIntegrity = new Thread(new ThreadStart(this.StartCheckIntegrity));
                        CheckIntegrity.IsBackground = true;
                        CheckIntegrity.Start();
                        NumberRetries++;
                    }

                    // Once missing files have been found, IntegrityOK is set back to true so the
                    // retry block stops and the download block below handles the files.
                    if (AQSettings.MissingMedia.Count > 0)
                    {
                        IntegrityOK = true;
                    }

                }

            }

            // The missing list is moved to the updater only while no check is running.
            if ((bIsRunningCheck == false) && (AQSettings.MissingMedia.Count > 0))
            {
                ArrayList FilesToDownload = AQSettings.MissingMedia;
                
                for (int i = 0; i < FilesToDownload.Count; i++)
                {
                    AQSettings.MissingMediaUpdater.AddFileToDownload((string)FilesToDownload[i]);
                }
                // Cleared after queueing so the next tick does not queue the same files again.
                AQSettings.MissingMedia.Clear();

                // Clearing the error keeps the retry block from firing again on the download error
                // just handled.
                BITSdlg.ClearError();
                AQSettings.MissingMediaUpdater.DownloadFiles(-1);
                MakeTitle();
            }

            // Restarting here, after all the work, is what keeps ticks from overlapping.
            intervalTimer.Start();
        }//Heartbeat        

        /// <summary>
        /// Returns 1 when the encode completes and 0 when an abort was requested before or during
        /// it. With an empty MovieFileRaw, cleanFile is used as the still image behind the overlay
        /// over an audio or AQ.wmv track; otherwise cleanFile is the video to encode.
        /// </summary>
        static int SetExMedia(string cleanFile, string outputFile, string DrLicensed, Presentation pres, string fullFileName)
        {
            // The static lock means each export encodes only after any other caller using it has
            // finished.
            lock (IsEncodingLock)
            {
                // An abort raised before this call got the lock skips the encode entirely.
                if (bAbortExport)
                {
                    return 0;
                }

                bIsEncoding = true;
                // bIsEncoding stays true until this counter drops back to zero below.
                EncodingThreads++;

                if (pres.MovieFileRaw == "")
                {
                    string audioFile = AudioFileName(fullFileName, pres);
                    bool hasAudioFile = false;
                    MediaItem mediaItem;

                    // When the audio file exists, it becomes the source of the item and gets a new
                    // VC-1 video profile instead of a clone of the source profile.
                    if (AQSettings.includeAudioExport && File.Exists(audioFile))
                    {
                        mediaItem = new MediaItem(audioFile);
                        hasAudioFile = true;
                    }
                    else
                    {
                       mediaItem = new MediaItem(AQSettings.WorkingFolder + "AQ.wmv");
                    }

                    OutputFormat outputFormat = mediaItem.OutputFormat;
                    Microsoft.Expression.Encoder.Profiles.AdvancedVC1VideoProfile advancedProfile = new Microsoft.Expression.Encoder.Profiles.AdvancedVC1VideoProfile();
                    Microsoft.Expression.Encoder.Profiles.VideoProfile videoProfile;

                    if (hasAudioFile)
                    {
                        videoProfile = advancedProfile;
                    }
                    else
                    {
                        videoProfile = mediaItem.SourceVideoProfile.Clone();
                    }

                    // The output is scaled to 640x480, the same size as the overlay canvas.
                    videoProfile.Size = new System.Drawing.Size(640, 480);
                    outputFormat.VideoProfile = videoProfile;
                    mediaItem.OutputFormat = outputFormat;

                    if (hasAudioFile == false)
                    {
                        // Without audio, the AQ.wmv clip is cut to StillsTimeout seconds; the cast
                        // to int drops any fraction, so 7.9 gives 7 seconds.
                        Source src = mediaItem.Sources[0];
                        src.Clips[0].StartTime = new TimeSpan(0, 0, 0);
                        src.Clips[0].EndTime = new TimeSpan(0, 0, (int)AQSettings.StillsTimeout);
                    }

                    // The still image becomes the overlay background, and the overlay is sized to
                    // the item's video so it covers the whole frame.
                    string overlayFileName = createOverlayImage(cleanFile, DrLicensed, Environment.CurrentDirectory, mediaItem.VideoSize.Width, mediaItem.VideoSize.Height);
                    mediaItem.OverlayFileName = overlayFileName;
                    mediaItem.OverlayLayoutMode = OverlayLayoutMode.WholeSequence;
                    mediaItem.OverlayRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(mediaItem.VideoSize.Width, mediaItem.VideoSize.Height));
                    mediaItem.OverlayLoop = true;

                    // Only the file name after the last backslash is kept, since the output folder
                    // is set on the job: "C:\out\movie.wmv" gives "movie.wmv".
                    mediaItem.OutputFileName = outputFile.Substring(outputFile.LastIndexOf('\\') + 1);

                    Job job = new Job();
                    job.SaveJobFileToOutputDirectory = false;           
                    job.MediaItems.Add(mediaItem);
                    job.OutputDirectory = AQSettings.WorkingFolder + "Export";
                    job.CreateSubfolder = false;
                    job.EncodeProgress += new EventHandler<EncodeProgressEventArgs>(OnProgress);
                    bAbortExport = false;
                    // Encode blocks until finished; OnProgress updates the dialog and can cancel
                    // it.
                    job.Encode();
                    job.Dispose();

                    // The overlay XAML is temporary and is removed once the encode has used it.
                    File.Delete(overlayFileName);                                        
                }
                else
                {
                    MediaItem mediaItem = new MediaItem(cleanFile);

                    string audioFile = AudioFileName(fullFileName, pres);

                    if (System.IO.File.Exists(AQSettings.WorkingFolder + "DolphinAquariumAntiPiracyIntro_Watermarked.wmv"))
                    {
                        // Inserting at index 0 makes the intro clip play before the movie.
                        mediaItem.Sources.Insert(0, new Source(AQSettings.WorkingFolder + "DolphinAquariumAntiPiracyIntro_Watermarked.wmv"));
                    }

                    OutputFormat outputFormat = mediaItem.OutputFormat;
                    Microsoft.Expression.Encoder.Profiles.VideoProfile videoProfile = mediaItem.SourceVideoProfile.Clone();
                    Microsoft.Expression.Encoder.Profiles.WmaAudioProfile audioProfile = new Microsoft.Expression.Encoder.Profiles.WmaAudioProfile();

                    // The source's own audio profile is kept when it has one; otherwise a default
                    // WMA profile is used.
                    if (AQSettings.includeAudioExport && File.Exists(audioFile))
                    {
                        if (mediaItem.SourceAudioProfile != null)
                        {
                            outputFormat.AudioProfile = mediaItem.SourceAudioProfile;

                        }
                        else
                        {
                            outputFormat.AudioProfile = audioProfile;
                        }
                    }

                    videoProfile.Size = new System.Drawing.Size(640, 480);
                    outputFormat.VideoProfile = videoProfile;
                    mediaItem.OutputFormat = outputFormat;

                    // An empty image path leaves the overlay without a background, so it is drawn
                    // over the video.
                    string overlayFileName = createOverlayImage("", DrLicensed, Environment.CurrentDirectory, mediaItem.VideoSize.Width, mediaItem.VideoSize.Height);
                    mediaItem.OverlayFileName = overlayFileName;
                    mediaItem.OverlayLayoutMode = OverlayLayoutMode.WholeSequence;
                    mediaItem.OverlayRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(mediaItem.VideoSize.Width, mediaItem.VideoSize.Height));
                    mediaItem.OverlayLoop = true;

                    // Needs to be set in this order, given the underlying code
                    if (AQSettings.includeAudioExport && File.Exists(audioFile))
                    {
                        mediaItem.AudioOverlayFileName = audioFile;
                        mediaItem.AudioOverlayLayoutMode = OverlayLayoutMode.WholeSequence;
                        mediaItem.AudioOverlayGainLevel = 1.0;
                        mediaItem.AudioOverlayLoop = false;

                        // With the intro in front, the audio plays from the end of the intro to
                        // the end of the movie: a 10 s intro and a 60 s movie give 10 s to 70 s.
                        if (mediaItem.Sources.Count > 1)
                        {
                            mediaItem.AudioOverlayStartTime = mediaItem.Sources[0].MediaFile.Duration;
                            mediaItem.AudioOverlayEndTime = mediaItem.Sources[0].MediaFile.Duration + mediaItem.Sources[1].MediaFile.Duration;
                        }

                    }

                    mediaItem.OutputFileName = outputFile.Substring(outputFile.LastIndexOf('\\') + 1);

                    Job job = new Job();
                    job.SaveJobFileToOutputDirectory = false;
                    job.MediaItems.Add(mediaItem);
                    job.OutputDirectory = AQSettings.WorkingFolder + "Export";
                    job.CreateSubfolder = false;
                    job.EncodeProgress += new EventHandler<EncodeProgressEventArgs>(OnProgress);
                    bAbortExport = false;
                    job.Encode();
                    job.Dispose();

                    File.Delete(overlayFileName);                    

                }

                if (--EncodingThreads == 0)
                {
                    bIsEncoding = false;
                }
            }//Lock

            // Read after the lock is released; an aborted export deletes whatever output file it
            // left.
            if (bAbortExport)
            {
                File.Delete(outputFile);
                return 0;
            }
            else
            {
                return 1;
            }
        }//Encode...

        public static bool CutOpGoingOn()
        {
            return cutOperationGoingOn;
        }

        #region Progress Bar...
        /// <summary>
        /// Assumes StartProgress has created progDlg. Progress is truncated to an int, so 42.7
        /// shows as 42. DoEvents pumps Windows Forms messages so the dialog repaints while Encode
        /// blocks this thread.
        /// </summary>
        public static void SetProgress(string status, double Progress)
        {
            progDlg.ProgressText.Text = status;
            progDlg.progBar.Value = (int)Progress;
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Reference counted: the first caller creates the dialog and later callers reuse it, so
        /// each call must be matched by one StopProgress.
        /// </summary>
        public static void StartProgress()
        {
            lock (progDlgLock)
            {
                if (nProgDLGRef == 0)
                {
                    progDlg = new ProgressDlgAQ();                                    
                }
                nProgDLGRef++;
            }

            progDlg.Text = AQ.Utility.Resources.Resource.ExportProgress;
            progDlg.progBar.Minimum = 0;
            progDlg.progBar.Maximum = 100;
            progDlg.ProgressText.Text = "";

            System.Diagnostics.Process.GetCurrentProcess();
            // WindowWrapper makes the WPF main window the owner of this Windows Forms dialog.
            progDlg.Show(new WindowWrapper(MainWin));
        }

        /// <summary>
        /// The dialog closes and is released only when the last caller has stopped.
        /// </summary>
        public static void StopProgress()
        {
            lock (progDlgLock)
            {
                nProgDLGRef--;
            }

            if (nProgDLGRef == 0)
            {
                progDlg.Close();
                progDlg = null;
            }
        }

        private static void OnProgress(object sender, EncodeProgressEventArgs e)
        {
            // The resource format gets the current pass as {0} and the total passes as {1},
            // followed by the output file name.
            string message = string.Format(AQ.Utility.Resources.Resource.ProgressingPasses + " " + e.CurrentItem.OutputFileName, e.CurrentPass.ToString(), e.TotalPasses);
            SetProgress(message, e.Progress); // update our UI..

            if (bAbortExport)
            {
                // Cancelling makes Encode return early, and SetExMedia then returns 0 and deletes
                // the output.
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Builds a XAML canvas from the template, writes it to a GUID-named .xaml file under
        /// rootPath and returns that path; the caller deletes it. The width and height arguments
        /// are not used in the markup.
        /// </summary>
        private static string createOverlayImage(string JPGFile, string overlayTextDrLicensed, string rootPath, int width, int height)
        {
            // The licensee text is inserted into a XAML attribute, so "&" must become "&amp;" or
            // the markup will not parse. For example, "Smith & Jones" becomes "Smith &amp; Jones".
            overlayTextDrLicensed = overlayTextDrLicensed.Replace("&", "&amp;");
            // The template is a 640x480 canvas holding a <JPGBACKGROUND> placeholder, licensee
            // text that fades in from 0.05 to full opacity by 2.3 s and back out by 6.9 s, and a
            // logo image whose scale, margin, opacity and source are replaced below.
            string OverlayCanvasTextTemplate = @"<?xml version=""1.0"" encoding=""utf-8""?><Canvas xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" xmlns:d=""http://schemas.microsoft.com/expression/blend/2008"" xmlns:mc=""http://schemas.openxmlformats.org/markup-compatibility/2006"" mc:Ignorable=""d"" x:Name=""Watermark"" Width=""640"" Height=""480""><JPGBACKGROUND><Canvas.Resources><Storyboard x:Key=""WatermarkFade""><DoubleAnimationUsingKeyFrames Storyboard.TargetProperty=""(UIElement.Opacity)"" Storyboard.TargetName=""textBlock""><EasingDoubleKeyFrame KeyTime=""0"" Value=""0.05""/><EasingDoubleKeyFrame KeyTime=""0:0:2.3"" Value=""1""/><EasingDoubleKeyFrame KeyTime=""0:0:4.9"" Value=""0.99""/><EasingDoubleKeyFrame KeyTime=""0:0:6.9"" Value=""0.05""/></DoubleAnimationUsingKeyFrames></Storyboard></Canvas.Resources><Canvas.Triggers><EventTrigger RoutedEvent=""FrameworkElement.Loaded""><BeginStoryboard Storyboard=""{StaticResource WatermarkFade}""/></EventTrigger></Canvas.Triggers><Canvas x:Name=""Layer_1"" Width=""640"" Height=""480"" Canvas.Left=""0"" Canvas.Top=""0"">" +
	                                 @"</Canvas><TextBlock " +
	                                 @"Height=""38.5"" Canvas.Left=""278"" Canvas.Top=""462"" Width=""308.5"" Foreground=""Black"" Text=""www.lanririx.com"" FontSize=""11"" FontFamily=""Arial"" " +
	                                 @"TextOptions.TextFormattingMode=""Display"" HorizontalAlignment=""Center"" VerticalAlignment=""Center"">" +
	                                 @"<TextBlock.Effect><DropShadowEffect ShadowDepth=""4"" Direction=""330"" Color=""White"" Opacity=""0.5"" BlurRadius=""4""/></TextBlock.Effect></TextBlock>" +
	                                 @"<Viewbox Stretch=""Uniform"" Height=""48"" Canvas.Top=""37"" Width=""640"">" +
	                                 @"<TextBlock x:Name=""textBlock"" FontSize=""22"" Foreground=""White"" HorizontalAlignment=""Center"" TextAlignment=""Center"" Text=""Licensed to some doctor"" FontFamily=""Arial"" FontWeight=""Bold""/></Viewbox>" +
                                     @"<Image RenderOptions.BitmapScalingMode=""HighQuality"" x:Name=""Logo"" Visibility=""Visible"" Opacity=""1.0"" Source=""AQLogoReplacement.png"" Stretch=""Uniform"" Canvas.Top=""381"" Canvas.Left=""0"" Margin=""0,0,0,0"" Height=""100"" Width=""200"" MinHeight=""100"" MinWidth=""200"">" +
	                                 @"<Image.RenderTransform><TransformGroup><ScaleTransform ScaleX=""1.0"" ScaleY=""1.0""/></TransformGroup></Image.RenderTransform>" +
	                                 @"</Image>" +
                                  "</Canvas>"; 

            // A new GUID per file keeps overlays for different exports from overwriting one
            // another.
            string tmpFile = rootPath + "\\" + Guid.NewGuid().ToString() + ".xaml";

            if (JPGFile == "")
            {
                OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace("<JPGBACKGROUND>", @"");
            }
            else
            {
                // The image fills the canvas with UniformToFill, cropping rather than distorting
                // it.
                OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace("<JPGBACKGROUND>", @"<Canvas.Background><ImageBrush ImageSource=""" + JPGFile + @""" Stretch=""UniformToFill"" TileMode=""None"" /></Canvas.Background>");
            }
            // The licensee text replaces the placeholder string inside the textBlock's Text
            // attribute.
            OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace("Licensed to some doctor", overlayTextDrLicensed);

            string DynamicMarginString;
            string DynamicScaleString;
            // Only the sizes 2.0, 1.5, 0.5 and 0.25 change the logo; any other value keeps scale
            // 1.0 and a zero margin. The margin keeps the bottom of the logo near the bottom of
            // the frame: at 2.0 the 100-high logo at top 381 grows to 200, and the -100 margin
            // moves its top to 281, so it still ends at 481.
            if (AQSettings.showLogoExport)
            {
                DynamicMarginString = @"Margin=""0,0,0,0""";
                DynamicScaleString = @"ScaleX=""1.0"" ScaleY=""1.0""";

                if (AQSettings.LogoSize == 2.0)
                {
                    DynamicScaleString = @"ScaleX=""2.0"" ScaleY=""2.0""";
                    DynamicMarginString = @"Margin=""0,-100,0,0""";
                }
                else if (AQSettings.LogoSize == 1.5)
                {
                    DynamicScaleString = @"ScaleX=""1.5"" ScaleY=""1.5""";
                    DynamicMarginString = @"Margin=""0,-50,0,0""";
                }
                else if (AQSettings.LogoSize == 0.5)
                {
                    DynamicScaleString = @"ScaleX=""0.5"" ScaleY=""0.5""";
                    DynamicMarginString = @"Margin=""0,50,0,0""";
                }
                else if (AQSettings.LogoSize == 0.25)
                {
                    DynamicScaleString = @"ScaleX=""0.25"" ScaleY=""0.25""";
                    DynamicMarginString = @"Margin=""0,80,0,0""";
                }

                // Each of these placeholder strings occurs only on the logo image, so Replace
                // changes nothing else.
                if (AQSettings.LogoSize != 1.0) // Only update the image file if the size isn't 1
                {
                    OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace(@"ScaleX=""1.0"" ScaleY=""1.0""", DynamicScaleString);
                    OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace(@"Margin=""0,0,0,0""", DynamicMarginString);
                }

                // Invariant culture keeps the decimal point a dot, as XAML expects, whatever the
                // system locale is; 0.75 never becomes "0,75".
                OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace(@"Opacity=""1.0""", @"Opacity=""" + AQSettings.LogoOpacity.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"""");
                OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace("AQLogoReplacement.png", AQSettings.DoctorLogo.Replace("&", "&amp;"));
            }
            else
            {
                // Without a logo, the image's Visibility attribute is set to Hidden.
                OverlayCanvasTextTemplate = OverlayCanvasTextTemplate.Replace("Visible", "Hidden");
            }            

            // WriteAllText writes UTF-8, matching the encoding declared in the XML header.
            File.WriteAllText(tmpFile, OverlayCanvasTextTemplate);

            return tmpFile;
        }

        public static bool IsOkToSave()
        {
            return OKtoSave;
        }
    }

}

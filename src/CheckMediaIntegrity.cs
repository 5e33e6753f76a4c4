/*
 * Checks every presentation's media and thumbnail files on disk against the sizes a web server
 * reports, and lists each mismatched or absent file in DolphinSettings.MissingMedia. For each
 * presentation it first checks the media file, then a .wma companion for one special intro, then
 * the thumbnail. Each check sends an HTTP HEAD request and compares Content-Length with the local
 * file length. Window1.bIsRunningCheck stops two checks from running at once, and
 * Window1.bAbortExport lets the loop stop early. A WinForms progress dialog, owned by the WPF main
 * window, shows how far the check has got.
 */
using System;
using System.IO;
using System.Net;
using Imaging.SQL;
using Imaging.Utility;
using AQ.Utility.Resources;

namespace AquariumBrowser
{
    /// <summary>
    /// Runs one integrity sweep per CheckMedia call and raises UpdateTitle when the sweep starts
    /// and when it ends.
    /// </summary>
    class CheckMediaIntegrity
    {
        /// <summary>
        /// Raised right after Window1.bIsRunningCheck is set and again after it is cleared, so
        /// handlers can read the current running state.
        /// </summary>
        public event EventHandler UpdateTitle;

        public CheckMediaIntegrity()
        {
        }

        /// <summary>
        /// Returns true only when every presentation was checked without an exception or an abort;
        /// missing files alone do not make it false.
        /// </summary>
        public bool CheckMedia()
        {
            // A second call while a check is already running shows a message and returns false,
            // leaving MissingMedia and the flags unchanged.
            if (Window1.bIsRunningCheck)
            {
                System.Windows.MessageBox.Show(Resource.MediaItemsChecking.ToString());
                return false;
            }

            // Cleared before the sweep, so the list afterwards holds only this run's findings.
            DolphinSettings.MissingMedia.Clear();
            bool success = true;
            Window1.bIsRunningCheck = true;

            if (UpdateTitle != null) UpdateTitle(this, null);

            // Created before the try block so the Close call after the catch can always reach it.
            ProgressDlgAQ wndProgressDlg = new ProgressDlgAQ();

            try
            {
                MoviesPresInternal intros = new MoviesPresInternal();
                intros.ShowHidden = true;

                wndProgressDlg.Text = Resource.IntegrityCheckProgress;
                wndProgressDlg.progBar.Minimum = 0;
                // Each presentation advances the bar twice, once for the media file and once for
                // the thumbnail, so 10 presentations give a maximum of 20.
                wndProgressDlg.progBar.Maximum = intros.Count * 2;
                wndProgressDlg.progBar.Step = 1;
                wndProgressDlg.progBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
                wndProgressDlg.ProgressText.Text = "";

                IntPtr hwnd;
                // Gets the native handle of the WPF main window and wraps it in WindowWrapper,
                // because the WinForms Show overload needs an IWin32Window owner.
                hwnd = new System.Windows.Interop.WindowInteropHelper(System.Windows.Application.Current.MainWindow).Handle;

                wndProgressDlg.Show(new WindowWrapper(hwnd));
                // Reset before the loop so that an abort left over from an earlier operation does
                // not end this check at once.
                Window1.bAbortExport = false;

                foreach (Presentation intro in intros)
                {
                    // The title shows how many files have been listed as missing so far.
                    wndProgressDlg.Text = Resource.IntegrityCheckProgress2 + " " + DolphinSettings.MissingMedia.Count.ToString();
                    wndProgressDlg.ProgressText.Text = string.Format(Resource.CheckingMedia, intro.Name);
                    wndProgressDlg.progBar.PerformStep();

                    // Pumps pending window messages so the dialog repaints and a change to
                    // Window1.bAbortExport can be seen during the loop.
                    System.Windows.Forms.Application.DoEvents();
                    
                    //
                    // check media file
                    //
                    string FilePath = intro.MediaFile;

                    string suffix;
                    // A VisibleIsMovie of 0 selects .daq and any other value selects .daj; the
                    // suffix is added to the server URL and to the missing-list entry.
                    if (intro.VisibleIsMovie == 0) suffix = ".daq"; else suffix = ".daj";

                    if (File.Exists(FilePath))
                    {
                        long localLength = new FileInfo(FilePath).Length;

                        string sUrl = string.Format("http://updates.aquarium-media.example/AQWinMedia/{0}", intro.MediaFileName);
                        sUrl += suffix;

                        System.Console.WriteLine("{0} {1}", Resource.CheckingFileSize, sUrl);
                        int serverLength = 0;

                        // to speed this up, just get the tamanho
                        HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(sUrl);
                        // HEAD returns only headers, so the length can be read without downloading
                        // the file.
                        webRequest.Method = "HEAD";

                        using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                        {
                            int contentLength;
                            // If Content-Length is missing or not a valid int, serverLength stays
                            // 0, so any local file with nonzero length is listed as missing.
                            if (int.TryParse(webResponse.Headers.Get("Content-Length"), out contentLength))
                            {
                                serverLength = contentLength;
                            }
                        }
                        System.Console.WriteLine(Resource.FileLength, sUrl, serverLength / 1024);

                        // Any difference counts, so a local file that is shorter or longer than
                        // the server copy is listed the same way as an absent one.
                        if (localLength != serverLength)
                        {
                            DolphinSettings.AddMissingMedia(intro.MediaFileName + suffix);
                        }
                    }
                    else
                    {
                        DolphinSettings.AddMissingMedia(intro.MediaFileName + suffix);
                    }

                    // Only media paths containing this name get the extra .wma check, and it runs
                    // after the normal media check.
                    if (FilePath.Contains("IntroToOrtho_Watermarked"))
                    {
                        // Replaces every "daq" in the path, for example
                        // "IntroToOrtho_Watermarked.daq" becomes "IntroToOrtho_Watermarked.wma".
                        FilePath = FilePath.Replace("daq", "wma");
                        suffix = ".wma";
                        if (File.Exists(FilePath))
                        {
                            long localLength = new FileInfo(FilePath).Length;

                            string sUrl = string.Format("http://updates.aquarium-media.example/AQWinMedia/{0}", intro.MediaFileName);
                            sUrl += suffix;

                            System.Console.WriteLine("{0} {1}", Resource.CheckingFileSize, sUrl);
                            int serverLength = 0;

                            // to speed this up, just get the tamanho
                            HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(sUrl);
                            webRequest.Method = "HEAD";

                            using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                            {
                                int contentLength;
                                if (int.TryParse(webResponse.Headers.Get("Content-Length"), out contentLength))
                                {
                                    serverLength = contentLength;
                                }
                            }
                            System.Console.WriteLine(Resource.FileLength, sUrl, serverLength / 1024);

                            if (localLength != serverLength)
                            {
                                DolphinSettings.AddMissingMedia(intro.MediaFileName + suffix);
                            }
                        }
                        else
                        {
                            DolphinSettings.AddMissingMedia(intro.MediaFileName + suffix);
                        }
                    }

                    //
                    // check thumb file
                    //
                    wndProgressDlg.ProgressText.Text = string.Format(Resource.CheckingThumbnail, intro.Name);
                    wndProgressDlg.progBar.PerformStep();

                    System.Windows.Forms.Application.DoEvents();

                    // The thumbnail is checked through its own path, and its URL and missing-list
                    // entry use ThumbFileName with no suffix.
                    FilePath = intro.ThumbFile;

                    if (File.Exists(FilePath))
                    {
                        long localLength = new FileInfo(FilePath).Length;

                        string sUrl = string.Format("http://updates.aquarium-media.example/AQWinMedia/{0}", intro.ThumbFileName);

                        System.Console.WriteLine("checking File size for " + sUrl);
                        int serverLength = 0;

                        // to speed this up, just get the tamanho
                        HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(sUrl);
                        webRequest.Method = "HEAD";

                        using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                        {
                            int contentLength;
                            if (int.TryParse(webResponse.Headers.Get("Content-Length"), out contentLength))
                            {
                                serverLength = contentLength;
                            }
                        }
                        System.Console.WriteLine("File {0} length is {1} Kbytes", sUrl, serverLength / 1024);

                        if (localLength != serverLength)
                        {
                            DolphinSettings.AddMissingMedia(intro.ThumbFileName);
                        }
                    }
                    else
                    {
                        DolphinSettings.AddMissingMedia(intro.ThumbFileName);
                    }

                    // Abort is only checked after both checks of a presentation finish, so the
                    // current item is always completed before the loop stops.
                    if (Window1.bAbortExport)
                    {
                        success = false;
                        break;
                    }
                }

                // we have finished both sweeps...
                wndProgressDlg.Hide();
            }
            catch (Exception ea)
            {
                // An exception from any file or web request, including an error response from
                // GetResponse, ends the whole sweep, not just the current item.
                System.Console.WriteLine("Error while checking files " + ea.Message);
                success = false;
            }


            // Runs after both success and failure, so the dialog is closed and the running flag is
            // cleared on every path past the guard.
            wndProgressDlg.Close();
            Window1.bIsRunningCheck = false;

            if (UpdateTitle != null) UpdateTitle(this, null);

            return success;
        }
    }
}

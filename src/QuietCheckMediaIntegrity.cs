/*
 * Compares each presentation's local media and thumbnail files with the sizes the update server
 * reports, and records mismatched or absent files in DolphinSettings.MissingMedia for later
 * download. CheckMedia uses the static Window1.bIsRunningCheck flag to refuse a second run while
 * one is active, and Window1.bAbortExport to stop early. It raises UpdateTitle at the start, after
 * each presentation and at the end. Files with a pending ._downloaded_ copy are skipped, because
 * startup moves that copy into place.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows;
using System.Net;
using System.Windows.Threading;

using Imaging.SQL;
using Imaging.Utility;
using AquariumBrowser;
using System.Windows.Controls;


namespace AquariumBrowser
{
    /// <summary>
    /// Keeps no state besides its event; all shared state lives in static members of Window1 and
    /// DolphinSettings.
    /// </summary>
    class QuietCheckMediaIntegrity
    {
        /// <summary>
        /// Raised with null event arguments, so handlers get no progress data from it, only the
        /// moment it is raised.
        /// </summary>
        public event EventHandler UpdateTitle;
        /// <summary>
        /// Checks the movie and thumbnail files against the DB entries
        /// </summary>
        /// <returns>True if no problem</returns>
        public bool CheckMedia()
        {
            // Returns false without touching MissingMedia while another check runs; the flag is
            // set before any work and cleared after the catch, so a caught exception still
            // releases it.
            if (Window1.bIsRunningCheck)
            {
                return false; // if another thread is running check, skip this. causing access violation that moves to trash empty folder
            }

            // The missing list is rebuilt from nothing on every run.
            DolphinSettings.MissingMedia.Clear();
            bool bRet = true;
            Window1.bIsRunningCheck = true;
            if (UpdateTitle != null)
                UpdateTitle(this, null);

            try
            {
                MoviesPresInternal pres = new MoviesPresInternal();
                pres.ShowHidden = true; //include hidden

                //reset every time.
                Window1.bAbortExport = false;

                foreach (Presentation p in pres)
                {
                    string fileName = p.MediaFile;
                    // A nonzero VisibleIsMovie selects .daj, otherwise .daq; for a MediaFileName
                    // of lesson, the server name becomes lesson.daj or lesson.daq.
                    string suffix = ".daq"; if (p.VisibleIsMovie != 0) suffix = ".daj";
                   //##online check fileSize
                        if (!File.Exists(fileName + "._downloaded_")) //no downlading file inside case.
                        {
                            if (File.Exists(fileName))
                            {
                                long fileSizeLocal = new FileInfo(fileName).Length;

                                string fileServer = "http://updates.vendor.example/AQWinMedia/" + p.MediaFileName + suffix;
                                System.Console.WriteLine("checking File size for " + fileServer);
                                int fileSizeServer = 0;
                                // A HEAD request fetches only headers. A missing or unparsable
                                // Content-Length leaves the size at 0, which differs from any
                                // non-empty local file and so marks that file missing.
                                WebRequest mywebRequest = HttpWebRequest.Create(fileServer);
                                mywebRequest.Method = "HEAD";

                                // GetResponse throws a WebException on error statuses such as 404;
                                // that ends the whole check in the outer catch, returning false
                                // with only the entries gathered so far.
                                using (WebResponse webResponse = mywebRequest.GetResponse())
                                {
                                    int temp;
                                    if (Int32.TryParse(webResponse.Headers.Get("Content-Length"), out temp))
                                    {
                                        fileSizeServer = temp;
                                    }
                                }
                                // Integer division: a 1,500,000-byte file prints as 1464.
                                System.Console.WriteLine("File {0} length is {1} Kbytes", fileServer, fileSizeServer / 1024);
                               
                                // Only exact byte counts are compared, so a file of equal size
                                // counts as intact even if its content differs.
                                if (fileSizeLocal != fileSizeServer)
                                {
                                    //add to download lists
                                    DolphinSettings.AddMissingMedia(p.MediaFileName + suffix);
                                }
                             }
                            else
                            {
                                //where not to download
                                DolphinSettings.AddMissingMedia(p.MediaFileName + suffix);
                            }
                        }
                   
   //phase II of checking also ithe introtortho
                    // #end online check
                    if (fileName.Contains("IntroToOrtho_Watermarked")) //media does not follow rule of .daq or .daj -_-. case
                    {
                        // Every "daq" in the path becomes "wma", so a path ending
                        // IntroToOrtho_Watermarked.daq ends in .wma instead; the server name is
                        // MediaFileName plus .wma.
                        fileName = fileName.Replace("daq", "wma");
                        suffix = ".wma";
                        if (!File.Exists(fileName + "._downloaded_")) //no downlading file inside case.
                        {
                            if (File.Exists(fileName))
                            {
                                long fileSizeLocal = new FileInfo(fileName).Length;
                                string fileServer = "http://updates.vendor.example/AQWinMedia/" + p.MediaFileName;
                                fileServer += suffix;
                                System.Console.WriteLine("checking File size for " + fileServer);
                                int fileSizeServer = 0;
                                WebRequest mywebRequest = HttpWebRequest.Create(fileServer);
                                mywebRequest.Method = "HEAD";

                                using (WebResponse webResponse = mywebRequest.GetResponse())
                                {
                                    int temp;
                                    if (Int32.TryParse(webResponse.Headers.Get("Content-Length"), out temp))
                                    {
                                        fileSizeServer = temp;
                                    }
                                }
                                System.Console.WriteLine("File {0} length is {1} Kbytes", fileServer, fileSizeServer / 1024);
                                if (fileSizeLocal != fileSizeServer)
                                {
                                    //add to download lists
                                    DolphinSettings.AddMissingMedia(p.MediaFileName + suffix);
                                }
                            }
                            else
                            {
                                //where not to download
                                DolphinSettings.AddMissingMedia(p.MediaFileName + suffix);
                            }
                        }
                      
                        //  #end online check
                    }


                    // The thumbnail's server name is ThumbFileName with no suffix added, and it is
                    // recorded as missing under that same name.
                    fileName = p.ThumbFile;
                        if (!File.Exists(fileName + "._downloaded_")) //no downlading file inside case.
                        { 
                        if (File.Exists(fileName))
                            {
                                long fileSizeLocal = new FileInfo(fileName).Length;
                                 
                                string fileServer = "http://updates.vendor.example/AQWinMedia/" + p.ThumbFileName;
                                System.Console.WriteLine("checking File size for " + fileServer);
                                int fileSizeServer = 0;
                                WebRequest mywebRequest = HttpWebRequest.Create(fileServer);
                                mywebRequest.Method = "HEAD";

                                using (WebResponse webResponse = mywebRequest.GetResponse())
                                {
                                    int temp;
                                    if (Int32.TryParse(webResponse.Headers.Get("Content-Length"), out temp))
                                    {
                                        fileSizeServer = temp;
                                    }
                                }
                                System.Console.WriteLine("File {0} length is {1} Kbytes", fileServer, fileSizeServer / 1024);
                                if (fileSizeLocal != fileSizeServer)
                                {
                                    //add to download lists
                                    DolphinSettings.AddMissingMedia(p.ThumbFileName);
                                }
                            }
                                else
                                {
                                    //where not to download
                                    DolphinSettings.AddMissingMedia(p.ThumbFileName);
                                }

                        }

                    // The abort flag is read only after all of a presentation's files are checked,
                    // so that presentation finishes before the loop stops with false.
                    if (Window1.bAbortExport)
                    {
                        bRet = false;
                        break;
                    }
                    if (UpdateTitle != null)
                        UpdateTitle(this, null);
                }
            }
            catch(Exception exc)
            {
                // Any exception, network errors included, ends the loop; the result is false, but
                // the list keeps the entries found before the error.
                System.Console.WriteLine("Error while checking files " + exc.Message);
                bRet = false;
            }
            // Clearing the flag here, after the catch, lets a later CheckMedia run after either a
            // normal finish or an exception.
            Window1.bIsRunningCheck = false;
            if (UpdateTitle != null)
                UpdateTitle(this, null);
            return bRet;
        }

         
    }
}

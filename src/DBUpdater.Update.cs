/*
 * Brings the application's database schema up to the current script version and then seeds sample
 * playlists. Update first takes a database lock, polling every 1.5 seconds while another holder
 * has it, until the lock is gained, an error occurs or the user cancels. It then repeatedly
 * invokes, by reflection, the public method named Update_N for the next version N, re-reading the
 * version after each one and advancing a progress dialog. After the schema steps it may add the
 * DOLI tables and the sample playlists, then closes the dialog and releases the lock on every
 * normal exit.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Reflection;

using Imaging.Utility.Licensing;
using AQ.Utility.Resources;

using Imaging.Utility;
using Imaging.SQL;

namespace AquariumBrowser
{
    /// <summary>
    /// Encapulates updating Aquarium Browser's DB schema
    /// </summary>
    public partial class DBUpdater
    {
        #region "Updates"

        /// <summary>
        /// Returns true once all pending updates and seeding steps have run. It returns false when
        /// locking fails, the wait is cancelled or an update flags UpdateError. Exceptions thrown
        /// by an update method propagate after the dialog is closed and the lock released.
        /// </summary>
        public bool Update()
        {
            // Reset before waiting so a cancel left over from an earlier call does not end this
            // wait at once.
            LockWaitCancel = false;

            // LockDatabase's result is read three ways here: negative means failure, zero means
            // the lock is held elsewhere, and positive means this call now owns it.
            int iRes = LockDatabase();
            if (iRes < 0)
                return false;
            else if (iRes == 0)
            {
                // DatabaseLocked runs on a background thread while this thread polls, so the
                // polling loop is not blocked by it. IsBackground keeps it from holding the
                // process open.
                LockThread = new Thread(DatabaseLocked);
                LockThread.IsBackground = true;
                LockThread.Start();

                do
                {
                    // Poll interval of 1.5 seconds between lock attempts; the loop has no other
                    // time limit and waits until the lock is gained, fails or is cancelled.
                    Thread.Sleep(1500);
                    if (LockWaitCancel)
                    {
                        // No lock was gained on this path, so there is nothing to unlock before
                        // shutting the application down.
                        _app.Shutdown();
                        return false;
                    }
                    iRes = LockDatabase();
                    if (iRes < 0)
                        return false;
                }
                while (iRes == 0);

                // The lock is now owned, so the waiting thread is stopped before updating begins.
                LockThread.Abort();
            }

            // Loads the current schema version into _dbVersion before it is used to size the
            // progress bar.
            GetDBVersion();
            // Show the DB update progress/status dialog
            ProgressDlg pDlg = new ProgressDlg();
            pDlg.progBar.Minimum = 0;

            // One step per pending schema version plus one for the DOLI tables. Example: script
            // version 12, database at 9, DOLI tables needed gives 12 - 9 + 1 = 4 steps. The
            // playlist step performed later is not counted, and a WinForms PerformStep does not
            // push Value past Maximum.
            pDlg.progBar.Maximum = DataBaseScriptVersionNumber - _dbVersion + (_needsDOLITables ? 1 : 0);
            pDlg.progBar.Step = 1;
            pDlg.progBar.Value = 0;

            pDlg.progBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;

            // Nothing in this method sets _needsUpdate directly; the loop ends only when
            // GetDBVersion or an update method clears it.
            while (_needsUpdate)
            {
                // Updates are applied one version at a time, always the next version after the
                // current one.
                int pVersion = _dbVersion + 1;
                pDlg.Text = Resource.RunDBUpdate.ToString() + " " + pVersion.ToString();

                // The dialog is shown lazily, only when there is work to report, and the same
                // check recurs before each later stage.
                if (!pDlg.Visible)
                {
                    pDlg.Show();
                    pDlg.TopMost = true;
                    pDlg.Focus();
                }

                // Update methods are found by name, so each schema version needs a public instance
                // method named Update_ followed by the number, such as Update_10. GetMethod with
                // no binding flags does not find private methods.
                string sUpdateMethod = string.Format("Update_{0}", pVersion);
                MethodInfo mInfo = this.GetType().GetMethod(sUpdateMethod);
                try
                {
                    // If no method matched, mInfo is null and this call throws inside the try.
                    // Exceptions thrown by the invoked method arrive wrapped in a
                    // TargetInvocationException.
                    mInfo.Invoke(this, null);
                }
                catch
                {
                    // Cleanup before rethrowing, so a failed update never leaves the dialog open
                    // or the database locked.
                    if (pDlg.Visible)
                        pDlg.Hide();
                    pDlg.Close();
                    UnlockDatabase();
                    throw;
                }

                // Re-reading the version tells whether the update method actually advanced the
                // schema.
                GetDBVersion();
                // Let the UI update here
                Application.DoEvents();
                // The bar advances only when the version moved to exactly the expected one. The
                // short pause leaves each step visible.
                if (_dbVersion == pVersion)
                {
                    pDlg.progBar.PerformStep();
                    Thread.Sleep(666);
                }

                // UpdateError is checked after every update method; the failing version is taken
                // as one past the version the database reached.
                if (UpdateError)
                {
                    // Example: if the database is still at 9 after Update_10 ran, the message
                    // reports 10.
                    int pFail = _dbVersion + 1;
                    MessageBox.Show(string.Format(Resource.RunDBUpdateError.ToString(), pFail.ToString()));
                    if (pDlg.Visible)
                        pDlg.Hide();
                    UnlockDatabase();
                    return false;
                }
            }
            // Runs after all schema versions, using the extra step counted in the progress
            // maximum. The flag is cleared afterwards so a later call in the same instance does
            // not add the tables again.
            if (_needsDOLITables)
            {
                pDlg.Text = Resource.AddAqLicense.ToString();

                if (!pDlg.Visible)
                {
                    pDlg.Show();
                    pDlg.TopMost = true;
                    pDlg.Focus();
                }
                AddDOLITables();
                // Let the UI update here
                Application.DoEvents();

                pDlg.progBar.PerformStep();
                Thread.Sleep(666);
                _needsDOLITables = false;

            }
            // The sample playlists are seeded when the user has none at all, or when the first
            // sample set exists but the fifth sample playlist does not.
            bool bAddsPlaylists = false;
            UserPlayList aPlayList = new UserPlayList();
            if (aPlayList.Count == 0)
            {
                bAddsPlaylists = true;
            }
            else 
            {
                bool bHasSamplePlaylist1 = false;
                bool bHasSamplePlaylist5 = false;
                for (int i = 0; i < aPlayList.Count; i++)
                {
                    // Names are matched exactly against the current resource strings, so a
                    // playlist renamed by the user or created under another language is not
                    // recognised.
                    if (aPlayList[i].Name == Resource.SamplePlaylist1)
                    {
                        bHasSamplePlaylist1 = true;
                    }

                    if (aPlayList[i].Name == Resource.SamplePlaylist5)
                    {
                        bHasSamplePlaylist5 = true;
                    }
                }
                // Having the first sample without the fifth sample leads to seeding. Having
                // neither, or both, skips seeding unless the list is empty.
                if (bHasSamplePlaylist1 && !bHasSamplePlaylist5)
                {
                    bAddsPlaylists = true;
                }
            }
            
            if (bAddsPlaylists)
            {
                pDlg.Text = Resource.AddSamplePlaylists.ToString();

                if (!pDlg.Visible)
                {
                    pDlg.Show();
                    pDlg.TopMost = true;
                    pDlg.Focus();
                }
                string aPlayListID;
                // Localized lookup is used only for a non-empty culture other than en-US; an empty
                // culture name is treated like en-US.
                bool isLocalized = DolphinSettings.LocaleCultureName != "en-US" && DolphinSettings.LocaleCultureName != "";
                // A single Presentation object is reused for every item below, with Name set
                // before each load and its ID and MediaFileName read right after.
                Presentation aPrez = new Presentation();

                // When the AQ_SurgeryOnly feature is enabled, the first four sample playlists are
                // skipped and only the fifth and sixth are added.
                if (!LicenseManager.Get().IsEnabled("AQ_SurgeryOnly"))
                {

                    // The playlist is created at position aPlayList.Count, the count before it is
                    // added, and its items are added only if AddPlaylist reports success.
                    if (aPlayList.AddPlaylist(Resource.SamplePlaylist1, "", aPlayList.Count, false))
                    {
                        // AddPlaylist does not return the new ID, so it is recovered by scanning
                        // for the first playlist with the matching name. A blank ID skips all the
                        // items.
                        aPlayListID = "";
                        for (int i = 0; i < aPlayList.Count; i++)
                        {
                            if (aPlayList[i].Name == Resource.SamplePlaylist1)
                            {
                                aPlayListID = aPlayList[i].ID;
                                break;
                            }
                        }
                        if (aPlayListID.Trim().Length > 0)
                        {
                            // Each item first tries the presentation's internal name unlocalized,
                            // and tries the localized lookup only when that fails and a
                            // non-English culture is active.
                            aPrez.Name = Resource.SamplePlaylistMovie1;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            // The two long arguments are passed unchanged to AddPlaylistItem for
                            // this item; the calls that omit them use the shorter overload.
                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName, 1L, 227574L);

                            aPrez.Name = Resource.SamplePlaylistMovie2;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName, 1L, 226642L);

                            // The same presentation appears twice in this playlist, each time with
                            // a different pair of long arguments.
                            aPrez.Name = Resource.SamplePlaylistMovie1;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName, 239638L, 272333L);
                        }

                    }
                    // Second sample playlist; it follows the same create, find ID, then add items
                    // pattern as the first.
                    if (aPlayList.AddPlaylist(Resource.SamplePlaylist2, "", aPlayList.Count, false))
                    {
                        aPlayListID = "";
                        for (int i = 0; i < aPlayList.Count; i++)
                        {
                            if (aPlayList[i].Name == Resource.SamplePlaylist2)
                            {
                                aPlayListID = aPlayList[i].ID;
                                break;
                            }
                        }
                        if (aPlayListID.Trim().Length > 0)
                        {
                            aPrez.Name = Resource.SamplePlaylistMovie3;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie4;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            // Only this item in the second playlist passes the long pair; the
                            // other items use the short call.
                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName, 1L, 14228L);

                            aPrez.Name = Resource.SamplePlaylistMovie5;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie6;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie7;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie8;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                        }
                    }



                    // Third sample playlist. Its last item reuses the presentation already used at
                    // the start of the second playlist.
                    if (aPlayList.AddPlaylist(Resource.SamplePlaylist3, "", aPlayList.Count, false))
                    {
                        aPlayListID = "";
                        for (int i = 0; i < aPlayList.Count; i++)
                        {
                            if (aPlayList[i].Name == Resource.SamplePlaylist3)
                            {
                                aPlayListID = aPlayList[i].ID;
                                break;
                            }
                        }
                        if (aPlayListID.Trim().Length > 0)
                        {
                            aPrez.Name = Resource.SamplePlaylistMovie9;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie10;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie11;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie12;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie3;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                        }
                    }
                    // Fourth sample playlist, with eight items, each added through the same
                    // two-step lookup.
                    if (aPlayList.AddPlaylist(Resource.SamplePlaylist4, "", aPlayList.Count, false))
                    {
                        aPlayListID = "";
                        for (int i = 0; i < aPlayList.Count; i++)
                        {
                            if (aPlayList[i].Name == Resource.SamplePlaylist4)
                            {
                                aPlayListID = aPlayList[i].ID;
                                break;
                            }
                        }
                        if (aPlayListID.Trim().Length > 0)
                        {
                            aPrez.Name = Resource.SamplePlaylistMovie13;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                            aPrez.Name = Resource.SamplePlaylistMovie14;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                            aPrez.Name = Resource.SamplePlaylistMovie15;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                            aPrez.Name = Resource.SamplePlaylistMovie16;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                            aPrez.Name = Resource.SamplePlaylistMovie17;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                            aPrez.Name = Resource.SamplePlaylistMovie18;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);


                            aPrez.Name = Resource.SamplePlaylistMovie19;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                            aPrez.Name = Resource.SamplePlaylistMovie20;
                            if (!aPrez.LoadByInternalName(false))
                                if (isLocalized)
                                    aPrez.LoadByInternalName(isLocalized);

                            aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                        }

                    }
                }

                // Added whether or not AQ_SurgeryOnly is enabled. Because AddPlaylist's result
                // gates the items, a failure here adds nothing for this playlist.
                if (aPlayList.AddPlaylist(Resource.SamplePlaylist5, "", aPlayList.Count, false))
                {

                    aPlayListID = "";
                    for (int i = 0; i < aPlayList.Count; i++)
                    {
                        if (aPlayList[i].Name == Resource.SamplePlaylist5)
                        {
                            aPlayListID = aPlayList[i].ID;
                            break;
                        }
                    }
                    if (aPlayListID.Trim().Length > 0)
                    {
                        aPrez.Name = Resource.SamplePlaylistMovie21;
                        if (!aPrez.LoadByInternalName(false))
                            if (isLocalized)
                                aPrez.LoadByInternalName(isLocalized);

                        aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                        aPrez.Name = Resource.SamplePlaylistMovie22;
                        if (!aPrez.LoadByInternalName(false))
                            if (isLocalized)
                                aPrez.LoadByInternalName(isLocalized);

                        aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                        // The presentation from the second and third playlists is reused as the
                        // last item here.
                        aPrez.Name = Resource.SamplePlaylistMovie3;
                        if (!aPrez.LoadByInternalName(false))
                            if (isLocalized)
                                aPrez.LoadByInternalName(isLocalized);

                        aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                    }

                }

                // Sixth sample playlist, also added in every license configuration.
                if (aPlayList.AddPlaylist(Resource.SamplePlaylist6, "", aPlayList.Count, false))
                {
                    aPlayListID = "";
                    for (int i = 0; i < aPlayList.Count; i++)
                    {
                        if (aPlayList[i].Name == Resource.SamplePlaylist6)
                        {
                            aPlayListID = aPlayList[i].ID;
                            break;
                        }
                    }
                    if (aPlayListID.Trim().Length > 0)
                    {
                        aPrez.Name = Resource.SamplePlaylistMovie23;
                        if (!aPrez.LoadByInternalName(false))
                            if (isLocalized)
                                aPrez.LoadByInternalName(isLocalized);

                        aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                        aPrez.Name = Resource.SamplePlaylistMovie24;
                        if (!aPrez.LoadByInternalName(false))
                            if (isLocalized)
                                aPrez.LoadByInternalName(isLocalized);

                        aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);

                        aPrez.Name = Resource.SamplePlaylistMovie25;
                        if (!aPrez.LoadByInternalName(false))
                            if (isLocalized)
                                aPrez.LoadByInternalName(isLocalized);

                        aPlayList.AddPlaylistItem(aPlayListID, "", "", aPrez.ID, aPrez.MediaFileName);
                    }

                }
                // Let the UI update here
                Application.DoEvents();

                // A single step covers all playlist seeding. It is not included in the progress
                // maximum, so it may leave the bar unchanged if the bar is already full.
                pDlg.progBar.PerformStep();
            }
            // Normal completion: close the dialog and release the lock taken at the start before
            // reporting success.
            if (pDlg.Visible)
                pDlg.Hide();
            pDlg.Close();
            UnlockDatabase();
            return true;
        }

        #endregion
    }
}

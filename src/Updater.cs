/*
 * Checks an FTP server for a newer application build and, if allowed, downloads the listed files
 * into TEMP and swaps them into the current directory; it also queues media files for background
 * download through BITS. Update runs TakeAction on a background STA thread, which calls
 * IsVersionHigher to fetch the version file, rebuild downloadFileList and compare versions, and
 * then ReplaceSelfandLaunch to download and replace. DownloadFiles runs DownloadMediaNow on a
 * foreground thread, which queues each entry of downloadFileList as a BITS job unless the database
 * media version already meets the target. Both paths share downloadFileList and need FTPSite,
 * Remote_VersionPath and Remote_FilePath set before they start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Imaging.Utility;
using Imaging.SQL;
using Imaging.BITS;
using System.Resources;

namespace AquariumBrowser
{
    public class Updater
    {
        /// <summary>
        /// Win32 MessageBox style flags and return code for MsgBox, combined with bitwise OR; for
        /// example MB_ICONQUESTION | MB_SYSTEMMODAL | MB_YESNO | MB_DEFBUTTON2 gives 0x1124, and
        /// IDYES is the value returned when Yes is pressed.
        /// </summary>
        private const uint MB_SYSTEMMODAL =           0x00001000;
        private const uint MB_YESNO = 0x00000004;
        private const uint MB_ICONQUESTION = 0x00000020;
        private const uint IDYES =                    6;
        private const uint MB_ICONEXCLAMATION =       0x00000030;
        private const uint MB_OK =                    0;
        private const uint MB_DEFBUTTON2 =            0x00000100;
        /// <summary>
        /// WinINet access and transfer flags: GENERIC_READ opens a remote file for reading, binary
        /// mode is used for program files and ASCII mode for the version text file.
        /// </summary>
        private const uint GENERIC_READ                       = 0x80000000;
        private const uint FTP_TRANSFER_TYPE_ASCII            = 0x00000001;
        private const uint FTP_TRANSFER_TYPE_BINARY           = 0x00000002;
        private const int INTERNET_DEFAULT_FTP_PORT           =  21;      // Default FTP Port
        /// <summary>
        /// Base URL for BITS media downloads; each list entry is appended directly, so it must end
        /// with a slash.
        /// </summary>
        private const string remoteHttpPath = @"http://updates.example/AQWinMedia/";

        /// <summary>
        /// Entries are "name" or "name size" strings; the FTP code uses only the text before the
        /// first space as the file name.
        /// </summary>
        private ArrayList downloadFileList = new ArrayList();

        /// <summary>
        /// WinINet handles are held as int, and zero means the call failed; every handle opened
        /// here is closed with InternetCloseHandle, the innermost first.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern int InternetCloseHandle(
            int HINet);
        [DllImport("wininet.dll")]
        private static extern int InternetOpen(
            string sAgent,
            int lAccessType,
            string sProxyName,
            string sProxyBypass,
            int lFlags);
        /// <summary>
        /// Service value 1 selects FTP; the port is the standard FTP port 21.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern int InternetConnect(
            int hInternetSession,
            string sServerName,
            int nServerPort,
            string sUsername,
            string sPassword,
            int lService,
            int lFlags,
            int lContext);
        [DllImport("wininet.dll")]
        private static extern bool FtpGetFile(      //Downloads a file from FTP server
            int hFtpSession,
            string lpszRemoteFile,
            string lpszNewFile,
            bool fFailIfExists,
            int dwFlagsAndAttributes,
            int dwFlags,
            int dwContext);
        [DllImport("wininet.dll")]
        private static extern bool FtpPutFile(      //Upload a file txt FTP server
            int hFtpSession,
            string lpszLocalFile,
            string lpszRemoteFile,
            int dwFlags,
            int dwContext);
        [DllImport("wininet.dll")]
        private static extern int FtpOpenFile(		//Open a remote file for reading/writting
            int hFtpSession,
            string lpszRemoteFile,
            uint dwAccess,
            uint dwFlags,
            uint dwContext);
        /// <summary>
        /// At end of file this returns true with zero bytes read, which is what stops the download
        /// loop.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool InternetReadFile(	//read data from an open remote file
            int hFile,
            [MarshalAs(UnmanagedType.LPArray), Out]byte[] lpBuffer,
            uint dwNumberOfBytesToRead,
            out uint lpdwNumberOfBytesRead);
        /// <summary>
        /// Returns the low 32 bits of the size; only that part is used for the progress bar and the
        /// size check.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern uint FtpGetFileSize(
            int hFile,
            out uint lpdwFileSizeHigh);
        /// <summary>
        /// Raw MessageBox with no owner window; paired with MB_SYSTEMMODAL so the box stays in
        /// front when shown from the worker thread.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "MessageBox", CharSet = CharSet.Auto)]
        public static extern int MsgBox(int hWnd, String text, String caption, UInt32 type);

        // member variables
        private bool testUpdate = false;
        /// <summary>
        /// Progress dialog shown and updated from the download loop in ReplaceSelfandLaunch.
        /// </summary>
        public ProgressDlg progDlg= new ProgressDlg();
        private BitsManager manager = new BitsManager();
        /// <summary>
        /// Set when IsVersionHigher fails so TakeAction does not claim the application is up to
        /// date; it stays set for the life of the instance.
        /// </summary>
        private bool FtpErrors = false;
        /// <summary>
        /// Chooses which core library variant goes into downloadFileList; the ".keyless" suffix is
        /// dropped when the file is placed in the current directory.
        /// </summary>
        private bool keyless = false;
        private string pFTPSite;
        /// <summary>
        /// Derived in the Remote_VersionPath setter, not set directly.
        /// </summary>
        private string pLocal_VersionPath;
        private string pRemote_VersionPath;
        private string pRemote_FilePath;
        /// <summary>
        /// -1 means no target, so DownloadMediaFileList downloads whatever the database version is.
        /// </summary>
        private int MediaVersionNumberTarget = -1;
        /// <summary>
        /// True for a user-started check: errors and the up-to-date message are shown, and a new
        /// version only gets a notice. False gives a quiet check that asks yes or no before
        /// downloading.
        /// </summary>
        public bool ShowErrors = false;
        private string pLocal_TempFilePath;
        /// <summary>
        /// Static, so every instance shares it; each Update or DownloadFiles call overwrites it
        /// with the newest thread.
        /// </summary>
        public static Thread UpdateThread;
        public bool AppMustRestart = false;
        /// <summary>
        /// True when the database holds no media version row, which forces the media download.
        /// </summary>
        private bool _needsUpdate;
        private int _dbMediaVersion;

        /// <summary>
        /// Reads the AQMEDIAVER option: no row sets _needsUpdate, several rows show an error and
        /// leave the version at 0 without forcing a download, and exactly one row is parsed as the
        /// current media version.
        /// </summary>
        public Updater()
        {
            _needsUpdate = false;
            _dbMediaVersion = 0;

            // get media version
            dbApplicationOptions myApplicationOptions = new dbApplicationOptions("WHERE aoKey = 'AQMEDIAVER'", "");
            List<dbApplicationOption> myRows = myApplicationOptions.Rows;

            if (myRows.Count < 1)
            {
                _needsUpdate = true;
            }
            else if (myRows.Count > 1)
            {
                MessageBox.Show(AQ.Utility.Resources.Resource.DBVersionError.ToString(),
                    AQ.Utility.Resources.Resource.DBErrorCaption.ToString(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                _needsUpdate = false;
            }
            else
            {
                // Convert.ToInt32 throws if the stored value is not a whole number, and that
                // exception leaves the constructor.
                _dbMediaVersion = Convert.ToInt32(myRows[0].Value);
                _needsUpdate = false;
            }

            // Routes the manager's job-transferred notifications to OnJobTransferred.
            manager.OnJobTransferred += new EventHandler<NotificationEventArgs>(this.OnJobTransferred);
        }

        public bool TestUpdate
        {
            get
            {
                return this.testUpdate;
            }
            set
            {
                this.testUpdate = value;
            }
        }

        public bool IsKeyless
        {
            get
            {
                return this.keyless;
            }
            set
            {
                this.keyless = value;
            }
        }

        public string Remote_FilePath
        {
            get
            {
                return this.pRemote_FilePath;
            }
            set
            {
                this.pRemote_FilePath = value;
            }
        }

        public string Remote_VersionPath
        {
            get
            {
                return this.pRemote_VersionPath;
            }
            set
            {
                this.pRemote_VersionPath = value;
                // The local copy goes into TEMP under the part after the last slash, e.g.
                // "pub/app/version.txt" becomes "%TEMP%\version.txt"; IsVersionHigher and
                // cleanOldFiles both rely on this path.
                this.pLocal_VersionPath = Environment.GetEnvironmentVariable("TEMP") + "\\" + ExtractFileName(this.pRemote_VersionPath);
            }
        }

        public string FTPSite
        {
            get
            {
                return this.pFTPSite;
            }
            set
            {
                this.pFTPSite = value;
            }
        }

        /// <summary>
        /// Works in two passes: the first downloads every entry into TEMP over a fresh FTP
        /// connection and compares each reported size with the bytes received; the second moves
        /// files into the current directory only if every size matched. An exception shows a
        /// message and leaves AppMustRestart false.
        /// </summary>
        private void ReplaceSelfandLaunch()
        {
            Trace.WriteLine("*** Downloading update ***");
            try
            {
                int success = 1, hInet, hFtp;
                bool more = true;
                uint bytesRead = 0, fileSizeHigh = 0, fileSize = 0;
                // The 512-byte buffer matches the progress scale: the maximum is fileSize / 128
                // with a step of 4, so each full read adds 512 / 128 = 4; a 1,048,576-byte file
                // gives a maximum of 8192, reached after 2048 reads.
                byte[] buf = new byte[512];

                // iterate through the list of files; verify file size
                int totalFiles = downloadFileList.Count;
                int fileCounter = 1;
                // Any size mismatch clears this, and then no file at all is replaced.
                bool confirmDownload = true;

                for (int i2 = 0; i2 < downloadFileList.Count; i2++)
                {
                    more = true;
                    String filename = downloadFileList[i2].ToString();
                    // Only the name part, fileInfo[0], is used; the listed size is not read here.
                    String[] fileInfo = filename.Split(" ".ToCharArray());

                    String RemoteFileName = Remote_FilePath + fileInfo[0]; // just the file name, not the size
                    String LocalFileName = fileInfo[0].Replace(".keyless", "");
                    // The TEMP copy keeps any ".keyless" suffix; the suffix is dropped only in the
                    // replace pass.
                    String LocalDownloadedName = Environment.GetEnvironmentVariable("TEMP") + "\\" + fileInfo[0];

                    ulong bytesDownloadedSession = 0;

                    // Each file gets its own session and connection, closed at the end of the
                    // iteration.
                    hInet = Updater.InternetOpen("MyFTP Control", 1, null, null, 0);
                    hFtp = Updater.InternetConnect(hInet, FTPSite, INTERNET_DEFAULT_FTP_PORT, "<ftp-user>", "<ftp-password>", 1, 0, 0);

                    int hFile = Updater.FtpOpenFile(hFtp, RemoteFileName, GENERIC_READ, FTP_TRANSFER_TYPE_BINARY, 0);
                    // A non-positive handle means the remote file could not be opened; the
                    // transfer block is skipped and only the size check below runs.
                    if (hFile > 0)
                    {
                        // delete old temp files...
                        if (File.Exists(LocalDownloadedName))
                        {
                            // Clearing attributes such as read-only lets Delete remove a leftover
                            // copy.
                            File.SetAttributes(LocalDownloadedName, System.IO.FileAttributes.Normal);
                            File.Delete(LocalDownloadedName);
                        }
                        //** Create file stream to local file **//
                        String TEMPDir = Environment.GetEnvironmentVariable("TEMP");
                        File.SetAttributes(TEMPDir, System.IO.FileAttributes.Normal);

                        FileStream outFile = new FileStream(LocalDownloadedName, FileMode.Create, FileAccess.Write);
                        BinaryWriter fileWriter = new BinaryWriter(outFile);

                        progDlg.Text = AQ.Utility.Resources.Resource.LoadingUpdate.ToString() + " " + fileCounter + " of " + totalFiles;

                        progDlg.ProgressText.Visible = true;
                        progDlg.ProgressText.Text = filename;

                        // initialize progress bar
                        fileSize = Updater.FtpGetFileSize(hFile, out fileSizeHigh);
                        progDlg.progBar.Minimum = 0;
                        progDlg.progBar.Maximum = (int)(fileSize / 128);
                        progDlg.progBar.Step = 4;
                        progDlg.progBar.Value = 0;
                        if (!progDlg.Visible)
                            progDlg.Show();
                        progDlg.Focus();
                        progDlg.Invalidate();
                        // DoEvents pumps messages so the dialog repaints before the blocking read
                        // loop starts.
                        Application.DoEvents();

                        // download file
                        while (more)
                        {
                            // The loop ends on a failed read or a zero-byte read.
                            more = Updater.InternetReadFile(hFile, buf, 512, out bytesRead);
                            if (bytesRead == 0) more = false;
                            bytesDownloadedSession += bytesRead;
                            // A short final chunk is written with its exact count so stale bytes
                            // from the previous read are not appended.
                            if (bytesRead < 512) fileWriter.Write(buf, 0, (int)bytesRead);
                            else fileWriter.Write(buf);

                            progDlg.progBar.PerformStep();
                            Application.DoEvents();
                        }
                        progDlg.Hide();

                        // close the file streams
                        fileWriter.Close();
                        outFile.Close();
                        fileCounter++;
                    }

                    // compare file sizes, for an additional method of confirmation
                    if (fileSize != bytesDownloadedSession)
                        confirmDownload = false;

                    // Handles are closed even when the remote file could not be opened.
                    InternetCloseHandle(hFile);
                    InternetCloseHandle(hFtp);
                    InternetCloseHandle(hInet);
                }
                
                progDlg.Hide();

                if (confirmDownload)
                {
                    // replace files
                    for (int i3 = 0; i3 < downloadFileList.Count; i3++)
                    {
                        String filename = downloadFileList[i3].ToString();
                        String[] fileInfo = filename.Split(" ".ToCharArray());

                        String RemoteFileName = Remote_FilePath + fileInfo[0]; // just the file name, not the size
                        String LocalFileName = fileInfo[0].Replace(".keyless", "");
                        String LocalDownloadedName = Environment.GetEnvironmentVariable("TEMP") + "\\" + fileInfo[0];
                        // Targets the process's current directory, which need not be the
                        // executable's folder.
                        String newLocalPath = Environment.CurrentDirectory + "\\" + LocalFileName;

                        // copy or replace the files in the current directory...
                        if (File.Exists(newLocalPath))
                        {
                            File.SetAttributes(LocalDownloadedName, System.IO.FileAttributes.Normal);
                            // File.Replace keeps the previous file beside it with an ".old"
                            // suffix; files not yet present are simply moved from TEMP.
                            File.Replace(LocalDownloadedName, newLocalPath, newLocalPath + ".old");
                        }
                        else
                        {
                            File.SetAttributes(LocalDownloadedName, System.IO.FileAttributes.Normal);
                            File.Move(LocalDownloadedName, newLocalPath);
                        }
                    }
                    // Set before the notice so callers can check it once this method returns.
                    AppMustRestart = true;
                    MsgBox(0, DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.DolphinAutoUpdater.ToString()), AQ.Utility.Resources.Resource.DolphinAutoUpdaterCaption.ToString(),
                        MB_ICONEXCLAMATION | MB_SYSTEMMODAL);
                }
            }
            catch (System.Exception e)
            {
                // Files already replaced before an exception stay replaced; the message and trace
                // carry only the exception text.
                MessageBox.Show(AQ.Utility.Resources.Resource.AqDownloadException.ToString() + ": " + e.Message);

                Trace.WriteLine("Exception while downloading update");
                Trace.Indent();
                Trace.WriteLine(e.Message);
                Trace.IndentLevel = 0;
            }
        }

        /// <summary>
        /// Deletes the downloaded version file and, for each entry, the TEMP name formed by
        /// appending "o" to its name, e.g. "Aquarium.chm 1234" gives "%TEMP%\Aquarium.chmo".
        /// Separate try blocks keep a missing version file from stopping the second step.
        /// </summary>
        private void cleanOldFiles()
        {
            try
            {
                //** Removes the old version file if it already exists**//
                File.SetAttributes(pLocal_VersionPath, System.IO.FileAttributes.Normal);
                File.Delete(pLocal_VersionPath);
            }
            catch (Exception ea)
            {
                Console.WriteLine("{0} Exception caught.", ea);
            }

            // remove the ".o" temporary files
            try
            {
                for (int i = 0; i < downloadFileList.Count; i++)
                {
                    String filename = downloadFileList[i].ToString();
                    String[] fileInfo = filename.Split(" ".ToCharArray());
                    String LocalDownloadedName = Environment.GetEnvironmentVariable("TEMP") + "\\" + fileInfo[0] + "o";

                    // delete the temporary file...
                    if (File.Exists(LocalDownloadedName))
                    {
                        File.SetAttributes(LocalDownloadedName, System.IO.FileAttributes.Normal);
                        File.Delete(LocalDownloadedName);
                    }
                }
            }
            catch (Exception ea)
            {
                Console.WriteLine("{0} Exception caught.", ea);
            }
        }

        /// <summary>
        /// Downloads the version file, rebuilds downloadFileList from fixed names plus the server's
        /// list, and compares versions; any exception sets FtpErrors and returns false.
        /// </summary>
        private bool IsVersionHigher()
        {
            try
            {
                cleanOldFiles();

                //** Downloads version file**//
                int hInet = Updater.InternetOpen("MyFTP Control", 1, null, null, 0);
                int hFtp = Updater.InternetConnect(hInet, pFTPSite, INTERNET_DEFAULT_FTP_PORT, "<ftp-user>", "<ftp-password>", 1, 0, 0);
                // The result is not checked; if the download fails, opening the local copy below
                // throws, because cleanOldFiles has just deleted any older copy, and the catch
                // block handles it. fFailIfExists is false, so an existing file is overwritten.
                FtpGetFile(hFtp, pRemote_VersionPath, pLocal_VersionPath, false, (int)FTP_TRANSFER_TYPE_ASCII, 0, 0);
                InternetCloseHandle(hFtp);
                InternetCloseHandle(hInet);

                // initialize downloadFileList
                downloadFileList = new ArrayList();
                downloadFileList.Add("AquariumBrowser.exe");
                if (IsKeyless)
                    downloadFileList.Add("AquariumCore.dll.keyless");
                else
                    downloadFileList.Add("AquariumCore.dll");
                downloadFileList.Add("Aquarium.chm");

                //** Compares versions and returns true if the file version is higher**//
                FileStream fileStream = new FileStream(pLocal_VersionPath, FileMode.Open, FileAccess.Read);
                StreamReader streamReader = new StreamReader(fileStream);

                // The first line is the remote version; each remaining line is a "name [size]"
                // entry. An empty file makes ReadLine return null, and Trim then throws into the
                // catch block.
                String RemoteVersion = streamReader.ReadLine().Trim();

                // now get the file list
                String tempDir = Environment.GetEnvironmentVariable("TEMP");
                String currentDir = Environment.CurrentDirectory;
                while (!streamReader.EndOfStream)
                {
                    String filename = streamReader.ReadLine().Trim();
                    String name = filename.Split(" ".ToCharArray())[0];
                    // An entry is kept only if its name resolves inside TEMP and, without
                    // ".keyless", inside the current directory; a name such as "..\x.dll" resolves
                    // outside and is only traced.
                    if (IsInsideFolder(tempDir, tempDir + "\\" + name) &&
                        IsInsideFolder(currentDir, currentDir + "\\" + name.Replace(".keyless", "")))
                        downloadFileList.Add(filename);
                    else
                        Trace.WriteLine("Update: skipping file list entry " + filename);
                }

                streamReader.Close();
                fileStream.Close();
                // Removes the version file again now that it has been read.
                cleanOldFiles();

                // A remote version of "000" forces an update when TestUpdate is set.
                if (RemoteVersion == "000" && testUpdate)
                    return true;

                String LocalVersion = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;

                if (RemoteVersion.CompareTo(LocalVersion) > 0)
                    return true;
                return false;
            }
            catch (System.Exception e)
            {
                FtpErrors = true;
                if (ShowErrors)
                {
                    // The technical details are shown only if the user answers Yes; No is the
                    // default button.
                    if (MessageBox.Show(DolphinSettings.FormatResourceString(AQ.Utility.Resources.Resource.DolphinUpdateError.ToString()),
                        AQ.Utility.Resources.Resource.DolphinUpdateErrorCaption.ToString(),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        MessageBox.Show("Exception:\n" + e, AQ.Utility.Resources.Resource.TechnicalErrorDetailsCaption.ToString());
                }
                else
                {
                    Console.WriteLine("{0} Exception caught.", e);
                }
                return false;
            }
        }

        /// <summary>
        /// Runs on UpdateThread. It goes ahead only when none of the three settings is the empty
        /// string. With ShowErrors it just reports a new version; otherwise it asks and downloads
        /// on Yes.
        /// </summary>
        private void TakeAction()
        {
            pLocal_TempFilePath = Environment.GetEnvironmentVariable("TEMP") + "\\" + ExtractFileName(Application.ExecutablePath);
            cleanOldFiles();

            if (this.pRemote_FilePath != "" && this.pRemote_VersionPath != "" && this.pFTPSite != "")
            {
                if (IsVersionHigher())
                {
                    Trace.WriteLine("Update: New version available");
                    if (this.ShowErrors)
                    {
                        Updater.MsgBox(0, AQ.Utility.Resources.Resource.NewVersionAvail.ToString(), AQ.Utility.Resources.Resource.DolphinAutoUpdaterCaption.ToString(), MB_ICONEXCLAMATION | MB_SYSTEMMODAL);
                    }
                    else
                    {
                        // MB_DEFBUTTON2 makes No the default answer, so pressing Enter skips the
                        // update.
                        if (Updater.MsgBox(0, AQ.Utility.Resources.Resource.NewVersionAvail2.ToString(), AQ.Utility.Resources.Resource.DolphinAutoUpdaterCaption.ToString(), MB_ICONQUESTION | MB_SYSTEMMODAL | MB_YESNO | MB_DEFBUTTON2) == IDYES)
                        {
                            ReplaceSelfandLaunch();
                        }
                    }
                }
                else
                {
                    // The up-to-date message is skipped when the check failed, since a failed
                    // check also returns false.
                    if (this.ShowErrors && !this.FtpErrors)
                    {
                        Updater.MsgBox(0, AQ.Utility.Resources.Resource.AqLatest.ToString(), AQ.Utility.Resources.Resource.DolphinAutoUpdaterCaption.ToString(), MB_ICONEXCLAMATION | MB_SYSTEMMODAL);
                    }
                }
            }
        }

        /// <summary>
        /// Same settings check as TakeAction but no version check; it queues whatever is in
        /// downloadFileList at that moment.
        /// </summary>
        private void DownloadMediaNow()
        {
            pLocal_TempFilePath = Environment.GetEnvironmentVariable("TEMP") + "\\" + ExtractFileName(Application.ExecutablePath);

            if (this.pRemote_FilePath != "" && this.pRemote_VersionPath != "" && this.pFTPSite != "")
            {
                Trace.WriteLine("Updating... Media files downloading...");
                DownloadMediaFileList();
            }
        }

        private void DownloadMediaFileList()
        {
            Trace.WriteLine("*** Downloading media files ***");
            try
            {
                // Queues files when there is no database version row, no target (-1), or a
                // database version below the target; a database version of 3 with target 5
                // downloads, 5 with target 5 does nothing.
                if (this._needsUpdate || this.MediaVersionNumberTarget == -1 || this._dbMediaVersion < this.MediaVersionNumberTarget)
                {
                    int totalFiles = downloadFileList.Count;
                    int fileCounter = 1;

                    for (int i = 0; i < downloadFileList.Count; i++)
                    {
                        String filename = downloadFileList[i].ToString();
                        String LocalDownloadedName = Environment.GetEnvironmentVariable("TEMP") + "\\" + filename;
                        String localPath;
                        // The BITS destination sits in the working folder with "._downloaded_"
                        // appended, and the file's presence marks it as done. Entries are used
                        // whole here, including any text after a space, unlike in the FTP path.
                        localPath = AQSettings.WorkingFolder + filename + "._downloaded_";

                        if (!File.Exists(localPath))
                        {
                            String remotePath = remoteHttpPath + filename;
                            // Prevents a second job for a URL still queued from an earlier run.
                            if (!IsJobAlreadyIn(remotePath))
                            {
                                // Each file gets its own job named "AquariumJob", the name
                                // IsJobAlreadyIn matches on; Resume starts the transfer, which
                                // then runs in the background.
                                BitsJob j = manager.CreateJob("AquariumJob", JobType.Download);
                                j.AddFile(remotePath, localPath);
                                Console.WriteLine("Adding to BITS remotePath [{0}] and downloaded [{1}]", remotePath, localPath);
                                j.Resume();
                            }
                        }
                        fileCounter++;
                    }                    
                }
            }
            catch (System.Exception e)
            {
                // Failures are only traced, so the caller sees no error.
                Trace.WriteLine("Exception while downloading update");
                Trace.Indent();
                Trace.WriteLine(e.Message);
                Trace.IndentLevel = 0;
            }
        }

        // checks if job is in queue, if yes, return true
        private Boolean IsJobAlreadyIn(String remotePath)
        {
            Boolean isJobAlreadyIn = false;
            // Scans the current user's jobs; a URL counts as queued when a job named "AquariumJob"
            // that is not Complete holds it, so suspended or failed jobs count too. There is no
            // early exit, and any match makes the result true.
            manager.EnumJobs(JobOwner.CurrentUser);
            foreach (BitsJob j in manager.Jobs.Values)
            {
                j.EnumFiles();
                foreach (BitsFile bf in j.Files)
                {
                    if (j.DisplayName == "AquariumJob" && j.State != JobState.Complete)
                        if (bf.RemoteName == remotePath)
                        {
                            isJobAlreadyIn = true;
                        }
                }
            }

            return isJobAlreadyIn;
        }

        private static bool IsInsideFolder(string baseDir, string path)
        {
            try
            {
                // The trailing backslash keeps a sibling such as "C:\Temp2\x" from matching root
                // "C:\Temp\"; the comparison ignores case, and paths that GetFullPath rejects
                // return false.
                string root = Path.GetFullPath(baseDir).TrimEnd('\\') + "\\";
                return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private string CropAfter(string WholeString, string CropMark)
        {
            // Returns the text after the first CropMark, or the whole string if it is absent;
            // ("a/b/c", "/") finds index 1, starts at 1 + 1 + 1 - 1 = 2 with length 5 - 2 + 0 = 3,
            // giving "b/c".
            if ((WholeString.IndexOf(CropMark) + 1) > 0)
            {
                return WholeString.Substring(WholeString.IndexOf(CropMark) + 1 + CropMark.Length - 1, WholeString.Length - (WholeString.IndexOf(CropMark) + 1) + (1 - CropMark.Length));
            }
            //if the CropMark is not in that strings!
            return WholeString;
        }
        private string ExtractFileName(string DirectoryFile)
        {
            String res;
            // A slash at index 0 is ignored and the backslash branch runs. "pub/ver.txt" gives
            // "ver.txt", "C:\App\a.exe" gives "a.exe", and a name with no separator gives the
            // whole string, since -1 + 1 = 0.
            if (DirectoryFile.LastIndexOf("/") > 0)
            {
                res = DirectoryFile.Substring(DirectoryFile.LastIndexOf("/") + 1);
            }
            else
            {
                res = DirectoryFile.Substring(DirectoryFile.LastIndexOf("\\") + 1);
            }
            return res;
        }
        public void OnJobTransferred(object sender, EventArgs e)
        {
            // Sets the static completedJobs flag on Window1 when a job reports transferred.
            Window1.completedJobs = true;
        }

        //** Calls local instances**//
        public void Update()
        {
            // Background, so a pending check does not keep the process alive; STA because the
            // thread shows dialogs and message boxes.
            UpdateThread = new Thread(new ThreadStart(this.TakeAction));
            UpdateThread.SetApartmentState(ApartmentState.STA);
            UpdateThread.IsBackground = true;
            UpdateThread.Start();
        }
        public void AddFileToDownload(String fileName)
        {
            // The synchronized wrapper shares the underlying list, so names added here appear in
            // downloadFileList; duplicates are ignored, and a later IsVersionHigher replaces the
            // list.
            if (downloadFileList == null)
                downloadFileList = new ArrayList();
            ArrayList myList = ArrayList.Synchronized(this.downloadFileList);
            if (!myList.Contains(fileName))
            {
                Console.WriteLine("## Adding file " + fileName);
                myList.Add(fileName);
            }
        }
        public void DownloadFiles(int TargetMediaVersionNumber)
        {
            // The target is stored before the thread starts so DownloadMediaFileList sees it; the
            // thread is foreground, so the process waits for queuing to finish before it exits.
            MediaVersionNumberTarget = TargetMediaVersionNumber;
            UpdateThread = new Thread(new ThreadStart(this.DownloadMediaNow));
            UpdateThread.SetApartmentState(ApartmentState.STA);
            UpdateThread.IsBackground = false;
            UpdateThread.Start();
        }
    }    
}

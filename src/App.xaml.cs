/*
 * Runs the WPF application's startup sequence: it sets the resource culture, shows a splash
 * screen, allows one instance per user, checks the versions of two native libraries, reloads user
 * settings, moves finished downloads in the working folder into place, then validates and updates
 * the database before creating and showing the main window. A later launch reaches the running
 * instance through SingleInstanceCallback, which restores the main window and hands it the new
 * command-line arguments. The first instance's own arguments are passed once, on its first
 * activation that finds a main window. On exit, a database backup runs when saving is allowed and
 * the AutoPreBackup setting is a positive number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using Imaging.SQL;
using Imaging.Utility;
using System.Configuration;
using AQ.Utility.Resources;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class AQApp : System.Windows.Application
    {
        static Mutex mtx = new Mutex(false, "AquariumMutexoide");
        /// <summary>
        /// Set to true only after the database checks pass and the main window is created; it stays
        /// false on every early return from startup.
        /// </summary>
        public static bool safeToDownloadMissing = false;
 

        /// <summary>
        /// Makes OnActivated pass the process's own arguments only once; activations before a main
        /// window exists leave it true.
        /// </summary>
        private bool isFirstTimeArgs = true;
        /// <summary>
        /// Shared progress dialog given to the missing-media updater near the end of startup; it is
        /// null until then.
        /// </summary>
        public static Imaging.Utility.ProgressDlg dlgMissingMedia;
          
       
        /// <summary>
        /// Every exception thrown in the outer try is reported in a message box and on the console,
        /// and then the application shuts down.
        /// </summary>
        private void App_Startup(object sender, System.Windows.StartupEventArgs e)
        {
            Splashing splash = null;
            try
            {
                AQ.Utility.Resources.Resource.Culture = new System.Globalization.CultureInfo(DolphinSettings.LocaleCultureName);
                 splash = new Splashing("AquariumCore.dll", typeof(AQApp).Module, 101);
                splash.Show();
 
                // The key joins the user name and the assembly name, so each user gets one
                // instance; when CreateSingleInstance returns false, the splash is closed and the
                // process exits at once.
                if (!AquariumBrowser.SingleInstanceApplication.ApplicationInstanceManager.CreateSingleInstance(Environment.UserName + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, SingleInstanceCallback))
                {
                    splash.Close();
                    splash.Dispose();
                    Environment.Exit(0);
                    return;
                }

                AQHelpProvider.HelpNamespace = "aquarium.chm";

                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo("doluti32.dll");
                // Compares the major, then minor, then private part against 10.5.27; for example
                // 9.9.99 and 10.5.26 fail, while 10.5.27, 10.6.0 and 11.0.0 pass, and the build
                // part is never read.
                if (fileVersion.FileMajorPart < 10 || (fileVersion.FileMajorPart == 10 && fileVersion.FileMinorPart < 5) || (fileVersion.FileMajorPart == 10 && fileVersion.FileMinorPart == 5 && fileVersion.FilePrivatePart < 27))
                {
                    splash.Close();
                    splash.Dispose();
                    MessageBox.Show(DolphinSettings.FormatResourceString(Resource.MustUpgrade.ToString()));
                    // Shutdown only queues the exit, so startup returns here after the message is
                    // shown.
                    Shutdown();
                    return;
                }

                fileVersion = FileVersionInfo.GetVersionInfo("aquariumcore.dll");
                // Uses the same ordered comparison against 11.95.71: 11.95.70 fails and 11.96.0
                // passes; on failure the process exits right after shutdown is queued.
                if (fileVersion.FileMajorPart < 11 || (fileVersion.FileMajorPart == 11 && fileVersion.FileMinorPart < 95) || (fileVersion.FileMajorPart == 11 && fileVersion.FileMinorPart == 95 && fileVersion.FilePrivatePart < 71))
                {
                    splash.Close();
                    splash.Dispose();
                    MessageBox.Show("Bad File!");
                    Shutdown();
                    Environment.Exit(0);
                    return;
                }
                try
                {
                    AquariumBrowser.Properties.Settings.Default.Reload();
                }
                catch (ConfigurationErrorsException exc)
                {

                    // An unreadable user config makes Reload throw; the file named by the inner
                    // exception is deleted and Reload is tried once more, and a second failure
                    // falls to the outer catch.
                    string filename = ((ConfigurationErrorsException)exc.InnerException).Filename;
                    File.Delete(filename);
                    AquariumBrowser.Properties.Settings.Default.Reload();
                }

                
                splash.Close();
                splash.Dispose();

                /*comprueba  si hay archivos guardados en working folder*/
                string[] files = Directory.GetFiles(AQSettings.WorkingFolder, "*._downloaded_");
                System.Console.WriteLine("The number of files downloaded is {0}.", files.Length);
                
                
                /*mueve los archivos a su localizacion origianl*/
                foreach (string fileName in files)
                {
                    // With a WorkingFolder of C:\Work\, the file C:\Work\clip.daq._downloaded_
                    // becomes C:\Work\clip.daq, its export name is clip, and
                    // C:\Work\Export\clip.wmv is the exported copy that is checked.
                    string fileNameClean = fileName.Replace("._downloaded_", "");
                    System.Console.WriteLine("Moving...:{0} into ...:" + fileNameClean, fileName);
                    string nameExport = fileNameClean.Replace(AQSettings.WorkingFolder, "");
                    nameExport = nameExport.Replace(".daq", "");
                    string exportPathFile = AQSettings.WorkingFolder + "Export\\" + nameExport + ".wmv";
                    // Any export built from the old media is deleted, and the user is shown its
                    // path before the new file takes the old file's place.
                    if (System.IO.File.Exists(exportPathFile))
                    {
                        System.IO.File.Delete(exportPathFile);
                        MessageBox.Show(DolphinSettings.FormatResourceString(string.Format(Resource.MediaFileExported.ToString(), exportPathFile)));
                    }
                    try
                    {
                        // File.Replace overwrites an existing target without keeping a backup, and
                        // Move handles a new target; a failure is only traced, so the
                        // ._downloaded_ file stays and is tried again at the next startup.
                        if (System.IO.File.Exists(fileNameClean))
                        {
                            System.IO.File.Replace(fileName, fileNameClean, null, true);
                        }
                        else
                        {
                            System.IO.File.Move(fileName, fileNameClean);
                        }
 
                    }
                    catch (Exception excf)
                    {

                        Trace.WriteLine("File didn't copy, exception: {0}", excf.ToString());
                    }

                }
                // Deletes the download marker file after the pending downloads have been handled.
                if (File.Exists(AQSettings.WorkingFolder + "ftp._dn_downld_"))
                {
                    File.Delete(AQSettings.WorkingFolder + "ftp._dn_downld_");
                }

                splash.Close();
                splash.Dispose();


                bool forceMediaCheck = false;
                dbConnection c = new dbConnection();
                // An invalid database stops startup before any window exists, so the catch-block
                // cleanup does not run here.
                if (!c.IsValidDpDat())
                {
                    MessageBox.Show(Resource.DBConnectProblem.ToString(), Resource.DBErrorCaption.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
                    Shutdown();
                    return;
                }

                DBUpdater updater = new DBUpdater(this);
                // After a schema update the main window is told to check media, so the update and
                // the media check happen in the same session.
                if (updater.NeedsUpdate)
                {
                    updater.Update();
                    forceMediaCheck = true;
                }

                MainWindow = Window1.GetInstance();
                ((Window1)MainWindow).ForceCheckMedia = forceMediaCheck;

                safeToDownloadMissing = true;
                 
             
                IniClass configDpNew = new IniClass("dolphin.ini");
                // Reads the Sys key of the Environment section, with c:\dolphin as the default,
                // and appends a trailing backslash.
                string dolphinrootPathNew = configDpNew.IniReadValue("Environment", "Sys", "c:\\dolphin");
                dolphinrootPathNew = dolphinrootPathNew + "\\";
                dlgMissingMedia = new ProgressDlg();
                // The updater gets the shared dialog and its remote media path before the main
                // window is shown.
                AQSettings.MissingMediaUpdater = new Updater();
                AQSettings.MissingMediaUpdater.progDlg = dlgMissingMedia; 
            AQSettings.MissingMediaUpdater.Remote_FilePath = "/Aquarium/Media/";
                MainWindow.Show();
            }

            catch (Exception exc)
            {
                MessageBox.Show(
                    DolphinSettings.FormatResourceString(Resource.AquariumFailed.ToString()) + " " + exc.Message
                   , "Aquarium " + Resource.Exception.ToString()
                   , MessageBoxButton.OK
                   , MessageBoxImage.Hand
                   );
                Console.WriteLine(Resource.AquariumFailedConsole.ToString() + " " + exc.Message
                    , "Aquarium Exception");
               
                // The splash can still be null when the culture setup or the Splashing constructor
                // throws.
                if (splash != null)
                {
                    splash.Close();
                    splash.Dispose();
                }
                // MainWindow is null when the failure happens before Window1.GetInstance runs.
                if (MainWindow != null)
                {
                    MainWindow.Close();
                }
                Shutdown();
            }

        }

        [DllImport("User32.dll")]
        private static extern IntPtr SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32.dll")]
        private static extern IntPtr ShowWindow(IntPtr hWnd, Int32 nCmdShow);

       /// <summary>
       /// Activation events that come before a main window exists return early and leave the
       /// first-time flag set.
       /// </summary>
       protected override void OnActivated (EventArgs e)
       {
           base.OnActivated (e);
           Window1 mw = MainWindow as Window1;
           if (mw == null)
           {
               return;
           }
           if (this.isFirstTimeArgs)
           {
               mw.AddParams(Environment.GetCommandLineArgs(), true);
               this.isFirstTimeArgs = false;
           }
       }
  
      
        /// <summary>
        /// The window work runs synchronously on the dispatcher's thread. The window is brought to
        /// the foreground and restored, then the new arguments are added with false, where first
        /// activation passes true.
        /// </summary>
        private void SingleInstanceCallback(object sender, AquariumBrowser.SingleInstanceApplication.InstanceCallbackEventArgs args)
        {
            if (args == null || this.Dispatcher == null)
            {
                return;
            }
            this.Dispatcher.Invoke(new System.Action<bool>((x) =>
            {
                Window1 mw = MainWindow as Window1;
                if (mw == null)
                {
                    return;
                }
                else
                {
                    IntPtr Handle = new System.Windows.Interop.WindowInteropHelper(mw).Handle;
                    SetForegroundWindow(Handle);
                    ShowWindow(Handle, 9); // SW_RESTORE
                }
                mw.AddParams(args.CommandLineArgs, false);
            }), true);
        }

      

        private void AppRentry(System.Windows.StartupEventArgs e)
        {
           
        }
        /// <summary>
        /// IsOkToSave is checked first, and the setting must then parse to a number above 0: "3"
        /// starts a backup, while "0" or "no" does not.
        /// </summary>
        private void App_Exit(object sender, System.Windows.ExitEventArgs e)
        {
            int pre_backup = 0;
            if (Window1.IsOkToSave() && int.TryParse(AQSettings.AutoPreBackup, out pre_backup) && pre_backup > 0)
            {
                dbConnection dbc = new dbConnection();
                dbc.BackupDatabase(false);
            }
        }
        /// <summary>
        /// Returns the AQMEDIAVER option as an integer only when exactly one row matches; no rows
        /// or several rows give 0, and a non-numeric value makes Convert.ToInt32 throw.
        /// </summary>
        private int GetMediaVersionOnDB()
        {
            int ret = 0;
            dbApplicationOptions dbao = new dbApplicationOptions("WHERE aoKey = 'AQMEDIAVER'", "");
            List<dbApplicationOption> list = dbao.Rows;
            if (list.Count == 1)
                ret = System.Convert.ToInt32(list[0].Value);
            return ret;

        }

    }
}

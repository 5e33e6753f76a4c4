/*
 * Holds the static state of the Window1 partial class, shared by every instance: export queues,
 * flags, counters, lock objects and a static dictionary keyed by string. It also declares a small
 * wrapper that exposes a raw window handle as a Windows Forms IWin32Window. Its one handler
 * relabels the download dialog from localized resources and shows it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Timers;
using System.Collections;
using Microsoft.Win32;

using Res = AQ.Utility.Resources.Resource;
using System.IO.Ports;
using System.Windows.Controls.Primitives;

using System.Windows.Interop;
using System.Windows.Media.Effects;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Threading;
using System.Printing;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;

using System.Windows.Xps.Serialization;
using OdbcType = System.Data.Odbc.OdbcType;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;


namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {
        /// <summary>
        /// Built once at type initialization from the InitDUS resource text: a text of "X" gives
        /// "[X...]".
        /// </summary>
        private static string drName = "[" + Res.InitDUS.ToString() + "...]";
        /// <summary>
        /// These four queues are static, so one set is shared by all windows, not held per
        /// instance.
        /// </summary>
        private static Queue<Imaging.SQL.Presentation> GExportPres = new Queue<Imaging.SQL.Presentation>();
        private static Queue<string> GExportPath = new Queue<string>();
        private static Queue<string> GExportCopyToPath = new Queue<string>();
        private static Queue<string> GAlreadyExportedPath = new Queue<string>();
        private static bool bWarnedAlreadyThereIsNoDUS = false;
        private static object lockExporting = new object();
        /// <summary>
        /// An initial capacity of 0 allocates no buckets until the first entry is added.
        /// </summary>
        public static Dictionary<string, Imaging.SQL.Presentation> dictYoutubeUpload = new Dictionary<string, Imaging.SQL.Presentation>(0);
        public static int nProgDLGRef = 0;
        public static object progDlgLock = new object();
        private static bool cutOperationGoingOn = false;
        public static bool bNeedsRefresh = false;
        private static Window1 mSingletonInstance = null;
        private static bool splashDone = false;
        private static bool disableUI = false;
        public static bool bAbortExport = false;
        public static bool bIsRunningCheck = false;
        public static bool completedJobs = false;
        public static object ShowExportLock = new object();
        public static bool bShowExportFolder = true;
        public static bool bIsEncoding = false;
        public static int EncodingThreads = 0;
        public static object IsEncodingLock = new object();
        private static bool OKtoSave = true;
        public static bool bIsMovieUpload = false;
        private static bool NotWarnExportAgain = false;
        public static Imaging.SQL.dbAquariumPlaylist _playlistExport = null;

        /// <summary>
        /// Lets a raw handle be passed where Windows Forms expects an IWin32Window, such as a
        /// dialog owner argument.
        /// </summary>
        public class WindowWrapper : System.Windows.Forms.IWin32Window
        {
            private IntPtr _hwnd;

            public WindowWrapper(IntPtr handle)
            {
                _hwnd = handle;
            }

            public IntPtr Handle
            {
                get { return _hwnd; }
            }
        }

        #region Main Window initialization

        /// <summary>
        /// Dispatcher.Invoke runs the delegate synchronously on the thread that owns BITSdlg, which
        /// WPF requires before its properties are touched.
        /// </summary>
        private void DownloadMenu_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // BITS Dialog 
            BITSdlg.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
            delegate() 
            {
                // The title and column headers are reapplied from resources on every click, before
                // show, so the dialog opens with current localized text.
                BITSdlg.Title = Res.AqDownloadProgress.ToString();
                BITSdlg.colFileName.Header = Res.FileName.ToString();
                BITSdlg.colProgress.Header = Res.Progress.ToString();
                BITSdlg.show();
            }));
        }
        #endregion

    }
}

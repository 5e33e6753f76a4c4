/*
 * Runs the browser window's startup and its browsing behaviour. IsReady runs once the window is
 * ready. It checks the configuration, the single running copy, the licence and, when enabled, a DM
 * login. Any failed check sets OKtoSave false and closes the window, so ReleaseLic saves no
 * layout. After that it restores the saved layout, selections and skin, then applies any
 * command-line search or media. The selection handlers write the chosen diagnosis, treatment and
 * search into hidden filter text boxes that the diagnosis, treatment and presentation lists are
 * loaded from. disableUI silences those handlers while several values are set at once, and
 * SetPresTab then writes the caption. Two helpers export the database's localisable texts to key
 * files and turn translated key files into SQL update lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using AQ.Utility;
using AQ.Utility.Resources;
using Encryption;
using Imaging.Utility;
using Imaging.SQL;
using System.Reflection;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using System.Security.Cryptography.X509Certificates;
using Imaging.Utility.Licensing;
using IO = System.IO;
using System.Resources;
using System.Printing;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        #region Globals
        #endregion
        #region Helper Methods

        /// <summary>
        /// Start-up sequence, run once the window is ready. Every check that ends the start clears
        /// OKtoSave before Close, so the closing handler ReleaseLic keeps the settings saved by an
        /// earlier run instead of overwriting them.
        /// </summary>
        private void IsReady(object sender, RoutedEventArgs e)
        {
            // Stays true unless the DM login below reads the module permission; it is used only
            // for the pre-backup menu near the end.
            bool allowDMModules = true;
            // Set first so that a start that passes every check saves its layout on close; each
            // early exit below sets it back to false.
            OKtoSave = true;
            splash.Close();

            // The download thread starts before the checks, so it also runs when a check closes
            // the window; ReleaseLic stops it through BITSStatus.
            StartBITSThread();

            // The switch help is shown only once per run, because DisplayHelp is cleared after the
            // message box.
            if (DisplayHelp)
            {
                string sMsg = "";
                sMsg += "\n" + Resource.AcceptSwitches;
                sMsg += "\n";
                sMsg += "\nAquariumBrowser.EXE -Search:<SEARCH_STRING>";
                sMsg += "\n";
                sMsg += "\nAquariumBrowser.EXE [-Diag:<DIAGNOSE_ON_DB>] [-Treat:<TREATMENT_ON_DB>]";
                sMsg += "\n\t[-Playlist:<PLAYLIST_ON_DB>]";
                sMsg += "\n";
                sMsg += "\n" + Resource.PlayMovieDirectly;
                sMsg += "\n";
                sMsg += "\nAquariumBrowser.EXE c:\\dolphin\\working\\aquarium\\2x4ApplianceCrowdingCoilTextured_Watermarked.daq";
                MessageBox.Show(sMsg);
                DisplayHelp = false;
            }

            // The heartbeat fires every 5 seconds once started, and it is started only after the
            // licence and DM checks below have passed.
            intervalTimer.Tick += heartBeatTimer_Tick;
            intervalTimer.Interval = new TimeSpan(0, 0, 0, 5, 0);

            // Later relative paths (such as the module loaded by reflection below) resolve against
            // this directory, which comes from the program's own INI and falls back to the default
            // shown.
            Environment.CurrentDirectory = _INI.IniReadValue("Environment", "sys", @"c:\dolphin");
            // Reads the same Working key from the INI file in the Windows folder through the Win32
            // profile call, into a 32768-character buffer.
            int nChars = 32768;
            StringBuilder returnedString = new StringBuilder(nChars);
            GetPrivateProfileString("Environment", "Working", "", returnedString, nChars, Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "\\dolphin.ini");
            string sCur = returnedString.ToString().ToUpper();
            string sThis = _INI.IniReadValue("Environment", "Working", "").ToUpper();
            // The two Working values are compared after upper-casing, so "C:\Work" and "c:\work"
            // match. A difference, or an empty value in the Windows-folder INI, shows both values
            // and the two folders, then ends the start.
            if (sCur != sThis || sCur.Trim().Length == 0)
            {
                string sMsg = string.Format(DolphinSettings.FormatResourceString(Resource.ErrIniMismatch), sCur.Trim().Length == 0 ? Resource.EmptyValue : sCur, sThis.Trim().Length == 0 ? Resource.EmptyValue : sThis, Environment.GetFolderPath(Environment.SpecialFolder.Windows), Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                MessageBox.Show(sMsg, Resource.ErrConfigCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                OKtoSave = false;
                Close();
                return;
            }
            // A non-zero result from InitCore only shows a message; the start goes on.
            if (InitCore() > 0)
            {
                MessageBox.Show(Resource.AqCoreError);
            }
            // 1 means another copy is running: that copy is brought forward and this one closes.
            // Any result other than 111 (the licence was refused) closes without a message of its
            // own.
            int nResult = IsLicenseOK_DOLIOnly();
            if (nResult == 1) //more than 1 instance running
            {
                CallActivate();
                MessageBox.Show(Resource.OpenAqAgain);
                OKtoSave = false;
                Close();
                return;
            }

            if (nResult != 111)
            {
                OKtoSave = false;
                Close();
                return;
            }

            // The DM login is done through reflection on the FieldValues type of dmutil.dll. Any
            // failure here, including a missing method (which makes Invoke throw on null), an
            // invalid GUID string or a wrong return type, ends in the catch below and closes the
            // window.
            if (AQSettings.DMUtils)
            {
                bool bDMAdminOption = false;
                bool bEmployee = false;
                try
                {

                    Assembly dmUtils = Assembly.LoadFrom("dmutil.dll");
                    object oDMFields = dmUtils.CreateInstance("DMS.SDK.FieldValues");
                    MethodInfo numValues = oDMFields.GetType().GetMethod("PutST2UTD");
                    // The access key must be handed over before any other call on the object.
                    numValues.Invoke(oDMFields, new object[] { @"<DMUTIL_ACCESS_KEY>" });

                    // The user is prompted to log in only when no login GUID is stored yet; a
                    // stored GUID is passed to the module instead.
                    if (AQSettings.loginGUID == Guid.Empty)
                    {
                        MethodInfo loginUser = oDMFields.GetType().GetMethod("LoginUser");
                        object ret1 = loginUser.Invoke(oDMFields, null);
                        string guid = (string)ret1;
                        // A null or empty GUID string means the login was cancelled, which ends
                        // the start without an error box.
                        if (string.IsNullOrEmpty(guid))
                        {
                            System.Console.Write("DMUtils login cancelled\n");
                            OKtoSave = false;
                            Close();
                            return;
                        }
                        // new Guid throws FormatException for a string that is not a GUID, which
                        // lands in the catch below.
                        Guid loginGUID = new Guid(guid);
                        AQSettings.loginGUID = loginGUID;
                    }
                    else
                    {
                        MethodInfo loginGUID = oDMFields.GetType().GetMethod("PutLoginID");
                        loginGUID.Invoke(oDMFields, new object[] { AQSettings.loginGUID.ToString() });
                    }

                    // The admin entry is enabled by the mere presence of the ShowOceanAdmin
                    // method; the method is not called.
                    MethodInfo dmUtilsMethodOption = oDMFields.GetType().GetMethod("ShowOceanAdmin");
                    if (dmUtilsMethodOption != null)
                        bDMAdminOption = true;
                    // The same permission query runs twice with two different codes: the first
                    // enables the Employees entry and the second decides allowDMModules.
                    MethodInfo haveDMPermission = oDMFields.GetType().GetMethod("HaveDMPermission");
                    object ret = haveDMPermission.Invoke(oDMFields, new object[] { 99 });
                    bEmployee = (bool)ret;
                    ret = haveDMPermission.Invoke(oDMFields, new object[] { 24 });
                    allowDMModules = (bool)ret;
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("DMUtils error\n===============\n" + ex.Message);
                    MessageBox.Show(Resource.DMUtilsError, Resource.DMUtilsErrorCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                    OKtoSave = false;
                    Close();
                    return;
                }

                // A login that still left no GUID ends the start quietly.
                if (AQSettings.loginGUID == Guid.Empty)
                {
                    OKtoSave = false;
                    Close();
                    return;
                }

                DOMOTools.Visibility = System.Windows.Visibility.Visible;
                Ocean.IsEnabled = bDMAdminOption;
                Employees.IsEnabled = bEmployee;
            }

            intervalTimer.Start();

            // The first entries of the diagnosis and treatment lists are selected, so both lists
            // start on a defined item.
            listBox1.SelectedIndex = 0;
            listBox2.SelectedIndex = 0;
            // FontSize is used as a scale factor; for example 1.25 draws the lists 25% larger. The
            // slider shows the same value.
            listBox1.LayoutTransform = new ScaleTransform(AQSettings.FontSize, AQSettings.FontSize);
            listBox2.LayoutTransform = new ScaleTransform(AQSettings.FontSize, AQSettings.FontSize);
            listBox3.LayoutTransform = new ScaleTransform(AQSettings.FontSize, AQSettings.FontSize);
            PlayListListView.LayoutTransform = new ScaleTransform(AQSettings.FontSize, AQSettings.FontSize);
            FontSlider.Value = AQSettings.FontSize;
            // The licence feature AQ_DisableExport hides the export button; SelectionChangedPres
            // checks the same feature again.
            if (LicenseManager.Get().IsEnabled("AQ_DisableExport"))
            {
                ExportButton.Visibility = System.Windows.Visibility.Hidden;
            }

            // The user's default playlist is selected by name. Without one, the default library is
            // selected; the shared media library is shown as the all-media entry when patient
            // shares are hidden.
            dbAquariumPlaylist playlist = PlayList.GetDefaultPlaylist();
            if (playlist != null)
                PlayListListView.SelectedValue = playlist.Name;
            else
            {
                string libName = dbAquariumPlaylists.GetLibraryName(dbAquariumPlaylists.DefaultLibraryIndex);
                if (libName.Trim().Length > 0)
                {
                    if (libName.CompareTo(Resource.SharedMedia) == 0 && !dbAquariumPlaylists.ShowPatientShares)
                        PlayListListView.SelectedValue = Resource.AllDolphinMedia;
                    else
                        PlayListListView.SelectedValue = libName;
                }
            }

            if (IsSearch)
            {
                // Command-line selection runs after the default list and playlist selections
                // above, so it is the one that stays.
                AutoSelect(SearchString, PlaylistString, DiagString, TreatString);
            }

            // The background worker gets a plain string as its argument; its work and completion
            // are handled by bw_DoWork and bw_RunWorkerCompleted.
            _bw = new System.ComponentModel.BackgroundWorker();
            _bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            _bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            _bw.RunWorkerAsync("Hello to worker");
            MakeTitle();
            // Saved star weights; ReleaseLic writes these Width and Height values back. For
            // example, column weights 1 and 3 give the first column a quarter of the width.
            MainGrid.ColumnDefinitions[0].Width = new GridLength(AQSettings.GridColmn0, GridUnitType.Star);
            MainGrid.ColumnDefinitions[1].Width = new GridLength(AQSettings.GridColmn1, GridUnitType.Star);
            MainGrid.RowDefinitions[0].Height = new GridLength(AQSettings.GridRow0, GridUnitType.Star);
            MainGrid.RowDefinitions[1].Height = new GridLength(AQSettings.GridRow1, GridUnitType.Star);
            MainGrid.RowDefinitions[2].Height = new GridLength(AQSettings.GridRow2, GridUnitType.Star);

            DiagExpander.IsExpanded = AQSettings.ExpandDiagVisible;
            TreatExpander.IsExpanded = AQSettings.ExpandTreatVisible;
            PlaylistExpander.IsExpanded = AQSettings.ExpandPlaylistsVisible;

            // Module activation is offered only when the licence check found the DOLI setting on.
            ModuleActivation.IsEnabled = _isUsingDOLI;
            // SwitchPanels(1) moves the panels only when they are still on the left, and it also
            // stores the choice again.
            if (AQSettings.PanelsRightJustified)
            {
                SwitchPanels(1);
                SwitchPanelsMenu.IsChecked = true;
            }

            ReplaceSkin(AQSettings.AQSkin);

            // The menu is enabled when DM mode is off and either DM utilities are off or the DM
            // permission read above allowed the modules.
            PreBackupMenu.IsEnabled = !AQSettings.DMMode && (!AQSettings.DMUtils || (!AQSettings.DMUtils ? false : allowDMModules));
#region RM AQ Menu

            try
            {
                File.Exists(Environment.CurrentDirectory + "\\dolphin.exe");
            }
            catch
            {
            }

#endregion RM AQ Menu

            // Deselecting a patient is offered only while a patient ID is set.
            PatientDeselectMenu.IsEnabled = AQSettings.PatientID.Trim().Length > 0;

            //set language selector menu item
            switch (DolphinSettings.LocaleCultureName)
            {
                case DolphinSettings.LOCALE_CULTURE_DE_DE:
                    GermanMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_IT_IT:
                    ItalianMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_PT_BR:
                    BrazilianMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_RU_RU:
                    RussianMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_JA_JP:
                    JapaneseMenu.IsChecked = true;
                    break;
                case "zh-CN":
                    ChineseMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_ZH_TW:
                    TaiwaneseMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_ES_ES:
                    SpanishMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_FR_FR:
                    FrenchMenu.IsChecked = true;
                    break;
                case DolphinSettings.LOCALE_CULTURE_TR_TR:
                    TurkishMenu.IsChecked = true;
                    break;
                // Any culture not listed here, including an empty one, checks the English entry.
                default:
                    EnglishMenu.IsChecked = true;
                    break;
            }



            // Media files given on the command line play last, after the lists and selections are
            // in place, starting from the first file.
            if (mediaArgs > 0)
                AutoSelectAndPlay(0);
        }

        /// <summary>
        /// write the localisable database texts to a key file
        /// </summary>
        /// <param name="outFile">name for the output file</param>
        private void ReadTheData(string outFile)
        {
            // Writes one "prefixN=text" line per distinct text, for example desc1=..., desc2=...,
            // then key1=... The counter restarts for each section. UpdateFieldsWithTranslation
            // later splits these lines at '=' to match keys and texts.
            dbConnection dbCon = new dbConnection();
            StreamWriter writer = new StreamWriter(outFile);

            int i = 0;
            //desc
            DataTableReader dataReader = dbCon.OpenRecordset("select distinct presDescription FROM AquariumPresentation", false);
            // DISTINCT means a text that repeats in the table gets a single key. A NULL value
            // makes GetString throw.
            if (dataReader.HasRows)
                while (dataReader.Read())
                    writer.WriteLine("desc" + (++i).ToString() + "=" + dataReader.GetString(0));
            //keywords
            i = 0;
            dataReader = dbCon.OpenRecordset("select distinct presKeywords FROM AquariumPresentation", false);
            if (dataReader.HasRows)
                while (dataReader.Read())
                    writer.WriteLine("key" + (++i).ToString() + "=" + dataReader.GetString(0));
            //library
            dataReader = dbCon.OpenRecordset("select distinct libName FROM AquariumLibrary", false);
            i = 0;
            if (dataReader.HasRows)
                while (dataReader.Read())
                    writer.WriteLine("lib" + (++i).ToString() + "=" + dataReader.GetString(0));
            //diag
            dataReader = dbCon.OpenRecordset("select distinct diagName FROM AquariumDiagnosis", false);
            i = 0;
            if (dataReader.HasRows)
                while (dataReader.Read())
                    writer.WriteLine("diag" + (++i).ToString() + "=" + dataReader.GetString(0));
            //treat
            dataReader = dbCon.OpenRecordset("select distinct treatName FROM AquariumTreatment", false);
            i = 0;
            if (dataReader.HasRows)
                while (dataReader.Read())
                    writer.WriteLine("treat" + (++i).ToString() + "=" + dataReader.GetString(0));

            // The output file is complete only once the writer is closed here.
            writer.Close();
        }

        /// <summary>
        /// write SQL updates that fill a column's translations from the language key files
        /// </summary>
        /// <param name="lstLanguages">list of languages to string existence check and update</param>
        /// <param name="fileName">key file name to look for while translating</param>
        /// <param name="dbTable">table with the field to be updated</param>
        /// <param name="dbColumn">field to be updated with the traslation</param>
        /// <param name="fileWriter">file to create a SQL update for internal script execution in the DataBase manager screen</param>
        private void UpdateFieldsWithTranslation(bool bUpdateExisting, List<string> lstLanguages, string fileName, string dbTable, string dbColumn, StreamWriter fileWriter)
        {
            // For each distinct value of dbColumn, the English key file <fileName>.txt is searched
            // for a line whose text equals the value, which gives the key. That key is then looked
            // up in every language file <fileName>.<culture>.txt, and the translations become one
            // UPDATE line written to fileWriter.
            dbConnection dbCon = new dbConnection();
            string dbValue = "", line;
            StreamReader reader = new StreamReader(fileName + ".txt");
            // The dictionary key is the locale ID, which becomes the column suffix in the update:
            // for column diagName and ID n, the column diagNamen is set. A culture that is not
            // listed is skipped, and the same culture listed twice makes Add throw.
            Dictionary<int, StreamReader> languageFiles = new Dictionary<int, StreamReader>();
            foreach (var s in lstLanguages)
            {
                String locale = s;
                switch (locale)
                {
                    case DolphinSettings.LOCALE_CULTURE_DE_DE:
                        // The language file must exist, or the StreamReader constructor throws
                        // FileNotFoundException before any update is written.
                        languageFiles.Add(DolphinSettings.LOCALE_ID_DE_DE, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_IT_IT:
                        languageFiles.Add(DolphinSettings.LOCALE_ID_IT_IT, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_PT_BR:
                        languageFiles.Add(DolphinSettings.LOCALE_ID_PT_BR, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_RU_RU:
                        languageFiles.Add(DolphinSettings.LOCALE_ID_RU_RU, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_JA_JP:
                        languageFiles.Add(DolphinSettings.LOCALE_ID_JA_JP, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case "zh-CN":
                        languageFiles.Add(DolphinSettings.LOCALE_ID_ZH_CN, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_ZH_TW:
                        languageFiles.Add(DolphinSettings.LOCALE_ID_ZH_TW, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_ES_ES:
                        languageFiles.Add(1034, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_FR_FR:
                        languageFiles.Add(DolphinSettings.LOCALE_ID_FR_FR, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                    case DolphinSettings.LOCALE_CULTURE_TR_TR:
                        languageFiles.Add(DolphinSettings.LOCALE_ID_TR_TR, new StreamReader(fileName + "." + s + ".txt"));
                        break;
                }
            }

            // dbColumn and dbTable are placed into the SQL text as given.
            using (DataTableReader dataReader = dbCon.OpenRecordset("select distinct " + dbColumn + " FROM " + dbTable, false))
            {
                if (dataReader.HasRows)
                    while (dataReader.Read())
                    {
                        //read EN file for matching key
                        string keyValue = "";
                        // DiscardBufferedData must come before the seek; otherwise ReadLine would
                        // go on returning text buffered from the previous pass instead of starting
                        // at the top of the file.
                        reader.DiscardBufferedData();
                        reader.BaseStream.Seek(0, SeekOrigin.Begin);
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Compares the text between the first and second '=' with the value. A
                            // line without '=' makes [1] throw IndexOutOfRangeException, and for
                            // "key3=a=b" the compared text is only "a".
                            if (line.Split('=')[1] == dataReader.GetString(0))
                            {
                                // The first matching line in the English file supplies the key.
                                keyValue = line.Split('=')[0];
                                break;
                            }
                        }

                        //read all language files matching the key found
                        if (keyValue.Length > 0)
                        {
                            Dictionary<int, string> dbObjValue = new Dictionary<int, string>();
                            foreach (var s in languageFiles)
                            {
                                s.Value.DiscardBufferedData();
                                s.Value.BaseStream.Seek(0, SeekOrigin.Begin);
                                while ((line = s.Value.ReadLine()) != null)
                                {
                                    if (String.Compare(line.Split('=')[0], keyValue) == 0)
                                    {
                                        // The break keeps at most one translation per language. A
                                        // language file without the key simply leaves that
                                        // language's column out of the update.
                                        dbObjValue.Add(s.Key, line.Split('=')[1]);
                                        break;
                                    }
                                }
                            }

                            //build update query
                            dbValue = "";
                            // Builds the SET list. For example, with translations for IDs n and m
                            // it reads diagNamen = N'...', diagNamem = N'...'. Single quotes are
                            // doubled, and the N prefix keeps Unicode text.
                            foreach (var s in dbObjValue)
                            {
                                dbValue = dbValue + (dbValue.Length > 0 ? ", " : "") + dbColumn + s.Key + " = N'" + s.Value.ToString().Replace("'", "''") + "'";
                            }
                            // The WHERE clause matches the original English value, with its single
                            // quotes doubled.
                            dbValue = dbValue + " WHERE " + dbColumn + " = '" + dataReader.GetString(0).Replace("'", "''") + "'";

                            if (fileWriter != null)
                            {
                                // The update is written as a C# source line, query.Append(" UPDATE
                                // ...\n");. A null fileWriter writes nothing.
                                fileWriter.WriteLine("query.Append(\" {0}\\n\");", "UPDATE " + dbTable + " SET " + dbValue);
                            }
                        }
                    }

                // The key file readers are closed only after the recordset is read, inside the
                // using block.
                reader.Close();
                foreach (var s in languageFiles)
                {
                    s.Value.Close();
                }     
            }
            
        }

        /// <summary>
        /// The window's title: the practice the program is registered to, the selected patient, a
        /// media check that is running and the downloads still pending.
        /// </summary>
        private void MakeTitle()
        {
            // The title starts with drName, and the final Trim removes the leading space when
            // drName is empty.
            string title = drName;
            // For example, first name "Ann" with an empty last name gives "Ann". With no name at
            // all, the patient ID is used, and with no ID no patient part is added.
            string patient = (AQSettings.PatientFirstName + " " + AQSettings.PatientLastName).Trim();
            if (patient.Length == 0)
                patient = AQSettings.PatientID.Trim();
            if (patient.Length > 0)
                title += " " + Resource.Patient + ": " + patient;
            if (bIsRunningCheck)
                title += " [" + Resource.MediaItemsChecking + "]";
            // The pending-download count is added only while the download dialog exists and has
            // jobs.
            if (BITSdlg != null && BITSProgress.BITSList != null && BITSdlg.NumberOfJobs() > 0)
                title += " [" + Resource.AqDownloadProgress + ": " + BITSdlg.NumberOfJobs().ToString() + "]";
            Title = title.Trim();
        }

        /// <summary>
        /// Reads the search history, the diagnoses, the treatments, the libraries and playlists and
        /// the presentations again, keeping the filters and the selections. While the player is
        /// open, the refresh waits until it closes (MyMedia_Closed).
        /// </summary>
        private void RefreshAll()
        {
            // While the player window is open, only bNeedsRefresh is set; MyMedia_Closed calls
            // RefreshAll again once the player closes.
            if (MyMedia != null)
            {
                bNeedsRefresh = true;
                return;
            }

            // The earlier disableUI value is restored at the end rather than cleared, so a caller
            // that had already disabled the handlers keeps them disabled.
            bool uiWasDisabled = disableUI;
            disableUI = true;

            // The selections are read before the item sources are replaced, because a new
            // ItemsSource drops the current selection.
            Diagnosis diagnosis = listBox1.SelectedItem as Diagnosis;
            Treatment treatment = listBox2.SelectedItem as Treatment;
            dbAquariumPlaylist playlist = PlayListListView.SelectedItem as dbAquariumPlaylist;

            // The typed search text is kept across the reload of the search history.
            string searchText = SearchTextCombo.Text;
            SearchTextCombo.ItemsSource = new dbAquariumSearches();
            SearchTextCombo.Text = searchText;

            // Each list starts from the filters that the hidden filter boxes hold, so their
            // bindings keep the same values when the list is replaced.
            Diagnoses diagnoses = new Diagnoses();
            diagnoses.Search = DiagSearch.Text;
            diagnoses.Load();
            listBox1.ItemsSource = diagnoses;

            Treatments treatments = new Treatments();
            treatments.Search = TreatSearch.Text;
            treatments.DiagFilter = TreatFilter.Text;
            treatments.Load();
            listBox2.ItemsSource = treatments;

            MoviesPres movies = new MoviesPres();
            movies.PlaylistID = playlist != null ? playlist.ID : "";
            movies.Search = PresSearch.Text;
            movies.DiagFilter = PresFilterD.Text;
            movies.TreatFilter = PresFilterT.Text;
            // Load is told whether a presentation search text is set.
            movies.Load(movies.Search != "");
            listBox3.ItemsSource = movies;

            // The libraries come first, in their order (SetPlayListListViewIndex relies on it), then
            // the user's playlists, by name when they are alphabetized. The drag manager moves
            // playlists through a ListCollectionView over the collection.
            System.Collections.ObjectModel.ObservableCollection<dbAquariumPlaylist> playlists = new System.Collections.ObjectModel.ObservableCollection<dbAquariumPlaylist>();
            string library;
            // Reads library names by index until GetLibraryName returns an empty name, so
            // libraries take positions 0 to n-1 in the list.
            for (int i = 0; (library = dbAquariumPlaylists.GetLibraryName(i)).Length > 0; i++)
            {
                playlists.Add(new dbAquariumPlaylist(library, library, library, i, false, true));
            }
            foreach (dbAquariumPlaylist userPlaylist in new dbAquariumPlaylists("", AQSettings.AlphabetizePlaylists ? "ORDER BY playlistName" : "ORDER BY playlistIndex").Rows)
            {
                playlists.Add(userPlaylist);
            }
            PlayListListView.ItemsSource = new System.Windows.Data.ListCollectionView(playlists);

            // The new list holds new objects, so the old playlist is found again by ID rather than
            // by reference.
            if (playlist != null)
            {
                foreach (dbAquariumPlaylist item in playlists)
                {
                    if (item.ID == playlist.ID)
                    {
                        PlayListListView.SelectedItem = item;
                        break;
                    }
                }
            }
            // Diagnoses and treatments are selected again by name through SelectedValue.
            if (diagnosis != null)
                listBox1.SelectedValue = diagnosis.Name;
            if (treatment != null)
                listBox2.SelectedValue = treatment.Name;

            disableUI = uiWasDisabled;
        }

        /// <summary>
        /// Selects what the command line asked for: the search text, the playlist or library (by
        /// name, else everything), the diagnosis and the treatment (by name, else "All").
        /// </summary>
        private void AutoSelect(string search, string playlist, string diag, string treat)
        {
            // disableUI keeps the selection handlers from overwriting the filters set here. It is
            // cleared at the end, not restored.
            disableUI = true;

            SearchTextCombo.Text = search;
            PresSearch.Text = search;
            TreatSearch.Text = search;
            DiagSearch.Text = search;

            // A playlist name that matches no entry leaves SelectedItem null, and the list then
            // falls back to the library named by Resource.Everything.
            PlayListListView.SelectedValue = playlist;
            if (PlayListListView.SelectedItem == null)
                PlayListListView.SelectedIndex = SetPlayListListViewIndex(Resource.Everything);

            // An unknown diagnosis name selects the first entry. TreatFilter and PresFilterD take
            // the selected diagnosis's name, or Resource.All when the item is not a Diagnosis.
            listBox1.SelectedValue = diag;
            if (listBox1.SelectedItem == null)
                listBox1.SelectedIndex = 0;
            Imaging.SQL.Diagnosis diagnosis = listBox1.SelectedItem as Imaging.SQL.Diagnosis;
            TreatFilter.Text = diagnosis != null ? diagnosis.Name : Resource.All;
            PresFilterD.Text = TreatFilter.Text;

            // The treatment is chosen the same way: by name, else the first entry, with
            // PresFilterT taking its name or Resource.All.
            listBox2.SelectedValue = treat;
            if (listBox2.SelectedItem == null)
                listBox2.SelectedIndex = 0;
            Imaging.SQL.Treatment treatment = listBox2.SelectedItem as Imaging.SQL.Treatment;
            PresFilterT.Text = treatment != null ? treatment.Name : Resource.All;

            // Both lists are scrolled so the chosen entries are visible.
            listBox1.ScrollIntoView(listBox1.SelectedItem);
            listBox2.ScrollIntoView(listBox2.SelectedItem);

            disableUI = false;
            // The caption is written once, after all filters are set.
            SetPresTab();
        }

        /// <summary>
        /// Plays the media files given on the command line, from that one on, each selected in the
        /// presentation list when it is there. They are played once.
        /// </summary>
        private void AutoSelectAndPlay(int index)
        {
            // mediaArgs is cleared before anything plays, so a later call plays nothing further.
            // Each PlayMediaFile blocks in a modal dialog, so the files play one after another.
            string[] media = mediaToLoad;
            int count = mediaArgs;
            mediaArgs = 0;

            for (int i = index; i < count; i++)
            {
                foreach (object item in listBox3.Items)
                {
                    Presentation pres = item as Presentation;
                    // Paths are compared without regard to case. A file that is not in the list is
                    // still played, with the selection left unchanged.
                    if (pres != null && string.Equals(pres.MediaFile, media[i], StringComparison.OrdinalIgnoreCase))
                    {
                        listBox3.SelectedItem = pres;
                        listBox3.ScrollIntoView(pres);
                        break;
                    }
                }
                PlayMediaFile(media[i]);
            }
        }

        /// <summary>Plays one presentation (the recently played report's links).</summary>
        public void PlayThisMovie(Presentation pres)
        {
            PlayMediaFile(pres.MediaFile);
        }

        /// <summary>
        /// Shows one media file in the preview window, as PreviewClick does: the library's encoded
        /// media is decoded into a temporary file first. The INI can forbid playing.
        /// </summary>
        private void PlayMediaFile(string mediaFile)
        {
            try
            {
                // An AllowMoviePlay value of 0 blocks playing and shows the INI text, or the
                // default message when that text is empty. A non-numeric value throws inside the
                // try and playing goes ahead.
                if (Convert.ToInt64(_INI.IniReadValue("Aquarium", "AllowMoviePlay", "1")) == 0)
                {
                    string noPlayMessage = _INI.IniReadValue("Aquarium", "FullNoPlayMovieText", "");
                    MessageBox.Show((noPlayMessage.Trim().Length > 0) ? noPlayMessage : Resource.AqCloudMsg);
                    return;
                }
            }
            catch (Exception)
            {
            }

            // Only one preview window exists at a time; an earlier one is closed first.
            if (Popup != null)
            {
                Popup.Close();
                Popup = null;
            }
            Popup = new PopUpWindow();
            Popup.Owner = this;
            Popup.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            string tempFile = "";
            // The extension test uses Contains, so any path holding ".daq" is decoded into a
            // temporary .wmv file and one holding ".daj" into a temporary .jpg. Other files are
            // played from their own path.
            if (mediaFile.Contains(".daq"))
                tempFile = Path.GetTempPath() + Path.GetRandomFileName() + ".wmv";
            else if (mediaFile.Contains(".daj"))
                tempFile = Path.GetTempPath() + Path.GetRandomFileName() + ".jpg";
            // The popup is told whether it shows a temporary decoded copy.
            Popup.bTempFile = tempFile != "";
            if (tempFile != "")
            {
                Encryption.DAQLib.Decrypt(mediaFile, tempFile);
                Popup.Media = new Uri(tempFile);
            }
            else
                Popup.Media = new Uri(mediaFile);
            // ShowDialog blocks until the preview closes.
            Popup.ShowDialog();
        }

        /// <summary>Shows the loop button that matches IsLooped: LoopOn while media loops, else LoopOff.</summary>
        private void SetLoopButton()
        {
            LoopOn.Visibility = IsLooped ? Visibility.Visible : Visibility.Collapsed;
            LoopOff.Visibility = IsLooped ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Puts the panels (libraries and playlists, diagnoses, treatments) left (0) or right (1) of
        /// the presentations. The panels' column carries the width limit, so column 0 without a
        /// limit means the panels are on the right. The choice is kept in the settings.
        /// </summary>
        private void SwitchPanels(int side)
        {
            // Column 0's MaxWidth tells the current side. If it is infinite, the limited panel
            // column is column 1, so the panels are on the right.
            ColumnDefinition first = MainGrid.ColumnDefinitions[0];
            ColumnDefinition second = MainGrid.ColumnDefinitions[1];
            bool panelsRight = double.IsPositiveInfinity(first.MaxWidth);
            // Nothing moves when the panels are already on the requested side, so calling this
            // twice with the same side is harmless. The settings and the menu check are still
            // updated below.
            if (panelsRight != (side == 1))
            {
                double maxWidth = first.MaxWidth;
                first.MaxWidth = second.MaxWidth;
                second.MaxWidth = maxWidth;
                // Everything changes column; margins and the column splitter move to the panels'
                // other edge.
                foreach (UIElement child in MainGrid.Children)
                {
                    // 1 - column swaps column 0 and column 1, which assumes the grid has exactly
                    // those two columns.
                    Grid.SetColumn(child, 1 - Grid.GetColumn(child));
                    FrameworkElement element = child as FrameworkElement;
                    if (element == null)
                        continue;
                    // Left and right margins are exchanged; for example (10,0,0,0) becomes
                    // (0,0,10,0). Left and right alignment swap as well, while stretch and centre
                    // stay the same.
                    element.Margin = new Thickness(element.Margin.Right, element.Margin.Top, element.Margin.Left, element.Margin.Bottom);
                    if (element.HorizontalAlignment == HorizontalAlignment.Right)
                        element.HorizontalAlignment = HorizontalAlignment.Left;
                    else if (element.HorizontalAlignment == HorizontalAlignment.Left)
                        element.HorizontalAlignment = HorizontalAlignment.Right;
                }
            }
            AQSettings.PanelsRightJustified = side == 1;
            SwitchPanelsMenu.IsChecked = side == 1;
        }

        /// <summary>
        /// Gives the window the skin's look: the skin is a resource dictionary "name.xaml" in the
        /// Skins folder beside the program. No name, or no such file, keeps the built-in look.
        /// </summary>
        private void ReplaceSkin(string skinName)
        {
            if (string.IsNullOrEmpty(skinName))
                return;
            // For example, the skin "Blue" is loaded from Skins\Blue.xaml in the program's base
            // folder.
            string skinFile = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skins"), skinName + ".xaml");
            if (!File.Exists(skinFile))
                return;
            try
            {
                using (FileStream stream = File.OpenRead(skinFile))
                {
                    // A file whose root is not a ResourceDictionary fails this cast. The catch
                    // only logs it, and the merged dictionaries stay untouched, because they are
                    // cleared only after a successful load.
                    ResourceDictionary skin = (ResourceDictionary)System.Windows.Markup.XamlReader.Load(stream);
                    // Clearing first means only one skin is merged at a time.
                    Resources.MergedDictionaries.Clear();
                    Resources.MergedDictionaries.Add(skin);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Skin not loaded: " + ex.Message);
            }
        }

        /// <summary>
        /// The licence check at start: 1 when another copy of the program runs, 111 when the
        /// licence server grants the viewing licence (AQ_View, concurrent when AQ_DBConCurr is
        /// enabled), 0 when it refuses.
        /// </summary>
        private int IsLicenseOK_DOLIOnly()
        {
            // Any other process with the same name counts as another copy, and it is found before
            // any licence is requested.
            System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
            foreach (System.Diagnostics.Process other in System.Diagnostics.Process.GetProcessesByName(current.ProcessName))
            {
                if (other.Id != current.Id)
                    return 1;
            }

            // The DOLI flag read here is used later by ReleaseLic and by the module activation
            // menu.
            _isUsingDOLI = AQSettings.IsUsingDOLI;
            _licenseManager = LicenseManager.Get();
            // The concurrent flag passed here must match the one used when ReleaseLic releases the
            // licence.
            if (!_licenseManager.RequestLicense("AQ_View", _licenseManager.IsEnabled("AQ_DBConCurr")))
                return 0;
            return 111;
        }

        /// <summary>Brings the other running copy of the program to the front.</summary>
        private void CallActivate()
        {
            System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
            foreach (System.Diagnostics.Process other in System.Diagnostics.Process.GetProcessesByName(current.ProcessName))
            {
                // Processes without a main window are skipped; the first one with a window is
                // restored and brought to the front.
                if (other.Id != current.Id && other.MainWindowHandle != IntPtr.Zero)
                {
                    ShowWindow(other.MainWindowHandle, 9); // SW_RESTORE
                    SetForegroundWindow(other.MainWindowHandle);
                    break;
                }
            }
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// The help keyword follows the pointer: it names the main menu or the skins menu while the
        /// pointer is over them, and each leave handler sets the main-screen keyword again.
        /// </summary>
        private void MouseEnteringMainManuImage(object obj, MouseEventArgs arg)
        {
            AQHelpProvider.SetHelpKeyword(this, "Main menu");
        }
        private void MouseLeavingMainManuImage(object obj, MouseEventArgs arg)
        {
            AQHelpProvider.SetHelpKeyword(this, "Aquarium Main Screen");
        }
        private void MouseEnteringSkinsManu(object obj, MouseEventArgs arg)
        {
            AQHelpProvider.SetHelpKeyword(this, "Skins menu");
        }
        private void MouseLeavingSkinsManu(object obj, MouseEventArgs arg)
        {
            AQHelpProvider.SetHelpKeyword(this, "Aquarium Main Screen");
        }
        /// <summary>
        /// Runs as the window closes. Downloads are stopped first, then the licence is released,
        /// then the layout is saved when the start had succeeded.
        /// </summary>
        private void ReleaseLic(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (BITSStatus != null)
            {
                if (BITSdlg != null)
                    BITSdlg.stopnow();
                BITSStatus.Abort();
            }

            // With DOLI, the licence requested in IsLicenseOK_DOLIOnly is released with the same
            // concurrent flag. Otherwise a value built from random numbers and MODULE_AQUARIUM is
            // passed to DetachServer, after the heartbeat timer has stopped.
            if (_isUsingDOLI)
            {
                _licenseManager.ReleaseLicense("AQ_View", _licenseManager.IsEnabled("AQ_DBConCurr"));
            }
            else
            {
                // The seed is the current millisecond, a value from 0 to 999.
                Random rnd = new Random(DateTime.Now.Millisecond);
                int r = rnd.Next();
                //Combine both values to a UInt32
                r = r >> 16;
                // Next returns a non-negative int, so r >> 16 is at most 0x7FFF. The OR then
                // copies it into the upper half: 0x12345678 becomes 0x1234, then 0x12341234.
                r |= r << 16;
                int g = rnd.Next() >> 16;
                int p = MODULE_AQUARIUM;
                // Shifts bind tighter than ^, so this is (g ^ (((g >> 8) & 0xff) << 8)) ^ (p << 8)
                // ^ r.
                int t = (g ^ ((g >> 8) & 0xff) << 8) ^ p << 8 ^ r;
                intervalTimer.Stop();
                int iResult = DetachServer(t);
                if (iResult == 0)
                    Console.WriteLine("License released...");
                else
                    Console.WriteLine("Release license error...");
            }

            // The layout is saved only after a start that passed every check. Width.Value is the
            // star weight that IsReady restores.
            if (OKtoSave)
            {
                AQSettings.GridColmn0 = MainGrid.ColumnDefinitions[0].Width.Value;
                AQSettings.GridColmn1 = MainGrid.ColumnDefinitions[1].Width.Value;
                AQSettings.GridRow0 = MainGrid.RowDefinitions[0].Height.Value;
                AQSettings.GridRow1 = MainGrid.RowDefinitions[1].Height.Value;
                AQSettings.GridRow2 = MainGrid.RowDefinitions[2].Height.Value;

                AQSettings.ExpandDiagVisible = DiagExpander.IsExpanded;
                AQSettings.ExpandTreatVisible = TreatExpander.IsExpanded;
                AQSettings.ExpandPlaylistsVisible = PlaylistExpander.IsExpanded;
            }


        }
        /// <summary>
        /// Search: all filters are reset to Resource.All, and the search text goes to all three
        /// search boxes. A chosen history entry's SearchText is used in place of the typed text.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            disableUI = true;
            PresFilterT.Text = Resource.All;
            TreatFilter.Text = Resource.All;
            PresFilterD.Text = Resource.All;

            string filter;

            if (SearchTextCombo.SelectedItem != null)
                filter = ((dbAquariumSearch)SearchTextCombo.SelectedItem).SearchText;
            else
                filter = SearchTextCombo.Text;
            PresSearch.Text = filter;
            TreatSearch.Text = filter;
            DiagSearch.Text = filter;

            listBox1.SelectedIndex = 0;
            listBox2.SelectedIndex = 0;
            // The playlist falls back to the library named by Resource.Everything.
            PlayListListView.SelectedIndex = SetPlayListListViewIndex(Resource.Everything);
            try
            {
                // The first visual child of the presentation list is expected to be a decorator
                // holding a ScrollViewer. Any other template throws inside the try and only the
                // scrolling is skipped.
                Decorator border = VisualTreeHelper.GetChild(listBox3, 0) as Decorator;
                ScrollViewer scroll = border.Child as ScrollViewer;
                scroll.ScrollToTop();
            }
            catch (Exception)
            {
            }

            // The caption is written while disableUI is still set, then the handlers are enabled
            // again.
            SetPresTab();

            disableUI = false;
            Mouse.OverrideCursor = null;
        }
        /// <summary>
        /// Clear works like the search button, but it empties the search text and also scrolls the
        /// diagnosis and treatment lists to their first entries.
        /// </summary>
        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            disableUI = true;
            SearchTextCombo.Text = "";
            PresSearch.Text = "";
            TreatSearch.Text = "";
            DiagSearch.Text = "";

            PresFilterT.Text = Resource.All;
            TreatFilter.Text = Resource.All;
            PresFilterD.Text = Resource.All;

            listBox1.SelectedIndex = 0;
            listBox2.SelectedIndex = 0;
            listBox1.ScrollIntoView(listBox1.SelectedItem);
            listBox2.ScrollIntoView(listBox2.SelectedItem);
            PlayListListView.SelectedIndex = SetPlayListListViewIndex(Resource.Everything);

            try
            {
                Decorator border = VisualTreeHelper.GetChild(listBox3, 0) as Decorator;
                ScrollViewer scroll = border.Child as ScrollViewer;
                scroll.ScrollToTop();
            }
            catch (Exception)
            {
            }

            SetPresTab();
            disableUI = false;
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Returns the index of the library named libName, or 0 when no library matches. This
        /// relies on the libraries filling the first positions in GetLibraryName order, as
        /// RefreshAll builds the list. For example, with libraries A and B, "B" gives 1.
        /// </summary>
        private int SetPlayListListViewIndex(string libName)
        {
            if (PlayListListView.Items.Count == 0)  // handle this.  the Set fails when no items and cause the program to hang
                return -1;

            for (int i = 0; i < PlayListListView.Items.Count; i++) //get index of default playlist
            {
                // Indexes past the last library give an empty name, which is skipped.
                string lib = dbAquariumPlaylists.GetLibraryName(i);
                if (lib.Trim().Length > 0 && lib.CompareTo(libName) == 0)
                {
                    return i;
                }
            }
            return 0;

        }

        /// <summary>
        /// When the player closes, the loop state goes back to the saved setting, and a refresh
        /// deferred by RefreshAll runs now.
        /// </summary>
        private void MyMedia_Closed(object sender, EventArgs e)
        {
            IsLooped = AQSettings.LoopMedia;
            SetLoopButton();
            MyMedia = null;
            if (bNeedsRefresh)
            {
                bNeedsRefresh = false;
                RefreshAll();
            }
        }
        /// <summary>
        /// Closing the full-screen view only clears MyMedia; a deferred refresh is not run here.
        /// </summary>
        private void fullScreen_Closed(object sender, EventArgs e)
        {

            MyMedia = null;
        }
        /// <summary>
        /// Moves the media 10 milliseconds in and pauses it, so a still frame is shown instead of
        /// the media playing.
        /// </summary>
        private void MediaOpenedNow(object sender, RoutedEventArgs args)
        {
            ((MediaElement)sender).Position = new TimeSpan(0, 0, 0, 0, 10);
            ((MediaElement)sender).Pause();
        }
        /// <summary>
        /// A new diagnosis clears the chosen treatment and the treatment filter, and it sets the
        /// diagnosis filter for both the treatment list and the presentations. A selection that is
        /// not a Diagnosis empties both filters.
        /// </summary>
        private void SelectionChangedDiag(Object sender, SelectionChangedEventArgs args)
        {
            if (disableUI) return;

            Mouse.OverrideCursor = Cursors.Wait;

            ListView list = sender as ListView;
            Imaging.SQL.Diagnosis diagnosis = list.SelectedItem as Imaging.SQL.Diagnosis;

            // An empty SelectedValue matches no treatment, so the treatment list is deselected.
            // That raises SelectionChangedTreat, which finds no Treatment and leaves the filter as
            // set here.
            listBox2.SelectedValue = "";
            PresFilterT.Text = "";
            if (diagnosis != null)
            {
                TreatFilter.Text = diagnosis.Name;
                PresFilterD.Text = diagnosis.Name;
            }
            else
            {
                TreatFilter.Text = "";
                PresFilterD.Text = "";
            }

            Mouse.OverrideCursor = null;
            // An empty PresFilterT makes SetPresTab leave the treatment out of the caption.
            SetPresTab();
        }

        /// <summary>
        /// Only an actual Treatment changes PresFilterT; a deselection keeps the previous filter.
        /// </summary>
        private void SelectionChangedTreat(Object sender, SelectionChangedEventArgs args)
        {
            if (disableUI) return;

            Mouse.OverrideCursor = Cursors.Wait;
            ListView list = sender as ListView;
            Imaging.SQL.Treatment treatment = list.SelectedItem as Imaging.SQL.Treatment;
            if (treatment != null)
            {
                PresFilterT.Text = treatment.Name;
            }
            Mouse.OverrideCursor = null;
            SetPresTab();
        }

        private void SelectionChangedPlaylist(Object sender, SelectionChangedEventArgs args)
        {
            // The presentation list follows the chosen playlist or library, also while the lists
            // are reset (disableUI); the caption is then written by the code that resets them.
            MoviesPres movies = listBox3.ItemsSource as MoviesPres;
            dbAquariumPlaylist playlist = PlayListListView.SelectedItem as dbAquariumPlaylist;
            // The new playlist ID is handed to the current presentation collection, so the list is
            // filtered without being replaced.
            if (movies != null && playlist != null)
                movies.PlaylistID = playlist.ID;

            if (!disableUI)
                SetPresTab();
        }

        /// <summary>
        /// The export button shows when any selected presentation is internal or has a movie file,
        /// unless the licence disables export. An empty selection hides it.
        /// </summary>
        private void SelectionChangedPres(Object sender, SelectionChangedEventArgs args)
        {
            bool supportExport = false, haveMovie = false;
            if (listBox3.SelectedItems.Count > 0)
            {
                foreach (Presentation pres in listBox3.SelectedItems)
                {

                    if (pres != null)
                    {
                        supportExport |= !pres.IsExternal;
                        haveMovie |= pres.MovieFile != "";
                    }
                }
            }
            ExportButton.Visibility = ((supportExport || haveMovie) && !LicenseManager.Get().IsEnabled("AQ_DisableExport")) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Same play gate as in PlayMediaFile: an AllowMoviePlay value of 0 blocks playing, and an
        /// unreadable value lets playing go ahead.
        /// </summary>
        private void PreviewClick(Object sender, RoutedEventArgs e)
        {
            try
            {
                string movieAllowStr = _INI.IniReadValue("Aquarium", "AllowMoviePlay", "1");
                if (Convert.ToInt64(movieAllowStr) == 0)
                {
                    string noPlayMessage = _INI.IniReadValue("Aquarium", "FullNoPlayMovieText", "");
                    MessageBox.Show((noPlayMessage.Trim().Length > 0) ? noPlayMessage : Resource.AqCloudMsg);
                    return;
                }
            }
            catch (Exception)
            {
            }

            Mouse.OverrideCursor = Cursors.Wait;
            string mediaFile;
            // From the context menu, the presentation comes from the item's Tag. From an image
            // click, the code climbs two StackPanel parents and takes the media path from the
            // ToolTip of the image inside the first button there.
            if (sender is MenuItem)
            {
                MenuItem menuItem = sender as MenuItem;
                Presentation pres = menuItem.Tag as Presentation;
                mediaFile = pres.MediaFile;
                string mediaName = pres.Label;
            }
            else
            {
                StackPanel sp1 = (StackPanel)((StackPanel)((Image)sender).Parent).Parent;
                Button button = (Button)sp1.Children[0];
                StackPanel sp;
                Image image;
                TextBlock textBlock;
                if (button != null)
                {
                    sp = button.Content as StackPanel;
                    image = (Image)sp.Children[0];
                    textBlock = (TextBlock)sp.Children[1];
                    mediaFile = (string)image.ToolTip;
                    string mediaName = textBlock.Text;
                }
                else
                {
                    return;
                }
            }

            if (Popup != null)
            {
                Popup.Close();
                Popup = null;
            }
            Popup = new PopUpWindow();
            Popup.Owner = this;
            Popup.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            string tempFile = "";
            bool bTemp = false;
            // Same extension rule as PlayMediaFile: paths containing ".daq" or ".daj" are decoded
            // into a temporary file before they are shown.
            if (mediaFile.Contains(".daq"))
            {
                tempFile = Path.GetTempPath() + Path.GetRandomFileName() + ".wmv";
                bTemp = true;
            }
            else if (mediaFile.Contains(".daj"))
            {
                tempFile = Path.GetTempPath() + Path.GetRandomFileName() + ".jpg";
                bTemp = true;
            }
            Popup.bTempFile = bTemp;
            Uri uri;
            if (bTemp)
            {
                Encryption.DAQLib.Decrypt(mediaFile, tempFile);
                uri = new Uri(tempFile);
            }
            else
                uri = new Uri(mediaFile);
            Popup.Media = uri;
            // The wait cursor is removed before the modal preview opens, so it does not stay on
            // during playing.
            Mouse.OverrideCursor = null;

            Popup.Owner = this;
            Popup.ShowDialog();
            // Handled keeps the click from going on to parent elements.
            e.Handled = true;
        }
        /// <summary>
        /// The caption shape is "&lt;Library or Playlist&gt;: &lt;name&gt;, &lt;Searching&gt;
        /// &lt;text&gt; in &lt;diagnosis&gt; and &lt;treatment&gt;". The search part is left out
        /// when there is no search text, and the treatment part when PresFilterT is empty. For
        /// example, with no search text and both filters at All, the caption is "Library: name, All
        /// Diagnoses, All Treatments" in the resource texts.
        /// </summary>
        private void SetPresTab()
        {
            string diag;
            if (PresFilterD.Text == Resource.All)
            {
                diag = Resource.All + " " + Resource.Diagnoses;
            }
            else
            {
                diag = " " + PresFilterD.Text;
            }
            string treat;
            if (PresFilterT.Text == Resource.All)
            {
                treat = Resource.All + " " + Resource.Treatments;
            }
            else if (PresFilterT.Text == "")
            {
                // An empty treatment filter, set after a diagnosis change, leaves the treatment
                // out of the caption.
                treat = "";
            }
            else
            {
                treat = " " + PresFilterT.Text;
            }

            string playlist = "";
            bool isLibrary = false;
            if (PlayListListView.SelectedItem != null)
            {
                playlist = ((dbAquariumPlaylist)PlayListListView.SelectedItem).Name;
                isLibrary = ((dbAquariumPlaylist)PlayListListView.SelectedItem).IsInternalLibrary;
            }

            string text;
            // The sort control is visible only while a library is selected and hidden for
            // playlists; its visibility changes only when it differs.
            if (isLibrary)
            {
                text = Resource.Library + ": ";
                if (sortPresentation != null && sortPresentation.Visibility != System.Windows.Visibility.Visible)
                    sortPresentation.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                text = Resource.PlaylistToolTip + ": ";
                if (sortPresentation != null && sortPresentation.Visibility != System.Windows.Visibility.Hidden)
                    sortPresentation.Visibility = System.Windows.Visibility.Hidden;
            }
            string filter;

            // A chosen search-history entry's SearchText takes precedence over the typed text, as
            // in the search button.
            if (SearchTextCombo.SelectedItem != null)
                filter = ((dbAquariumSearch)SearchTextCombo.SelectedItem).SearchText;
            else
                filter = SearchTextCombo.Text;


            if (treat != "")
            {
                if (filter != "")
                {
                    PresentationTab.Text = text + playlist + ", " + Resource.Searching + " " + filter + " in " + diag + " and " + treat;
                }
                else
                {
                    PresentationTab.Text = text + playlist + ", " + diag + ", " + treat;
                }
            }
            else if (filter != "")
            {
                PresentationTab.Text = text + playlist + ", " + Resource.Searching + " " + filter + " in " + diag;
            }
            else
            {
                PresentationTab.Text = text + playlist + ", " + diag;
            }
            PresentationTab.ToolTip = PresentationTab.Text;
        }
        #endregion
    }
}

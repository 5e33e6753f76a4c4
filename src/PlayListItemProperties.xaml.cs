/*
 * Runs a WPF dialog that adds, edits or removes one playlist media entry, held as a Presentation
 * in presentationEdited. The caller first supplies the entry through setPresentation, or lets
 * AddNew create one. It then calls AddNew, Edit or Delete to fix the mode and the layout, and
 * shows the window. The file pickers copy the chosen files into AQSettings.WorkingFolder, write
 * the names into presentationEdited and the path labels, and refresh the pictures through
 * DisplayPreview. Validate handles OK by branching on the mode. It saves, adds or removes the
 * entry, then sets bOK2Close so the Closing handler keeps the DialogResult it set.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using AQ.Utility.Resources;
using Imaging.SQL;
using Imaging.Utility;

namespace AquariumBrowser
{
    public partial class PlayListItemProperties : Window
    {
        /// <summary>
        /// copy of Presentation object that is being edited
        /// </summary>
        public Presentation presentationEdited;

        /// <summary>
        /// playlist selected in the PlaylistPanel
        /// </summary>
        public dbAquariumPlaylist selectedplaylist;


        /// <summary>
        /// Set only by AddNew, Edit or Delete. Validate branches on it and does nothing when it
        /// holds none of those three values, so one of them must run before OK is pressed.
        /// </summary>
        MyMode mode;

        /// <summary>
        /// Flag to indidcate whether media should be deleted from database
        /// </summary>
        public bool bDeleteAllReferences;

        /// <summary>
        /// Set to true just before each close the code starts itself. The Closing handler then
        /// leaves DialogResult alone. Any other close, such as the title bar X, is reported as
        /// false.
        /// </summary>
        private bool bOK2Close;

        /// <summary>
        /// Set to true by setPresentation when the entry has an image file, and to false otherwise.
        /// </summary>
        private bool bIsStillImage; //to determine the duration time

        /// <summary>
        /// Read by Delete to pre-tick DoThisForAll and to confirm at once. Validate writes the
        /// checkbox state back in delete mode, so the caller can read the choice after the dialog
        /// closes.
        /// </summary>
        public bool bDoThisForAllTheItems; //when deleting multiple media files you specify if you want to do it for all

        /// <summary>
        /// Decides in Delete whether the DoThisForAll checkbox is shown.
        /// </summary>
        public bool bIsMultiple; //its currently being selected not how many


        /// <summary>
        /// Native helper, called in SelectMediaFile with the copied video path. After it runs, the
        /// code looks for frame images named after the video, with the extension replaced by 1.jpg,
        /// 2.jpg and 3.jpg.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("aquariumCore.dll", EntryPoint = "?SetExThum@@YAHPAD@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int SetExThum([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string strIn);

        public PlayListItemProperties()
        {
            InitializeComponent();
    
            //set this window's icon
            System.OperatingSystem osInfo = System.Environment.OSVersion;

            // Picks the window icon by OS version. Win32NT 5.1 and 5.2 get the PNG and every other
            // version gets the ICO.
            if (osInfo.Platform == System.PlatformID.Win32NT &&
                osInfo.Version.Major == 5 &&
                (osInfo.Version.Minor == 1 || osInfo.Version.Minor == 2))
                this.Icon = System.Windows.Media.Imaging.BitmapFrame.Create(new System.Uri("pack://application:,,,/images/aquarium.png", System.UriKind.RelativeOrAbsolute));
            else
                this.Icon = System.Windows.Media.Imaging.BitmapFrame.Create(new System.Uri("pack://application:,,,/images/aquarium.ico", System.UriKind.RelativeOrAbsolute));

            bDeleteAllReferences = false;

            // The handler attached here runs on every close, including the X button and the code's
            // own Close calls.
            this.Closing += new System.ComponentModel.CancelEventHandler(PlayListItemProperties_Closing);
            bOK2Close = false;

        }

        /// <summary>
        /// When no code path has set bOK2Close, the close counts as a cancel and DialogResult
        /// becomes false.
        /// </summary>
        private void PlayListItemProperties_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!bOK2Close) //cancelled so just close
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Copies the entry's fields into the controls. AddNew calls it itself, while Edit and
        /// Delete expect the caller to have called it first, because they read the controls and
        /// fields it fills.
        /// </summary>
        public void setPresentation(Presentation pres)
        {
            this.presentationEdited = pres;


            // A thumbnail is shown only when it is non-blank and is not just the movie file
            // itself; otherwise the label is cleared.
            if ( presentationEdited.ThumbFile.Trim()!="" && presentationEdited.ThumbFile != presentationEdited.MovieFile)
            {
                thumbnailFile.LongText = presentationEdited.ThumbFile;
            }
            else
            {
                thumbnailFile.LongText = "";
            }
            thumbnailFile.ToolTip = thumbnailFile.LongText;

            TextBut.Text = presentationEdited.Name;

            description.Text = presentationEdited.Name;
            description.ToolTip = presentationEdited.Name;
            keywords.Text = presentationEdited.Keywords;
            keywords.ToolTip = presentationEdited.Keywords;

            
            keywordsReadonly.Text = presentationEdited.Keywords;
            keywordsReadonly.ToolTip = presentationEdited.Keywords;



            dateaddedLabel.Content = Resource.DateAdded.ToString() + " " + presentationEdited.DateAdded.ToShortDateString();

            DescriptionReadonly.Text = presentationEdited.Name;
            DescriptionReadonly.ToolTip = presentationEdited.Name;


            // The duration controls appear only for entries that carry an image file. The audio
            // option stays disabled when the entry has no sound.
            if (presentationEdited.ImageFile != "")
            {
                DurationLabel.Visibility = Visibility.Visible;

                Duration.Visibility = Visibility.Visible;
                AudioDuration.Visibility = Visibility.Visible;
                if (!presentationEdited.HasSound)
                    AudioDuration.IsEnabled = false;


                // Duration uses two sentinels. -1.1 means the length follows the audio, and 0
                // means the default stills timeout. Any other value is an explicit length.
                // Validate writes the same encoding back, and both sentinels show
                // AQSettings.StillsTimeout in the text box.
                if (presentationEdited.Duration == -1.1)
                {
                    AudioDuration.IsChecked = true;
                    Duration.Text = AQSettings.StillsTimeout.ToString();
                }
                else if  (presentationEdited.Duration == 0)
                    Duration.Text = AQSettings.StillsTimeout.ToString(); 
                else
                    Duration.Text = presentationEdited.Duration.ToString();
                

                this.bIsStillImage = true;
            }
            else
                this.bIsStillImage = false;


            // A substring test, so any path containing .wmv, .avi or .daq counts as a movie, and
            // every other entry shows its image file.
            if ( presentationEdited.MovieFile.Contains(".wmv") ||
                 presentationEdited.MovieFile.Contains(".avi") ||
                 presentationEdited.MovieFile.Contains(".daq"))
            {
                ExternalMedia.LongText = presentationEdited.MovieFile;
            }
            else
                ExternalMedia.LongText = presentationEdited.ImageFile;


            ExternalMedia.ToolTip = ExternalMedia.LongText;

            DisplayPreview();


            // externalChecked has no body, so external entries keep their editable controls.
            // Internal entries become read-only and lose the three frame buttons.
            if (presentationEdited.IsExternal)
            {
                externalChecked();
                radioExternal.IsChecked = true;
            }
            else
            {
                internalChecked();
                radioInternal.IsChecked = true;

                ButImageThumb1.Visibility = Visibility.Hidden;
                ButImageThumb2.Visibility = Visibility.Hidden;
                ButImageThumb3.Visibility = Visibility.Hidden;
            }



        }

        /// <summary>
        /// Starts a fresh entry marked external and fills the controls from it. OK is enabled only
        /// when both the media path and the description are non-blank. The same rule is applied in
        /// Edit, SelectMediaFile and description_TextChanged.
        /// </summary>
        public void AddNew()
        {
            this.Title = Resource.AddNewMedia.ToString();
            mode = MyMode.AddNew;
            AQHelpProvider.SetHelpKeyword(this, "Media dialog box");


            dateaddedLabel.Visibility = Visibility.Hidden;
          
            presentationEdited = new Presentation();
            presentationEdited.IsExternal = true;
            setPresentation(presentationEdited);

            this.Width = 815;

            ok.IsEnabled = ((ExternalMedia.LongText.Trim().Length > 0) && (description.Text.Trim().Length > 0));
        }


        /// <summary>
        /// Only sets the title, the help key and the size, and computes the OK state from controls
        /// that setPresentation must already have filled.
        /// </summary>
        public void Edit()
        {
            this.Title = Resource.MediaProperties.ToString();
            mode = MyMode.Edit;
            AQHelpProvider.SetHelpKeyword(this, "Media Properties");

            this.Width = 815;

            ok.IsEnabled = ((ExternalMedia.LongText.Trim().Length > 0) && (description.Text.Trim().Length > 0));
        }

        /// <summary>
        /// Turns the window into a Yes/No confirmation. bDeleteAllReferences, bIsMultiple and
        /// bDoThisForAllTheItems must be set before this call, together with presentationEdited.
        /// selectedplaylist is also needed when only the playlist reference is removed, because its
        /// Name goes into the warning.
        /// </summary>
        public void Delete()
        {

            if (bDeleteAllReferences)
                this.Title = Resource.RemoveMediaAndEntries.ToString();
            else
                this.Title = Resource.RemoveMedia.ToString();

            mode = MyMode.Delete;
            AQHelpProvider.SetHelpKeyword(this, "Remove media");


            // Hides the whole property panel and the frame buttons, leaving only the warning text
            // and the Yes/No buttons.
            MediaProperties.Visibility = Visibility.Hidden;

            ButImageThumb1.Visibility = Visibility.Hidden;
            ButImageThumb2.Visibility = Visibility.Hidden;
            ButImageThumb3.Visibility = Visibility.Hidden;

            WarningText.Visibility = Visibility.Visible;


            
            if (bIsMultiple)
            {
                this.DoThisForAll.Visibility = System.Windows.Visibility.Visible;
                this.DoThisForAll.IsChecked = this.bDoThisForAllTheItems;
            }
            else
            {
                this.DoThisForAll.Visibility = System.Windows.Visibility.Hidden;
            }
            
            if (bDeleteAllReferences)
                WarningText.Text = DolphinSettings.FormatResourceString(string.Format(Resource.RemoveFromAq.ToString(), presentationEdited.Label));
            else
                WarningText.Text = DolphinSettings.FormatResourceString(string.Format(Resource.RemoveFrom.ToString(), presentationEdited.Label, this.selectedplaylist.Name));
            

            ok.Content = Resource.Yes.ToString();
            cancel.Content = Resource.No.ToString();
            Width = 320;

            // When an earlier item already chose "do this for all", the removal runs at once.
            // Validate gets null arguments, so its delete branch closes the window without setting
            // DialogResult to true.
            if (this.bDoThisForAllTheItems)
            {
                this.Validate(null, null);
            }
        }


        /// <summary>
        /// Previews the movie file, or the image file when there is no movie, in a modal
        /// PopUpWindow. A missing file only shows a message, and any exception is written to the
        /// console.
        /// </summary>
        private void PreviewClick(object sender, RoutedEventArgs e)
        {
            try
            {
                string mediaFile = presentationEdited.MovieFile;
                if (mediaFile == "")
                    mediaFile = presentationEdited.ImageFile;

                if (!System.IO.File.Exists(mediaFile))
                {
                    MessageBox.Show(Resource.AquariumPreviewMedia.ToString(), Resource.AquariumPreviewMediaCaption.ToString());
                    return;
                }


                PopUpWindow window = new PopUpWindow(); //shows a zoomed in version of this particular media file
                window.Owner = this;

                window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;


                string temppath = "";
                bool bTempFile = false;

                // .daq and .daj files are decrypted into a random temp file, ending in .wmv or
                // .jpg so the popup gets a playable type. Other files are opened in place.
                if (mediaFile.Contains(".daq"))
                {
                    temppath = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName() + ".wmv";
                    bTempFile = true;
                }
                else if (mediaFile.Contains(".daj"))
                {
                    temppath = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName() + ".jpg";
                    bTempFile = true;
                }
                
                // Tells the popup whether its media is a temporary decrypted copy or the original
                // file.
                window.bTempFile = bTempFile;


                
                Uri uri;


                if (bTempFile)
                {
                    Encryption.DAQLib.Decrypt(mediaFile, temppath);
                    uri = new Uri(temppath);

                }
                else
                {
                    uri = new Uri(mediaFile);
                }

                window.Media = uri;


                window.ShowDialog();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Copies the picked file into AQSettings.WorkingFolder, overwriting any file of the same
        /// name, and makes that copy the entry's media. For example, C:\clips\reef.wmv becomes
        /// fileName reef.wmv, copiedPath WorkingFolder+"reef.wmv", and thumbnail
        /// WorkingFolder+"reef1.jpg". WorkingFolder is joined without a separator, so it must end
        /// with one.
        /// </summary>
        private void SelectMediaFile(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new
            System.Windows.Forms.OpenFileDialog();

            ofd.InitialDirectory = this.ExternalMedia.LongText;

            //mediaFile does not exist if its 0, IE DAJ.1 still images
            if (presentationEdited.MovieFile.Trim() != "")
                ofd.FileName = presentationEdited.MovieFile;
            else
                ofd.FileName = presentationEdited.ImageFile;
            

            ofd.Filter = "Media files (*.wmv)|*.wmv|Media files (*.avi)|*.avi|" +
                         "Image files (*.jpg)|*.jpg|" +
                         "Aquarium files (*.daq)|*.daq|" +
                         "Aquarium files (*.daj)|*.daj|" +
                         "All files (*.*)|*.*";


          
            // Index 6 is the sixth filter pair, All files, because the filter index is 1-based.
            ofd.FilterIndex = 6; //all files
            ofd.Multiselect = false;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                String pickedPath = ofd.FileName;
                String fileName = pickedPath.Substring(pickedPath.LastIndexOf('\\') + 1);
                String copiedPath = AQSettings.WorkingFolder + fileName;

                try
                {
                    System.IO.File.Copy(ofd.FileName, copiedPath, true);


                    // The entry and labels are updated only when the copy really exists, and any
                    // copy error is shown in a message box.
                    if (System.IO.File.Exists(copiedPath))
                    {

                        // .wmv and .avi are treated as video. Any other picked file, including
                        // .daq, .daj and .jpg, goes to the image branch.
                        if (copiedPath.Contains(".wmv") || copiedPath.Contains(".avi"))
                        {
                            presentationEdited.MovieFile = fileName;
                            this.ExternalMedia.LongText = fileName.ToLower();
                            this.ExternalMedia.ToolTip = ExternalMedia.LongText;



                            //Setting exThumbs, gets the fps from the video to calculate thumbnails
                            SetExThum(copiedPath); 



                            //take 1st thumb by default
                            string thumbPath = copiedPath;
                            // The native call is expected to have written frame 1 beside the
                            // copied video under this name. DisplayPreview later derives frames 2
                            // and 3 from it.
                            if (thumbPath.Contains(".wmv"))
                                thumbPath = thumbPath.Replace(".wmv", "1.jpg");
                            else
                                thumbPath = thumbPath.Replace(".avi", "1.jpg");
                           

                            this.thumbnailFile.LongText = thumbPath;
                            this.thumbnailFile.ToolTip = thumbPath;
                            presentationEdited.ThumbFile = thumbPath;
                            DisplayPreview();

                        }
                        else //image
                        {
                            // For an image the chosen file also serves as its own thumbnail,
                            // stored by its lowercased bare name.
                            presentationEdited.ImageFile = fileName;
                            this.ExternalMedia.LongText = fileName.ToLower();
                            this.ExternalMedia.ToolTip = ExternalMedia.LongText;


                            string thumbPath = ExternalMedia.LongText.ToString();
                            this.thumbnailFile.LongText = thumbPath;
                            this.thumbnailFile.ToolTip = thumbPath;
                            presentationEdited.ThumbFile = thumbPath;

                            DisplayPreview();
                        }

                        if (presentationEdited.IsExternal)
                        {
                            this.SelectThumbnail.Visibility = Visibility.Visible;
                        }

                        this.ok.IsEnabled = ((ExternalMedia.LongText.Trim().Length > 0) && (description.Text.Trim().Length > 0));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Copies the picked picture into WorkingFolder, overwriting any file of the same name, and
        /// stores only its bare file name as the thumbnail. Index 2 selects All files.
        /// </summary>
        private void SelectThumbnailFile(object sender, RoutedEventArgs e)
        {

            System.Windows.Forms.OpenFileDialog ofd = new
                System.Windows.Forms.OpenFileDialog();

            ofd.InitialDirectory = this.thumbnailFile.LongText;
            
            ofd.Filter = "Image files (*.jpg)|*.jpg|" +
                         "All files (*.*)|*.*";
            ofd.FilterIndex = 2;
            ofd.Multiselect = false;
            ofd.FileName = presentationEdited.ThumbFile;

            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;


            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                String pickedPath = ofd.FileName;
                String fileName = pickedPath.Substring(pickedPath.LastIndexOf('\\') + 1);
                String copiedPath = AQSettings.WorkingFolder + fileName;

                try
                {
                    System.IO.File.Copy(ofd.FileName, copiedPath, true);

                    presentationEdited.ThumbFile = fileName;
                    this.thumbnailFile.LongText = fileName;
                    this.thumbnailFile.ToolTip = fileName;

                    DisplayPreview();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }



        /// <summary>
        /// OK handler, also called by Delete with null arguments. It acts by mode. Edit saves
        /// globally, AddNew inserts, and Delete removes the entry. On every failure the window
        /// stays open: a failed save or insert shows a message, and exceptions are ignored.
        /// </summary>
        private void Validate(object sender, RoutedEventArgs e)
        {
            try
            {

                if (mode == MyMode.Edit) //all file copying and validating must be done first
                {

                    // Under en-US or an empty locale, the description and the keywords must both
                    // be detected as English, or the save stops with a message.
                    if (DolphinSettings.LocaleCultureName == @"en-US" || DolphinSettings.LocaleCultureName == "")
                    {
                        if (DolphinSettings.FindTextLanguage(description.Text.Trim()) != @"English" || DolphinSettings.FindTextLanguage(keywords.Text) != @"English")
                        {
                            MessageBox.Show(Resource.CharSetNoMatch.ToString());
                            return;
                        }
                    }
                    


                    // Only external entries take the edited label, name and keywords. Internal
                    // ones keep their stored text.
                    if (presentationEdited.IsExternal)
                    {
                        presentationEdited.Label = description.Text.Trim();
                        presentationEdited.Name = description.Text.Trim();
                        presentationEdited.Keywords = keywords.Text;
                    }

                    if (presentationEdited.IsExternal)
                    {
                        String mediaPath = ExternalMedia.LongText;
                        // Only the part after the last backslash is stored, so C:\work\reef.wmv is
                        // saved as reef.wmv. A path without a backslash is kept whole, because
                        // LastIndexOf returns -1 and the substring starts at 0.
                        String mediaFileName = mediaPath.Substring(mediaPath.LastIndexOf('\\') + 1);


                        String thumbPath = thumbnailFile.LongText;
                        String thumbFileName = thumbPath.Substring(thumbPath.LastIndexOf('\\') + 1);


                        if (ExternalMedia.LongText.Contains(".wmv") || ExternalMedia.LongText.Contains(".avi"))
                        {
                            presentationEdited.MovieFile = mediaFileName;
                            presentationEdited.ImageFile = "";

                        }
                        else
                        {
                            presentationEdited.MovieFile = "";
                            presentationEdited.ImageFile = mediaFileName;

                        }

                        presentationEdited.ThumbFile = thumbFileName;
                       
                    }


                    // Encodes the duration. A ticked audio box gives -1.1. Otherwise, with a
                    // StillsTimeout of 5, the text "5" is stored as 0 (the default) and "8" as 8.
                    // Text that is not a number throws, and the ignored exception leaves the
                    // window open.
                    if ((bool)AudioDuration.IsChecked)
                        presentationEdited.Duration = -1.1;
                    else if (Duration.Text != "" && AQSettings.StillsTimeout != System.Convert.ToDouble(Duration.Text))
                        presentationEdited.Duration = System.Convert.ToDouble(Duration.Text);
                    else
                        presentationEdited.Duration = 0;
                    
                    
                    if (!presentationEdited.SaveGloballyToDB())
                    {
                        MessageBox.Show(Resource.ProblemSavingPresentation.ToString());
                        return;
                    }
                    bOK2Close = true;

                    this.DialogResult = true;
                    this.Close();
                }
                else if (this.mode == MyMode.AddNew)
                {
                    // Same English check as in edit mode, followed by the rule that a media file
                    // is required.
                    if (DolphinSettings.LocaleCultureName == @"en-US" || DolphinSettings.LocaleCultureName == "")
                    {
                        if (DolphinSettings.FindTextLanguage(description.Text.Trim()) != @"English" || DolphinSettings.FindTextLanguage(keywords.Text) != @"English")
                        {
                            MessageBox.Show(Resource.CharSetNoMatch.ToString());
                            return;
                        }
                    }
                    

                    if (this.ExternalMedia.LongText.Trim().Length == 0)
                    {
                        MessageBox.Show(Resource.ProblemAddingPresentation.ToString());
                        return;
                    }

                    if ((bool)radioExternal.IsChecked)
                    {
                        // Unlike edit mode, the whole lowercased text is stored, not just the part
                        // after the last backslash.
                        ExternalMedia.LongText = ExternalMedia.LongText.ToLower();

                        if (ExternalMedia.LongText.Contains(".wmv")  || ExternalMedia.LongText.Contains(".avi"))
                        {
                            presentationEdited.MovieFile = ExternalMedia.LongText;
                            presentationEdited.ImageFile = "";
                        }
                        else
                        {
                            presentationEdited.MovieFile = "";
                            presentationEdited.ImageFile = ExternalMedia.LongText;
                        }

                        presentationEdited.ThumbFile = thumbnailFile.LongText;

                        presentationEdited.Label = description.Text.Trim();
                        presentationEdited.Keywords = keywords.Text;


                    }

                    if (!presentationEdited.AddToDB())
                    {
                        MessageBox.Show(Resource.ProblemAddingPresentation.ToString());
                        return;
                    }
                    bOK2Close = true;
                    this.DialogResult = true;
                    this.Close();
                }
                else if (mode == MyMode.Delete)
                {
                    // The checkbox choice is stored before removal so that later items, and the
                    // caller, can reuse it.
                    this.bDoThisForAllTheItems = (bool)this.DoThisForAll.IsChecked;

                    // Deleting all references passes true when the choice applies to this item
                    // only. Otherwise only this entry's row is removed from the selected playlist,
                    // by playlist ID and item ID.
                    if (bDeleteAllReferences)
                        presentationEdited.RemoveFromAQ( ! this.bDoThisForAllTheItems);
                    else if (selectedplaylist != null)
                    {
                        PlayList playlist = new PlayList();
                        playlist.RemovePlaylistItem(selectedplaylist.ID, presentationEdited.PlaylistItemID);
                    }
                    bOK2Close = true;
                    // Null sender and args mean the automatic call from Delete, so DialogResult is
                    // set to true only for a real Yes click.
                    if (sender != null || e != null) //if user clicked on X then dont return true
                        this.DialogResult = true;
                    Close();
                }
            }
            catch (Exception)
            {
            }
       
           
        }

        /// <summary>
        /// Sets bOK2Close after DialogResult, so the Closing handler does not touch the false value
        /// again.
        /// </summary>
        private void CancelChanges(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            bOK2Close = true;
            Close();
        }

        private void Add(object sender, RoutedEventArgs e)
        {
            
        }

        private void Delete(object sender, RoutedEventArgs e)
        {
          
        }

        /// <summary>
        /// Makes internal entries read-only. The edit boxes are swapped for their read-only copies,
        /// the file pickers are hidden, and Cancel becomes a default Close button so Enter
        /// dismisses the window. Errors are only logged.
        /// </summary>
        private void internalChecked()
        {
            try
            {
                description.Visibility = Visibility.Hidden;
                DescriptionReadonly.Visibility = Visibility.Visible;
                keywords.Visibility = Visibility.Hidden;
                keywordsReadonly.Visibility = Visibility.Visible;

                SelectExternalFile.Visibility = Visibility.Hidden;
                SelectThumbnail.Visibility = Visibility.Hidden;
           
                cancel.Content = Resource.Close.ToString();
                cancel.IsDefault = true; //makes the enter key work

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void externalChecked()
        {
    
        }

        /// <summary>
        /// Shows the thumbnail file in the main preview. For external movies it also loads three
        /// candidate frames named after the movie, so reef.wmv gives reef1.jpg, reef2.jpg and
        /// reef3.jpg. The first exception stops the remaining loads and is only logged.
        /// </summary>
        private void DisplayPreview()
        {
            try
            {
                MovieBut.Visibility = Visibility.Hidden;
                ImageBut.Visibility = Visibility.Visible;

                ImageBut.Source = new BitmapImage(new Uri(presentationEdited.ThumbFile));

               

                string imageFile = presentationEdited.MovieFile;
                    
                    //see what extension to change
                if (imageFile != "" && presentationEdited.IsExternal)
                {

                    if ( imageFile.Contains(".wmv") )
                        imageFile = imageFile.Replace(".wmv", "1.jpg");
                    else
                        imageFile = imageFile.Replace(".avi", "1.jpg");




                    ImageThumb1.Source = new BitmapImage(new Uri(imageFile));

                    // Each step rewrites the previous frame name, so the three loads must stay in
                    // this order.
                    imageFile = imageFile.Replace("1.jpg", "2.jpg");
                    ImageThumb2.Source = new BitmapImage(new Uri(imageFile));

                    imageFile = imageFile.Replace("2.jpg", "3.jpg");
                    ImageThumb3.Source = new BitmapImage(new Uri(imageFile));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes OK on each description edit, with the same non-blank rule for media path and
        /// description.
        /// </summary>
        private void description_TextChanged(object sender, RoutedEventArgs e)
        {
            ok.IsEnabled = ((ExternalMedia.LongText.Trim().Length > 0) && (description.Text.Trim().Length > 0));

        }

        /// <summary>
        /// The thumbnail picker appears only when a media file is already set and the entry is
        /// external.
        /// </summary>
        private void ExternalMedia_Loaded(object sender, RoutedEventArgs e)
        {
            if (ExternalMedia == null || ExternalMedia.LongText.ToString() == "")
                this.SelectThumbnail.Visibility = Visibility.Hidden;
            else if (presentationEdited.IsExternal)
                this.SelectThumbnail.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Ctrl+C copies the shown media path to the clipboard.
        /// </summary>
        private void Grid_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.C && Keyboard.Modifiers == ModifierKeys.Control)
            {
                Clipboard.SetText(ExternalMedia.LongText.ToString());
            }

        }

        /// <summary>
        /// Makes the clicked frame the thumbnail, through the local path of its source URI, then
        /// refreshes the preview. The cast holds because DisplayPreview loads the frames as
        /// BitmapImage.
        /// </summary>
        private void ImageThumb1_MouseUp(object sender, RoutedEventArgs e)
        {
            if (this.ImageThumb1.Source != null)
            {
                Uri uri = ((BitmapImage)this.ImageThumb1.Source).UriSource;
                string filename = uri.LocalPath;

                this.thumbnailFile.LongText = filename;
                this.thumbnailFile.ToolTip = filename;
                
                presentationEdited.ThumbFile = filename;
                DisplayPreview();
            }
        }

        /// <summary>
        /// Same as the first frame, for frame 2.
        /// </summary>
        private void ImageThumb2_MouseUp(object sender, RoutedEventArgs e)
        {
            if (this.ImageThumb2.Source != null)
            {
                Uri uri = ((BitmapImage)this.ImageThumb2.Source).UriSource;
                string filename = uri.LocalPath;

                this.thumbnailFile.LongText = filename;
                this.thumbnailFile.ToolTip = filename;

                presentationEdited.ThumbFile = filename;
                DisplayPreview();
            }
        }

        /// <summary>
        /// Same as the first frame, for frame 3.
        /// </summary>
        private void ImageThumb3_MouseUp(object sender, RoutedEventArgs e)
        {
            if (this.ImageThumb3.Source != null)
            {
                Uri uri = ((BitmapImage)this.ImageThumb3.Source).UriSource;
                string filename = uri.LocalPath;

                this.thumbnailFile.LongText = filename;
                this.thumbnailFile.ToolTip = filename;

                presentationEdited.ThumbFile = filename;
                DisplayPreview();
            }
        }

        /// <summary>
        /// While the length follows the audio, the manual duration box is disabled. Validate then
        /// ignores its text and stores -1.1.
        /// </summary>
        private void AudioDuration_Checked(object sender, RoutedEventArgs e)
        {
            Duration.IsEnabled = false;
        }

        /// <summary>
        /// Unticking re-enables manual entry, and Validate reads the text again.
        /// </summary>
        private void AudioDuration_Unchecked(object sender, RoutedEventArgs e)
        {
            Duration.IsEnabled = true;
        }

      
       

        
    }
}

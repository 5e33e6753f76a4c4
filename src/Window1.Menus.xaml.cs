/*
 * Carries out the menu, context-menu and toolbar commands of the main window: fullscreen playback
 * of a playlist, context menus that adapt to the current selection, playlist import from XML,
 * zooming, and the edit, audio, export, language and layout commands. Two selections drive most
 * handlers: the playlist or library selected in PlayListListView and the presentations selected in
 * listBox3. SelectedPresentations and ClickedPlaylist turn a menu's sender into those targets.
 * Most commands work through a dialog or a database object and then call RefreshAll, so the lists
 * show the new state. Settings such as AQSettings, DolphinSettings and the _INI file are read and
 * written along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Imaging.SQL;
using Imaging.Utility;
using Imaging.BITS;
using System.IO;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using Imaging.Utility.Licensing;
using System.Printing;
using AQ.Utility.Resources;
using AQ.Utility;

namespace AquariumBrowser
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// Plays the chosen playlist in a new MediaControl in presentation mode. When opened from a
        /// menu item, the playlist comes from that item's Tag; otherwise it is the selected
        /// playlist, and nothing happens if none is selected.
        /// </summary>
        public void PlayPlaylistFullscreen(object sender, RoutedEventArgs e)
        {
            string AllowPlay;

            // Playback is blocked only when AllowMoviePlay reads as 0, and the key defaults to "1"
            // when it is absent. Any exception here is swallowed, for example Convert.ToInt64
            // failing on a non-numeric value, and playback then goes ahead.
            try
            {
                AllowPlay = _INI.IniReadValue("Aquarium", "AllowMoviePlay", "1");
                
                if (Convert.ToInt64(AllowPlay)==0)
                {
                    string NoPlayText = _INI.IniReadValue("Aquarium", "FullNoPlayMovieText", "");
                    // A blank or whitespace-only FullNoPlayMovieText falls back to the AqCloudMsg
                    // resource, so the user always sees some explanation.
                    MessageBox.Show(NoPlayText.Trim().Length==0 ? Resource.AqCloudMsg.ToString() : NoPlayText);
                    return;
                }
                
            }
            catch
            { }

            MoviesPresNoUI myMovies = new MoviesPresNoUI();
            dbAquariumPlaylist dbPlaylist;
            if(sender is MenuItem)
            {
                MenuItem mi = sender as MenuItem;
                dbPlaylist = mi.Tag as dbAquariumPlaylist;
                
            }
            else
            {
                if (PlayListListView.SelectedItem == null)
                    return;
                dbPlaylist = (PlayListListView.SelectedItem as dbAquariumPlaylist);
            }

            // The current search text and the diagnosis and treatment filters are copied in, so
            // fullscreen playback shows what the filtered view shows. Load gets true only when the
            // search text is non-empty.
            myMovies.PlaylistID = dbPlaylist.ID;
            myMovies.Search = SearchTextCombo.Text;
            myMovies.DiagFilter = PresFilterD.Text;
            myMovies.TreatFilter = PresFilterT.Text;
            myMovies.Load(myMovies.Search != "");

            // Any player that is already open is closed and dropped before a new one is made, so
            // there is only one MediaControl in MyMedia at a time.
            if (MyMedia != null)
            {
                MyMedia.Close();
                MyMedia = null;
            }
            
            MyMedia = new MediaControl(true);
            MyMedia.Closed += new EventHandler(MyMedia_Closed);
            MyMedia.Owner = this;
            MyMedia.presentationModeON = true;

            // The main window is disabled for the duration of the ShowPlayList call and enabled
            // again once that call returns.
            this.IsEnabled = false;
            MyMedia.ShowPlayList(myMovies);
            this.IsEnabled = true;


            
        }



        //-------------------------------------------------
        //============================>>>>>>>>>>>>>>>>> MENU PLAYLIST

        private void MenuItem_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Items to hide are gathered here and collapsed after the loop. Each item that may be
            // hidden is first made Visible again, so a previous opening does not leave it
            // collapsed.
            Collection<object> toCollapse = new Collection<object>();

            dbAquariumPlaylist oPlaylist = null;
            
            // isInt and isShared describe the selected playlist and stay false when no playlist is
            // selected.
            bool isInt=false;
            bool isShared = false;


            if (PlayListListView.SelectedItem != null)
                oPlaylist = PlayListListView.SelectedItem as dbAquariumPlaylist;

            if (oPlaylist != null)
            {
                isInt       = oPlaylist.IsInternalLibrary;                
                isShared    = dbAquariumPlaylists.IsPatientSharesLibrary(oPlaylist.Description);

            }
            
            bool hasInternal = false;
            // The flags combined with AND start true, and those combined with OR start false. With
            // an empty selection the AND flags stay true: the hide item then reads Unhide, the
            // favourite item reads Remove From Favorites, Delete Audio and Delete Captions stay
            // enabled, and Record Audio is disabled.
            bool presHidden  = true;
            bool hasMovie    = false;
            bool isFave      = true;
            bool sel         = listBox3.SelectedItems.Count == 1;    //enable play from here option
            bool hasSounds   = true;
            bool hasCCs      = true;
            bool hasIntSound = true;


            if (listBox3.SelectedItems.Count > 0)
            {

                // Example: with two presentations selected, one hidden and one not, presHidden
                // ends false and the item reads Hide. If either of them is internal, hasInternal
                // ends true.
                foreach (Presentation pres in listBox3.SelectedItems)
                {
                    if (pres != null)
                    {

                        hasInternal |= !pres.IsExternal;
                        presHidden &= pres.IsHidden;
                        isFave &= pres.IsFavorite;
                        hasMovie |= (pres.MovieFile != "");
                        string AudioFile = AudioFileName(pres.MediaFile, pres);
                        // Sound counts only when the presentation says it has sound and its audio
                        // file, as named by AudioFileName, exists on disk. One selected item
                        // without a file disables Delete Audio for the whole selection.
                        hasSounds &= pres.HasSound && File.Exists(AudioFile);
                        hasCCs &= pres.HasCaption;
                        hasIntSound &= pres.HasInternalSound;
                    }
                }
            }

            // The sender is taken to be a StackPanel with its own ContextMenu; items are matched
            // by their x:Name.
            ContextMenu menu = (sender as StackPanel).ContextMenu;

            foreach (object item in menu.Items)
            {
                if (item is MenuItem)
                {
                    MenuItem mnu = item as MenuItem;
                    
                    if (mnu.Name == "PlayFromHereMenu")
                    {   //Play From Here        
                        // Play From Here needs exactly one selected presentation. The wording
                        // changes when the open list is a library rather than a playlist.
                        mnu.IsEnabled = sel;
                        if (isInt)
                            mnu.Header = Resource.PlayLibFromHereMenu.ToString();
                        else
                            mnu.Header = Resource.PlayFromHereMenu.ToString();


                    }

                    if (mnu.Name == "ExportMenu")
                    {   //Export                                                        
                        // Export needs at least one internal presentation or one with a movie
                        // file, and it stays disabled while the AQ_DisableExport license feature
                        // is on.
                        mnu.IsEnabled = (hasInternal || hasMovie) && !Imaging.Utility.Licensing.LicenseManager.Get().IsEnabled("AQ_DisableExport");
                    }

                    if (mnu.Name == "RemoveFromPlaylistMenu")
                    {   //Remove From Playlist
                        // Remove From Playlist makes no sense inside a library, so it is collapsed
                        // there and shown otherwise.
                        mnu.Visibility = Visibility.Visible;
                        if(isInt)
                            toCollapse.Add(item);
                    }

                    if (mnu.Name == "DeleteFromAqMenu")
                    {   //Delete from Aquarium
                        // Deleting from the program is allowed only when every selected
                        // presentation is external.
                        mnu.IsEnabled = !hasInternal;
                    }

                    if (mnu.Name == "CutMenu")
                    {      
                        // Cut is disabled only for internal presentations inside a library. In a
                        // user playlist, or when everything selected is external, it stays
                        // enabled.
                        mnu.IsEnabled = !isInt || !hasInternal;
                    }

                    if (mnu.Name == "HideMenu")
                    {  // hideShow
                        if (presHidden)
                            mnu.Header = Resource.UnhideMenu.ToString();
                        else
                            mnu.Header = Resource.HideMenu.ToString();
                    }
                    
                    if (mnu.Name == "RecordAudioMenu")
                    {   // record audio                            
                        mnu.IsEnabled = !hasIntSound;
                    }

                    if (mnu.Name == "AddWmaMovie")
                    {   // add
                        mnu.IsEnabled = !hasIntSound;
                    }

                    if (mnu.Name == "DeleteAudioMenu")
                    {   //    delete audio                            
                        mnu.IsEnabled = hasSounds;
                    }

                    if (mnu.Name == "DeleteCloseCaptionsMenu")
                    {
                        mnu.IsEnabled = hasCCs;
                    }

                    if (mnu.Name == "AddToPlaylistMenu")
                    {                            
                        // The submenu is rebuilt on each opening so it follows playlists added or
                        // removed since. Its first entry is the AddNewPlaylist resource, which
                        // AddToPlaylist_Click treats as "make a new playlist" because it is not a
                        // dbAquariumPlaylist.
                        mnu.Items.Clear();
                        mnu.Items.Add(new MenuItem().Header = Resource.AddNewPlaylist);
                        foreach (dbAquariumPlaylist playlist in PlayListListView.Items)
                        {
                            // Only user playlists are offered, since libraries cannot take added
                            // items. A separator goes in once, right after the first entry, before
                            // the first playlist. The playlist objects themselves are added, so
                            // each generated MenuItem's Header is the playlist.
                            if (!playlist.IsInternalLibrary)
                            {
                                if (mnu.Items.Count == 1)
                                    mnu.Items.Add(new Separator());
                                mnu.Items.Add(playlist);
                            }
                        }
                        if(mnu.Items.Count<1)
                            mnu.IsEnabled = false;
                        
                    }
                    
                    
                    if (mnu.Name == "AddToFavoritesMenu")
                    {
                        if (isFave)
                            mnu.Header = Resource.RemoveFromFavoritesMenu.ToString();
                        else
                            mnu.Header = Resource.AddToFavoritesMenu.ToString();
                    }

                    if (mnu.Name == "AddToSharedMenu")
                    {
                        // Shared-library membership is read from the selected playlist's
                        // Description. The item is enabled only when at least one selected
                        // presentation is internal.
                        mnu.Visibility = Visibility.Visible;
                        if (isShared)
                            mnu.Header = Resource.RemoveFromSharedMenu.ToString();
                        else
                        {
                            mnu.Header = Resource.AddToSharedMenu.ToString();
                            // Adding to the shared library needs a selected patient. With no
                            // patient ID the item is hidden, while the "remove" form stays.
                            if(AQSettings.PatientID=="")
                                toCollapse.Add(item);
                        }
                        mnu.IsEnabled = hasInternal;
                    }


                }


            }
            // Items are collapsed rather than removed, and are made visible again above on each
            // opening when they apply.
            foreach (object o in toCollapse)
            {
                (o as MenuItem).Visibility = Visibility.Collapsed;
            }

                
        }

        

        //-------------------------------------------------
        //============================>>>>>>>>>>>>>>>>>

        private void importPlaylist(object sender, RoutedEventArgs e)
        {
            // Only one file may be picked, and it must exist.
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.FileName = "*.xml";
            dlg.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.Title = Resource.ImportPlaylist.ToString();

            if (dlg.ShowDialog() == true)
            {
                dbAquariumPlaylist Playlist = null;
                Presentation pres = null;
                XmlDocument doc = new XmlDocument();
                // With no resolver, the document loads without fetching external resources such as
                // a referenced DTD.
                doc.XmlResolver = null;
                try
                {
                    // A load failure is only logged. The document then stays empty, the loop below
                    // finds no nodes, and only RefreshAll runs.
                    doc.Load(dlg.FileName);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                
                foreach (XmlNode n1 in doc.ChildNodes)
                {
                    // Only element nodes have a non-null Attributes collection, so the XML
                    // declaration is skipped here. The root element becomes a new playlist whose
                    // Name and Description come from its attributes.
                    if (n1.Attributes != null)
                    {
                        Playlist = new dbAquariumPlaylist("", "", "", 0, false, false);
                        foreach (XmlAttribute a in n1.Attributes)
                        {
                            Console.WriteLine(a.Name + ": " + a.Value);
                            if (a.Name == "Description")
                                Playlist.Description = a.Value;
                            if (a.Name == "Name")
                                Playlist.Name = a.Value;
                        }
                        //insert a playlist
                        dbAquariumPlaylists dlists = new dbAquariumPlaylists();
                        // When Insert returns false, a message names the existing playlist. The
                        // import still goes on and adds the items to Playlist.ID as it stands.
                        if (!dlists.Insert(Playlist))
                        {
                            MessageBox.Show(DolphinSettings.FormatResourceString(string.Format(Resource.PlaylistAlreadyExists.ToString(),Playlist.Name)));                            
                        }
                    }

                    // Each child of the root element becomes one playlist entry.
                    // ExternalMediaElement marks the program's own media, described in full by its
                    // attributes. Any other element names an internal presentation, which is then
                    // loaded by name.
                    if (n1.HasChildNodes)
                    {
                        foreach (XmlNode n in n1)
                        {
                            bool IsExt;
                            //-------------
                            if (n.Name == "ExternalMediaElement")
                            {
                                IsExt = true;
                                pres = new Presentation();
                                pres.IsExternal = true;
                                foreach (XmlAttribute a in n.Attributes)
                                {
                                    Console.WriteLine(">>>" + a.Name + ": " + a.Value);
                                    if (a.Name == "Description")
                                        pres.Label = a.Value;
                                    if (a.Name == "MovieFile")
                                        pres.MovieFile = a.Value;
                                    if (a.Name == "Keywords")
                                        pres.Keywords = a.Value;
                                    if (a.Name == "ImageFile")
                                        pres.ImageFile = a.Value;
                                    if (a.Name == "Thumb")
                                        pres.ThumbFile = a.Value;

                                    if (a.Name == "Timepoint")
                                    {
                                        pres.Timepoint = a.Value;
                                        // A Timepoint or a DolImageType attribute marks the item
                                        // as a Dolphin image.
                                        pres.IsDolphinImage = true;
                                    }
                                    if (a.Name == "DolImageType")
                                    {
                                        pres.DolImageType = a.Value;
                                        pres.IsDolphinImage = true;
                                    }

                                    // EditStart and EditEnd are parsed with Convert.ToInt64. A
                                    // non-numeric value throws, and this method does not catch it.
                                    if (a.Name == "EditStart")
                                        pres.EditStart = Convert.ToInt64(a.Value);
                                    if (a.Name == "EditEnd")
                                        pres.EditEnd = Convert.ToInt64(a.Value);
                                }
                            }
                            else
                            {
                                IsExt = false;
                                pres = new Presentation();
                                foreach (XmlAttribute a in n.Attributes)
                                {
                                    Console.WriteLine("###" + a.Name + ": " + a.Value);
                                    if (a.Name == "Description")
                                        pres.Name = a.Value;
                                    if (a.Name == "EditStart")
                                        pres.EditStart = Convert.ToInt64(a.Value);
                                    if (a.Name == "EditEnd")
                                        pres.EditEnd = Convert.ToInt64(a.Value);
                                }
                            }
                            //--------------
                            PlayList pl = new PlayList();
                            if (IsExt)
                            {
                                // AddToDB runs with both edit points at zero. The imported values
                                // are put back afterwards, so the playlist entry added below
                                // carries the edit range.
                                long start = pres.EditStart;
                                long end = pres.EditEnd;
                                pres.EditStart = 0;
                                pres.EditEnd = 0;
                                pres.AddToDB();
                                pres.EditStart = start;
                                pres.EditEnd = end;
                            }
                            else
                            {
                                // The edit points are saved before LoadByInternalName and put back
                                // after it, so loading the stored presentation cannot replace the
                                // range read from the file.
                                long start = pres.EditStart;
                                long end = pres.EditEnd;
                                // The flag is true only when a culture other than en-US is set and
                                // FindTextLanguage reports the name as English. Example: with
                                // de-DE active and an English name, true is passed; with en-US
                                // active, false.
                                pres.LoadByInternalName(DolphinSettings.LocaleCultureName!="en-US" && DolphinSettings.LocaleCultureName!="" && DolphinSettings.FindTextLanguage(pres.Name)=="English");
                                pres.EditStart = start;
                                pres.EditEnd = end;
                            }
                            // Every entry is attached to the playlist made for the current root
                            // element, external and internal alike.
                            pl.AddPlaylistItem(Playlist.ID, pres);
                        }
                    }
                    Console.WriteLine(n1.Value);
                }
                RefreshAll();
            }
            
            
        }

        //------------------------------------------------

        private void Slider_ValueChanged(object sender, RoutedEventArgs e)
        {
            // Remembers whether any list was scaled, so the setting is saved only when the slider
            // was applied to at least one list.
            bool fontApplied = false;

            // The null checks let this handler run while some lists do not exist yet; each
            // existing list is scaled by the slider value itself.
            if (listBox1 != null)
            {
                listBox1.LayoutTransform = new ScaleTransform(
                    FontSlider.Value/1, FontSlider.Value/1);
                fontApplied = true;
            }
            if (listBox2 != null)
            {
                listBox2.LayoutTransform = new ScaleTransform(
                    FontSlider.Value/1, FontSlider.Value/1);
                fontApplied = true;
            }
            if (listBox3 != null)
            {
                listBox3.LayoutTransform = new ScaleTransform(
                    FontSlider.Value/1, FontSlider.Value/1);
                fontApplied = true;
            }
            if (PlayListListView != null)
            {
                PlayListListView.LayoutTransform = new ScaleTransform(
                    FontSlider.Value/1, FontSlider.Value/1);
                fontApplied = true;
            }
            // The value is stored only when it differs from the saved FontSize, so repeated events
            // with the same value do not write the setting again.
            if (fontApplied && FontSlider.Value != AQSettings.FontSize)
                AQSettings.FontSize = FontSlider.Value;

            // The search box grows more slowly than the lists: 1 + value/12, so a value of 1.2
            // gives a scale of 1.1. This line has no null check, unlike the lists above.
            SearchTextCombo.LayoutTransform = new ScaleTransform(
                    1+FontSlider.Value / 12, 1+FontSlider.Value / 12);

            // The buttons grow more slowly still: 1 + value/16, so a value of 1.2 gives 1.075.
            PatientsButton.LayoutTransform = new ScaleTransform(
                    1+FontSlider.Value/16, 1+FontSlider.Value/16);

            AllButton.LayoutTransform = new ScaleTransform(
                    1+FontSlider.Value/16, 1+FontSlider.Value/16);

        }


        
        /// <summary>
        /// Adjusts the playlist-area context menu to the selected playlist, or library, before it
        /// opens.
        /// </summary>
        private void PlaylistStack_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            dbAquariumPlaylist oPlaylist = null;
           
            bool isDefault = false;
            // isInt starts true, so with no playlist selected the menu is trimmed as it would be
            // for a library.
            bool isInt = true;

            if (PlayListListView.SelectedItem != null)
                oPlaylist = PlayListListView.SelectedItem as dbAquariumPlaylist;

            if (oPlaylist != null)
            {
                isDefault = oPlaylist.IsDefault;
                isInt = oPlaylist.IsInternalLibrary;
                // A library counts as default when its position in the list matches
                // DefaultLibraryIndex, the index that PlaylistDefault_Click stores.
                if (isInt && PlayListListView.SelectedIndex == dbAquariumPlaylists.DefaultLibraryIndex)
                    isDefault = true;
            }

            Collection<object> toRemove = new Collection<object>();


            ContextMenu cm = (sender as StackPanel).ContextMenu;

            foreach (object item in cm.Items)
            {
                if (item is MenuItem)
                {
                    MenuItem mnu = item as MenuItem;
                    // Headers left empty in XAML are filled from the current resources. Items are
                    // told apart by their header text from here on, so this must run before the
                    // comparisons below.
                    if (mnu.Header == null)
                    {
                        switch (mnu.Name)
                        {
                            case "PlayContextMenu":
                                mnu.Header = AQ.Utility.Resources.Resource.PlayMenu.ToString();
                                break;
                            case "ExportContextMenu":
                                mnu.Header = AQ.Utility.Resources.Resource.ExportMenu2.ToString();
                                break;
                            case "DeleteContextMenu":
                                mnu.Header = AQ.Utility.Resources.Resource.DeleteMenu.ToString();
                                break;
                            case "DefaultContextMenu":
                                mnu.Header = AQ.Utility.Resources.Resource.SetAsDefaultMenu.ToString();
                                break;
                            case "PropertiesContextMenu":
                                mnu.Header = AQ.Utility.Resources.Resource.PropertiesMenu.ToString();
                                break;
                        }
                    }
                    // Set As Default shows a check mark for the default playlist or library.
                    // Export follows the AQ_DisableExport license feature.
                    if ((string)mnu.Header == AQ.Utility.Resources.Resource.SetAsDefaultMenu.ToString())
                        mnu.IsChecked = isDefault;
                    else if ((string)mnu.Header == AQ.Utility.Resources.Resource.ExportMenu2.ToString())
                        mnu.IsEnabled = !Imaging.Utility.Licensing.LicenseManager.Get().IsEnabled("AQ_DisableExport");
                    //is internal library

                    if (isInt)
                    {
                        // For a library, only Play, Export and Set As Default are kept; every
                        // other menu item and every separator is queued for removal.
                        if ((string)mnu.Header != AQ.Utility.Resources.Resource.PlayMenu.ToString() &&
                            (string)mnu.Header != AQ.Utility.Resources.Resource.ExportMenu2.ToString() &&
                            (string)mnu.Header != AQ.Utility.Resources.Resource.SetAsDefaultMenu.ToString())
                        {
                            toRemove.Add(item);
                        }
                    }
                }
                else if (item is Separator)
                {
                    if (isInt)
                        toRemove.Add(item);
                }
            }

            //Removi items menu
            bool keepNextSeparator = true;
            // The first queued separator is skipped and stays in the menu, so one separator is
            // left among the kept items. Removal changes cm.Items itself, unlike the collapsing
            // used for the presentation menu.
            foreach (object o in toRemove)
            {
                if (o is Separator && keepNextSeparator != false)
                {
                    keepNextSeparator = false;
                    continue;
                }
                cm.Items.Remove(o);
            }
        }

        //================>>>>>>>>>>>>
        //MENU

        private void PreBackupMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Runs a backup only when OKtoSave is set; otherwise the click does nothing.
            if (OKtoSave)
            {
                dbConnection dc = new dbConnection();
                dc.BackupDatabase(true);
            }
        }

        /// <summary>The presentations a menu command works on: the selected ones, else the one whose menu was opened.</summary>
        private List<Presentation> SelectedPresentations(object sender)
        {
            // Only items that are Presentation objects are taken; anything else in the selection
            // is skipped.
            List<Presentation> selected = new List<Presentation>();
            foreach (object item in listBox3.SelectedItems)
            {
                Presentation pres = item as Presentation;
                if (pres != null)
                    selected.Add(pres);
            }
            MenuItem menuItem = sender as MenuItem;
            // The menu's Tag is used only when nothing is selected, so an existing selection wins
            // over the clicked item. A null or non-MenuItem sender gives the selection alone.
            if (selected.Count == 0 && menuItem != null && menuItem.Tag is Presentation)
                selected.Add((Presentation)menuItem.Tag);
            return selected;
        }

        /// <summary>The playlist a playlist menu command works on: the one whose menu was opened, else the selected one.</summary>
        private dbAquariumPlaylist ClickedPlaylist(object sender)
        {
            MenuItem menuItem = sender as MenuItem;
            // Here the order is reversed: a playlist in the menu's Tag wins over the list
            // selection. The result is null when there is neither.
            if (menuItem != null && menuItem.Tag is dbAquariumPlaylist)
                return (dbAquariumPlaylist)menuItem.Tag;
            return PlayListListView.SelectedItem as dbAquariumPlaylist;
        }

        private void NewPlaylist_Click(object sender, RoutedEventArgs e)
        {
            // The list is refreshed only when the dialog reports success.
            PlaylistInfo dlg = new PlaylistInfo();
            dlg.Owner = this;
            dlg.AddNew();
            if (dlg.ShowDialog() == true)
                RefreshAll();
        }

        private void PlaylistProperties_Click(object sender, RoutedEventArgs e)
        {
            EditOrDeletePlaylist(sender, false);
        }

        private void PlaylistDelete_Click(object sender, RoutedEventArgs e)
        {
            EditOrDeletePlaylist(sender, true);
        }

        /// <summary>Opens PlaylistInfo on the clicked user playlist, to edit or to delete it.</summary>
        private void EditOrDeletePlaylist(object sender, bool delete)
        {
            dbAquariumPlaylist playlist = ClickedPlaylist(sender);
            // Libraries are skipped, since only user playlists can be edited or deleted.
            if (playlist == null || playlist.IsInternalLibrary)
                return;
            PlaylistInfo dlg = new PlaylistInfo();
            dlg.Owner = this;
            dlg.setPlaylist(playlist);
            // The mode is set before ShowDialog, so the same dialog serves both commands.
            if (delete)
                dlg.Delete();
            else
                dlg.Edit();
            if (dlg.ShowDialog() == true)
                RefreshAll();
        }

        /// <summary>
        /// Set As Default: a playlist becomes the default one, or stops being it; a library becomes
        /// the one selected at start when no playlist is the default.
        /// </summary>
        private void PlaylistDefault_Click(object sender, RoutedEventArgs e)
        {
            dbAquariumPlaylist playlist = ClickedPlaylist(sender);
            if (playlist == null)
                return;
            PlayList sql = new PlayList();
            // For a library, its position in the list is stored and any default playlist is
            // cleared, so that library is the one chosen at start. A library not found in the list
            // (index -1) leaves the stored index as it was.
            if (playlist.IsInternalLibrary)
            {
                int index = PlayListListView.Items.IndexOf(playlist);
                if (index >= 0)
                    dbAquariumPlaylists.DefaultLibraryIndex = index;
                sql.ClearDefaultPlaylist();
            }
            else if (playlist.IsDefault)
                sql.ClearDefaultPlaylist();
            else
                sql.SetPlaylistAsDefault(playlist.ID);
            RefreshAll();
        }

        /// <summary>Adds media of the practice's own; it goes into the open playlist too.</summary>
        private void AddMedia_Click(object sender, RoutedEventArgs e)
        {
            dbAquariumPlaylist playlist = PlayListListView.SelectedItem as dbAquariumPlaylist;
            PlayListItemProperties dlg = new PlayListItemProperties();
            dlg.Owner = this;
            dlg.selectedplaylist = playlist;
            dlg.AddNew();
            if (dlg.ShowDialog() == true)
            {
                // The new media goes into the selected playlist only if it is a user playlist.
                // With a library selected, or none, it is only added to the program.
                if (playlist != null && !playlist.IsInternalLibrary)
                {
                    PlayList sql = new PlayList();
                    sql.AddPlaylistItem(playlist.ID, dlg.presentationEdited);
                }
                RefreshAll();
            }
        }

        private void PresentationProperties_Click(object sender, RoutedEventArgs e)
        {
            // Only the first presentation is edited, even when several are selected.
            List<Presentation> selected = SelectedPresentations(sender);
            if (selected.Count == 0)
                return;
            PlayListItemProperties dlg = new PlayListItemProperties();
            dlg.Owner = this;
            dlg.selectedplaylist = PlayListListView.SelectedItem as dbAquariumPlaylist;
            dlg.setPresentation(selected[0]);
            dlg.Edit();
            if (dlg.ShowDialog() == true)
                RefreshAll();
        }

        private void RemoveFromPlaylist_Click(object sender, RoutedEventArgs e)
        {
            RemovePresentations(sender, false);
        }

        private void DeleteFromAq_Click(object sender, RoutedEventArgs e)
        {
            RemovePresentations(sender, true);
        }

        /// <summary>
        /// Takes the selected presentations off the open playlist, or out of the program with
        /// every playlist entry (deleteAllReferences), asking for each one. Once "do this for all"
        /// is chosen, the remaining ones are removed without asking.
        /// </summary>
        private void RemovePresentations(object sender, bool deleteAllReferences)
        {
            List<Presentation> selected = SelectedPresentations(sender);
            dbAquariumPlaylist playlist = PlayListListView.SelectedItem as dbAquariumPlaylist;
            // Removing from a playlist needs a selected user playlist. Deleting from the program
            // needs no playlist, so it also works while a library is open.
            if (selected.Count == 0 || (!deleteAllReferences && (playlist == null || playlist.IsInternalLibrary)))
                return;

            bool doForAll = false;
            bool changed = false;
            foreach (Presentation pres in selected)
            {
                PlayListItemProperties dlg = new PlayListItemProperties();
                dlg.Owner = this;
                dlg.selectedplaylist = playlist;
                dlg.bDeleteAllReferences = deleteAllReferences;
                dlg.bIsMultiple = selected.Count > 1;
                // The dialog is told whether this is a multiple removal and whether "do this for
                // all" was already chosen. Its choice is read back after it closes.
                dlg.bDoThisForAllTheItems = doForAll;
                dlg.setPresentation(pres);
                // With "do this for all" chosen, Delete removes the presentation at once and
                // closes the dialog unseen.
                dlg.Delete();
                // Example: with three presentations selected, if the user ticks "do this for all"
                // on the first dialog, the second and third are removed without a dialog being
                // shown.
                if (doForAll)
                {
                    changed = true;
                    continue;
                }
                if (dlg.ShowDialog() == true)
                    changed = true;
                doForAll = dlg.bDoThisForAllTheItems;
            }
            // The lists are refreshed only when at least one removal was confirmed.
            if (changed)
                RefreshAll();
        }

        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            dragMgr.Copy();
        }

        /// <summary>
        /// Copies the selected presentations and, once they are on the clipboard, takes them off
        /// the open playlist; the libraries keep theirs.
        /// </summary>
        private void Cut_Click(object sender, RoutedEventArgs e)
        {
            dbAquariumPlaylist playlist = PlayListListView.SelectedItem as dbAquariumPlaylist;
            // Passing null takes only the list selection, with no fallback to a menu's Tag.
            List<Presentation> selected = SelectedPresentations(null);

            // cutOperationGoingOn is true only during this Copy call, so the copy code can tell a
            // cut from a plain copy.
            cutOperationGoingOn = true;
            dragMgr.Copy();
            cutOperationGoingOn = false;

            // Items are taken off the playlist only after dragMgr reports that the copy succeeded.
            // Inside a library nothing is removed.
            if (dragMgr.CopyOKProceedToCut && playlist != null && !playlist.IsInternalLibrary)
            {
                PlayList sql = new PlayList();
                foreach (Presentation pres in selected)
                {
                    // Removal goes by PlaylistItemID, so only the entry in this playlist is
                    // removed and not the presentation itself.
                    sql.RemovePlaylistItem(playlist.ID, pres.PlaylistItemID);
                }
                RefreshAll();
            }
        }

        private void Paste_Click(object sender, RoutedEventArgs e)
        {
            // The lists are refreshed only when Paste reports success.
            if (dragMgr.Paste(this, e))
                RefreshAll();
        }

        /// <summary>Hides the selected presentations, or shows them again when all of them are hidden.</summary>
        private void Hide_Click(object sender, RoutedEventArgs e)
        {
            List<Presentation> selected = SelectedPresentations(sender);
            // hide becomes true if any selected item is visible. Example: two hidden and one
            // visible means all three get hidden; only when all are hidden are they shown again.
            // With no selection nothing is saved, but the lists are still refreshed.
            bool hide = false;
            foreach (Presentation pres in selected)
                hide |= !pres.IsHidden;
            foreach (Presentation pres in selected)
            {
                pres.IsHidden = hide;
                pres.SaveToDB();
            }
            RefreshAll();
        }

        /// <summary>Makes the selected presentations favourites, or no longer when all of them are.</summary>
        private void Favorite_Click(object sender, RoutedEventArgs e)
        {
            List<Presentation> selected = SelectedPresentations(sender);
            bool favorite = false;
            // Same rule as Hide_Click: one non-favourite in the selection makes all of them
            // favourites, and only an all-favourite selection is cleared.
            foreach (Presentation pres in selected)
                favorite |= !pres.IsFavorite;
            foreach (Presentation pres in selected)
            {
                pres.IsFavorite = favorite;
                pres.SaveToDB();
            }
            RefreshAll();
        }

        /// <summary>
        /// A playlist picked in the Add To Playlist submenu gets the selected presentations; its
        /// first entry makes a new playlist for them.
        /// </summary>
        private void AddToPlaylist_Click(object sender, RoutedEventArgs e)
        {
            // Clicks on submenu entries bubble up to this handler on the parent item.
            // OriginalSource is the entry actually picked, and a click on the parent item itself
            // is ignored. Separators are not MenuItems, so clicking one does nothing.
            MenuItem picked = e.OriginalSource as MenuItem;
            if (picked == null || picked == sender)
                return;
            List<Presentation> selected = SelectedPresentations(sender);

            // Entries built from playlist objects carry the playlist as their Header. The first
            // entry does not, so it opens PlaylistInfo, and the items go into the new playlist
            // only if the dialog succeeds.
            dbAquariumPlaylist playlist = picked.Header as dbAquariumPlaylist;
            if (playlist == null)
            {
                PlaylistInfo dlg = new PlaylistInfo();
                dlg.Owner = this;
                dlg.AddNew();
                if (dlg.ShowDialog() != true)
                    return;
                playlist = dlg.playlistEdited;
            }

            PlayList sql = new PlayList();
            foreach (Presentation pres in selected)
            {
                // Every selected presentation is added to the chosen playlist.
                sql.AddPlaylistItem(playlist.ID, pres);
            }
            RefreshAll();
        }

        private void Captions_Click(object sender, RoutedEventArgs e)
        {
            List<Presentation> selected = SelectedPresentations(sender);
            if (selected.Count == 0)
                return;
            Captions captions = new Captions();
            // Captions are loaded for the first selected presentation only, and the list is
            // refreshed after the caption dialog closes whatever its result.
            captions.Load(selected[0].ID, false);
            CaptionList dlg = new CaptionList(selected[0].ID, ref captions);
            dlg.Owner = this;
            dlg.ShowDialog();
            RefreshAll();
        }

        /// <summary>
        /// Add audio file: LanguageList picks the narration's language and a file dialog its .wma,
        /// which is copied to the name AudioFileName gives the presentation in that language.
        /// </summary>
        private void AddWmaMovie_Click(object sender, RoutedEventArgs e)
        {
            List<Presentation> selected = SelectedPresentations(sender);
            if (selected.Count == 0)
                return;
            Presentation pres = selected[0];

            LanguageList dlg = new LanguageList();
            dlg.Owner = this;
            Imaging.SQL.Language current = new Imaging.SQL.Language();
            // The language list starts on the presentation's current language when it has one that
            // loads. Cancelling, or picking no language, stops here.
            if (pres.LangID != "" && current.Load(pres.LangID))
                dlg.LanguageInUse = current;
            if (dlg.ShowDialog() != true || dlg.LanguageInUse == null)
                return;

            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = "Audio files (*.wma)|*.wma";
            ofd.Multiselect = false;
            ofd.CheckFileExists = true;
            if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // LangID is changed before the copy because AudioFileName depends on it. If the copy
            // fails, the old LangID is put back, so the presentation does not point at a language
            // with no file.
            string oldLangID = pres.LangID;
            pres.LangID = dlg.LanguageInUse.ID.ToString();
            try
            {
                // An existing file at the target name is overwritten.
                File.Copy(ofd.FileName, AudioFileName(pres.MediaFile, pres), true);
            }
            catch (Exception ex)
            {
                pres.LangID = oldLangID;
                MessageBox.Show(ex.Message);
                return;
            }
            // HasSound is set only after the file is in place. A failed save is reported, and the
            // list is still refreshed.
            pres.HasSound = true;
            if (!pres.SaveToDB())
                MessageBox.Show(Resource.ProblemSavingPresentation.ToString());
            RefreshAll();
        }

        /// <summary>Delete audio: the selected presentations lose their narration file and their sound flag.</summary>
        private void DeleteAudio_Click(object sender, RoutedEventArgs e)
        {
            List<Presentation> selected = SelectedPresentations(sender);
            foreach (Presentation pres in selected)
            {
                try
                {
                    // File.Delete does not throw when the file is already missing, so the sound
                    // flag is cleared in that case too. On any other failure the message is shown
                    // and the flag is left alone.
                    File.Delete(AudioFileName(pres.MediaFile, pres));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    continue;
                }
                pres.HasSound = false;
                if (!pres.SaveToDB())
                    MessageBox.Show(Resource.ProblemSavingPresentation.ToString());
            }
            RefreshAll();
        }

        private void GeneralPreferences_Click(object sender, RoutedEventArgs e)
        {
            GeneralPrefs dlg = new GeneralPrefs();
            dlg.Owner = this;
            dlg.ShowDialog();
            // The dialog decides through NeedsRefresh whether the lists need reloading.
            if (dlg.NeedsRefresh)
                RefreshAll();
        }

        private void RecentlyPlayedReport_Click(object sender, RoutedEventArgs e)
        {
            // The report stays open beside the window; its links play through PlayThisMovie.
            AquariumBrowser.RecentlyPlayedReport report = new AquariumBrowser.RecentlyPlayedReport();
            report.Owner = this;
            // Show, rather than ShowDialog, keeps the main window usable while the report is open.
            report.Show();
        }

        /// <summary>Opens the folder that the exports are written to.</summary>
        private void ExportedContent_Click(object sender, RoutedEventArgs e)
        {
            // WorkingFolder is used as a prefix, so it is expected to end with a path separator.
            // CreateDirectory does nothing when the folder already exists, so Explorer always has
            // a folder to open.
            string exportFolder = AQSettings.WorkingFolder + "Export\\";
            Directory.CreateDirectory(exportFolder);
            ShowSelectedInExplorer.FilesOrFolders(new string[] { exportFolder });
        }

        /// <summary>Deletes the exported files; an export is made again when it is needed.</summary>
        private void DeleteExported_Click(object sender, RoutedEventArgs e)
        {
            string exportFolder = AQSettings.WorkingFolder + "Export\\";
            if (!Directory.Exists(exportFolder))
                return;
            // Only files directly in the export folder are deleted; subfolders stay. A file that
            // cannot be deleted is logged, and the loop moves on to the next one.
            foreach (string file in Directory.GetFiles(exportFolder))
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>Checks the media files against the media server; the heartbeat downloads what is missing.</summary>
        private void CheckFiles_Click(object sender, RoutedEventArgs e)
        {
            CheckMediaIntegrity check = new CheckMediaIntegrity();
            // UpdateTitle is routed to CallMakeTitle so the window title can follow the check
            // while it runs. MakeTitle is called once more after CheckMedia returns.
            check.UpdateTitle += new EventHandler(this.CallMakeTitle);
            check.CheckMedia();
            MakeTitle();
        }

        /// <summary>Forgets the patient that the command line selected.</summary>
        private void PatientDeselect_Click(object sender, RoutedEventArgs e)
        {
            // All four patient fields are cleared together, and the menu item is disabled because
            // there is no longer a patient to deselect.
            AQSettings.PatientID = "";
            AQSettings.PatientGUID = Guid.Empty;
            AQSettings.PatientFirstName = "";
            AQSettings.PatientLastName = "";
            PatientDeselectMenu.IsEnabled = false;
            MakeTitle();
            RefreshAll();
        }

        /// <summary>Turns looping of the played media on or off, and keeps the choice.</summary>
        private void LoopButton_Click(object sender, RoutedEventArgs e)
        {
            // The new state is saved in AQSettings.LoopMedia, and SetLoopButton updates the button
            // to match.
            IsLooped = !IsLooped;
            AQSettings.LoopMedia = IsLooped;
            SetLoopButton();
        }


        
        private void LanguageMenuItem_Click(object sender, RoutedEventArgs e)
        {
            //deal with the language
            string newLanguage = "";
            if (sender is MenuItem)
            {
                // Every language item is unchecked first, so exactly one is checked after the
                // switch. A sender whose name matches no case leaves all of them unchecked and
                // changes nothing else.
                EnglishMenu.IsChecked = false;
                GermanMenu.IsChecked = false;
                ItalianMenu.IsChecked = false;
                BrazilianMenu.IsChecked = false;
                RussianMenu.IsChecked = false;
                JapaneseMenu.IsChecked = false;
                ChineseMenu.IsChecked = false;
                TaiwaneseMenu.IsChecked = false;
                SpanishMenu.IsChecked = false;
                FrenchMenu.IsChecked = false;
                TurkishMenu.IsChecked = false;

                MenuItem item = sender as MenuItem;
                switch(item.Name)
                {
                    case "EnglishMenu":
                        EnglishMenu.IsChecked = true;;
                        newLanguage = "en-US";
                        break;
                    case "GermanMenu":
                        GermanMenu.IsChecked = true;
                        newLanguage = "de-DE";
                        break;
                    case "ItalianMenu":
                        ItalianMenu.IsChecked = true;
                        newLanguage = "it-IT";
                        break;
                    case "TurkishMenu":
                        TurkishMenu.IsChecked = true;
                        newLanguage = "tr-TR";
                        break;
                    case "BrazilianMenu":
                        BrazilianMenu.IsChecked = true;
                        newLanguage = "pt-BR";
                        break;
                    case "RussianMenu":
                        RussianMenu.IsChecked = true;
                        newLanguage = "ru-RU";
                        break;
                    case "JapaneseMenu":
                        JapaneseMenu.IsChecked = true;
                        newLanguage = "ja-JP";
                        break;
                    case "ChineseMenu":
                        ChineseMenu.IsChecked = true;
                        newLanguage = "zh-CN";
                        break;
                    case "TaiwaneseMenu":
                        TaiwaneseMenu.IsChecked = true;
                        newLanguage = "zh-TW";
                        break;
                    case "SpanishMenu":
                        SpanishMenu.IsChecked = true;
                        newLanguage = "es-ES";
                        break;
                    case "FrenchMenu":
                        FrenchMenu.IsChecked = true;
                        newLanguage = "fr-FR";
                        break;
                }

                // An empty culture name means no language matched, and all relabelling is skipped.
                if (newLanguage.Trim().Length > 0)
                {
                    DolphinSettings.LocaleCultureName = newLanguage;
                    // Resource.Culture is set before RefreshAll and before the relabelling, so
                    // every Resource lookup below returns text in the new language.
                    Resource.Culture = new System.Globalization.CultureInfo(DolphinSettings.LocaleCultureName);

                    RefreshAll();
                    // The search text is cleared after the lists are refreshed.
                    SearchTextCombo.Text = "";
                   
                    
                    // Headers and tooltips set in code do not follow a culture change on their
                    // own, so each one is assigned again here.
                    AllButton.Content = Resource.All.ToString();
                    PatButtonText.Text = Resource.Patients.ToString();
                    PlaylistExpander.Header = Resource.LibrariesAndPlaylists.ToString();
                    DiagExpander.Header = Resource.Diagnoses.ToString();                    
                    TreatExpander.Header = Resource.Treatments.ToString();

                    FileMenu.Header = Resource.FileMenu.ToString();                    
                    NewPlaylistMenu.Header = Resource.NewPlaylistMenu.ToString();
                    ImportPlaylistMenu.Header = Resource.ImportPlaylistMenu.ToString();
                    ExportPlaylistMenu.Header = Resource.ExportMenu2.ToString();
                    PreBackupMenu.Header = Resource.PreBackupMenu.ToString();
                    PatientLookupMenu.Header = Resource.PatientsMenu.ToString();
                    PatientDeselectMenu.Header = Resource.PatientDeselectMenu.ToString();
                    ExitMenu.Header = Resource.ExitMenu.ToString();
                    EditMenu.Header = Resource.EditMenu.ToString();
                    LanguagesMenu.Header = Resource.LanguagesMenu.ToString();
                    SkinsMenu.Header = Resource.SkinsMenu.ToString();
                    ViewMenu.Header = Resource.ViewMenu.ToString();
                    this.RecentlyPlayedReport.Header = Resource.RecentReportMenu.ToString();
                    ExportedContentMenu.Header = Resource.ExportedContentMenu.ToString();
                    DownloadMenu.Header = Resource.ShowPendingMenu.ToString();
                    SwitchPanelsMenu.Header = Resource.RightSidePanels.ToString();
                    ToolsMenu.Header = Resource.ToolsMenu.ToString();
                    ResetSearchHistory.Header = Resource.ResetSearchHistoryMenu.ToString();
                    CheckFiles.Header = Resource.CheckMediaIntegrityMenu.ToString();
                    DeleteExported.Header = Resource.DeleteMediaMenu.ToString();
                    ModuleActivation.Header = Resource.ModuleActivationMenu.ToString();
                    GeneralPreferencesMenu.Header = Resource.GeneralPreferencesMenu.ToString();
                    DOMOTools.Header = Resource.DolphinMobileToolsMenu.ToString();
                    Ocean.Header = Resource.DolphinOceanClientMenu.ToString();
                    Employees.Header = Resource.EditEmployeesMenu.ToString();
                    HelpMenu.Header = Resource.HelpMenu.ToString();
                    ContentsMenu.Header = Resource.ContentsMenu.ToString();
                    AqWebPageMenu.Header = Resource.AqWebPageMenu.ToString();
                    AqContentListMenu.Header = Resource.AqContentListMenu.ToString();
                    AqReleaseNotesMenu.Header = Resource.AqReleaseNotesMenu.ToString();
                    AqFAQMenu.Header = Resource.AqFAQMenu.ToString();
                    AqLiveSupportMenu.Header = Resource.AqLiveSupportMenu.ToString();
                    WhatsNewMenu.Header = Resource.WhatsNewMenu.ToString();
                    QuickStartGuideMenu.Header = Resource.QuickStartGuideMenu.ToString();
                    EndUserMenu.Header = Resource.EndUserMenu.ToString();
                    AqMovieRequestMenu.Header = Resource.AqMovieRequestMenu.ToString();
                    AboutMenu.Header = Resource.AboutMenu.ToString();
                    FontSlider.ToolTip = Resource.Zoom.ToString();
                    
                    
                    LoopOff.ToolTip = Resource.LoopMediaToolTip.ToString();
                    LoopOn.ToolTip = Resource.LoopMediaToolTip.ToString();                    
                    ExportButton.ToolTip = Resource.ExportMenuToolTip.ToString();
                    addPresentation.ToolTip = Resource.AddMediaToolTip.ToString();
                    PlayPlaylist.ToolTip = Resource.PlayPlayListToolTip.ToString();                    
                    FullscreenPlaylist.ToolTip = Resource.PlayFullScreenToolTip.ToString();                    
                    AddPlaylistToolTip.Header = Resource.AddPlaylistToolTip.ToString();
                    ImportPlaylistMenu2.Header = Resource.ImportPlaylistMenu2.ToString();
                    addPlaylist.ToolTip = Resource.AddPlaylistToolTip.ToString();
                    Cut.Header = Resource.Cut.ToString();
                    Copy.Header = Resource.Copy.ToString();
                    Paste.Header = Resource.Paste.ToString();
                    addMediaMenu.Header = Resource.AddMediaToolTip.ToString();
                    CheckFiles.ToolTip = Resource.CheckMediaIntegrityToolTip.ToString();
                    DeleteExported.ToolTip = Resource.DeleteMediaToolTip.ToString();


                    

                    // A new BackgroundWorker is made on each language change, with bw_DoWork and
                    // bw_RunWorkerCompleted attached, and started with a string argument.
                    _bw = new BackgroundWorker();
                    _bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                    _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    _bw.RunWorkerAsync("Hello to worker");

                    // The title is rebuilt last so it uses the new culture as well.
                    MakeTitle();
                }
                
            }
        }


        private void SwitchPanelsMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (sender is MenuItem)
            {
                int s;

                // The value passed to SwitchPanels depends on whether the first grid column's
                // MaxWidth is unbounded: 0 when it is unbounded, 1 otherwise.
                if (MainGrid.ColumnDefinitions[0].MaxWidth == float.PositiveInfinity)
                    s = 0;
                else
                    s = 1;
                SwitchPanels(s);
            }

        }
    }
}

/*
 * Exports playlists and presentations from the main window, and handles drag and drop on its
 * presentation list (listBox3) and playlist list (PlayListListView). The export click loads the
 * playlist's presentations and shows the ExportSettings dialog. Its result picks one of three
 * outputs: a SMIL playlist with autorun files in a chosen folder, presentations queued for the
 * background export worker, or an XML description of the playlist. TryToExportPresentation decides
 * whether a presentation's file is ready, and either copies it or queues it through QueueExport.
 * The three queues GExportPres, GExportPath and GExportCopyToPath are filled in step under a lock
 * on GExportPath, and StartExporting launches the worker that takes them. The drop handlers let
 * the drag managers act first, then save the new orders or set hidden and favorite flags and
 * reload the lists.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Threading;
using Imaging.Utility;
using Imaging.SQL;
using System.Reflection;
using System.IO;
using System.Xml;
using Imaging.Utility.Licensing;
using AQ.Utility.Resources;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// when an export is done, we need to generate an .xml playlist file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportFromAQClick(object sender, RoutedEventArgs e)
        {
            // A license feature switch: when it is on, the click does nothing and shows no
            // message.
            if ((LicenseManager.Get().IsEnabled("AQ_DisableExport")))
                return;

            // A practice shown as not enrolled (the resource text between "**") or with no license
            // text cannot export. bWarnedAlreadyThereIsNoDUS lets the warning show once per
            // window; later clicks return silently.
            if (AQSettings.DrLicensed == "**" + Resource.NotEnrolled.ToString() + "**" || AQSettings.DrLicensed == "")
            {
                if (!bWarnedAlreadyThereIsNoDUS)
                {
                    bWarnedAlreadyThereIsNoDUS = true;
                    MessageBox.Show(DolphinSettings.FormatResourceString(Resource.NeedUpdateService.ToString()));
                }
                return;
            }

            // myMovies is loaded below with the same search and filter texts as the visible list,
            // so the export holds what the user currently sees of the playlist.
            MoviesPresNoUI myMovies = new MoviesPresNoUI();
            MenuItem mit = null;

            // _playlistExport is a window field, reset on each click. It is set below from the
            // menu item's Tag or from the selected playlist.
            _playlistExport = null;

            if (sender is MenuItem)
            {
                mit = sender as MenuItem;
            }
            // A context menu item carries the playlist in its Tag. Any other sender falls back to
            // the selected playlist, and with none selected the click ends here.
            if (mit != null && mit.Tag is dbAquariumPlaylist)
            { // right click export playlist
                _playlistExport = mit.Tag as dbAquariumPlaylist;
            }
            else
            { // export selected playlist
                if (PlayListListView.SelectedItem != null)
                {
                    _playlistExport = PlayListListView.SelectedItem as dbAquariumPlaylist;
                }
                else
                {
                    return;
                }
            }
            myMovies.PlaylistID = _playlistExport.ID;
            myMovies.Search = SearchTextCombo.Text;
            myMovies.DiagFilter = PresFilterD.Text;
            myMovies.TreatFilter = PresFilterT.Text;
            // The argument to Load is true only when the search box holds text.
            myMovies.Load(myMovies.Search != "");

            // Both flags are reset before the dialog. The publish loop below stops once
            // bAbortExport is set, and bIsMovieUpload is set again only in the Media and Upload
            // case.
            bAbortExport = false;
            bIsMovieUpload = false;

            bool bHasInternal = false;
            bool bHasMovies = false;

            // Tells the dialog what the export holds. With rows selected, bHasInternal is true if
            // any selected one is not external, and bHasMovies is true if any has a movie file.
            // Example: one external row with "a.wmv" and one internal row with no movie gives
            // true, true.
            if (listBox3.SelectedItems.Count > 0)
            {
                foreach (Presentation pres in listBox3.SelectedItems)
                {
                    if (pres != null)
                    {
                        bHasInternal |= !pres.IsExternal;
                        bHasMovies |= pres.MovieFile != "";
                    }
                }
            }
            else if (_playlistExport != null)
            {
                // Without a selection, the playlist is taken to hold internal media without
                // checking IsExternal; only movie files are checked.
                bHasInternal = true;
                foreach (Presentation pres in myMovies)
                {
                    if (pres != null)
                    {
                        bHasMovies |= pres.MovieFile != "";
                    }
                }
            }
            // The default XML name is the cleaned playlist name, for example "Knee/Hip" becomes
            // "Knee_Hip.xml".
            ExportSettings ES = new ExportSettings(bHasInternal, bHasMovies);
            ES.ExportPath = CleanFileName(_playlistExport.Name) + ".xml";
            string publishPath = "";
            // With a patient loaded, the publish name gets "_First_Last" appended before cleaning,
            // so the patient's names are cleaned too. For example, playlist "Braces" and patient
            // Ann Lee give "Braces_Ann_Lee".
            if (AQSettings.PatientID != "")
            {
                publishPath = "_" + AQSettings.PatientFirstName + "_" + AQSettings.PatientLastName;
            }
            publishPath = CleanFileName(_playlistExport.Name + publishPath);
            ES.PublishPath = publishPath;
            ES.Owner = this;
            // ShowDialog blocks until the dialog closes. ES.Result then chooses the branch, and a
            // result with no case of its own returns without exporting.
            ES.ShowDialog();
            {
                switch (ES.Result)
                {
                    default:
                        return;
                    // Publish writes a SMIL playlist to the chosen path, copies or queues each
                    // presentation into the same folder, then adds autorun.inf and an icon beside
                    // it.
                    case ExportSettings.ExportResults.Publish:
                        publishPath = ES.PublishPath;
                        // Splits at the last backslash. For example, "D:\Out\Braces.wpl" gives
                        // fname "Braces.wpl" and ExportFolder "D:\Out", with no closing backslash,
                        // as CopyExportedFile expects.
                        String fname = publishPath.Substring(publishPath.LastIndexOf('\\') + 1);
                        String ExportFolder = publishPath.Substring(0, publishPath.LastIndexOf('\\'));

                        // The document is a declaration at ChildNodes.Item(0) and a smil root at
                        // Item(1). In smil, head is child 0 and body is child 1. Every Item index
                        // below depends on this order of appends.
                        XmlDocument mediaDoc = new XmlDocument();
                        XmlNode mediaNode = mediaDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                        mediaDoc.AppendChild(mediaNode);

                        XmlElement mediaElem = mediaDoc.CreateElement("smil");
                        mediaDoc.AppendChild(mediaElem);

                        mediaElem = mediaDoc.CreateElement("head");
                        mediaDoc.ChildNodes.Item(1).AppendChild(mediaElem);

                        // Each meta entry is a name/content pair appended to head. All contents
                        // are fixed texts except ItemCount.
                        mediaElem = mediaDoc.CreateElement("meta");
                        XmlAttribute mediaAttr = mediaDoc.CreateAttribute("name");
                        mediaAttr.Value = "Generator";
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaAttr = mediaDoc.CreateAttribute("content");
                        mediaAttr.Value = "Microsoft Windows Media Player -- 11.0.5721.5145";
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaDoc.ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(mediaElem);

                        mediaElem = mediaDoc.CreateElement("meta");
                        mediaAttr = mediaDoc.CreateAttribute("name");
                        mediaAttr.Value = "AverageRating";
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaAttr = mediaDoc.CreateAttribute("content");
                        mediaAttr.Value = "33";
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaDoc.ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(mediaElem);

                        mediaElem = mediaDoc.CreateElement("meta");
                        mediaAttr = mediaDoc.CreateAttribute("name");
                        mediaAttr.Value = "TotalDuration";
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaAttr = mediaDoc.CreateAttribute("content");
                        mediaAttr.Value = "1102";
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaDoc.ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(mediaElem);

                        mediaElem = mediaDoc.CreateElement("meta");
                        mediaAttr = mediaDoc.CreateAttribute("name");
                        mediaAttr.Value = "ItemCount";
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaAttr = mediaDoc.CreateAttribute("content");
                        // ItemCount is the number of loaded presentations, including any that get
                        // no media entry below.
                        mediaAttr.Value = myMovies.Count.ToString();
                        mediaElem.Attributes.Append(mediaAttr);
                        mediaDoc.ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(mediaElem);

                        // The author and title are fixed texts, whatever the playlist's name.
                        mediaElem = mediaDoc.CreateElement("author");
                        mediaElem.InnerText = "Example Vendor";
                        mediaDoc.ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(mediaElem);

                        mediaElem = mediaDoc.CreateElement("title");
                        mediaElem.InnerText = "AQ Media Playlist";
                        mediaDoc.ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(mediaElem);

                        mediaElem = mediaDoc.CreateElement("body");
                        mediaDoc.ChildNodes.Item(1).AppendChild(mediaElem);

                        mediaElem = mediaDoc.CreateElement("seq");
                        // This resolves to smil/body, because head was appended before body. The seq
                        // element is then body's first child, which the media entries below rely on.
                        mediaDoc.ChildNodes.Item(1).ChildNodes.Item(1).AppendChild(mediaElem);

                        // Set once any presentation is still waiting for its export, so the user
                        // is told after the worker has been started.
                        bool bDoWarnAboutEXport = false;
                        // The loop ends early once bAbortExport is set. The presentations handled
                        // so far keep their entries and queued exports.
                        for (int i = 0; i < myMovies.Count && !bAbortExport; i++)
                        {
                            // Returns the copy in ExportFolder for a ready file. For a library
                            // presentation whose export is stale, it queues the export with
                            // ExportFolder as the copy's destination and returns NotExported. It
                            // returns "" when the presentation is not carried at all.
                            String retName = TryToExportPresentation(myMovies[i], ExportFolder);
                            if (retName == NotExported && !bDoWarnAboutEXport)
                                bDoWarnAboutEXport = true;
                            // Both copied and queued presentations get a media entry, so the
                            // playlist already names files the worker copies later. Only "" leaves
                            // a presentation out.
                            if (retName != "")
                            {
                                mediaElem = mediaDoc.CreateElement("media");
                                mediaAttr = mediaDoc.CreateAttribute("src");

                                // The src is not the returned path but a lower-cased bare name:
                                // the label for a library presentation, the media file name for
                                // the practice's own media.
                                if (!myMovies[i].IsExternal)
                                {
                                    retName = myMovies[i].Label.ToLower();
                                }
                                else
                                {
                                    retName = myMovies[i].MediaFileName.ToLower();
                                }

                                // Library entries always end in ".wmv". A movie labelled "Intro"
                                // gives "intro.wmv". For a still, "Smile.JPG" lower-cases to
                                // "smile.jpg" and "Bite" becomes "bite.jpg"; Replace then turns
                                // them into "smile.wmv" and "bite.wmv".
                                if (!myMovies[i].IsExternal)
                                {
                                    if (myMovies[i].MovieFile != "")
                                    {
                                        if (!retName.Contains(".wmv"))
                                            retName += ".wmv";
                                    }
                                    else
                                    {
                                        if (!retName.Contains(".jpg"))
                                            retName += ".jpg";
                                        retName = retName.Replace(".jpg", ".wmv");
                                    }
                                }
                                mediaAttr.Value = retName;
                                mediaElem.Attributes.Append(mediaAttr);
                                mediaDoc.ChildNodes.Item(1).ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(mediaElem);
                            }
                        }
                        // When aborted, nothing is saved, but presentations already queued are
                        // still handed to the worker below.
                        if (!bAbortExport)
                        {
                            bool bPlaylistSaved = false;
                            try
                            {
                                // bPlaylistSaved separates a failure in saving the playlist itself
                                // from a later failure in the autorun or icon step.
                                mediaDoc.Save(ES.PublishPath);
                                bPlaylistSaved = true;

                                // The template's placeholder is replaced by the saved playlist's
                                // name. For example, fname "Braces.wpl" gives
                                // "shellexecute=Braces.wpl".
                                string autorun = "[autorun]\r\nshellexecute=aq.wpl\r\nicon=Dolphin Aquarium Video.ico,0";
                                autorun = autorun.Replace("aq.wpl", fname);

                                using (System.IO.StreamWriter writer = new StreamWriter(ExportFolder + "\\autorun.inf"))
                                {
                                    writer.Write(autorun);
                                }
                                // The icon is copied from the process's current directory.
                                // File.Copy without overwrite throws when the folder already holds
                                // that icon, and the catch below then only writes to the console.
                                System.IO.File.Copy("Dolphin Aquarium Video.ico", ExportFolder + "\\Dolphin Aquarium Video.ico");
                            }
                            catch (Exception except)
                            {
                                Console.WriteLine(except.Message);
                                // Errors after the playlist was saved go only to the console; only
                                // a failed playlist save shows a message.
                                if (!bPlaylistSaved)
                                {
                                    MessageBox.Show(except.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                                }
                            }
                        }
                        // Starts the worker on whatever TryToExportPresentation queued.
                        // StartExporting returns at once when nothing was queued.
                        StartExporting();
                        if (bDoWarnAboutEXport)
                        {
                            MessageBox.Show(DolphinSettings.FormatResourceString(Resource.MediaNeedsToBeExported.ToString()),
                                Resource.MediaNeedsToBeExportedCaption.ToString(), MessageBoxButton.OK, MessageBoxImage.Information);

                        }
                        return;
                    // Media and Upload queue presentations for export into the working folder's
                    // Export folder, with no copy destination.
                    case ExportSettings.ExportResults.Media:
                    case ExportSettings.ExportResults.Upload:

                        bool bDoWarn = false;
                        // With a selection, bDoWarn becomes true if any selected row is internal.
                        // A Media export of external rows only is refused, because external media
                        // is queued only for Upload.
                        if (listBox3.SelectedItems.Count > 0)
                        {
                            foreach (Presentation pres in listBox3.SelectedItems)
                            {
                                if (pres != null)
                                {
                                    bDoWarn |= !pres.IsExternal;
                                }
                            }
                            if (!bDoWarn && ES.Result == ExportSettings.ExportResults.Media)
                            {
                                MessageBox.Show(Resource.CantExportMedia.ToString(), Resource.CantExportMediaCaption.ToString(),
                                    MessageBoxButton.OK, MessageBoxImage.Information);
                                return;
                            }
                        }
                        // A right-clicked presentation arrives as the menu item's Tag; any other
                        // sender leaves pre null.
                        mit = null;
                        Presentation pre = null;
                        if (sender is MenuItem)
                        { // right click export item
                            mit = sender as MenuItem;
                            if (mit != null && mit.Tag is Presentation)
                            {
                                pre = mit.Tag as Presentation;
                            }
                            else
                            {
                                pre = null;
                            }
                        }
                        else
                        {
                            pre = null;
                        }
                        bool bThirdPartyWarned = false;

                        // The same folder that TryToExportPresentation checks for a finished
                        // export.
                        String ExPath = AQSettings.WorkingFolder + "Export\\";
                        // bShowExportFolder is set only by Media and Upload exports, not by
                        // Publish or External.
                        lock (ShowExportLock)
                        {
                            bShowExportFolder = true;
                        }

                        if (listBox3.SelectedItems.Count > 0)
                        {
                            // Maker's presentations are never queued. The first one shows one
                            // message, and later ones are skipped silently.
                            foreach (Presentation pres in listBox3.SelectedItems)
                            {// export selected presentations
                                if (pres != null)
                                {
                                    if (!pres.IsExternal)
                                    {
                                        if (pres.IsManufacturer)
                                        {
                                            if (!bThirdPartyWarned)
                                            {
                                                MessageBox.Show(DolphinSettings.FormatResourceString(Resource.ExportThirdParty.ToString()), Resource.ExportMediaCaption.ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                                            }
                                            bThirdPartyWarned = true;
                                        }
                                        else
                                        {
                                            ExportPresentation(pres, ExPath, "");
                                        }
                                    }
                                    else
                                    { // internet media
                                        // Internet media is queued only for an Upload; a Media
                                        // export skips it.
                                        if (ES.Result == ExportSettings.ExportResults.Upload)
                                        {
                                            ExportPresentation(pres, ExPath, "");
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without a selection, the loop walks the loaded playlist. && binds
                            // tighter than ||, so with an empty playlist and a right-clicked
                            // presentation, pass 0 runs on pre. pre is then nulled, and at i = 1
                            // both clauses are false.
                            int nTotalSelected = myMovies.Count;
                            for (int i = 0; (pre != null && nTotalSelected == 0 || i < nTotalSelected) && !bAbortExport; i++)
                            {
                                // When the playlist has items, each item in turn replaces the
                                // right-clicked presentation.
                                if (nTotalSelected != 0)
                                {
                                    pre = myMovies[i];
                                }
                                // export right clicked presentation
                                if (pre != null)
                                {
                                    if (!pre.IsExternal)
                                    {
                                        if (pre.IsManufacturer)
                                        {
                                            if (!bThirdPartyWarned)
                                            {
                                                MessageBox.Show(DolphinSettings.FormatResourceString(Resource.ExportThirdParty.ToString()), Resource.ExportMediaCaption.ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                                            }
                                            bThirdPartyWarned = true;
                                        }
                                        else
                                        {
                                            ExportPresentation(pre, ExPath, "");
                                        }
                                    }
                                    else
                                    { // internet media
                                        if (ES.Result == ExportSettings.ExportResults.Upload)
                                        {
                                            ExportPresentation(pre, ExPath, "");
                                        }
                                    }
                                }

                                // bDoWarn records whether any internal presentation was seen. It
                                // drives the refusal below and the agreement dialog.
                                if (pre != null)
                                {
                                    bDoWarn |= !pre.IsExternal;
                                }
                                if (nTotalSelected == 0)
                                {
                                    pre = null;
                                }
                            }
                            // Unlike the selected-rows case, this message comes after queuing, so
                            // any external items queued for Upload are unaffected.
                            if (!bDoWarn && ES.Result == ExportSettings.ExportResults.Media)
                            {
                                MessageBox.Show(Resource.CantExportMedia.ToString(), Resource.CantExportMediaCaption.ToString(),
                                    MessageBoxButton.OK, MessageBoxImage.Information);
                            }
                        }
                        // Set before StartExporting, so a worker started below sees the right
                        // mode.
                        bIsMovieUpload = ES.Result == ExportSettings.ExportResults.Upload;

                        // The agreement is asked only when internal media was involved and the
                        // queue is not empty. Declining clears all three queues together, so they
                        // stay the same length and nothing is exported.
                        if (bDoWarn && GExportPres.Count > 0)
                        {
                            ExportAgreement agretor = new ExportAgreement();
                            agretor.ShowDialog();
                            if (!agretor.IsAgreed)
                            {
                                GExportPres.Clear();
                                GExportPath.Clear();
                                GExportCopyToPath.Clear();
                                return;
                            }
                        }

                        StartExporting();

                        break;
                    // External writes an XML description to ES.ExportPath. The root Playlist
                    // element carries Name and Description, with one element per loaded
                    // presentation.
                    case ExportSettings.ExportResults.External:
                        XmlDocument doc = new XmlDocument();
                        XmlNode node = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                        doc.AppendChild(node);

                        // The root is appended after the declaration, so doc.ChildNodes.Item(1)
                        // below is this element.
                        XmlElement elem = doc.CreateElement("Playlist");

                        XmlAttribute attr = doc.CreateAttribute("Description");
                        attr.Value = _playlistExport.Description;
                        elem.Attributes.Append(attr);

                        attr = doc.CreateAttribute("Name");
                        attr.Value = _playlistExport.Name;
                        elem.Attributes.Append(attr);

                        doc.AppendChild(elem);

                        for (int i = 0; i < myMovies.Count; i++)
                        {
                            if (!myMovies[i].IsExternal)
                            {
                                Console.WriteLine(myMovies[i].Name);
                                elem = doc.CreateElement("", "InternalMediaElement", "");
                                attr = doc.CreateAttribute("Description");
                                attr.Value = myMovies[i].Label;
                                elem.Attributes.Append(attr);

                                // Edit points are written only when both are positive; an edit
                                // that starts at 0 is left out.
                                if (myMovies[i].EditStart > 0 && myMovies[i].EditEnd > 0)
                                {
                                    attr = doc.CreateAttribute("EditStart");
                                    attr.Value = myMovies[i].EditStart.ToString();
                                    elem.Attributes.Append(attr);
                                    attr = doc.CreateAttribute("EditEnd");
                                    attr.Value = myMovies[i].EditEnd.ToString();
                                    elem.Attributes.Append(attr);
                                }

                                doc.ChildNodes.Item(1).AppendChild(elem);
                            }
                            else
                            {
                                Console.WriteLine(myMovies[i].Name + " " + myMovies[i].MediaFile);
                                elem = doc.CreateElement("", "ExternalMediaElement", "");
                                attr = doc.CreateAttribute("Description");
                                attr.Value = myMovies[i].Label;
                                elem.Attributes.Append(attr);

                                // The working folder is stripped so the path is relative to it.
                                // With WorkingFolder "C:\AQ\", "C:\AQ\Media\a.wmv" becomes
                                // "media\a.wmv". The value is lower-cased even when the folder is
                                // not found in it.
                                attr = doc.CreateAttribute("MovieFile");
                                attr.Value = myMovies[i].MovieFile;
                                attr.Value = attr.Value.ToLowerInvariant().Replace(AQSettings.WorkingFolder.ToLowerInvariant(), "");
                                elem.Attributes.Append(attr);

                                attr = doc.CreateAttribute("Keywords");
                                attr.Value = myMovies[i].Keywords;
                                elem.Attributes.Append(attr);

                                attr = doc.CreateAttribute("Thumb");
                                attr.Value = myMovies[i].ThumbFile;
                                attr.Value = attr.Value.ToLowerInvariant().Replace(AQSettings.WorkingFolder.ToLowerInvariant(), "");
                                elem.Attributes.Append(attr);

                                attr = doc.CreateAttribute("ImageFile");
                                attr.Value = myMovies[i].ImageFile;
                                attr.Value = attr.Value.ToLowerInvariant().Replace(AQSettings.WorkingFolder.ToLowerInvariant(), "");
                                elem.Attributes.Append(attr);

                                if (myMovies[i].EditStart > 0 && myMovies[i].EditEnd > 0)
                                {
                                    attr = doc.CreateAttribute("EditStart");
                                    attr.Value = myMovies[i].EditStart.ToString();
                                    elem.Attributes.Append(attr);
                                    attr = doc.CreateAttribute("EditEnd");
                                    attr.Value = myMovies[i].EditEnd.ToString();
                                    elem.Attributes.Append(attr);
                                }

                                // Timepoint and DolImageType are written only for presentations
                                // flagged IsDolphinImage.
                                if (myMovies[i].IsDolphinImage)
                                {
                                    attr = doc.CreateAttribute("Timepoint");
                                    attr.Value = myMovies[i].Timepoint;
                                    elem.Attributes.Append(attr);
                                    attr = doc.CreateAttribute("DolImageType");
                                    attr.Value = myMovies[i].DolImageType;
                                    elem.Attributes.Append(attr);
                                }

                                doc.ChildNodes.Item(1).AppendChild(elem);
                            }
                        }
                        try
                        {
                            // A failed save is shown to the user, and no partial file is retried.
                            doc.Save(ES.ExportPath);
                        }
                        catch (Exception exc)
                        {
                            Console.WriteLine(exc.Message);
                            MessageBox.Show(exc.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        break;
                    // Cancel returns, just as any result with no case of its own does.
                    case ExportSettings.ExportResults.Cancel:
                        return;
                }
            }
        }
        /// <summary>The name made fit for a file name: each character a file name cannot hold becomes "_".</summary>
        private static string CleanFileName(string name)
        {
            // Each invalid character is replaced one for one, so the length stays the same; for
            // example, "A:B?" becomes "A_B_".
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }

        /// <summary>
        /// The file that carries the presentation out of the program. Media the practice added is
        /// its own file. A library presentation is carried by its stamped export in the working
        /// folder's Export folder, named as the export worker names it. With a folder, the file is
        /// also copied there, and a library presentation whose export is missing or older than its
        /// media is queued for export with that folder as the copy's destination.
        /// Returns the file (the copy when a folder is given), NotExported while the export is
        /// still to be made, or "" when the presentation is not carried at all (a maker's
        /// presentation, a missing file, a practice not registered, or a failed copy).
        /// </summary>
        public static string TryToExportPresentation(Presentation pres, string folder)
        {
            if (pres == null || pres.IsManufacturer)
                return "";

            if (pres.IsExternal)
            {
                string mediaFile = pres.MediaFile;
                if (!File.Exists(mediaFile))
                    return "";
                if (folder == "")
                    return mediaFile;
                return CopyExportedFile(mediaFile, folder);
            }

            if (AQSettings.DrLicensed == "**" + Resource.NotEnrolled + "**" || AQSettings.DrLicensed == "")
                return "";

            string exportFolder = AQSettings.WorkingFolder + "Export\\";
            // ".wmv" is added unless the name already ends in it, then the whole name is cleaned.
            // For example, "Smile 1" gives "Smile 1.wmv". EndsWith is case sensitive here, so
            // "X.WMV" becomes "X.WMV.wmv".
            string exportedFile = exportFolder + CleanFileName(pres.Name + (pres.Name.EndsWith(".wmv") ? "" : ".wmv"));

            // The same freshness test as the export worker: the export must be newer than the media
            // and than its narration.
            bool current = false;
            if (File.Exists(exportedFile))
            {
                // Example: export written at 10:05, media at 10:00, narration at 10:10 gives not
                // current, because the narration is newer. A missing narration file does not count
                // against it.
                DateTime exportDate = File.GetLastWriteTime(exportedFile);
                string audioFile = AudioFileName(pres.MediaFile, pres);
                current = File.GetLastWriteTime(pres.MediaFile) <= exportDate
                    && (!File.Exists(audioFile) || File.GetLastWriteTime(audioFile) <= exportDate);
            }

            if (current)
            {
                if (folder == "")
                    return exportedFile;
                return CopyExportedFile(exportedFile, folder);
            }

            // Without a folder, a stale presentation is reported as NotExported but not queued.
            if (folder != "")
                QueueExport(pres, exportFolder, folder);
            return NotExported;
        }

        /// <summary>Copies the file into the folder (given without a closing backslash); the copy's path, or "" when it failed.</summary>
        private static string CopyExportedFile(string file, string folder)
        {
            // For example, folder "D:\Out" and file "C:\AQ\Export\a.wmv" give "D:\Out\a.wmv". An
            // existing copy there is overwritten.
            string copy = folder + "\\" + Path.GetFileName(file);
            try
            {
                File.Copy(file, copy, true);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return "";
            }
            return copy;
        }

        /// <summary>
        /// Queues the presentation for the export worker: exported into exportFolder (ending in a
        /// backslash), then copied into copyToFolder unless that is "". StartExporting starts the
        /// worker.
        /// </summary>
        private void ExportPresentation(Presentation pres, string exportFolder, string copyToFolder)
        {
            QueueExport(pres, exportFolder, copyToFolder);
        }

        /// <summary>
        /// The three queues are parallel: position i in each describes one job. The duplicate check
        /// and all three enqueues happen under the one lock on GExportPath, so a reader holding
        /// that lock never sees them out of step.
        /// </summary>
        private static void QueueExport(Presentation pres, string exportFolder, string copyToFolder)
        {
            lock (GExportPath)
            {
                // A presentation already waiting for the same folders is not queued twice; the
                // worker would export it twice, and an upload would be keyed twice.
                Presentation[] queuedPres = GExportPres.ToArray();
                // Snapshots into arrays so the queues can be scanned side by side by index.
                string[] queuedPath = GExportPath.ToArray();
                string[] queuedCopyTo = GExportCopyToPath.ToArray();
                for (int i = 0; i < queuedPres.Length; i++)
                {
                    // A duplicate must match on ID, export folder and copy folder. The same
                    // presentation with another copy folder is queued again.
                    if (queuedPres[i].ID == pres.ID && queuedPath[i] == exportFolder && queuedCopyTo[i] == copyToFolder)
                        return;
                }

                GExportPres.Enqueue(pres);
                GExportPath.Enqueue(exportFolder);
                GExportCopyToPath.Enqueue(copyToFolder);
            }
        }

        /// <summary>
        /// Starts the export worker on the queued presentations. A worker that is still running
        /// takes the newly queued ones too, and with an empty queue nothing is started.
        /// </summary>
        private void StartExporting()
        {
            // The worker's progress dialog is shown over this window.
            MainWin = new System.Windows.Interop.WindowInteropHelper(this).Handle;

            lock (GExportPath)
            {
                if (GExportPath.Count == 0)
                    return;
            }

            if (_bwExport != null && _bwExport.IsBusy)
                return;

            // A fresh worker is made on each start, with its handlers attached before
            // RunWorkerAsync.
            _bwExport = new System.ComponentModel.BackgroundWorker();
            _bwExport.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_ExportDoWork);
            _bwExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_ExportRunWorkerCompleted);
            _bwExport.RunWorkerAsync();
        }

        #region other procs
        /// <summary>
        /// Playing is blocked when the AllowMoviePlay setting reads 0. The message is the
        /// configured text, or a resource text when that is blank. A missing or non-numeric value
        /// is swallowed, and playing goes on.
        /// </summary>
        public void AutoPlayPlaylist(object sender, RoutedEventArgs e)
        {
            string s;
            try
            {
                s = _INI.IniReadValue("Aquarium", "AllowMoviePlay", "1");
                if (Convert.ToInt64(s) == 0)
                {
                    string noPlayMessage = _INI.IniReadValue("Aquarium", "FullNoPlayMovieText", "");
                    MessageBox.Show(noPlayMessage.Trim().Length == 0 ? Resource.AqCloudMsg.ToString() : noPlayMessage);
                    return;
                }
            }
            catch { }
            MoviesPresNoUI myMovies = new MoviesPresNoUI();
            dbAquariumPlaylist pl;
            // A menu sender's Tag is taken as the playlist; otherwise the selected playlist is
            // used, and with neither nothing plays.
            if (sender is MenuItem)
            {
                MenuItem mit = sender as MenuItem;
                pl = mit.Tag as dbAquariumPlaylist;
            }
            else if (PlayListListView.SelectedItem != null)
            {
                pl = PlayListListView.SelectedItem as dbAquariumPlaylist;
            }
            else
            {
                return;
            }
            myMovies.PlaylistID = pl.ID;
            myMovies.Search = SearchTextCombo.Text;
            myMovies.DiagFilter = PresFilterD.Text;
            myMovies.TreatFilter = PresFilterT.Text;
            myMovies.Load(myMovies.Search != "");
            // Only one player window is kept: an open one is closed before the new one is made.
            if (MyMedia != null)
            {
                MyMedia.Close();
                MyMedia = null;
            }
            MyMedia = new MediaControl(false);
            MyMedia.Closed += new EventHandler(MyMedia_Closed);
            MyMedia.Owner = this;
            MyMedia.presentationModeON = true;
            // The main window is disabled while ShowPlayList runs and is enabled again once it
            // returns.
            IsEnabled = false;
            MyMedia.ShowPlayList(myMovies);
            IsEnabled = true;
        }
        private void Help(object sender, RoutedEventArgs e)
        {
            // Opens the help file at its table of contents. The file name is relative to the
            // current directory.
            System.Windows.Forms.Help.ShowHelp(null, "aquarium.chm",
            System.Windows.Forms.HelpNavigator.TableOfContents, "");
        }

        private void About(object sender, RoutedEventArgs e)
        {
            About dlg = new About();
            dlg.theTitle.Text = Resource.AqVersion.ToString() + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // With _isUsingDOLI set, the license holder is shown; otherwise the server from
            // GetContactServer is shown.
            if (_isUsingDOLI)
            {
                dlg.About1.Text = Resource.LicensedTo.ToString() + " " + AQSettings.DrLicensed;
            }
            else
            {
                dlg.About1.Text = Resource.SKInUse.ToString() + " " + GetContactServer();
            }
            dlg.About2.Text = "";
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        private void CheckUpdates(object sender, RoutedEventArgs e)
        {
            // The static UpdateLoader fields are set before Update is called.
            ProgressDlg progDlg = new ProgressDlg();
            UpdateLoader.progDlg = progDlg;
            UpdateLoader.Remote_FilePath = "/Aquarium/";
            UpdateLoader.Remote_VersionPath = "/Aquarium/aquarium.txt";
            UpdateLoader.IsKeyless = IsKeyless;
            UpdateLoader.ShowErrors = true;
            UpdateLoader.Update();
        }

        public void ShowHelp()
        {
        }

        
        private void KeyOnMain(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// The download status dialog gets its own STA thread with its own dispatcher. Because
        /// IsBackground is false, the thread keeps the process alive while it runs.
        /// </summary>
        public void StartBITSThread()
        {
            BITSStatus = new System.Threading.Thread(StartBITSStatus);
            BITSStatus.SetApartmentState(System.Threading.ApartmentState.STA);
            BITSStatus.IsBackground = false;
            BITSStatus.Start();
        }

        private void StartBITSStatus()
        {
            try
            {

                // add BITSProgress to keep track of downloads. 
                BITSdlg = new BITSProgress();
                BITSdlg.JobsRefreshed += new EventHandler(CallMakeTitle);
                BITSdlg.test();
                // Dispatcher.Run blocks this thread, pumping its messages until that dispatcher
                // shuts down. Any exception from the dialog ends the thread silently.
                System.Windows.Threading.Dispatcher.Run();

            }
            catch (Exception err)
            {
            }

        }

        /// <summary>
        /// JobsRefreshed comes from the status thread. The title is changed through this window's
        /// Dispatcher, because WPF elements may only be touched from the thread that owns them.
        /// </summary>
        public void CallMakeTitle(Object sender, EventArgs e)
        {
            Action updateTitle = () =>
            {
                MakeTitle();
            };
            this.Dispatcher.BeginInvoke(updateTitle, System.Windows.Threading.DispatcherPriority.Normal, null);
        }

        private void OnListViewDragEnter(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// The drag manager carries out a drop on the presentation list first: it moves the
        /// presentations, or adds them to the open playlist. OnListViewDrop then saves the new
        /// order or sets the library's flag.
        /// </summary>
        private void listBox3_PreviewDrop(object sender, DragEventArgs e)
        {
            // The drag manager sets bAskRefreshAll when the lists must be reloaded after its work.
            dragMgr.listView_Drop(this, e);
            if (dragMgr.bAskRefreshAll)
                RefreshAll();
        }

        /// <summary>
        /// The drag manager carries out a drop on the playlist list first: a moved playlist, or
        /// several presentations added to the playlist under the cursor. OnListViewDrop2 then
        /// saves the playlists' order or adds a single presentation.
        /// </summary>
        private void PlayListListView_PreviewDrop(object sender, DragEventArgs e)
        {
            dragMgr2.listViewPlaylist_Drop(this, e);
            if (dragMgr2.bAskRefreshAll)
                RefreshAll();
        }

        /// <summary>
        /// listbox7 is drop into.... for editting 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnListViewDrop(object sender, DragEventArgs e)
        {
            // A drop the drag manager refused does nothing here.
            if (e.Effects == DragDropEffects.None)
                return;
            dbAquariumPlaylist PlayList = null;
            if (PlayListListView.SelectedItem != null)
            {
                PlayList = PlayListListView.SelectedItem as dbAquariumPlaylist;
                // A built-in library that CanDrop rejects: the cursor flashes wait and no, the
                // lists are reloaded, and nothing is saved.
                if (PlayList.IsInternalLibrary && !dbAquariumPlaylists.CanDrop(PlayList.Description))
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    Mouse.SetCursor(Cursors.No);

                    RefreshAll();
                    Mouse.OverrideCursor = null;

                    return;
                }
            }

            // Get the dragged presentation.
            Presentation pres = ListViewDragDropManager<Presentation>.GselectedItem;

            // stop moving stuff around... 
            if (sender == listBox3 && dragMgr.IsDragInProgress) // reorder
            {
                // Only a move within listBox3 during a drag saves the new order.
                SaveMediaOrder();
            }

            // Of the built-in libraries, only Hidden and Favorites change a flag, which is saved
            // at once. Any other target only reloads the lists.
            if (pres != null && PlayList != null)
            {
                if (PlayList.IsInternalLibrary)
                {
                    if (dbAquariumPlaylists.IsHiddenLibrary(PlayList.Description))
                    {
                        pres.IsHidden = true;
                        pres.SaveToDB();
                    }
                    else if (dbAquariumPlaylists.IsFavoritesLibrary(PlayList.Description))
                    {
                        pres.IsFavorite = true;
                        pres.SaveToDB();
                    }
                }
                RefreshAll();
                return;
            }
        }

        private void OnListViewDrop2(object sender, DragEventArgs e)
        {
            // A dragged presentation goes to the playlist under the cursor; otherwise the drag is
            // a playlist being moved.
            Presentation pres = e.Data.GetData(typeof(Presentation)) as Presentation;
            if (pres != null)
            {
                // A presentation dragged while the playlist list has its own drag in progress is
                // ignored.
                if (dragMgr2.IsDragInProgress)
                {
                    return;
                }
                dbAquariumPlaylist playlist = dragMgr2.ItemUnderDragCursor;
                if (pres != null && playlist != null)
                {
                    if (!playlist.IsInternalLibrary)
                    {
                        // listViewPlaylist_Drop runs first and clears itemAddedAlready on every
                        // drop, so the item is added once when the drop is handled more than once.
                        if (!dragMgr2.itemAddedAlready)
                        {
                            PlayList sql = new PlayList();
                            sql.AddPlaylistItem(playlist.ID, pres);
                            dragMgr2.itemAddedAlready = true;
                        }
                    }
                    else
                    {
                        if (dbAquariumPlaylists.IsHiddenLibrary(playlist.Description))
                        {
                            pres.IsHidden = true;
                            pres.SaveToDB();
                        }
                        else if (dbAquariumPlaylists.IsFavoritesLibrary(playlist.Description))
                        {
                            pres.IsFavorite = true;
                            pres.SaveToDB();
                        }
                    }
                    RefreshAll();
                }
            }
            else
            {
                dbAquariumPlaylist playlist = e.Data.GetData(typeof(dbAquariumPlaylist)) as dbAquariumPlaylist;
                // A moved playlist is saved only when playlists are not sorted alphabetically.
                if (sender == PlayListListView && dragMgr2.IsDragInProgress && !AQSettings.AlphabetizePlaylists) // reorder
                {
                    SavePlaylistOrder();
                }
            }
        }
        /// <summary>
        /// reorder list
        /// </summary>
        private void SaveMediaOrder()
        {
            // Each row's position becomes its 0-based index in the selected playlist, so the third
            // row gets 2. Without a selected playlist, nothing is saved.
            int count = listBox3.Items.Count;
            int i;
            string ID = "";

            if (PlayListListView.SelectedItem != null)
            {
                ID = (PlayListListView.SelectedItem as dbAquariumPlaylist).ID;
            }
            else
            {
                return;
            }

            for (i = 0; i < count; i++)
            {
                Presentation pres = (Presentation)listBox3.Items[i];

                if (!PlayList.UpdatePlaylistItemIndex(ID, pres.PlaylistItemID, i))
                {
                    Console.WriteLine("It looks like I couldn't update the index...");
                }
            }
        }

        private void SavePlaylistOrder()
        {
            int count = PlayListListView.Items.Count;
            int i;

            PlayList playlist = new PlayList();

            for (i = 0; i < count; i++)
            {
                dbAquariumPlaylist pl = (dbAquariumPlaylist)PlayListListView.Items[i];

                // Library rows are skipped but still counted in i, so with libraries at rows 0 and
                // 1, the first user playlist gets index 2.
                if (pl.IsInternalLibrary)
                    continue;

                if (!playlist.SetPlaylistIndex(pl.ID, i))
                {
                    Console.WriteLine("It looks like I couldn't update the index...");
                }
            }
        }

        private void PlayListListView_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }
        /// <summary>
        /// During a drag, the row under the cursor in either list becomes selected. OnListViewDrop
        /// reads the selected playlist to find the drop target.
        /// </summary>
        private void listBox3_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (dragMgr.ItemUnderDragCursor != null)
            {
                listBox3.SelectedItem = dragMgr.ItemUnderDragCursor;
            }
            if (dragMgr2.ItemUnderDragCursor != null)
            {
                PlayListListView.SelectedItem = dragMgr2.ItemUnderDragCursor;
            }

            // The drag adorner is moved only while the manager shows one.
            if (dragMgr.ShowDragAdorner)
            {
                dragMgr.UpdateDragAdornerLocation();
            }
        }
        private void CloseNow(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion
    }
}

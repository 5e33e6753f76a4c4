using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using AQ.Utility.Resources;

namespace AquariumBrowser
{
    /// <summary>
    /// Runs drag-drop, copy and paste for a ListView of ItemType, which is either presentations or
    /// playlists. Drop and paste require ItemsSource to be an ObservableCollection&lt;ItemType&gt;.
    /// </summary>
    public class ListViewDragDropManager<ItemType> where ItemType : class
    {
        #region Constructors
        public ListViewDragDropManager()
            : base()
        {
            // Defaults: nothing armed, no row pressed, adorner shown at 0.7 opacity.
            this.canInitiateDrag = false;
            this.dragAdornerOpacity = 0.7;
            this.indexToSelect = -1;
            this.ShowDragAdorner = true;
        }

        public ListViewDragDropManager(ListView listView)
            : this()
        {
            this.ListView = listView;
        }

        public ListViewDragDropManager(ListView listView, double dragAdornerOpacity)
            : this(listView)
        {
            this.DragAdornerOpacity = dragAdornerOpacity;
        }

        public ListViewDragDropManager(ListView listView, bool showDragAdorner)
            : this(listView)
        {
            this.ShowDragAdorner = showDragAdorner;
        }

        #endregion // Constructors

       

        public bool bAskRefreshAll;
        #region Public Methods

        #region UpdateDragAdornerLocation
        /// <summary>
        /// Updates the location of the drag adorner.  This should only be called when 
        /// handling the DragOver event.
        /// </summary>
        public void UpdateDragAdornerLocation()
        {
            // The adorner exists only while a drag is running with the adorner enabled; its
            // position uses cursor coordinates relative to the ListView.
            if (this.dragAdorner != null)
            {
                Point ptCursor = MouseUtilities.GetMousePosition(ListView);
                this.dragAdorner.SetOffsets(ptCursor.X, ptCursor.Y);
            }
        }
        #endregion // UpdateDragAdornerLocation

        #endregion // Public Methods

        #region Private Helpers

        #region CanStartDragOperation
        bool CanStartDragOperation
        {
            get
            {
                // A drag starts only while the left button is held, after a press on a row, once
                // the cursor leaves the threshold box around the press point.
                if (Mouse.LeftButton != MouseButtonState.Pressed)
                    return false;
                if (!this.canInitiateDrag)
                    return false;
                if (this.indexToSelect == -1)
                    return false;
                if (!HasCursorLeftDragThreshold)
                    return false;

                return true;
            }
        }
        #endregion // CanStartDragOperation

        #region FinishDragOperation
        /// <summary>
        /// layer is null when the adorner was disabled; then there is nothing to remove.
        /// </summary>
        void FinishDragOperation(ListViewItem draggedItem, AdornerLayer adornerLayer)
        {
            if (typeof(ItemType) == typeof(Imaging.SQL.Presentation))
            {
                foreach (Imaging.SQL.Presentation pres in ListView.SelectedItems)
                {
                    ListViewItem lvi = GetListViewItem(pres as ItemType);
                    if (lvi != null)
                        ListViewItemDragState.SetIsBeingDragged(lvi, false);
                }
            }
            else
                ListViewItemDragState.SetIsBeingDragged(draggedItem, false);

            this.IsDragInProgress = false;

            if (this.ItemUnderDragCursor != null)
                this.ItemUnderDragCursor = null;

            // Remove the drag adorner from the adorner layer.
            if (adornerLayer != null)
            {
                adornerLayer.Remove(this.dragAdorner);
                this.dragAdorner = null;
            }
        }
        #endregion // FinishDragOperation

        #region GetListViewItem

        ListViewItem GetListViewItem(int index)
        {
            // Returns null until containers are generated. With virtualization, rows that are
            // scrolled out of view have no container either.
            if (this.listView.ItemContainerGenerator.Status
                != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
                return null;

            return this.listView.ItemContainerGenerator.ContainerFromIndex(index) as ListViewItem;
        }

        ListViewItem GetListViewItem(ItemType dataItem)
        {
            if (this.listView.ItemContainerGenerator.Status
                != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
                return null;

            return this.listView.ItemContainerGenerator.ContainerFromItem(dataItem) as ListViewItem;
        }
        #endregion // GetListViewItem

        #region HasCursorLeftDragThreshold
        bool HasCursorLeftDragThreshold
        {
            get
            {
                if (this.indexToSelect < 0)
                    return false;

                ListViewItem item = this.GetListViewItem(this.indexToSelect);
                if (item == null)
                    return false;

                // Used the item's bounds to calculate the area of the thresholds.
                Rect bounds = VisualTreeHelper.GetDescendantBounds(item);
                Point ptInItem = this.listView.TranslatePoint(ptMouseDown, item);

                // In case the cursor is at the very top or bottom of the ListViewItem
                // we want to make the vertical threshold very small so that dragging
                // over an adjacent item does not select it.
                double topOffset = Math.Abs(ptInItem.Y);
                double btmOffset = Math.Abs(bounds.Height - ptInItem.Y);
                double vertOffset = Math.Min(topOffset, btmOffset);

                double width = SystemParameters.MinimumHorizontalDragDistance * 2;
                // The vertical threshold shrinks near the row's top or bottom edge. For example,
                // with a minimum vertical drag distance of 4 and a press 1 px below the top, the
                // height is min(4, 1) * 2 = 2. The box is then 1 px above and below the press
                // point, so moving onto the neighbouring row starts the drag instead of selecting
                // it.
                double height = Math.Min(SystemParameters.MinimumVerticalDragDistance, vertOffset) * 2;
                Size szThreshold = new Size(width, height);

                Rect rect = new Rect(this.ptMouseDown, szThreshold);
                // Centres the threshold box on the press point.
                rect.Offset(szThreshold.Width / -2, szThreshold.Height / -2);
                Point ptInListView = MouseUtilities.GetMousePosition(this.listView);
                return !rect.Contains(ptInListView);
            }
        }
        #endregion // HasCursorLeftDragThreshold

        #region IndexUnderDragCursor
        int IndexUnderDragCursor
        {
            get
            {
                int index = -1;
                // Rows without a container give null and never match, so only realized rows can be
                // under the cursor.
                for (int i = 0; i < this.listView.Items.Count; ++i)
                {
                    ListViewItem item = this.GetListViewItem(i);
                    if (this.IsMouseOver(item))
                    {
                        index = i;
                        break;
                    }
                }
                return index;
            }
        }
        #endregion // IndexUnderDragCursor

        #region InitializeAdornerLayer
        AdornerLayer InitializeAdornerLayer(ListViewItem itemToDrag)
        {
            // Create a brush which will paint the ListViewItem onto 
            // a visual in the adorner layer.
            VisualBrush brush = new VisualBrush(itemToDrag);

            // Create an element which displays the source item while it is dragged.
            this.dragAdorner = new DragAdorner(this.listView, itemToDrag.RenderSize, brush, ListView.SelectedItems.Count);

            // Set the drag adorner's opacity.		
            this.dragAdorner.Opacity = this.DragAdornerOpacity;

            // The ListView must have an AdornerLayer above it (a Window supplies one);
            // GetAdornerLayer returns null otherwise.
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(this.listView);
            layer.Add(this.dragAdorner);

            // Save the location of the cursor when the left mouse button was pressed.
            this.ptMouseDown = MouseUtilities.GetMousePosition(this.listView);

            return layer;
        }
        #endregion // InitializeAdornerLayer

        #region InitializeDragOperation
        void InitializeDragOperation(ListViewItem itemToDrag)
        {
            this.IsDragInProgress = true;
            // Disarmed so further mouse moves do not start another drag until the left button is
            // pressed again.
            this.canInitiateDrag = false;
            // Presentations support multi-row drags, so every selected row with a container is
            // flagged; other item types flag only the dragged row. FinishDragOperation mirrors
            // this.
            if (typeof(ItemType) == typeof(Imaging.SQL.Presentation))
            {
                foreach (Imaging.SQL.Presentation pres in ListView.SelectedItems)
                {
                    ListViewItem lvi = GetListViewItem(pres as ItemType);
                    if (lvi != null)
                        ListViewItemDragState.SetIsBeingDragged(lvi, true);
                }
            }
            else
            {
                ListViewItemDragState.SetIsBeingDragged(itemToDrag, true);
            }
        }
        #endregion // InitializeDragOperation

        #region IsMouseOver

        bool IsMouseOver(Visual target)
        {
            if (target == null)
                return false;

            Rect bounds = VisualTreeHelper.GetDescendantBounds(target);
            Point mousePos = MouseUtilities.GetMousePosition(target);
            return bounds.Contains(mousePos);
        }
        #endregion // IsMouseOver

        #region IsMouseOverScrollbar
        /// <summary>
        /// Returns true if the mouse cursor is over a ScrollBar in the ListView.
        /// </summary>
        bool IsMouseOverScrollbar
        {
            get
            {
                Point ptMouse = MouseUtilities.GetMousePosition(this.listView);
                HitTestResult res = VisualTreeHelper.HitTest(this.listView, ptMouse);
                if (res == null)
                    return false;

                DependencyObject depObj = res.VisualHit;
                // Walks up from the hit element. It switches to the logical tree for parents that
                // are not Visual or Visual3D, which VisualTreeHelper cannot handle.
                while (depObj != null)
                {
                    if (depObj is ScrollBar)
                        return true;

                    // VisualTreeHelper works with objects of type Visual or Visual3D.
                    // If the current object is not derived from Visual or Visual3D,
                    // then use the LogicalTreeHelper to find the parent element.
                    if (depObj is Visual || depObj is System.Windows.Media.Media3D.Visual3D)
                        depObj = VisualTreeHelper.GetParent(depObj);
                    else
                        depObj = LogicalTreeHelper.GetParent(depObj);
                }

                return false;
            }
        }
        #endregion // IsMouseOverScrollbar

        #endregion // Private Helpers

        #region Properties

        #region DragAdornerOpacity
        /// <summary>
        /// Gets/sets the opacity of the drag adorner.  This property has no effect 
        /// if ShowDragAdorner is false.  The default value is 0.7
        /// </summary>
        public double DragAdornerOpacity
        {
            get { return this.dragAdornerOpacity; }
            set
            {
                // Changing this mid-drag would not affect the adorner already created, so it is
                // refused.
                if (this.IsDragInProgress)
                    throw new InvalidOperationException("Cannot set the DragAdornerOpacity property during a drag operation.");

                // Range is 0 to 1 inclusive. A value of 0 disables the adorner through
                // ShowDragAdornerResolved.
                if (value < 0.0 || value > 1.0)
                    throw new ArgumentOutOfRangeException("DragAdornerOpacity", value, "Must be between 0 and 1.");

                this.dragAdornerOpacity = value;
            }
        }

        public bool itemAddedAlready;
        #endregion // DragAdornerOpacity

        #region IsDragInProgress
        /// <summary>
        /// Returns true if a drag-drop operation is in progress.
        /// </summary>
        public bool IsDragInProgress
        {
            get { return this.isDragInProgress; }
            private set { this.isDragInProgress = value; }
        }
        #endregion // IsDragInProgress

        #region ListView

        /// <summary>
        /// Gets/sets the ListView whose dragging is managed.  This property 
        /// can be set to null, to prevent drag management from occuring.  If 
        /// the ListView's AllowDrop property is false, it will be set to true.
        /// </summary>
        public ListView ListView
        {
            get { return this.listView; }
            set
            {
                if (this.IsDragInProgress)
                    throw new InvalidOperationException("Cannot set the ListView property during a drag operation.");

                // The old ListView is unhooked before the new one is hooked, so handlers never run
                // twice or keep firing for a replaced list.
                if (this.listView != null)
                {
                    this.listView.PreviewMouseLeftButtonDown -= this.listView_PreviewMouseLeftButtonDown;
                    this.listView.PreviewMouseLeftButtonUp -= this.listView_PreviewMouseRightButtonDown;
                    this.listView.PreviewMouseRightButtonDown -= this.listView_PreviewMouseRightButtonDown;
                    this.listView.PreviewMouseMove -= this.listView_PreviewMouseMove;

                    this.listView.PreviewDragOver -= this.listView_DragOver;
                    this.listView.DragLeave -= this.listView_DragLeave;
                    this.listView.DragEnter -= this.listView_DragEnter;
                }

                // Drop is not hooked here. listView_Drop and listViewPlaylist_Drop are public for
                // the owning window to call with its own sender.
                this.listView = value;

                if (this.listView != null)
                {
                    if (!this.listView.AllowDrop)
                        this.listView.AllowDrop = true;

                    this.listView.PreviewMouseLeftButtonDown += this.listView_PreviewMouseLeftButtonDown;
                    this.listView.PreviewMouseLeftButtonUp += this.listView_PreviewMouseRightButtonDown;
                    this.listView.PreviewMouseRightButtonDown += this.listView_PreviewMouseRightButtonDown;
                    this.listView.PreviewMouseMove += this.listView_PreviewMouseMove;

                    this.listView.PreviewDragOver += this.listView_DragOver;
                    this.listView.DragLeave += this.listView_DragLeave;
                    this.listView.DragEnter += this.listView_DragEnter;
                }
            }
        }
        #endregion // ListView

        #region ProcessDrop

        /// <summary>
        /// Raised when an item is dropped and needs to be processed.
        /// </summary>
        /// <example>
        /// This sort of processing normally occurs:
        /// <code>
        /// ObservableCollection{string} items = this.listBox.ItemSource as ObservableCollection{string};
        /// string data = e.Data as string;
        /// int removeIdx = e.OldIndex;
        /// int insertIdx = e.NewIndex;
        /// 
        /// if( removeIdx &lt; insertIdx )
        /// {
        ///   items.Insert( insertIdx, data );
        ///   items.RemoveAt( removeIdx );
        /// }
        /// else
        /// {
        ///   items.RemoveAt( removeIdx );
        ///   items.Insert( insertIdx, data );
        /// }
        /// </code>

        /// </example>
        public event EventHandler<ProcessDropEventArgs<ItemType>> ProcessDrop;

        #endregion // ProcessDrop

        #region ShowDragAdorner

        /// <summary>
        /// Gets/sets whether a visual representation of the ListViewItem being dragged follows the location of the mouse cursor during a drag-drop operation.  
        /// The default value is true.
        /// </summary>
        public bool ShowDragAdorner
        {
            get { return this.showDragAdorner; }
            set
            {
                if (this.IsDragInProgress)
                    throw new InvalidOperationException("Cannot set the ShowDragAdorner property during a drag operation.");

                this.showDragAdorner = value;
            }
        }
        #endregion // ShowDragAdorner

        #endregion // Properties

        #region Events

        #region ListView

        #region listView_PreviewMouseLeftButtonDown
        void listView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A press on the scrollbar disarms dragging, so dragging the thumb never starts a
            // drag-drop.
            if (this.IsMouseOverScrollbar)
            {
                // 'Indicate' that the user has not pressed the LMB over an item.  This
                // makes it easier to determine when the mouse has been dragged away
                // from an item.
                this.canInitiateDrag = false;
                this.indexToSelect = -1;
                return;
            }

            int index = this.IndexUnderDragCursor;
            this.canInitiateDrag = index > -1;

            if (this.canInitiateDrag)
            {
                // Remember the location and index of the ListViewItem the user 
                // pressed the left mouse button on.  This will be used in the 
                // MouseMove event handler.
                this.ptMouseDown = MouseUtilities.GetMousePosition(this.listView);
                this.indexToSelect = index;
            }
            else
            {
                // Set some abstract value which represents that the 
                // mouse cursor is not currently over an item in the ListView.
                this.ptMouseDown = new Point(-10000, -10000);
                this.indexToSelect = -1;
            }
        }
        #endregion // listView_PreviewMouseLeftButtonDown

        #region listView_PreviewMouseRightButtonDown
        /// <summary>
        /// A right-button press disarms any pending drag.
        /// </summary>
        void listView_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Set some abstract value which represents that the 
            // mouse cursor is not currently over an item in the ListView.
            this.canInitiateDrag = false;
            this.indexToSelect = -1;
        }
        #endregion // listView_PreviewMouseRightButtonDown

        #region listView_PreviewMouseMove
        void listView_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!this.CanStartDragOperation)
                return;

            ListViewItem itemBeingDragged = null;

            if (ListView.SelectedItems.Count > 1)
            {
                // With several rows selected, the first selected index is taken. For
                // presentations, the first selected row that has a realized container supplies the
                // dragged visual; if none is realized, no drag starts.
                indexToSelect = ListView.SelectedIndex;
                if (typeof(ItemType) == typeof(Imaging.SQL.Presentation))
                {
                    ListViewItem lvi;
                    foreach (Imaging.SQL.Presentation pres in ListView.SelectedItems)
                    {
                        lvi = GetListViewItem(pres as ItemType);
                        if (lvi != null)
                        {
                            itemBeingDragged = lvi;
                            break;
                        }
                    }
                    if (itemBeingDragged == null)
                        return;
                }
            }
            else
            {
                // Makes the pressed row the selection, so the payload built from SelectedItem
                // matches the row the user pressed.
                if (this.listView.SelectedIndex != this.indexToSelect)
                    this.listView.SelectedIndex = this.indexToSelect;

                if (this.listView.SelectedItem == null)
                    return; // Abort!

                itemBeingDragged = this.GetListViewItem(this.listView.SelectedIndex);
                if (itemBeingDragged == null)
                    return; // We could not resolve the focused item, and hence have no widget to
                // drag along in s drag-drop operation.
            }

            // Order matters: the adorner is built from the row before the drag starts.
            // PerformDragOperation blocks inside DoDragDrop until the drop completes, and only
            // then does FinishDragOperation clear the drag state and remove the adorner.
            AdornerLayer layer = ShowDragAdornerResolved ? this.InitializeAdornerLayer(itemBeingDragged) : null;

            this.InitializeDragOperation(itemBeingDragged);
            this.PerformDragOperation();
            this.FinishDragOperation(itemBeingDragged, layer);
        }
        #endregion // listView_PreviewMouseMove

        #region listView_DragOver
        void listView_DragOver(object sender, DragEventArgs e)
        {
            if (ShowDragAdornerResolved)
                this.UpdateDragAdornerLocation();

            // Perform this check so that the user cannot drag an item over 
            // the scrollbar in the ListView.  If the user has dragged the
            // cursor over the scrollbar, the ItemUnderDragCursor property
            // will return null.  The effect of this is that the drag adorner
            // does not display, which is arguably the best feedback for the
            // user to indicate that have dragged over the scrollbar.
            int index = this.IndexUnderDragCursor;
            // No row under the cursor (blank space or scrollbar) clears the highlight.
            this.ItemUnderDragCursor = (index > -1) ? (this.listView.Items[index] as ItemType) : null;
        }
        #endregion // listView_DragOver

        #region listView_DragLeave
        void listView_DragLeave(object sender, DragEventArgs e)
        {
            // DragLeave is also raised as the cursor crosses child elements; the highlight is
            // cleared only once the cursor is outside the ListView bounds.
            if (!this.IsMouseOver(this.listView))
            {
                if (this.ItemUnderDragCursor != null)
                    this.ItemUnderDragCursor = null;
            }
        }
        #endregion

        #region listView_DragEnter
        void listView_DragEnter(object sender, DragEventArgs e)
        {
            // An adorner that is not visible is moved to the cursor first, so it reappears at the
            // right place.
            if (this.dragAdorner != null && this.dragAdorner.Visibility != Visibility.Visible)
            {
                // Update the location of the adorner in case it needs
                // to be shown in a new location.
                this.UpdateDragAdornerLocation();
            }
        }
        #endregion // listView_DragEnter

        public bool listView_Drop(object sender, DragEventArgs e)
        {
             // Results of the last drop, reset at the start of every drop. itemAddedAlready means
             // a playlist item was stored; bAskRefreshAll asks the owner to reload the lists.
             itemAddedAlready = false;
             // Starts at None, so a drop rejected by any early return reports no effect.
             e.Effects = DragDropEffects.None;
             this.bAskRefreshAll = false;
            if (ListViewDragDropManager<ItemType>.GselectedItem == null)
            {
                if (e.Data.GetDataPresent(DataFormats.StringFormat))
                {
                    string formats = (string)e.Data.GetData(DataFormats.StringFormat);
                    ArrayList ar = new ArrayList();
                    if (!formats.StartsWith("*--Pres--*"))
                        return false;
                    // Drops the 10-character opening "*--Pres--*". Each pass then takes the text
                    // before the next "*--*" as one entry and removes it together with the
                    // 4-character separator.
                    formats = formats.Remove(0, 10);
                    while ((formats.StartsWith("*--Pres--*") == false) || (formats.Length < 10))
                    {
                        ar.Add(formats.Substring(0, formats.IndexOf("*--*")));
                        formats = formats.Remove(0, formats.IndexOf("*--*") + 4);
                    }

                    e.Effects = DragDropEffects.Copy;

                    ObservableCollection<ItemType> items = this.listView.ItemsSource as ObservableCollection<ItemType>;
                    if (items == null)
                    {
                        throw new Exception("A ListView managed by ListViewDragManager must have its ItemsSource set to an ObservableCollection<ItemType>.");
                    }

                    foreach (string crs in ar)
                    {
                        Imaging.SQL.PlayList pl = new Imaging.SQL.PlayList();
                        // Precondition: the caller passes the main Window1 as sender. The target
                        // playlist is whatever is selected in its PlayListListView.
                        Imaging.SQL.dbAquariumPlaylist targetPlaylist = (sender as Window1).PlayListListView.SelectedItem as Imaging.SQL.dbAquariumPlaylist;
                        Imaging.SQL.Presentation presOld = this.ItemUnderDragCursor as Imaging.SQL.Presentation;
                        Imaging.SQL.Presentation presNew = new Imaging.SQL.Presentation();
                        // An entry starting with "#" is a playlist item ID; any other entry is a
                        // presentation ID. Either must parse as a Guid, or the Guid constructor
                        // throws.
                        if (crs.StartsWith("#"))
                        {
                            //load by playlist item...
                            presNew.LoadByPlaylistItem(new Guid(crs.Substring(1)));
                        }
                        else
                            presNew.Load(new Guid(crs));
                        ItemType itemNew = presNew as ItemType;
                        int oldIndex = items.IndexOf(itemNew), newIndex;

                        if (presOld != null)
                        {
                            newIndex = items.IndexOf(presOld as ItemType);
                        }
                        else
                            newIndex = this.IndexUnderDragCursor;

                        // The cursor is over no row. An empty list puts the item first, a new item
                        // is appended, and an item already in the list moves to the end. For
                        // example, with 5 items, dragging the one at index 2 to blank space gives
                        // Move(2, 4).
                        if ( newIndex < 0 )
                        {
                            if ( this.ItemUnderDragCursor != null )
                                this.ItemUnderDragCursor = null;

                            if (items.Count == 0)
                                newIndex = 0;
                            else
                            {
                                if (oldIndex < 0)
                                    newIndex = items.Count;
                                else
                                    newIndex = items.Count - 1;
                                
                            }
                        }

                        // Short circuit the entire process if the user did not
                        // actually drag over a different ListViewItem.
                        if ( oldIndex == newIndex)
                            return true;

                        // Give the client code a chance to perform its own custom operation, 
                        // if it so chooses.  This is important when the collection is not of a type 
                        // that exposes move functionality, and hence requires a custom algorithm to 
                        // accomplish this task.
                        if ( ProcessDrop != null )
                        {
                            ProcessDropEventArgs<ItemType> args = new ProcessDropEventArgs<ItemType>( items, itemNew, oldIndex, newIndex, e.AllowedEffects );
                            ProcessDrop( this, args );
                            e.Effects = args.Effects;
                        }
                        else
                        {
                            // Perform the default behavior.
                            if (oldIndex > -1)
                            {
                                items.Move(oldIndex, newIndex);
                                e.Effects = DragDropEffects.Move;
                            }
                            else
                            {
                                //add file to playlist....
                                if (pl != null && targetPlaylist != null && presNew != null)
                                {
                                    // Dropping into the hidden or favourites library only sets a
                                    // flag on the presentation and saves it. Only an ordinary
                                    // playlist gets a new playlist item, and only then is
                                    // itemAddedAlready set.
                                    if (Imaging.SQL.dbAquariumPlaylists.IsHiddenLibrary(targetPlaylist.Description))
                                    {
                                        presNew.IsHidden = true;
                                        presNew.SaveToDB();
                                    }
                                    else if (Imaging.SQL.dbAquariumPlaylists.IsFavoritesLibrary(targetPlaylist.Description))
                                    {
                                        presNew.IsFavorite = true;
                                        presNew.SaveToDB();
                                    }
                                    else
                                    {
                                        pl.AddPlaylistItem(targetPlaylist.ID, presNew);
                                        this.itemAddedAlready = true;
                                    }
                                }
                                this.bAskRefreshAll = true;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                      // Get the data object being dragged.
            ItemType data = ListViewDragDropManager<ItemType>.GselectedItem;
            if ( data == null )
                return false;

            // Get the ObservableCollection<ItemType> that contains the data object.
            ObservableCollection<ItemType> items = this.listView.ItemsSource as ObservableCollection<ItemType>;
            if ( items == null )
            {
                throw new Exception("A ListView managed by ListViewDragManager must have its ItemsSource set to an ObservableCollection<ItemType>.");
            }

            // Find the index in the ListView's ItemsSource of the object that was dropped.
            int oldIndex = items.IndexOf( data );

            // Get the index of the ListViewItem underneath the cursor.
            int newIndex = this.IndexUnderDragCursor;

            if ( newIndex < 0 )
            {
                // The drag-drop operation is not over an item in the list view.
                if ( this.ItemUnderDragCursor != null )
                    this.ItemUnderDragCursor = null;

                // If dragging INTO an empty list view, then need to place the dragged item as the first item
                // and for user to be able to drag the field up or down the 1st position...
                if (items.Count == 0)
                    newIndex = 0;
                else
                {
                    if (oldIndex < 0)
                        newIndex = items.Count;
                    else
                        newIndex = items.Count - 1;
                                
                }
            }

            // Short circuit the entire process if the user did not
            // actually drag over a different ListViewItem.
            if ( oldIndex == newIndex)
                return true;

            // Give the client code a chance to perform its own custom operation, 
            // if it so chooses.  This is important when the collection is not of a type 
            // that exposes move functionality, and hence requires a custom algorithm to 
            // accomplish this task.
            if ( ProcessDrop != null)
            {
                ProcessDropEventArgs<ItemType> args = new ProcessDropEventArgs<ItemType>( items, data, oldIndex, newIndex, e.AllowedEffects );
                ProcessDrop( this, args );
                e.Effects = args.Effects;
            }
            else
            {
                // Perform the default behavior.
                if( oldIndex > -1)
                {
                    items.Move( oldIndex, newIndex );
                    e.Effects = DragDropEffects.Move;
                }
                else
                {
                    e.Effects = DragDropEffects.Copy;
                    // Copy into the playlist first:

                    Imaging.SQL.PlayList pl = new Imaging.SQL.PlayList();
                    Imaging.SQL.MoviesPres mp = this.listView.ItemsSource as Imaging.SQL.MoviesPres;
                    Imaging.SQL.Presentation p = ListViewDragDropManager<ItemType>.GselectedItem as Imaging.SQL.Presentation;
                    bool ret = false;
                    // An item from another list is added to the stored playlist first. It is
                    // inserted into the collection only if that add reports success, so the list
                    // matches the database.
                    if (pl != null && mp != null && p != null)
                    {
                        ret = pl.AddPlaylistItem(mp.PlaylistID, p.Name, p.Keywords, p.ID, p.MediaFileName);
                        this.itemAddedAlready = true;
                    }

                    if (ret == true)
                        items.Insert(newIndex, data);
                }
            }

            }
            return true;
        }


        public bool listViewPlaylist_Drop(object sender, DragEventArgs e)
        {
            itemAddedAlready = false;
             e.Effects = DragDropEffects.None;
             this.bAskRefreshAll = false;
            if (ListViewDragDropManager<ItemType>.GselectedItem == null)
            {
                #region copy & move Play lists to another group
            if (e.Data.GetDataPresent(typeof(Imaging.SQL.dbAquariumPlaylist)))
                {
                    
                    // A playlist payload is only accepted by a manager whose items are playlists.
                    if (typeof(ItemType) == typeof(Imaging.SQL.Presentation))
                        return false;  //not available in playlist mode..
                    // Get the data object being dragged.
                    ItemType data = (ItemType)e.Data.GetData(typeof(Imaging.SQL.dbAquariumPlaylist));
                    if (data == null)
                        return false;

                    // Get from data object the ID of the playlist we move it to.
                    Imaging.SQL.dbAquariumPlaylist tar = (Imaging.SQL.dbAquariumPlaylist)e.Data.GetData(typeof(Imaging.SQL.dbAquariumPlaylist));
                    if (tar.IsInternalLibrary || AQSettings.AlphabetizePlaylists)
                        return false;

                    // Get the ObservableCollection<ItemType> that contains the data object.
                    ObservableCollection<ItemType> items = this.listView.ItemsSource as ObservableCollection<ItemType>;
                    if (items == null)
                    {
                        // ItemsSource may be a ListCollectionView wrapping the
                        // ObservableCollection. The move is done on the source collection, and the
                        // view is refreshed afterwards so it re-applies its ordering.
                        System.Windows.Data.ListCollectionView cv = this.listView.ItemsSource as System.Windows.Data.ListCollectionView;
                        items = cv.SourceCollection as ObservableCollection<ItemType>;
                    }
                    if (items == null)
                    {
                        throw new Exception("A ListView managed by ListViewDragManager must have its ItemsSource set to an ObservableCollection<ItemType>.");
                    }

                    // Find the index in the ListView's ItemsSource of the object that was dropped.
                    int oldIndex = items.IndexOf(data);

                    // Get the index of the ListViewItem underneath the cursor.
                    int newIndex = this.IndexUnderDragCursor, newIndexFirst = 0;
                    // Every row must be a dbAquariumPlaylist. Internal libraries are counted, and
                    // a drop over any row before that count lands just after them. For example,
                    // with 3 internal libraries, a drop over row 1 becomes index 3.
                    for (int i = 0; i < listView.Items.Count; i++)
                    {
                        Imaging.SQL.dbAquariumPlaylist currPl = (Imaging.SQL.dbAquariumPlaylist)listView.Items[i];
                        if (currPl.IsInternalLibrary)
                            newIndexFirst++;
                    }
                    if (newIndex < newIndexFirst && newIndex > -1)
                        newIndex = newIndexFirst;
                    
                    if (newIndex < 0)
                    {
                        // The drag-drop operation is not over an item in the list view.
                        if (this.ItemUnderDragCursor != null)
                            this.ItemUnderDragCursor = null;

                        // If dragging INTO an empty list view, then need to place the dragged item as the first item
                        // and for user to be able to drag the field up or down the 1st position...
                        if (items.Count == 0)
                            newIndex = newIndexFirst;
                        else
                        {
                            if (oldIndex < 0)
                                newIndex = items.Count;
                            else
                               newIndex = newIndexFirst;
                        }
                    }
                    // Short circuit the entire process if the user did not
                    // actually drag over a different ListViewItem.
                    if (oldIndex == newIndex)
                        return true;

                    // Give the client code a chance to perform its own custom operation, 
                    // if it so chooses.  This is important when the collection is not of a type 
                    // that exposes move functionality, and hence requires a custom algorithm to 
                    // accomplish this task.
                    if (ProcessDrop != null)
                    {
                        ProcessDropEventArgs<ItemType> args = new ProcessDropEventArgs<ItemType>(items, data, oldIndex, newIndex, e.AllowedEffects);
                        ProcessDrop(this, args);
                        e.Effects = args.Effects;
                    }
                    else
                    {
                        // Perform the default behavior.
                        if (oldIndex > -1)
                        {
                            
                            items.Move(oldIndex, newIndex);
                            e.Effects = DragDropEffects.Move;
                            System.Windows.Data.ListCollectionView lcv = this.listView.ItemsSource as System.Windows.Data.ListCollectionView;

                            if (lcv != null)
                                lcv.Refresh();
                            return true;
                        }
                    }

                }
            #endregion
            else if (e.Data.GetDataPresent(DataFormats.StringFormat))
                {
                    string formats = (string)e.Data.GetData(DataFormats.StringFormat);
                    ArrayList ar = new ArrayList();
                    if (!formats.StartsWith("*--Pres--*"))
                        return false;
                    formats = formats.Remove(0, 10);
                    while ((formats.StartsWith("*--Pres--*") == false) || (formats.Length < 10))
                    {
                        ar.Add(formats.Substring(0, formats.IndexOf("*--*")));
                        formats = formats.Remove(0, formats.IndexOf("*--*") + 4);
                    }

                    e.Effects = DragDropEffects.Copy;

                    ObservableCollection<ItemType> items = this.listView.ItemsSource as ObservableCollection<ItemType>;
                    if (items == null)
                    {
                        System.Windows.Data.ListCollectionView cv = this.listView.ItemsSource as System.Windows.Data.ListCollectionView;
                        items = cv.SourceCollection as ObservableCollection<ItemType>;
                    }
                    if (items == null)
                    {
                        throw new Exception("A ListView managed by ListViewDragManager must have its ItemsSource set to an ObservableCollection<ItemType>.");
                    }
                       
                    foreach (string crs in ar)
                    {
                        Imaging.SQL.PlayList pl = new Imaging.SQL.PlayList();
                        // Dropping presentations on the playlist list requires a playlist row
                        // under the cursor; blank space rejects the drop.
                        Imaging.SQL.dbAquariumPlaylist dap = this.ItemUnderDragCursor as Imaging.SQL.dbAquariumPlaylist;

                        if (dap == null)
                            return false;
                        Imaging.SQL.Presentation presNew = new Imaging.SQL.Presentation();
                        if (crs.StartsWith("#"))
                        {
                            //load by playlist item...
                            presNew.LoadByPlaylistItem(new Guid(crs.Substring(1)));
                        }
                        else
                            presNew.Load(new Guid(crs));

                        //add file to playlist....
                        if (pl != null && dap != null && presNew != null)
                        {
                            if (Imaging.SQL.dbAquariumPlaylists.IsHiddenLibrary(dap.Description))
                            {
                                presNew.IsHidden = true;
                                presNew.SaveToDB();
                            }
                            else if (Imaging.SQL.dbAquariumPlaylists.IsFavoritesLibrary(dap.Description))
                            {
                                presNew.IsFavorite = true;
                                presNew.SaveToDB();
                            }
                            else
                            {
                                pl.AddPlaylistItem(dap.ID, presNew);
                                this.itemAddedAlready = true;
                            }
                        }
                    }
                    this.bAskRefreshAll = true;   
                }
            else
                {
                    return false;
                }
            }
                return true;
            
        }


        #endregion // listView_Drop

        #endregion // Events

        #region PerformDragOperation

        void PerformDragOperation()
        {
            // check whether the user is enrolled
            bool CanUserDragPres = true;

            // Files are exported only for enrolled users. Either the "not enrolled" marker or an
            // empty licence value counts as not enrolled.
            if ((AQSettings.DrLicensed == "**" + Resource.NotEnrolled + "**") || (AQSettings.DrLicensed == ""))
                CanUserDragPres = false;

            if (ListView.SelectedItem is Imaging.SQL.dbAquariumPlaylist)
            {
                #region copy & move Play lists to another group
                Imaging.SQL.dbAquariumPlaylist playlist = this.listView.SelectedItem as Imaging.SQL.dbAquariumPlaylist;
                DragDropEffects allowedEffects = DragDropEffects.Move;
                DataObject dragData = new DataObject();
                dragData.SetData(playlist);

                // Playlists are only moved between positions. After a drop, the dragged playlist
                // becomes the only selection.
                if (DragDrop.DoDragDrop(this.listView, dragData, allowedEffects) != DragDropEffects.None)
                    // Select only the drag scource....
                    listView.SelectedItem = playlist;
                #endregion
            }
            else
            {
                if (listView.SelectedItems.Count > 1)
                {
                    #region drag multiple media
                                        // preparing data object
                    int ValidCnt = ValidItems(CanUserDragPres);

                    // Sized by ValidItems, which counts the non-manufacturer selected items when
                    // the user is enrolled, and zero otherwise.
                    string[] files = new string[ValidCnt];
                    DataObject s = new DataObject();
                    int counter = 0;
                    DragDropEffects allowedEffects = DragDropEffects.Copy;
                    // The text payload is "*--Pres--*", then one entry per presentation, each
                    // followed by "*--*", then a closing "*--Pres--*". For example,
                    // "*--Pres--*<id>*--*#<itemId>*--**--Pres--*" carries two entries.
                    string fileName = "*--Pres--*";
                    bool bFirstTime = true;
                    foreach (Imaging.SQL.Presentation pres in listView.SelectedItems)
                    {
                        if (pres == null)
                            continue;

                        // A multi-item drag keeps GselectedItem null, so drop handlers always
                        // parse the "*--Pres--*" text payload for it.
                        GselectedItem = default(ItemType);
                        Imaging.SQL.Presentation pres2 = pres;
                        string sFrom;
                        // A presentation reached through a playlist is sent as "#" plus its
                        // playlist item ID, and a drop loads it with LoadByPlaylistItem. Otherwise
                        // the plain presentation ID is sent and loaded with Load.
                        if (pres2.InternalPlaylistItem == null)
                            sFrom = pres2.ID;
                        else
                            sFrom = "#" + pres2.InternalPlaylistItem.ID;
                        fileName += sFrom + "*--*";
                        string retVal = ""; 
                        if (pres2 != null && !pres2.IsManufacturer)
                        {
                            if (CanUserDragPres)
                            {
                                // Manufacturer presentations are never exported. A result of
                                // "NotExported" adds no file; any other non-empty result becomes a
                                // FileDrop path.
                                retVal = Window1.TryToExportPresentation(pres2, "");
                                if (retVal != "NotExported")
                                {
                                // For non-external presentations the whole returned path is
                                // lowercased before ".jpg" is replaced with ".wmv".
                                if (pres2.IsExternal == false)
                                    retVal = retVal.ToLower().Replace(".jpg", ".wmv");
                                if (retVal != "")
                                {
                                    if (CanUserDragPres)
                                        files[counter++] = retVal;

                                }
                                GselectedItem = default(ItemType);
                                }
                            }
                        }
                    }
                    fileName += "*--Pres--*";
                    if (bFirstTime)
                    {
                        // FileDrop is added only when at least one file was exported; the text
                        // payload is always added.
                        if (counter > 0)
                            s.SetData(DataFormats.FileDrop, files.Take(counter).ToArray());

                        s.SetData(DataFormats.StringFormat, fileName);
                        // now, everything is ready:
                        DragDrop.DoDragDrop(this.listView, s, allowedEffects);
                    }
                    #endregion
                }
                else
                {
                    // The dragged object is published in GselectedItem before DoDragDrop. Drop
                    // handlers for the same ItemType can then take it directly instead of reading
                    // the data object.
                    GselectedItem = this.ListView.SelectedItem as ItemType;
                    DragDropEffects allowedEffects = DragDropEffects.Copy;
                    Imaging.SQL.Presentation pres = GselectedItem as Imaging.SQL.Presentation;
                    StringCollection files = new StringCollection();
                    string retVal = "";                                       
                    if (pres != null && !pres.IsManufacturer)
                    {                        
                        if (CanUserDragPres)
                        {                      
                            retVal = Window1.TryToExportPresentation(pres, "");
                        }
                    }
                    // With an exported file, the drag offers Copy and carries the FileDrop path
                    // plus the Presentation object. Otherwise it falls back to a Move-only drag of
                    // the object alone.
                    if (retVal != "" && CanUserDragPres != false)
                    {
                        if (pres.IsExternal == false)
                            retVal = retVal.ToLower().Replace(".jpg", ".wmv");
                        DataObject dragData = new DataObject();
                        string[] files2 = new string[1];
                        files2[0] = retVal;
                        if (retVal.ToLower() != "NotExported".ToLower())
                            dragData.SetData(DataFormats.FileDrop, files2);
                        dragData.SetData(typeof(Imaging.SQL.Presentation), pres);

                        // After a successful drop the source becomes the only selection.
                        if (DragDrop.DoDragDrop(this.listView, dragData, allowedEffects) != DragDropEffects.None)
                            // Select only the drag scource....
                            listView.SelectedItem = pres;

                    }
                    else
                    {
                        if (pres != null)
                        {
                            allowedEffects = DragDropEffects.Move;
                            DataObject dragData = new DataObject();
                            dragData.SetData(pres);
                            if (DragDrop.DoDragDrop(this.listView, dragData, allowedEffects) != DragDropEffects.None)
                                listView.SelectedItem = pres;
                        }
                    }
                    // Cleared after DoDragDrop returns, so a later drop from elsewhere finds it
                    // null and goes through the string-format path.
                    GselectedItem = default(ItemType);
                }
            }
        }

        #endregion

        /// <summary>
        /// Counts selected presentations eligible for file export. It is always 0 when bDUSLicense
        /// is false; null entries and manufacturer items are never counted.
        /// </summary>
        public int ValidItems(bool bDUSLicense)
        {
            int ValidCnt = 0;
            foreach (Imaging.SQL.Presentation pres in listView.SelectedItems)
            {
                if (pres == null)
                    continue;

                if (pres.IsManufacturer == false)
                {
                    if (bDUSLicense == true)
                        // if full enrollment
                        ValidCnt++;                    
                }
            }
            return ValidCnt;
        }

        public bool CopyOKProceedToCut = false;

        public void Copy()
        {
            // Reset first, so the flag is true only once something has actually been put on the
            // clipboard. A cut should proceed only when it is true.
            CopyOKProceedToCut = false;
            bool bDUSLicense = true;

            if ((AQSettings.DrLicensed == "**" + Resource.NotEnrolled + "**") || (AQSettings.DrLicensed == ""))
                bDUSLicense = false;

            if (listView.SelectedItems.Count > 1)
            {
// preparing data object
                int ValidCnt = ValidItems(bDUSLicense);

                string[] files = new string[ValidCnt];
                DataObject s = new DataObject();
                int counter = 0;
                DragDropEffects allowedEffects = DragDropEffects.Copy;
                string fileName = "*--Pres--*";
                bool bFirstTime = true;
                foreach (Imaging.SQL.Presentation pres in listView.SelectedItems)
                {
                    if (pres == null)
                        continue;

                    ListViewDragDropManager<ItemType>.GselectedItem = default(ItemType);
                    Imaging.SQL.Presentation pres2 = pres;
                    string sFrom;
                    // During a cut the plain presentation ID is used even when a playlist item
                    // exists, so the paste side loads it with Load.
                    if (pres2.InternalPlaylistItem == null || Window1.CutOpGoingOn())
                        sFrom = pres2.ID;
                    else
                        sFrom = "#" + pres2.InternalPlaylistItem.ID;
                    fileName += sFrom + "*--*";
                    string retVal = "";
                    if (pres2 != null && !pres2.IsManufacturer)
                    {
                        if (bDUSLicense)
                        {
                            retVal = Window1.TryToExportPresentation(pres2, "");
                            if (retVal != "NotExported")
                            {
                                if (pres2.IsExternal == false)
                                    retVal = retVal.ToLower().Replace(".jpg", ".wmv");
                                if (retVal != "")
                                {
                                    if (bDUSLicense)
                                        files[counter++] = retVal;

                                }
                                ListViewDragDropManager<ItemType>.GselectedItem = default(ItemType);
                            }
                        }
                    }
                }
                fileName += "*--Pres--*";
                if (bFirstTime)
                {
                    if (counter > 0)
                        s.SetData(DataFormats.FileDrop, files.Take(counter).ToArray());

                    s.SetData(DataFormats.StringFormat, fileName);

                    // now, everything is ready:
                    System.Windows.Clipboard.SetDataObject(s);
                    CopyOKProceedToCut = true;
                }
            }
            else
            {                
                ListViewDragDropManager<ItemType>.GselectedItem = this.ListView.SelectedItem as ItemType;
                Imaging.SQL.Presentation pres = GselectedItem as Imaging.SQL.Presentation;
                StringCollection files = new StringCollection();
                string retVal = "";
                if (pres != null && !pres.IsManufacturer)
                {
                    if (bDUSLicense)
                    {
                        retVal = Window1.TryToExportPresentation(pres, "");
                    }
                }
                if (retVal != "" && bDUSLicense != false)
                {
                    if (pres.IsExternal == false)
                        retVal = retVal.ToLower().Replace(".jpg", ".wmv");
                    DataObject dragData = new DataObject();
                    string[] files2 = new string[1];
                    files2[0] = retVal;
                    if (retVal.ToLower() != "NotExported".ToLower())
                        dragData.SetData(DataFormats.FileDrop, files2);
                    dragData.SetData(typeof(Imaging.SQL.Presentation), pres);

                    System.Windows.Clipboard.SetDataObject(dragData);
                    CopyOKProceedToCut = true;

                }
                else if (pres != null)
                {
                    DataObject dragData = new DataObject();
                    dragData.SetData(typeof(Imaging.SQL.Presentation), pres);

                    System.Windows.Clipboard.SetDataObject(dragData);
                    CopyOKProceedToCut = true;
                }
                ListViewDragDropManager<ItemType>.GselectedItem = default(ItemType);
            }
        }

        public bool Paste(object sender, RoutedEventArgs e)
        {
            DataObject dataObject = (DataObject)System.Windows.Clipboard.GetDataObject();
            dataObject.GetFormats();
            ItemType data;          // The data that is pasted.

            data = default(ItemType);
            Imaging.SQL.Presentation pres = null;
            try
            {
                // Only the Presentation format is read here. A multi-item copy puts only text and
                // file formats on the clipboard, so pasting it returns false.
                if (dataObject.GetDataPresent(typeof(Imaging.SQL.Presentation)))
                {
                    pres = dataObject.GetData(typeof(Imaging.SQL.Presentation)) as Imaging.SQL.Presentation;
                    data = pres as ItemType;
                }
            }
            catch (Exception)
            {
            }

            if (data == null)
                return false;

            // Get the ObservableCollection<ItemType> that contains the data object.
            ObservableCollection<ItemType> items = this.listView.ItemsSource as ObservableCollection<ItemType>;
            if (items == null)
            {
                throw new Exception("A ListView managed by ListViewDragManager must have its ItemsSource set to an ObservableCollection<ItemType>.");
            }

            // Find the index in the ListView's ItemsSource of the object that was pasted.
            int oldIndex = items.IndexOf(data);

            // Get the index of the selected item.
            int newIndex = items.IndexOf((ItemType)listView.SelectedItem);

            if (newIndex < 0)
            {
                // If pasting INTO an empty list view, then place the item as the first item,
                // otherwise append it.
                if (items.Count == 0)
                    newIndex = 0;
                else
                    newIndex = items.Count;

            }

            if (oldIndex == newIndex)
                return false;

            Imaging.SQL.PlayList pl = new Imaging.SQL.PlayList();
            Imaging.SQL.MoviesPres mp = this.listView.ItemsSource as Imaging.SQL.MoviesPres;
            bool ret = false;
            if (pl != null && mp != null && pres != null)
            {
                ret = pl.AddPlaylistItem(mp.PlaylistID, pres);
            }
            
            // Perform the default behavior.
            if (ret == true)
            {
                items.Insert(newIndex, data);
            }
            
            return true;
            
        }


        #region private fields

        ItemType itemUnderDragCursor;             // Used when showing target arrows.

        bool canInitiateDrag;
        DragAdorner dragAdorner;
        double dragAdornerOpacity;
        int indexToSelect;
        bool isDragInProgress;
        ListView listView;
        Point ptMouseDown;
        bool showDragAdorner;

        #endregion // Private Fields

        #region Data

        public ItemType ItemUnderDragCursor
        {
            get { return this.itemUnderDragCursor; }
            set
            {
                // ItemType is a class, so this compares references; setting the same object again
                // does nothing.
                if (this.itemUnderDragCursor == value)
                    return;

                // The first pass handles the previous item under the cursor.
                // The second pass handles the new one.
                for (int i = 0; i < 2; ++i)
                {
                    if (i == 1)
                        this.itemUnderDragCursor = value;

                    if (this.itemUnderDragCursor != null)
                    {
                        ListViewItem lvi = GetListViewItem(this.itemUnderDragCursor);
                        if (lvi != null)
                            ListViewItemDragState.SetIsUnderDragCursor(lvi, i == 1);
                    }
                }
            }
        }

        /// <summary>
        /// Static, so one value is shared by every manager with the same ItemType. It is non-null
        /// only while a single-item drag started here is in progress. DoDragDrop blocks until the
        /// drop finishes, so a drop handler that sees it set knows the payload is this object, and
        /// skips parsing the string format.
        /// </summary>
        static public ItemType GselectedItem = default(ItemType);
        #endregion // Data

        #region ShowDragAdornerResolved

        /// <summary>
        /// Returns true if the ShowDragAdorner property is true 
        /// and the DragAdornerOpacity property is greater than zero.
        /// </summary>
        bool ShowDragAdornerResolved
        {
            get { return this.ShowDragAdorner && this.DragAdornerOpacity > 0.0; }
        }

        #endregion // ShowDragAdornerResolved

    }
}

/*
 * Shows a set of captions in an editable grid and lets the user add, edit, delete, hide and unhide
 * them. Each change is written to the database as it happens. The window works on the Captions
 * collection handed to its constructor, together with the presID, which is passed on when a
 * caption is added and when the list is reloaded after a save. Every button handler acts on the
 * grid's selected item and then refreshes the grid. Edits start from Add or Edit and are completed
 * in CellEditEnding, while BeginningEdit blocks edits on deleted rows.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for CaptionList.xaml
    /// </summary>
    public partial class CaptionList : Window
    {
        /// <summary>
        /// The collection shown in the grid; AddCaption, DeleteCaption and Load are all called on
        /// it, so each refresh shows whatever it holds at that moment.
        /// </summary>
        private Imaging.SQL.Captions OurCaptions;
        private bool ending;
        private bool init;
        /// <summary>
        /// The presID from the constructor, passed to both AddCaption and Load so both calls use
        /// the value the window was opened with.
        /// </summary>
        private string presid = "";
        
        public CaptionList(string presID, ref Imaging.SQL.Captions captlist)
        {
            InitializeComponent();
            OurCaptions = captlist;
            dataGrid1.DataContext = OurCaptions;
            // Each time the grid regenerates its rows, the handler below re-applies the selection
            // and moves focus to it, which is how a newly added caption ends up focused.
            dataGrid1.ItemContainerGenerator.StatusChanged += new EventHandler(ItemContainerGenerator_StatusChanged);
            ending = false;
            init = true;
            presid = presID;
        }

        /// <summary>
        /// Marks the double-click handled only when the selected caption has Deleted status; for
        /// any other caption, or when nothing is selected, the event continues unchanged.
        /// </summary>
        private void dataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Imaging.SQL.Caption targ;

            targ = dataGrid1.SelectedItem as Imaging.SQL.Caption;
            if (targ == null)
            {
                return;
            }

            if (targ.Status != Imaging.SQL.DBStatus.Deleted)
            {
                //do nothing -- we are good
            }
            else
            {
                e.Handled = true;  //cancel -- undeleted record IS moldy
            }
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            Imaging.SQL.Caption targ;
            
            targ = dataGrid1.SelectedItem as Imaging.SQL.Caption;
            if (targ == null)
            {
                return;
            }

            // Delete goes through the collection, whereas Hide and UnHide act on the caption
            // itself. The refresh that follows is wrapped so any exception it raises is swallowed
            // and the window stays open.
            OurCaptions.DeleteCaption(targ);
            try
            {
                dataGrid1.Items.Refresh();
            }
            catch
            {
            }
        }

        private void Hide_Click(object sender, RoutedEventArgs e)
        {
            Imaging.SQL.Caption targ;

            targ = dataGrid1.SelectedItem as Imaging.SQL.Caption;
            if (targ == null)
            {
                return;
            }
            // Hiding calls RemoveFromDB on the caption object; UnHide_Click reverses it with
            // Reactivate on the same object.
            targ.RemoveFromDB();
            try
            {
                dataGrid1.Items.Refresh();
            }
            catch
            {
            }
        }

        private void UnHide_Click(object sender, RoutedEventArgs e)
        {
            Imaging.SQL.Caption targ;

            targ = dataGrid1.SelectedItem as Imaging.SQL.Caption;
            if (targ == null)
            {
                return;
            }

            targ.Reactivate();
            try
            {
                dataGrid1.Items.Refresh();
            }
            catch
            {
            }
        }

        private void Add_Click(object sender, RoutedEventArgs e)
        {
            
            // The new row is located and put into edit mode only when AddCaption reports success;
            // a false return leaves the grid untouched.
            if (OurCaptions.AddCaption(presid, "New Caption", "00:00"))
            {
                try
                {
                    dataGrid1.Items.Refresh();

                    int cnt = 0;
                    // Counts captions in OurCaptions' enumeration order up to the first one named
                    // New Caption. For Intro, New Caption, Outro the loop breaks with cnt at 1,
                    // which becomes SelectedIndex. With duplicate names it stops at the earliest
                    // match.
                    foreach (Imaging.SQL.Caption myitem in OurCaptions)
                    {
                        if (myitem.Name == "New Caption")
                        {
                            break;
                        }
                        cnt = cnt + 1;
                    }
                    dataGrid1.SelectedIndex = cnt;
                    dataGrid1.Items.Refresh();
                    dataGrid1.CurrentItem = dataGrid1.SelectedItem;
                    dataGrid1.Items.Refresh();

                    // BeginEdit works on the grid's current cell, which is why CurrentItem is set
                    // from the selection first.
                    Func<bool> c = dataGrid1.BeginEdit;
                    this.Dispatcher.BeginInvoke(c, System.Windows.Threading.DispatcherPriority.ApplicationIdle); //this tells the program to put itself in edit mode when idle (when it is finished with the new insert above)
                }
                catch
                {
                    //bail
                }
            }
        }

        private void dataGrid1_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Runs only for committed edits, not cancelled ones, and only while ending is false.
            if (e.EditAction == DataGridEditAction.Commit && (!ending))
            {
                Imaging.SQL.Caption targ;

                targ = e.Row.Item as Imaging.SQL.Caption;
                if (targ == null)
                {
                    return;
                }
                // Both old values are kept trimmed so a failed save can put them back in the
                // editor.
                String oldname = targ.Name.Trim();
                String oldstart = targ.StartTime.Trim();
                // The column's display position decides the field: position 0 edits StartTime, and
                // any other position edits Name. Both casts assume the editing element is a
                // TextBox; any other editor would throw InvalidCastException.
                if (e.Column.DisplayIndex == 0)
                {
                    targ.StartTime = ((TextBox)e.EditingElement).Text.Trim();
                }
                else
                {
                    targ.Name = ((TextBox)e.EditingElement).Text.Trim();
                }


                if (targ.SaveToDB())
                {
                    // After a successful save the collection is reloaded for presid, with false as
                    // the second argument.
                    OurCaptions.Load(presid,false); // save and refresh
                }
                else
                {
                    // On a failed save, only the editor text is reset to the old trimmed value of
                    // the edited field.
                    if (e.Column.DisplayIndex == 0)
                    {
                        ((TextBox)e.EditingElement).Text = oldstart;
                    }
                    else
                    {
                        ((TextBox)e.EditingElement).Text = oldname;
                    }
                }
            }
        }

        private void dataGrid1_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

            Imaging.SQL.Caption targ;

            targ = e.Row.Item as Imaging.SQL.Caption;
            if (targ == null)
            {
                return;
            }

            //logic check to prevent editing missing or deleted records
            if (targ.Status == Imaging.SQL.DBStatus.Deleted)
            {
                // Cancelling here keeps deleted captions out of edit mode however editing starts,
                // including Edit_Click and the deferred BeginEdit in Add_Click.
                e.Cancel = true;
            }
        }

        private void DisplayHidden_Click(object sender, RoutedEventArgs e)
        {
            // Sets ForceVisible on every caption; nothing in this window sets it back to false.
            foreach (Imaging.SQL.Caption myitem in OurCaptions)
            {
                myitem.ForceVisible = true;
            }

            try
            {
                dataGrid1.Items.Refresh();
            }
            catch
            {
            }
        }

        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            // Acts only once containers exist, since ContainerFromIndex needs a generated row.
            if (dataGrid1.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                int index = dataGrid1.SelectedIndex;
                if (index != -1) // if found, the selection was changed...
                {
                    try
                    {
                        // If the row at index has no container, ContainerFromIndex returns null
                        // and MoveFocus throws; the catch only logs the message to the console.
                        DataGridRow dgr = (DataGridRow)dataGrid1.ItemContainerGenerator.ContainerFromIndex(index);
                        dataGrid1.SelectedIndex = index;

                        //set the focus on the newly selected item
                        dataGrid1.ScrollIntoView(index);
                        dgr.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("[Error changing line in captions] " + ex.Message);
                    }
                }
            }

        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {

            // Always edits the first column of the selected row, whatever cell the user last
            // clicked.
            dataGrid1.CurrentColumn = dataGrid1.Columns[0];
            dataGrid1.CurrentItem = dataGrid1.SelectedItem;
            dataGrid1.BeginEdit();

        }

        /// <summary>
        ///  Resetting locations
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // With an owner, the window moves up by half the owner's height; without one, it moves
            // up by its own height. In both cases it moves left by its own width. For example, Top
            // 300 under an 800-high owner becomes -100.
            if (this.Owner != null)
            {
                Top = Top - (this.Owner.Height / 2);
            }
            else
            {
                Top = Top - (this.Height);
            }
            Left = Left - this.Width;
        }

        /// <summary>
        ///  for processing key presses
        /// </summary>
        private void KeyPressed(object sender, System.Windows.Input.KeyEventArgs args)
        {
            // Escape closes the window; every other key is ignored here.
            if (args.Key == Key.Escape)  //handle escape
            {
                Close();
                return;
            }
        }
    }
}

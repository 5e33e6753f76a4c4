/*
 * Lets the user pick, add, rename, delete, restore and mark as default the languages in a
 * Languages collection. The chosen language is returned in LanguageInUse with DialogResult true.
 * Selection by double-click or Select sets ending before closing, so CellEditEnding skips saving
 * during shutdown. Renames are saved as they are committed, after a character-set check against
 * the current locale. After LanguageInUse is set, the next row generation selects and focuses that
 * language's row; later generations re-apply the current selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Imaging.SQL;
using Imaging.Utility;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for LanguageList.xaml
    /// </summary>
    public partial class LanguageList : Window
    {
        /// <summary>
        /// Public, so it can be set before the window is shown to preselect a row and read after it
        /// closes; Add_Click also points it at the new language.
        /// </summary>
        public Language LanguageInUse;
        private Languages OurLanguages;
        /// <summary>
        /// Set to true just before the window closes after a selection; while true, committed cell
        /// edits are not saved.
        /// </summary>
        private bool ending = false;
        /// <summary>
        /// Cleared after the one-time search for LanguageInUse in
        /// ItemContainerGenerator_StatusChanged.
        /// </summary>
        private Boolean init = true;

        public LanguageList()
        {
            InitializeComponent();
            OurLanguages = new Languages();
            dataGrid1.DataContext = OurLanguages;
            dataGrid1.ItemContainerGenerator.StatusChanged += new EventHandler(ItemContainerGenerator_StatusChanged);
           
            ending = false;
        }

        private void dataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Language targ;

            targ = dataGrid1.SelectedItem as Language;
            if (targ == null)
            {
                return;
            }
            if (targ.Status != DBStatus.Deleted)
            {
                ending = true;
                LanguageInUse = targ;
                // Setting DialogResult requires the window to have been opened with ShowDialog;
                // otherwise it throws InvalidOperationException.
                this.DialogResult = true;
                Close();
            }
            else
            {
                e.Handled = true;  //cancel -- undeleted record IS moldy
            }
        }
        
        private void Select_Click(object sender, RoutedEventArgs e)
        {
            Language targ;

            targ = dataGrid1.SelectedItem as Language;
            if (targ == null)
            {
                return;
            }
            // Unlike the double-click path, choosing a deleted language here does nothing and the
            // window stays open.
            if (targ.Status != DBStatus.Deleted)
            {
                ending = true;
                LanguageInUse = targ;
                this.DialogResult = true;
                Close();
            }
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            Language targ;

            targ = dataGrid1.SelectedItem as Language;
            if (targ == null)
            {
                return;
            }
            // The default language is never removed; the user gets a message instead, and the
            // refresh below still runs.
            if (targ.IsDefault)
            {
                MessageBox.Show(AQ.Utility.Resources.Resource.DefaultLang.ToString());
            }
            else
            {
                targ.RemoveFromDB();
            }
            dataGrid1.Items.Refresh();
        }

        private void UnDelete_Click(object sender, RoutedEventArgs e)
        {
            Language targ;

            targ = dataGrid1.SelectedItem as Language;
            if (targ == null)
            {
                return;
            }
            targ.Reactivate();
            dataGrid1.Items.Refresh();
        }

        private void Add_Click(object sender, RoutedEventArgs e)
        {
            OurLanguages.AddLanguage("New Language");
            dataGrid1.Items.Refresh();
            // The new language is taken to be the last row, so the selection goes to Items.Count -
            // 1; with 5 languages after the add, that is index 4.
            dataGrid1.SelectedIndex = dataGrid1.Items.Count-1; 
            dataGrid1.Items.Refresh();
            dataGrid1.CurrentItem = dataGrid1.SelectedItem;
            dataGrid1.Items.Refresh(); 
            // LanguageInUse now points at the new row even though the dialog has not been
            // confirmed.
            LanguageInUse = (Language)dataGrid1.SelectedItem;

            //start editing the language name
            Func<bool> c = dataGrid1.BeginEdit;
            this.Dispatcher.BeginInvoke(c, System.Windows.Threading.DispatcherPriority.ApplicationIdle); //this tells the program to put itself in edit mode when idle (when it is finished with the new insert above)
        }

        private void dataGrid1_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (e.EditAction == DataGridEditAction.Commit)
            {
                if (!ending)
                {
                    Language targ;

                    targ = e.Row.Item as Language;
                    String oldname = targ.Name;

                    targ.Name = ((TextBox)e.EditingElement).Text;
                    //if the language is set to en-us or blank, throw a warning if they put in a foreign character set
                    if (DolphinSettings.LocaleCultureName == "en-US" || DolphinSettings.LocaleCultureName == "")
                    {
                        // FindTextLanguage must return exactly English for the name to pass.
                        // Otherwise the warning shows and the method returns before SaveToDB, so
                        // nothing is written to the database for this edit.
                        if (DolphinSettings.FindTextLanguage(targ.Name) != "English")
                        {
                            MessageBox.Show(AQ.Utility.Resources.Resource.CharSetNoMatch.ToString());
                            return;
                        }
                    }

                    // A false SaveToDB is reported as the name already being in use, and the
                    // editor text is put back to the previous name.
                    if (!targ.SaveToDB())
                    {
                        MessageBox.Show(AQ.Utility.Resources.Resource.LangNameInUse.ToString());
                        ((TextBox)e.EditingElement).Text = oldname;
                    }
                   

                }

            }
        }

        private void dataGrid1_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

            Language targ;

            targ = e.Row.Item as Language;

            //logic check to prevent editing missing or deleted records
            if (targ.Status == DBStatus.Deleted)
            {
                // Deleted languages cannot enter edit mode however editing starts, including
                // Edit_Click and the deferred BeginEdit in Add_Click.
                e.Cancel = true;
            }


        }


        private void DisplayDeleted_Click(object sender, RoutedEventArgs e)
        {
            // Sets ForceVisible on every language to match the checked state, so the flag is
            // cleared again when the option is unchecked.
            if (DisplayDeleted.IsChecked)
            {
                foreach (Language myitem in OurLanguages)
                {
                    myitem.ForceVisible = true;
                }
            }
            else
            {
                foreach (Language myitem in OurLanguages)
                {
                    myitem.ForceVisible = false;
                }
            }
            dataGrid1.Items.Refresh();
        }

        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            if (dataGrid1.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                int prevrow;
                int index = -1;

                if (init && LanguageInUse != null)  //one-time setting to display the current language (as in use), setup so generator will have to go around once
                {
                    init = false;
                    // Finds the first row whose Name equals LanguageInUse.Name; for English,
                    // French, Spanish with French in use, index becomes 1. No match leaves index
                    // at -1 and nothing is selected. Because init is cleared only when
                    // LanguageInUse is set, the search waits for the first generation after that
                    // happens.
                    for (prevrow = 0; prevrow < dataGrid1.Items.Count; prevrow++)
                    {
                        Language searchitem;

                        searchitem = (Language)dataGrid1.Items[prevrow];
                        if (searchitem.Name == LanguageInUse.Name)
                        {
                            index = prevrow;
                            break;
                        }
                    }
                }
                else
                {
                    index = dataGrid1.SelectedIndex; // previous is the one which only need fired once, if during startup, otherwise repeats will suffice
                }
                if (index != -1) // if found, the selection was changed...
                {
                    try
                    {
                        // A missing container gives null here, so MoveFocus throws and the
                        // exception is only written to the console.
                        DataGridRow dgr = (DataGridRow)dataGrid1.ItemContainerGenerator.ContainerFromIndex(index);
                        dataGrid1.SelectedIndex = index;

                        //set the focus on the newly selected item
                        dataGrid1.ScrollIntoView(index);
                        dgr.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("[Error changing line in languages] " + ex.Message);
                    }
                }
            }

        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {

            dataGrid1.CurrentColumn = dataGrid1.Columns[0];
            dataGrid1.CurrentItem = dataGrid1.SelectedItem;
            dataGrid1.BeginEdit();

        }

        private void Default_Click(object sender, RoutedEventArgs e)
        {
            Language newdeflang;
            
            newdeflang = dataGrid1.SelectedItem as Language;
            if (newdeflang == null)
            {
                return;
            }

            //set all others as not-default
            foreach (Language lang in OurLanguages)
            {
                // Only languages currently marked default are changed and saved, so afterwards at
                // most the selected one is marked. If the selected language was already default,
                // it is cleared and saved, then set and saved again.
                if (lang.IsDefault)
                {
                    lang.IsDefault=false;
                    lang.SaveDefaultToDB();
                }
            }
            //set this one as the default and save
            newdeflang.IsDefault = true;
            newdeflang.SaveDefaultToDB();
            dataGrid1.Items.Refresh();
        }

        /// <summary>
        ///  Resetting locations
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Moves the window up by its own height; a 300-high window at Top 400 ends at Top 100.
            Top = Top - this.Height;
        }

    }
}

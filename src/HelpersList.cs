/*
 * Shows a fixed list of contributor names in a grid. The window binds a built-in array of Helper
 * objects to dataGrid1, and Helper only wraps a single Name string for the grid to display.
 */
using System.Windows;
using System.Windows.Controls;

namespace AquariumBrowser
{
    /// <summary>
    /// Interaction logic for HelpersList.xaml
    /// </summary>
    public partial class HelpersList : Window
    {
        /// <summary>
        /// The first entry is a heading line rather than a person. The array is filled in its
        /// declaration, and nothing in this class changes it afterwards.
        /// </summary>
        private Helper[] OurContributors = {
                                             new Helper(){Name="Aquarium Product Team:"},
                                             new Helper(){Name="Pat Example"},   
                                             new Helper(){Name="Sam Sample"},      
                                             new Helper(){Name="Chris Demo"},      
                                             new Helper(){Name="Robin Test"},      
                                             new Helper(){Name="Lee Placeholder"},      
                                             new Helper(){Name="Dana Mock"},      
                                             new Helper(){Name="Dr. Alex Example"},      
                                             new Helper(){Name="Dr. Jamie Sample"},      
                                             new Helper(){Name="Dr. Morgan Demo"},      
                                             new Helper(){Name="Dr. Casey Test"},      
                                             new Helper(){Name="Dr. Jordan Mock"},      
                                             new Helper(){Name="Dr. Riley Placeholder"}      
                                            };
    
        public HelpersList()
        {
            InitializeComponent();
            dataGrid1.DataContext = OurContributors;
        }

    }

    /// <summary>
    /// Minimal row type for the grid; Name starts as an empty string, so an entry whose name is
    /// never set shows blank.
    /// </summary>
    public class Helper
    {
        private string strName = "";

        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }
    }
}

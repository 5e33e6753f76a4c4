using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Input;

using AQ.Utility.Resources;

namespace AquariumBrowser
{
	/// <summary>
	/// Interaction logic for About.xaml
	/// </summary>
	public partial class About : Window
	{
	    HelpersList hlpList;

	    public About()
		{
			this.InitializeComponent();

            string[] copyrightParts = Resource.Copyright.ToString().Split('©');
            Copyright1.Text = copyrightParts[0];
            Copyright2.Text = "©" + copyrightParts[1];

            // Created once and only hidden on mouse leave, so every path that closes this window
            // closes it too.
            hlpList = new HelpersList();
	    }

	    public void Clicky(object sender, RoutedEventArgs e)
	    {
	    }


        private void Window_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            hlpList.Close();
            Close();
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            hlpList.Close();
            Close();
        }
        private void ok_MouseEnter(object sender, RoutedEventArgs e)
        {
            hlpList.Show();
        }

        private void ok_MouseLeave(object sender, RoutedEventArgs e)
        {
            hlpList.Hide();
        }

      
	}
}

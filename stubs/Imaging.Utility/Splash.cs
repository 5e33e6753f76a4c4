// Stand-in for Imaging.Utility.Splash, the splash screen the main window shows while it starts: a
// plain borderless window with the program's name.
using System.Windows;
using System.Windows.Controls;

namespace Imaging.Utility
{
    public class Splash : Window
    {
        public Splash()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Content = new TextBlock
            {
                Text = System.Reflection.Assembly.GetEntryAssembly() != null ? System.Reflection.Assembly.GetEntryAssembly().GetName().Name : "",
                Margin = new Thickness(40),
                FontSize = 20
            };
        }
    }
}

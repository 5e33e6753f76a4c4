// Stand-in for Imaging.Utility.Splashing, the host's splash screen, which shows a bitmap resource of
// a native DLL: a plain form with the program's name.
using System.Reflection;
using System.Windows.Forms;

namespace Imaging.Utility
{
    public class Splashing : Form
    {
        public Splashing(string dllName, Module module, int resourceId)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = module.Assembly.GetName().Name, Dock = DockStyle.Fill });
        }
    }
}

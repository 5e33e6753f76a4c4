// Stand-in for Imaging.SQL.ProgressDlgAQ, the program's progress window shown over its main
// window: the plain progress form with a button. Every file that uses it imports Imaging.SQL, and
// not all of them Imaging.Utility.
using System.Windows.Forms;

namespace Imaging.SQL
{
    public class ProgressDlgAQ : Imaging.Utility.ProgressDlg
    {
        public Button button1 = new Button { Dock = DockStyle.Bottom };

        public ProgressDlgAQ()
        {
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(button1);
        }
    }
}

// Stand-in for Imaging.SQL.ProgressDlgAQ, the program's progress window shown over its main
// window: a plain WinForms form with a progress bar, a line of text and a button. Every file that
// uses it imports Imaging.SQL, and not all of them Imaging.Utility.
using System.Windows.Forms;

namespace Imaging.SQL
{
    public class ProgressDlgAQ : Form
    {
        public ProgressBar progBar = new ProgressBar { Dock = DockStyle.Top };
        public Label ProgressText = new Label { Dock = DockStyle.Top };
        public Button button1 = new Button { Dock = DockStyle.Bottom };

        public ProgressDlgAQ()
        {
            Width = 400;
            Height = 100;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(progBar);
            Controls.Add(ProgressText);
            Controls.Add(button1);
        }
    }
}

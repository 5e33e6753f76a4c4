// Stand-in for Imaging.Utility.ProgressDlg, the host's progress window: a plain WinForms form with
// a progress bar and a line of text.
using System.Windows.Forms;

namespace Imaging.Utility
{
    public class ProgressDlg : Form
    {
        public ProgressBar progBar = new ProgressBar { Dock = DockStyle.Top };
        public Label ProgressText = new Label { Dock = DockStyle.Top };

        public ProgressDlg()
        {
            Width = 400;
            Height = 100;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(progBar);
            Controls.Add(ProgressText);
        }
    }
}

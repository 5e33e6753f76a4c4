using System;
using System.Windows.Forms;

namespace AquariumBrowser
{
    /// <summary>
    /// Shown on the updater's background thread while another computer holds the database update
    /// lock. Update() keeps polling the lock; Cancel sets the updater's LockWaitCancel, which ends
    /// that wait. Once the lock is free, Update() stops the thread and the dialog with it.
    /// </summary>
    public class DBLocked : Form
    {
        private readonly DBUpdater _updater;

        public DBLocked(DBUpdater updater, string computer)
        {
            _updater = updater;

            Text = "Database update";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Width = 400;
            Height = 150;

            Label message = new Label();
            message.Dock = DockStyle.Fill;
            message.Padding = new Padding(10);
            message.Text = "The database is being updated by " + computer + ". Waiting until that update has finished...";

            Button cancel = new Button();
            cancel.Dock = DockStyle.Bottom;
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Click += Cancel_Click;

            Controls.Add(message);
            Controls.Add(cancel);
            CancelButton = cancel;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            _updater.LockWaitCancel = true;
        }
    }
}

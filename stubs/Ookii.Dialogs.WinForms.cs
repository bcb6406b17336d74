// Stand-in for Ookii.Dialogs.WinForms' ProgressDialog, which is not served here: a plain WinForms
// dialog with a progress bar. ShowDialog shows it while DoWork runs on a background worker and
// closes it when the work has ended.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ookii.Dialogs.WinForms
{
    public class ProgressDialog : Component
    {
        private readonly BackgroundWorker _worker = new BackgroundWorker { WorkerReportsProgress = true };
        private Form _form;
        private ProgressBar _progressBar;
        private Label _textLabel;
        private Label _descriptionLabel;

        public ProgressDialog(IContainer container)
        {
            container?.Add(this);
            _worker.DoWork += (sender, e) => DoWork?.Invoke(this, e);
            _worker.ProgressChanged += Worker_ProgressChanged;
        }

        public event DoWorkEventHandler DoWork;

        public string WindowTitle { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Both flags are only stored in this stub, while Ookii's dialog shows a time estimate and
        /// a Cancel button for them.
        /// </summary>
        public bool ShowTimeRemaining { get; set; }
        public bool ShowCancelButton { get; set; }

        public bool IsBusy => _worker.IsBusy;

        /// <summary>
        /// This blocks until the work has ended and the form has closed, unlike Ookii, whose
        /// ShowDialog returns at once and leaves the owner disabled.
        /// </summary>
        public void ShowDialog(IWin32Window owner)
        {
            _progressBar = new ProgressBar { Location = new Point(12, 40), Size = new Size(360, 23) };
            _textLabel = new Label { Text = Text, Location = new Point(12, 12), AutoSize = true };
            _descriptionLabel = new Label { Location = new Point(12, 72), AutoSize = true };
            using (_form = new Form
            {
                Text = WindowTitle,
                ClientSize = new Size(384, 100),
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                ControlBox = false,
            })
            {
                _form.Controls.AddRange(new Control[] { _textLabel, _progressBar, _descriptionLabel });
                // Closes once the work has ended; a timer, so that a message box that the work
                // left open on top is dismissed first.
                var closeWhenDone = new Timer { Interval = 100 };
                closeWhenDone.Tick += (sender, e) =>
                {
                    if (!_worker.IsBusy)
                        _form.Close();
                };
                _form.Shown += (sender, e) =>
                {
                    _worker.RunWorkerAsync();
                    closeWhenDone.Start();
                };
                _form.ShowDialog(owner);
                closeWhenDone.Dispose();
            }
            _form = null;
        }

        public void ReportProgress(int percentProgress, string text, string description)
        {
            _worker.ReportProgress(percentProgress, new[] { text, description });
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (_form == null)
                return;
            _progressBar.Value = e.ProgressPercentage;
            var texts = (string[])e.UserState;
            if (texts[0] != null)
                _textLabel.Text = texts[0];
            _descriptionLabel.Text = texts[1];
        }
    }
}

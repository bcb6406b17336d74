using System.Drawing;
using System.Windows.Forms;

namespace App.Client
{
    /// <summary>
    /// The clip window: a resizable top-most frame that the user moves over the part of the screen
    /// to capture; a clipped capture takes its Bounds.
    /// </summary>
    internal class AreaForm : Form
    {
        public AreaForm()
        {
            Text = "Capture area";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(480, 320);
            MinimumSize = new Size(64, 64);
            ShowInTaskbar = false;
            TopMost = true;
            Opacity = 0.5;
        }

        /// <summary>
        /// Closing only hides the window, so the phone can show it again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}

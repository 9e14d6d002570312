using System;
using System.Threading;
using System.Windows.Forms;

namespace Loader
{
    /// <summary>
    /// A modal message box that closes by itself once timeout milliseconds have passed; a timeout
    /// of 0 leaves it open until the user closes it. The constructor returns when the box is
    /// closed.
    /// </summary>
    public class AutoClosingMessageBox
    {
        private string caption;
        private System.Threading.Timer timeoutTimer;
        private bool isOpen;

        public AutoClosingMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int timeout)
        {
            this.caption = caption;
            if (timeout > 0)
            {
                timeoutTimer = new System.Threading.Timer(OnTimerElapsed, null, timeout, Timeout.Infinite);
            }
            isOpen = true;
            MessageBox.Show(text, caption, buttons, icon);
            isOpen = false;
            if (timeoutTimer != null)
            {
                timeoutTimer.Dispose();
            }
        }

        public static void Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int timeout)
        {
            new AutoClosingMessageBox(text, caption, buttons, icon, timeout);
        }

        /// <summary>
        /// Closes the box if it is still open: the newest open window with its caption, on the UI
        /// thread. The timer calls it from a pool thread.
        /// </summary>
        public void OnTimerElapsed(object state)
        {
            if (Register.mainForm.InvokeRequired)
            {
                Register.mainForm.BeginInvoke(new Action<object>(OnTimerElapsed), state);
                return;
            }
            if (!isOpen)
                return;

            Form box = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == caption) box = form;
            }
            if (box != null)
            {
                box.Close();
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Modal dialog shown while a file is scanned; closes itself once Message.bIsCopyDone turns true.
    /// </summary>
    public class Processing : Form
    {
        private readonly Timer m_objTimer = new Timer();

        public Processing()
        {
            Text = Message.StrAppName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 90);
            PictureBox pboxGears = new PictureBox();
            pboxGears.Image = Properties.Resources.gears_an;
            pboxGears.SizeMode = PictureBoxSizeMode.Zoom;
            pboxGears.SetBounds(15, 15, 60, 60);
            Label lblText = new Label();
            lblText.Text = "Please wait while the file is being scanned...";
            lblText.SetBounds(90, 35, 260, 20);
            Controls.Add(pboxGears);
            Controls.Add(lblText);
            // The flag is polled every 200 ms, so the dialog closes up to about 200 ms after it
            // turns true.
            m_objTimer.Interval = 200;
            m_objTimer.Tick += delegate
            {
                if (Message.bIsCopyDone)
                    Close();
            };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The timer starts only once the dialog is shown, so no tick can call Close before the
            // modal loop is running.
            m_objTimer.Start();
        }

        /// <summary>
        /// The scan's completion disposes the dialog while it is shown, then alerts: end its modal loop
        /// by its result instead, which lets the alerts show and enables its owner again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible)
            {
                m_objTimer.Stop();
                DialogResult = DialogResult.OK;
                // Base disposal is skipped here: the form and timer are released only by a Dispose
                // call made once the dialog is no longer shown.
                return;
            }
            if (disposing)
                m_objTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}

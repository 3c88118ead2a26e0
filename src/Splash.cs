using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Splash screen shown while the main window starts.
    /// </summary>
    public class Splash : Form
    {
        private bool m_bPainted;

        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(500, 300);
            BackgroundImage = Properties.Resources.SplashOlmViewerNew;
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The first paint ends the wait in SetVisibleCore.
            m_bPainted = true;
        }

        /// <summary>
        /// The caller waits without a message loop: let the splash paint once before it does.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            DateTime objUntil = DateTime.Now.AddSeconds(2);
            // Messages are pumped only while the splash is visible, until its first paint or for
            // at most 2 seconds, so hiding it never waits.
            while (Visible && !m_bPainted && DateTime.Now < objUntil)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}

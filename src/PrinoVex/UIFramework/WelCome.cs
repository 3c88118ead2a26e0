/*
 * Welcome screen with two stacked link labels, each over a line of plain text. Their texts are set
 * through four properties. A click on the first link raises SendProductLinkEvent and a click on
 * the second raises SendHelpLinkEvent, each carrying the clicked link's displayed text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Carries the text of the link that was clicked.
    /// </summary>
    public class LinkEventArgs : EventArgs
    {
        /// <summary>
        /// The LinkLabel's displayed text at click time, not a separate target.
        /// </summary>
        public readonly string Link;

        public LinkEventArgs(string p_strLink)
        {
            Link = p_strLink;
        }
    }

    /// <summary>
    /// Welcome screen: two links, each with a line of text under it.
    /// </summary>
    public class WelCome : UserControl
    {
        public delegate void SendEventHandler(object sender, LinkEventArgs e);
        /// <summary>
        /// Raised only by the first link; SendHelpLinkEvent is raised only by the second.
        /// </summary>
        public event SendEventHandler SendProductLinkEvent;
        public event SendEventHandler SendHelpLinkEvent;

        private readonly LinkLabel lnkFirst = new LinkLabel();
        private readonly Label lblFirst = new Label();
        private readonly LinkLabel lnkSecond = new LinkLabel();
        private readonly Label lblSecond = new Label();

        public WelCome()
        {
            BackColor = Color.White;
            // The tops 40, 75, 130 and 165 put each 9-point text line under its 14-point link,
            // with a wider gap between the two pairs.
            place(lnkFirst, 40, 14F);
            place(lblFirst, 75, 9F);
            place(lnkSecond, 130, 14F);
            place(lblSecond, 165, 9F);
            lnkFirst.LinkClicked += delegate
            {
                // The null check skips raising when nobody has subscribed, since invoking a null
                // event throws NullReferenceException.
                if (SendProductLinkEvent != null)
                    SendProductLinkEvent(this, new LinkEventArgs(lnkFirst.Text));
            };
            lnkSecond.LinkClicked += delegate
            {
                if (SendHelpLinkEvent != null)
                    SendHelpLinkEvent(this, new LinkEventArgs(lnkSecond.Text));
            };
        }

        /// <summary>
        /// Setters write straight into the labels, and AutoSize resizes each one to its new text.
        /// </summary>
        public string FirstLink { get { return lnkFirst.Text; } set { lnkFirst.Text = value; } }
        public string FirstLinkText { get { return lblFirst.Text; } set { lblFirst.Text = value; } }
        public string SecondLink { get { return lnkSecond.Text; } set { lnkSecond.Text = value; } }
        public string SecondLinkText { get { return lblSecond.Text; } set { lblSecond.Text = value; } }

        private void place(Label p_objLabel, int p_intTop, float p_fltSize)
        {
            p_objLabel.AutoSize = true;
            p_objLabel.Location = new Point(60, p_intTop);
            // Each label gets its own Verdana font of the given size.
            p_objLabel.Font = new Font("Verdana", p_fltSize);
            Controls.Add(p_objLabel);
        }
    }
}

/*
 * Shows one mail as a header block of sender, recipients, subject, send time and attachment names
 * above a read-only, scrolling text box holding the body as plain text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// What the mail preview shows of one mail.
    /// </summary>
    public class PreviewDetails
    {
        public class attachmentData
        {
            public string FileName;
        }

        public string SentOn;
        public string Subject;
        public string To;
        public string From;
        public string CC;
        public string HTMLBody;
        /// <summary>
        /// May be null; ShowMessage then treats the mail as having no attachments.
        /// </summary>
        public List<attachmentData> Attachments;
    }

    /// <summary>
    /// Mail preview: the header fields, the body text and the attachment names.
    /// </summary>
    public class MSGPreview : UserControl
    {
        private readonly Label lblHeader = new Label();
        private readonly TextBox tbxBody = new TextBox();

        public MSGPreview()
        {
            lblHeader.Dock = DockStyle.Top;
            lblHeader.Height = 110;
            lblHeader.Padding = new Padding(4);
            lblHeader.BackColor = Color.WhiteSmoke;
            tbxBody.Multiline = true;
            tbxBody.ReadOnly = true;
            tbxBody.ScrollBars = ScrollBars.Vertical;
            tbxBody.BackColor = Color.White;
            tbxBody.Dock = DockStyle.Fill;
            Controls.Add(tbxBody);
            // The Fill body is added before the Top header, so the header keeps its 110-pixel
            // band.
            Controls.Add(lblHeader);
        }

        public void ShowMessage(PreviewDetails p_objDetails)
        {
            List<string> objNames = new List<string>();
            // A null or empty list leaves objNames empty, which shows "No Attachment".
            if (p_objDetails.Attachments != null)
                foreach (PreviewDetails.attachmentData objAttachment in p_objDetails.Attachments)
                    objNames.Add(objAttachment.FileName);
            // Null fields concatenate as empty text, so a missing CC still gives a "CC: " line.
            lblHeader.Text = "From: " + p_objDetails.From + "\nTo: " + p_objDetails.To + "\nCC: " + p_objDetails.CC
                + "\nSubject: " + p_objDetails.Subject + "\nSent on: " + p_objDetails.SentOn
                + "\nAttachments: " + (objNames.Count > 0 ? string.Join(", ", objNames.ToArray()) : "No Attachment");
            // CRLF first becomes LF, then every LF becomes CRLF, because the text box breaks lines
            // only on CRLF; "a\nb\r\nc" ends as "a\r\nb\r\nc". Markup is shown as-is, not
            // rendered.
            tbxBody.Text = (p_objDetails.HTMLBody ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}

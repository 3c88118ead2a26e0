// Stand-in for the Chilkat mail component (COM library CHILKATMAILLib2): the members ZipFile calls.
// It builds the mail's real MIME by handing on to MimeKit.
using System;
using MimeKit;

namespace CHILKATMAILLib2
{
    public interface ChilkatEmail2
    {
        DateTime LocalDate { get; set; }
        DateTime EmailDate { get; set; }
        string fromName { get; set; }
        string From { get; set; }
        string FromAddress { get; set; }
        string subject { get; set; }
        string Body { get; set; }
        void AddMultipleTo(string addresses);
        void AddMultipleCC(string addresses);
        void AddHtmlAlternativeBody(string html);
        void AddFileAttachment(string path);
        string GetMime();
        void SaveEml(string path);
    }

    public class ChilkatEmail2Class : ChilkatEmail2
    {
        private readonly MimeMessage m_objMessage = new MimeMessage();
        private readonly BodyBuilder m_objBody = new BodyBuilder();
        private string m_strFrom = string.Empty;

        public DateTime LocalDate
        {
            get { return m_objMessage.Date.LocalDateTime; }
            set { m_objMessage.Date = new DateTimeOffset(value); }
        }

        public DateTime EmailDate
        {
            // The Date header's clock time is returned in whatever offset the header carries,
            // whereas Chilkat returns EmailDate in UTC/GMT.
            get { return m_objMessage.Date.DateTime; }
            set { m_objMessage.Date = new DateTimeOffset(value); }
        }

        /// <summary>
        /// fromName and FromAddress are plain properties here that neither read nor change the From
        /// header, unlike Chilkat, where they are the name and address parts of From.
        /// </summary>
        public string fromName { get; set; }

        public string FromAddress { get; set; }

        public string From
        {
            get { return m_strFrom; }
            set
            {
                m_strFrom = value;
                m_objMessage.From.Clear();
                addAddresses(m_objMessage.From, value);
            }
        }

        public string subject
        {
            get { return m_objMessage.Subject; }
            set { m_objMessage.Subject = value; }
        }

        public string Body
        {
            get { return m_objBody.TextBody; }
            set { m_objBody.TextBody = value; }
        }

        public void AddMultipleTo(string addresses)
        {
            addAddresses(m_objMessage.To, addresses);
        }

        public void AddMultipleCC(string addresses)
        {
            addAddresses(m_objMessage.Cc, addresses);
        }

        public void AddHtmlAlternativeBody(string html)
        {
            m_objBody.HtmlBody = html;
        }

        public void AddFileAttachment(string path)
        {
            m_objBody.Attachments.Add(path);
        }

        public string GetMime()
        {
            m_objMessage.Body = m_objBody.ToMessageBody();
            return m_objMessage.ToString();
        }

        public void SaveEml(string path)
        {
            m_objMessage.Body = m_objBody.ToMessageBody();
            m_objMessage.WriteTo(path);
        }

        private static void addAddresses(InternetAddressList list, string addresses)
        {
            foreach (string address in (addresses ?? string.Empty).Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                MailboxAddress mailbox;
                if (MailboxAddress.TryParse(address.Trim(), out mailbox))
                    list.Add(mailbox);
            }
        }
    }
}

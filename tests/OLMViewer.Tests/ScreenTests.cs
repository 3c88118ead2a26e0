using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OLMManager;
using PrinoVex.UIFramework;
using SelriVel.Migration.Tools;
using Xunit;

namespace OLMViewer.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void HistoryOpensAStoredScanAndPreviewsItsMailFromTheArchive()
        {
            Store.Reset();
            string olm = OlmFile.Write(Store.Sample());
            new AddOLMToDatabase().updateFileInfo("yes", "0.1 Min", Store.Scan(olm));
            formMain form = new formMain();
            form.Show();
            form.loadScannedFileControl();

            DataGridViewRow stored = Dialogs.Find<DataGridView>(form).Single().Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(olm, stored.Cells["Location"].Value);
            Dialogs.Find<Button>(form).Single(b => b.Text == "Open").PerformClick();

            TreeNode root = Dialogs.Find<TreeView>(form).Single().Nodes.Cast<TreeNode>().Single();
            Assert.Equal(System.IO.Path.GetFileNameWithoutExtension(olm), root.Text);
            Assert.Equal(new[] { "Inbox", "Sent Items" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            root.TreeView.SelectedNode = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "Inbox");

            MSGPreview preview = Dialogs.Find<MSGPreview>(form).Single();
            string header = Dialogs.Find<Label>(preview).Single().Text;
            Assert.Contains("From: ann", header);
            Assert.Contains("Subject: Quarterly report", header);
            Assert.Contains("Attachments: report.txt", header);
            Assert.Equal("Please find the report attached.", Dialogs.Find<TextBox>(preview).Single().Text);
            Assert.Contains(Dialogs.Find<Label>(form), l => l.Text == "Mail Count: 1");
            form.Hide();
        }

        [Fact]
        public void RecurrenceTextDescribesTheStoredPattern()
        {
            Store.Reset();
            int fileId = Store.Scan(OlmFile.Write(Store.Sample()));
            DataRow[] events = new AddOLMToDatabase().getCalendarInfoFromDB(fileId.ToString()).Tables[0].Rows.Cast<DataRow>().ToArray();
            DataRow meeting = events.Single(r => r["Summary"].ToString() == "Team meeting");
            DisplayMailControl display = new DisplayMailControl();
            Assert.Equal("Occurs Weekly on Monday from " + meeting["RecStartDate"] + " To " + meeting["RecEndDate"], display.readRecurrence(meeting));
            Assert.Equal("", display.readRecurrence(events.Single(r => r["Summary"].ToString() == "Dentist")));
        }

        [Fact]
        public void ContactsShowTwelveAPageAndSearchByName()
        {
            Store.Reset();
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>
            {
                Store.Entry("Accounts/me@example.com/Contacts.xml", "<contacts>" + string.Concat(Enumerable.Range(1, 13).Select(i =>
                    "<contact><OPFContactCopyFirstName>Person</OPFContactCopyFirstName><OPFContactCopyLastName>" + i.ToString("00")
                    + "</OPFContactCopyLastName></contact>")) + "</contacts>")
            };
            int fileId = Store.Scan(OlmFile.Write(entries));
            DataTable contacts = new AddOLMToDatabase().getContactInfoFromDB(fileId.ToString()).Tables[0];
            using (Form form = new Form())
            {
                ContactBaseControl cards = new ContactBaseControl(contacts, 12);
                form.Controls.Add(cards);
                form.Show();
                Func<IEnumerable<string>> names = () => Dialogs.Find<ContactControl>(cards).Select(c => Dialogs.Find<Label>(c).First(l => l.Name == "lblName").Text);
                Assert.Equal(12, names().Count());

                LinkLabel next = Dialogs.Find<LinkLabel>(cards).Single(l => l.Name == "lnkLblNext");
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(next, new object[] { new LinkLabelLinkClickedEventArgs(next.Links[0]) });
                Assert.Equal(new[] { "Person 13" }, names());

                TextBox search = Dialogs.Find<TextBox>(cards).Single();
                Button find = Dialogs.Find<Button>(cards).Single();
                search.Text = "Person 07";
                find.PerformClick();
                Assert.Equal(new[] { "Person 07" }, names());
                search.Text = "Nobody";
                Assert.Contains("No such contact found.", Dialogs.Answer(find.PerformClick, "OK").Single());
                search.Text = " ";
                Assert.Contains("Please enter name.", Dialogs.Answer(find.PerformClick, "OK").Single());
            }
        }
    }
}

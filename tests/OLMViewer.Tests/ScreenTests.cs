/*
 * Drives the WinForms screens over data stored by Store.Scan. The screens covered are the
 * stored-scan history, the folder tree with mail preview, scanning through the main form's open
 * dialog, recurrence text, calendar stepping and paged contact cards. Dialogs.Find locates
 * controls inside a form, and Dialogs.Answer replies to the dialogs an action raises and returns
 * the texts they showed. Click handlers that are protected and a private paging field are reached
 * through reflection. Forms are shown before they are used, and some tests switch to German
 * culture to check culture-independent formatting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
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
            AddOLMToDatabase db = new AddOLMToDatabase();
            int fileId = Store.Scan(olm);
            // These three folder rows do not exist in the archive. They make the tree list Task,
            // Calendar and Archive beside the scanned mail folders, so that selecting them later
            // exercises the non-mail views.
            foreach (string folder in new[] { "Calendar", "Task", "Archive" })
                db.callInsertFolderInfo(folder, folder, fileId);
            // Status "yes" marks the scan as stored, which the history grid expects before it
            // lists the file.
            db.updateFileInfo("yes", "0.1 Min", fileId);
            formMain form = new formMain();
            form.Show();
            form.loadScannedFileControl();

            // The history grid must list exactly one stored file, with its full path in the
            // Location cell.
            DataGridViewRow stored = Dialogs.Find<DataGridView>(form).Single().Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(olm, stored.Cells["Location"].Value);
            ScannedFileCtrl history = Dialogs.Find<ScannedFileCtrl>(form).Single();
            // Open is expected to load the selected scan into the tree and dispose the history
            // control.
            Dialogs.Find<Button>(form).Single(b => b.Text == "Open").PerformClick();
            Assert.True(history.IsDisposed);

            TreeNode root = Dialogs.Find<TreeView>(form).Single().Nodes.Cast<TreeNode>().Single();
            // The single root node is named after the archive file without its extension.
            Assert.Equal(System.IO.Path.GetFileNameWithoutExtension(olm), root.Text);
            Assert.Equal(new[] { "Archive", "Calendar", "Inbox", "Sent Items", "Task" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            // Setting SelectedNode raises the tree's selection handling just as a user's click
            // would.
            Action<string> select = folder => root.TreeView.SelectedNode = root.Nodes.Cast<TreeNode>().Single(n => n.Text == folder);
            WebBrowser welcomePage = Dialogs.Find<WebBrowser>(form).Single();
            select("Inbox");
            // The first folder selection is expected to replace the welcome browser.
            Assert.True(welcomePage.IsDisposed);

            MSGPreview preview = Dialogs.Find<MSGPreview>(form).Single();
            string header = Dialogs.Find<Label>(preview).Single().Text;
            Assert.Contains("From: ann", header);
            Assert.Contains("Subject: Quarterly report", header);
            Assert.Contains("Attachments: report.txt", header);
            // The body text comes from the message bytes that the archive offsets point to.
            Assert.Equal("Please find the report attached.", Dialogs.Find<TextBox>(preview).Single().Text);
            // Opening the archive with FileShare.None succeeds only if no stream still holds it,
            // so this checks that the preview released the archive after reading.
            System.IO.File.Open(olm, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None).Dispose();
            Assert.Contains(Dialogs.Find<Label>(form), l => l.Text == "Mail Count: 1");

            // Task, Calendar and Archive are selected in turn. Archive has no mails, so its count
            // shows 0, and the calendar panel must still be the only control in tblCalView.
            select("Task");
            select("Calendar");
            select("Archive");
            Assert.Contains(Dialogs.Find<Label>(form), l => l.Text == "Mail Count: 0");
            Assert.True(Dialogs.Find<SplitContainer>(form).Single(s => s.Name == "splitContainerBody").Visible);
            Assert.Equal("pnlCalendar", Dialogs.Find<TableLayoutPanel>(form).Single(t => t.Name == "tblCalView").Controls.Cast<Control>().Single().Name);
            form.Hide();
        }

        [Fact]
        public void ScanningThroughTheMainFormGrowsTheTreeAndStoresTheFileWithItsScanTime()
        {
            Store.Reset();
            string olm = OlmFile.Write(Store.Sample());
            formMain form = new formMain();
            List<string> said;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture stays set while the scan runs, so the ScanTime checked below must
            // still use a dot as its decimal mark.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                form.Show();
                // The answers go to the dialogs in order: the path to the file dialog, OK to the
                // completion message, and Yes to the storage question. said holds the shown texts
                // in that order.
                said = Dialogs.Answer(form.openOLMFileDialog, "Open:" + olm, "OK", "Yes");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Contains("File scanning is completed.", said[1]);
            Assert.Contains("Do you want to store scanned file?", said[2]);
            TreeNode root = Dialogs.Find<TreeView>(form).Single().Nodes.Cast<TreeNode>().Single();
            // A scan through the main form adds Calendar, Contact and Task nodes itself, whereas
            // the history test supplied those folders as rows.
            Assert.Equal(new[] { "Calendar", "Contact", "Inbox", "Sent Items", "Task" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            DataRow file = new AddOLMToDatabase().getResultOfSelectQuery(new StringBuilder("SELECT Status, ScanTime FROM File_Info")).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("yes", file["Status"]);
            // ScanTime must look like digits, a dot, one digit and " Min", for example "0.1 Min".
            Assert.Matches(@"^\d+\.\d Min$", file["ScanTime"].ToString());
            form.Dispose();
        }

        [Fact]
        public void RecurrenceTextDescribesTheStoredPattern()
        {
            Store.Reset();
            int fileId = Store.Scan(OlmFile.Write(Store.Sample()));
            DataRow[] events = new AddOLMToDatabase().getCalendarInfoFromDB(fileId.ToString()).Tables[0].Rows.Cast<DataRow>().ToArray();
            DataRow meeting = events.Single(r => r["Summary"].ToString() == "Team meeting");
            DisplayMailControl display = new DisplayMailControl();
            // readRecurrence builds "Occurs <pattern> on <days> from <start> To <end>" from the
            // row's columns, and returns empty text for an event without a pattern.
            Assert.Equal("Occurs Weekly on Monday from " + meeting["RecStartDate"] + " To " + meeting["RecEndDate"], display.readRecurrence(meeting));
            Assert.Equal("", display.readRecurrence(events.Single(r => r["Summary"].ToString() == "Dentist")));
            // The row is edited in memory to test the yearly wording without another scan: Months
            // 9 must become "September", followed by "on" and DayOfMonth.
            meeting["RecPattern"] = "Absolute Yearly";
            meeting["Months"] = "9";
            meeting["DayOfMonth"] = "14";
            Assert.StartsWith("Occurs every September on 14 from ", display.readRecurrence(meeting));
        }

        [Fact]
        public void EachCalendarStepsByItsOwnViewAndAClickOnItsEmptyGridIsHarmless()
        {
            // A table with no columns and no rows checks that the calendar controls cope with
            // having no events.
            DataTable events = new DataTable();
            using (Form form = new Form())
            {
                form.Show();
                CalendarEventControl daily = new CalendarEventControl(new List<ItemInfo>(), events);
                form.Controls.Add(daily);
                // The daily view is chosen on a separate control, so the next control's stepping
                // shows that each control keeps its own view.
                Dialogs.Find<Button>(daily).Single(b => b.Name == "btnDaily").PerformClick();
                CalendarEventControl monthly = new CalendarEventControl(new List<ItemInfo>(), events);
                form.Controls.Add(monthly);
                // A fresh control's right step must show the date 35 days after this week's
                // Monday. For example, on a Wednesday the loop below goes back two days, and the
                // label shows that Monday plus five weeks.
                Dialogs.Find<Button>(monthly).Single(b => b.Name == "btnRight").PerformClick();
                // If today is already Monday, the loop does not run.
                DateTime monday = DateTime.Today;
                while (monday.DayOfWeek != DayOfWeek.Monday)
                    monday = monday.AddDays(-1);
                Assert.Equal(monday.AddDays(35).ToLongDateString(), Dialogs.Find<Label>(monthly).Single(l => l.Name == "lblDate").Text);

                monthly.loadPagingControl(events);
                // The paging control sits in a private field, so it is read by reflection to reach
                // its grid.
                DataGridView grid = Dialogs.Find<DataGridView>((Control)typeof(CalendarEventControl).GetField("m_objPagingCntrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(monthly)).Single();
                // OnClick is protected and is invoked on the empty grid. The test passes as long
                // as no exception is thrown.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
            }
        }

        [Fact]
        public void ContactsShowTwelveAPageAndSearchByName()
        {
            Store.Reset();
            // The 24 contacts are all named "Person" with last names 01 to 24. The zero padding
            // makes text order match numeric order.
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>
            {
                Store.Entry("Accounts/me@example.com/Contacts.xml", "<contacts>" + string.Concat(Enumerable.Range(1, 24).Select(i =>
                    "<contact><OPFContactCopyFirstName>Person</OPFContactCopyFirstName><OPFContactCopyLastName>" + i.ToString("00")
                    + "</OPFContactCopyLastName></contact>")) + "</contacts>")
            };
            int fileId = Store.Scan(OlmFile.Write(entries));
            DataTable contacts = new AddOLMToDatabase().getContactInfoFromDB(fileId.ToString()).Tables[0];
            using (Form form = new Form())
            {
                // 12 cards per page gives exactly two pages for the 24 contacts.
                ContactBaseControl cards = new ContactBaseControl(contacts, 12);
                form.Controls.Add(cards);
                form.Show();
                Func<IEnumerable<string>> names = () => Dialogs.Find<ContactControl>(cards).Select(c => Dialogs.Find<Label>(c).First(l => l.Name == "lblName").Text);
                Assert.Equal(12, names().Count());

                Func<string, LinkLabel> link = name => Dialogs.Find<LinkLabel>(cards).Single(l => l.Name == name);
                // OnLinkClicked is protected, so it is invoked with the label's first link to act
                // as a click.
                Action<LinkLabel> press = label => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                Action<string> click = name => press(link(name));
                LinkLabel more = Dialogs.Find<LinkLabel>(cards).First(l => l.Name == "lnklblMoreView");
                // The more-view link opens a detail dialog, which is closed with Close, and that
                // dialog must then be disposed.
                Assert.Contains("Detail Contact Information", Dialogs.Answer(() => press(more), "Close").Single());
                Assert.True(Dialogs.Last.IsDisposed);
                ContactControl first = Dialogs.Find<ContactControl>(cards).First();
                // Moving to the next page must dispose the old cards and show contacts 13 to 24.
                click("lnkLblNext");
                Assert.True(first.IsDisposed);
                Assert.Equal("Person 13", names().First());
                Assert.Equal(12, names().Count());
                // On the last of the two pages, both Next and Last must be disabled.
                Assert.False(link("lnkLblNext").Enabled || link("lnklblLast").Enabled);
                click("lnklblLast");
                // Last followed by Previous must come back to page one, with contacts 01 to 12.
                click("lnkLblPrevious");
                Assert.Equal(Enumerable.Range(1, 12).Select(i => "Person " + i.ToString("00")), names());

                TextBox search = Dialogs.Find<TextBox>(cards).Single();
                Button find = Dialogs.Find<Button>(cards).Single();
                // The search starts from page two, and a search must return to the first page,
                // which disables Previous and First.
                click("lnkLblNext");
                search.Text = "Person";
                find.PerformClick();
                Assert.False(link("lnkLblPrevious").Enabled || link("lnkLblFirst").Enabled);
                // "1" matches 01, 10 to 19 and 21, which is 12 names: one full page, so Next stays
                // disabled.
                search.Text = "1";
                find.PerformClick();
                Assert.Equal(new[] { 1, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 21 }.Select(i => "Person " + i.ToString("00")), names());
                Assert.False(link("lnkLblNext").Enabled);
                // Searching "Person" again matches all 24 contacts, so two pages and the forward
                // links return.
                search.Text = "Person";
                find.PerformClick();
                Assert.True(link("lnkLblNext").Enabled && link("lnklblLast").Enabled);
                search.Text = "Nobody";
                Assert.Contains("No such contact found.", Dialogs.Answer(find.PerformClick, "OK").Single());
                // Text of only whitespace counts as empty and prompts for a name instead of
                // searching.
                search.Text = " ";
                Assert.Contains("Please enter name.", Dialogs.Answer(find.PerformClick, "OK").Single());

                // DataTable.Clone copies the columns without the rows, so a search over an empty
                // contact list must report no match.
                ContactBaseControl none = new ContactBaseControl(contacts.Clone(), 12);
                form.Controls.Add(none);
                Dialogs.Find<TextBox>(none).Single().Text = "Person";
                Assert.Contains("No such contact found.", Dialogs.Answer(Dialogs.Find<Button>(none).Single().PerformClick, "OK").Single());
            }
        }
    }
}

/*
 * Checks what a scan of a generated archive leaves in the SQLite store, and how the store layer
 * writes values. Each test first calls Store.Reset to get a fresh database. It then builds an
 * archive from Store.Sample with OlmFile.Write, scans it with Store.Scan or callReadZipFile, and
 * reads the results back through AddOLMToDatabase queries or DataAccessLayer directly. Mail rows
 * hold byte offsets into the archive, so the first test slices the archive file with them to check
 * that the stored range covers a whole message.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using OLMManager;
using PrinoVex.Archiving.Engine;
using Xunit;

namespace OLMViewer.Tests
{
    public class ScanTests
    {
        [Fact]
        public void ScanStoresFoldersMailsAttachmentsCalendarTasksAndContacts()
        {
            // Every test writes to the same database file beside the test binaries, so without
            // this reset, rows from an earlier test would change the counts asserted here.
            Store.Reset();
            string olm = OlmFile.Write(Store.Sample());
            int fileId;
            // another program reading the archive does not stop the scan
            using (File.OpenRead(olm))
                fileId = Store.Scan(olm);
            AddOLMToDatabase db = new AddOLMToDatabase();

            // Folder rows come back in store order, so the paths are sorted before they are
            // compared.
            DataTable folders = db.getFolderInfoFromFileId(fileId).Tables[0];
            Assert.Equal(new[] { "Inbox", "Sent Items" }, folders.Rows.Cast<DataRow>().Select(r => r["FolderPath"].ToString()).OrderBy(p => p));

            DataRow mail = db.getEmailsFromFolderPath("Inbox", fileId).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("Quarterly report", mail["Subject"]);
            // The sample sender is a full address, but MailFrom is expected to hold only the part
            // before the at sign.
            Assert.Equal("ann", mail["MailFrom"]);
            Assert.Equal("bob@example.com,cy@example.com", mail["To"]);
            Assert.Equal("dee@example.com", mail["CC"]);
            // The offsets are byte positions in the archive file. Taking end minus start bytes
            // from start must yield the message XML up to its closing email and emails tags. The
            // int casts limit this check to archives under 2 GB.
            long start = Convert.ToInt64(mail["StartOffset"]), end = Convert.ToInt64(mail["EndOffset"]);
            byte[] stored = File.ReadAllBytes(olm).Skip((int)start).Take((int)(end - start)).ToArray();
            Assert.Contains("<OPFMessageCopyBody>Please find the report attached.</OPFMessageCopyBody>", Encoding.UTF8.GetString(stored));
            Assert.EndsWith("</email></emails>", Encoding.UTF8.GetString(stored));

            // The inbox sample also lists an inline picture with no path ahead of the report, yet
            // only one attachment row is expected, so that entry must not be stored.
            DataRow attachment = db.getAttachMentInfoFromDB(Convert.ToInt64(mail["EmailID"])).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("report.txt", attachment["FileName"]);
            DataRow lunch = db.getEmailsFromFolderPath("Sent Items", fileId).Tables[0].Rows[0];
            Assert.Equal("Lunch", lunch["Subject"]);
            // Sample strips the name attribute from the Lunch mail's attachment, and no attachment
            // row is expected for it.
            Assert.Empty(db.getAttachMentInfoFromDB(Convert.ToInt64(lunch["EmailID"])).Tables[0].Rows);

            DataTable calendar = db.getCalendarInfoFromDB(fileId.ToString()).Tables[0];
            DataRow meeting = calendar.Rows.Cast<DataRow>().Single(r => r["Summary"].ToString() == "Team meeting");
            Assert.Equal("Room 4", meeting["Location"]);
            Assert.Equal("bob@example.com,cy@example.com", meeting["Attendee"]);
            // each event keeps the folder id the scan hands in (0), not the file id
            Assert.Equal(new[] { "0" }, db.getAllCalendar(fileId).Tables[0].Rows.Cast<DataRow>().Select(r => r["FolderId"].ToString()).Distinct());
            Assert.Equal(new DateTime(2026, 12, 7, 9, 0, 0), DateTime.Parse(meeting["EventStartTime"].ToString()));
            // The weekly pattern type with a monday flag of 1 must become RecPattern "Weekly" and
            // Days "Monday". RecEndDate comes from the recurrence end date, not the event's end
            // time.
            Assert.Equal("Weekly", meeting["RecPattern"]);
            Assert.Equal("Monday", meeting["Days"]);
            Assert.Equal(new DateTime(2027, 3, 1), DateTime.Parse(meeting["RecEndDate"].ToString()));
            // An event with no recurrence elements is expected to store an empty RecPattern, not
            // null.
            Assert.Equal("", calendar.Rows.Cast<DataRow>().Single(r => r["Summary"].ToString() == "Dentist")["RecPattern"]);

            DataRow task = db.getTaskInfoFromDB(fileId.ToString()).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("Write summary", task["Subject"]);
            // A priority of 2 in the task XML must read back as "High".
            Assert.Equal("High", task["Priority"]);
            Assert.Equal(new DateTime(2026, 12, 18, 17, 0, 0), DateTime.Parse(task["DueDate"].ToString()));

            // The stored name joins first and last name with a space. The e-mail column is trimmed
            // before the comparison, so whitespace around the stored value does not matter.
            DataRow[] contacts = db.getContactInfoFromDB(fileId.ToString()).Tables[0].Rows.Cast<DataRow>().OrderBy(r => r["Name"].ToString()).ToArray();
            Assert.Equal(new[] { "Ann Lee", "Bob Stone" }, contacts.Select(r => r["Name"].ToString()));
            Assert.Equal("555-0101", contacts[0]["CellPhone"]);
            Assert.Equal("ann@example.com", contacts[0]["EmailAddress"].ToString().Trim());
            // The second contact has no phone or e-mail elements and is expected to store empty
            // strings.
            Assert.Equal("", contacts[1]["CellPhone"]);
            Assert.Equal("", contacts[1]["EmailAddress"].ToString().Trim());
        }

        [Fact]
        public void ScanningAnUnsavedFileAgainKeepsEachMailOnceAndAStoredFileIsNotScannedAgain()
        {
            Store.Reset();
            string olm = OlmFile.Write(Store.Sample());
            Store.Scan(olm);
            // Scanning the same path twice while its File_Info row is still unsaved must not
            // duplicate mails: only the two sample subjects may remain. The id from the second
            // scan is the one used below.
            int fileId = Store.Scan(olm);
            AddOLMToDatabase db = new AddOLMToDatabase();
            DataTable mails = db.getResultOfSelectQuery(new StringBuilder("SELECT Subject FROM Emails")).Tables[0];
            Assert.Equal(new[] { "Lunch", "Quarterly report" }, mails.Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(s => s));

            // After the file is marked stored ("yes"), callReadZipFile returns true, unlike the
            // false that Store.Scan expects from a fresh scan. fetchFileId still finds the same id
            // under status "yes".
            db.updateFileInfo("yes", "0.1 Min", fileId);
            Assert.True(new AddOLMToDatabase().callReadZipFile(olm, ""));
            Assert.Equal(fileId, db.fetchFileId(olm, "yes"));
        }

        [Fact]
        public void OneImporterStoresTheMailsOfEachArchiveItReads()
        {
            Store.Reset();
            AddOLMToDatabase add = new AddOLMToDatabase();
            AutoResetEvent done = new AutoResetEvent(false);
            // AutoResetEvent clears itself after each successful wait, so the second WaitOne waits
            // for the second scan's completion rather than passing on the first signal.
            add.CompletionEvent += () => done.Set();
            foreach (string olm in new[] { OlmFile.Write(Store.Sample()), OlmFile.Write(Store.Sample()) })
            {
                Assert.False(add.callReadZipFile(olm, ""));
                Assert.True(done.WaitOne(60000), "the scan did not complete");
            }
            // Two sample archives of two mails each give 4 rows, so one AddOLMToDatabase instance
            // must handle successive scans.
            Assert.Equal(4, add.getResultOfSelectQuery(new StringBuilder("SELECT Subject FROM Emails")).Tables[0].Rows.Count);
        }

        [Fact]
        public void TheStoreWritesQuotesNullsAndDecimalsWhateverTheCulture()
        {
            Store.Reset();
            // The OLM_Mail setting contains "startup", which is replaced with the test base
            // directory so the connection opens the copy that Store.Reset made.
            DataAccessLayer dal = new DataAccessLayer(ConfigurationManager.AppSettings["OLM_Mail"].Replace("startup", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')), DataAccessLayer.StoreType.SQLite);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture writes 1.5 as "1,5", so the writes below check that numbers and
            // quotes are formatted independently of the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // Field names map to .NET type names and are passed to CreateRecord and prepareFilter
            // alongside the values.
            ListDictionary types = new ListDictionary { { "Location", "System.Object" }, { "Size", "System.Double" } };
            string bySize;
            try
            {
                // The apostrophes in the name and path check that quoted text is stored intact.
                Filter[] values = { new Filter { FieldName = "FileName", Value = "O'Brien.olm" }, new Filter { FieldName = "Location", Value = "/mail/O'Brien.olm" },
                    new Filter { FieldName = "Size", Value = 1.5 } };
                Assert.True(dal.CreateRecord("File_Info", values, types));
                Assert.True(dal.UpdateRecord("File_Info", new[] { "Status", "ScanTime" }, new[] { "yes", null }, "FileId", "1"));
                // The filter is built while German culture is still set and is used only after the
                // culture is restored.
                bySize = dal.prepareFilter(new[] { new Filter { FieldName = "Size", Value = 1.5 }, new Filter { FieldName = "Location", Operator = Operator.NOTEQUALTO } }, types);
            }
            finally
            {
                // Restoring the culture in finally keeps later tests on the original culture even
                // if an assertion above fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            DataRow file = dal.ReadRecord("File_Info", new[] { "FileName", "Location", "Size", "Status" }, bySize).Tables[0].Rows.Cast<DataRow>().Single();
            // Size reads back as the text "1.5" with a dot, and ScanTime set to null does not
            // disturb the other columns.
            Assert.Equal(new object[] { "O'Brien.olm", "/mail/O'Brien.olm", "1.5", "yes" }, file.ItemArray);

            // IndexQuery is expected to create an index named EmailIndex, which is looked up in
            // sqlite_master.
            dal.IndexQuery();
            Assert.Single(dal.ExecuteRead(new StringBuilder("SELECT name FROM sqlite_master WHERE name = 'EmailIndex'")).Tables[0].Rows);
        }
    }
}

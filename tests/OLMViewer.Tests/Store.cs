/*
 * Holds the fixtures that every test shares. Reset copies the empty database from the source tree
 * over the copy beside the test binaries. Sample lists the archive entries as name and content
 * pairs for OlmFile.Write: two attachment files, two mails, a calendar, tasks and contacts. Scan
 * runs AddOLMToDatabase over an archive and waits for it to finish. The assembly attribute turns
 * off parallel test runs because all tests use that one database file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using OLMManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OLMViewer.Tests
{
    /// <summary>
    /// The shipped empty database, copied afresh beside the program, and a sample archive scanned into it.
    /// </summary>
    static class Store
    {
        /// <summary>
        /// The mails reference attachments by these paths, and the same strings name the archive
        /// entries, so both must stay equal.
        /// </summary>
        public static readonly string Attachment = "com.microsoft.__Attachments/report.txt";
        public static readonly string Menu = "com.microsoft.__Attachments/menu.pdf";

        public static void Reset()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string shipped = dir;
            // The loop climbs parent directories until the shipped database is found. TrimEnd
            // stops GetDirectoryName from merely dropping a trailing slash. If no parent holds the
            // file, GetDirectoryName eventually returns null and Path.Combine throws.
            while (!File.Exists(Path.Combine(shipped, "src/Database/OLM_Mail.db")))
                shipped = Path.GetDirectoryName(shipped.TrimEnd('/'));
            // Overwriting replaces whatever the previous test left in the working copy.
            File.Copy(Path.Combine(shipped, "src/Database/OLM_Mail.db"), Path.Combine(dir, "Database/OLM_Mail.db"), true);
        }

        public static List<KeyValuePair<string, string>> Sample()
        {
            // Each call builds a new list, so a test may change its entries without affecting
            // other tests.
            return new List<KeyValuePair<string, string>>
            {
                Entry(Attachment, "Figures for the third quarter."),
                Entry(Menu, "Soup of the day."),
                // the report comes after an inline picture without address; the menu has no name
                Entry(OlmFile.Messages + "Inbox/__message_attachment__1.xml",
                    OlmFile.Mail("Quarterly report", "Please find the report attached.", "ann@example.com", "bob@example.com,cy@example.com", "dee@example.com", Attachment)
                    .Replace("<OPFMessageCopyAttachmentList>", "<OPFMessageCopyAttachmentList><messageAttachment OPFAttachmentName=\"logo.png\"/>")),
                Entry(OlmFile.Messages + "Sent Items/__message_attachment__2.xml",
                    OlmFile.Mail("Lunch", "Noon at the corner cafe?", "bob@example.com", "ann@example.com", "", Menu).Replace(" OPFAttachmentName=\"menu.pdf\"", "")),
                Entry("Accounts/me@example.com/Calendar.xml", "<appointments><appointment>"
                    + "<OPFCalendarEventCopySummary>Team meeting</OPFCalendarEventCopySummary>"
                    + "<OPFCalendarEventCopyLocation>Room 4</OPFCalendarEventCopyLocation>"
                    + "<OPFCalendarEventCopyAttendeeList><appointmentAttendee OPFCalendarAttendeeAddress=\"bob@example.com\"/>"
                    + "<appointmentAttendee OPFCalendarAttendeeAddress=\"cy@example.com\"/></OPFCalendarEventCopyAttendeeList>"
                    + "<OPFCalendarEventCopyStartTime>2026-12-07T09:00:00</OPFCalendarEventCopyStartTime>"
                    + "<OPFCalendarEventCopyEndTime>2026-12-07T10:00:00</OPFCalendarEventCopyEndTime>"
                    + "<OPFCalendarEventIsRecurring>1</OPFCalendarEventIsRecurring>"
                    + "<OPFRecurrencePatternType>OPFRecurrencePatternWeekly</OPFRecurrencePatternType>"
                    + "<OPFRecurrenceCopyStartDate>2026-12-07T00:00:00</OPFRecurrenceCopyStartDate>"
                    + "<OPFRecurrenceCopyEndDate>2027-03-01T00:00:00</OPFRecurrenceCopyEndDate>"
                    + "<OPFRecurrencePatternInterval>1</OPFRecurrencePatternInterval><monday>1</monday>"
                    + "</appointment><appointment>"
                    + "<OPFCalendarEventCopySummary>Dentist</OPFCalendarEventCopySummary>"
                    + "<OPFCalendarEventCopyStartTime>2026-12-09T15:00:00</OPFCalendarEventCopyStartTime>"
                    + "<OPFCalendarEventCopyEndTime>2026-12-09T15:30:00</OPFCalendarEventCopyEndTime>"
                    + "</appointment></appointments>"),
                Entry("Accounts/me@example.com/Tasks.xml", "<tasks><task>"
                    + "<OPFTaskCopyName>Write summary</OPFTaskCopyName>"
                    + "<OPFTaskCopyNotePlain>Two pages at most.</OPFTaskCopyNotePlain>"
                    + "<OPFTaskCopyDueDateTime>2026-12-18T17:00:00</OPFTaskCopyDueDateTime>"
                    + "<OPFTaskGetPriority>2</OPFTaskGetPriority>"
                    + "</task></tasks>"),
                Entry("Accounts/me@example.com/Contacts.xml", "<contacts><contact>"
                    + "<OPFContactCopyFirstName>Ann</OPFContactCopyFirstName><OPFContactCopyLastName>Lee</OPFContactCopyLastName>"
                    + "<OPFContactCopyCellPhone>555-0101</OPFContactCopyCellPhone>"
                    + "<OPFContactCopyDefaultEmailAddress><contactEmailAddress OPFContactEmailAddressAddress=\"ann@example.com\"/></OPFContactCopyDefaultEmailAddress>"
                    + "</contact><contact>"
                    + "<OPFContactCopyFirstName>Bob</OPFContactCopyFirstName><OPFContactCopyLastName>Stone</OPFContactCopyLastName>"
                    + "</contact></contacts>"),
            };
        }

        public static KeyValuePair<string, string> Entry(string name, string content)
        {
            // The name is the entry's path inside the archive and the content is its text.
            return new KeyValuePair<string, string>(name, content);
        }

        /// <summary>
        /// Scans the archive as the main form does, storing calendar, tasks and contacts as their events come.
        /// </summary>
        public static int Scan(string path)
        {
            // A new importer is used for each scan, so handlers from earlier scans are not
            // attached.
            AddOLMToDatabase add = new AddOLMToDatabase();
            int fileId = -1;
            ManualResetEvent done = new ManualResetEvent(false);
            // The store handlers below read fileId only when they run. They get the real id only
            // if raiseFileId has fired before them; otherwise the items are stored under -1.
            add.raiseFileId += id => fileId = (int)id;
            // Calendar, task and contact items are stored with folder id 0, which the first scan
            // test expects in FolderId.
            add.CalendarComplition += item => add.callAddCalendarToDB(item, fileId.ToString(), 0);
            add.TaskComplition += item => add.callAddTaskToDB(item, fileId.ToString(), 0);
            add.ContactComplition += item => add.callAddContactToDB(item, fileId.ToString(), 0);
            add.CompletionEvent += () => done.Set();
            // False from callReadZipFile means a new scan started. It finishes later and signals
            // CompletionEvent, so the wait below allows up to 60 seconds for it.
            Assert.False(add.callReadZipFile(path, ""));
            Assert.True(done.WaitOne(60000), "the scan did not complete");
            // Returns -1 if raiseFileId never fired.
            return fileId;
        }
    }
}

/*
 * Holds the fixed text names of the database tables and their columns as static string fields,
 * grouped one class per table, plus two small instance holders for attachment and calendar text.
 * The same names recur across groups: FileId appears in the mail, attachment, folder, file,
 * calendar, task and contact groups, and a folder key in most of them, so rows of each kind can be
 * tied back to a scanned file and folder. No class here has methods; every member is a field with
 * an initialiser.
 */
using ZipFileReader;

namespace OLMManager
{
    /// <summary>
    /// all keys are defined in this class for database column and index.
    /// </summary>
    internal class TableName
    {
        /// <summary>
        /// Each field is a table name. The fields are static but not readonly, so an assignment
        /// anywhere replaces the name for every later reader in the process.
        /// </summary>
        public static string StrTBLFolder = "Folder";
        public static string StrTBLEmails = "Emails";
        public static string StrTBLAttach = "Attachments";
        public static string StrTBLFile = "File_Info";
        public static string StrTBLCalendar = "Calendar";
        public static string StrTBLTasks = "Tasks";
        public static string StrTBLContact = "Contacts";
    };

    /// <summary>
    /// Column names for mail rows; the offset pair and the date columns line up with the long and
    /// DateTime fields of MailProperties.
    /// </summary>
    internal class MailFields
    {
        public static string StrMailId = "EmailID";
        public static string StrSubject = "Subject";
        public static string StrSenderName = "MailFrom";
        public static string StrSenderAddr = "SenderEmailAddress";
        public static string StrTo = "To";
        public static string StrCC = "CC";
        public static string StrFolderID = "FolderID";
        public static string StrIsAttach = "hasAttachment";
        public static string StrRecDate = "ReceivedTime";
        public static string StrSentDate = "SentOn";
        /// <summary>
        /// The attachment group reuses this exact StartOffset and EndOffset text, so both tables
        /// keep a start and end position under identical column names.
        /// </summary>
        public static string StrStartOff = "StartOffset";
        public static string StrEndOff = "EndOffset";
        public static string StrFileId = "FileId";

   
    };
    /// <summary>
    /// Column names for attachment rows. FileName and Location carry the same text as two
    /// FileFields entries, though the field names differ (FileFields calls its Location column
    /// StrPath).
    /// </summary>
    internal class AttachmentFields
    {
        public static string StrAttachID = "AttachmentID";
        public static string StrFileName = "FileName";
        public static string StrLocation = "Location";
        public static string StrFileSize = "FileSize";
        /// <summary>
        /// Same text as MailFields.StrMailId, so an attachment row names its mail under the key
        /// column that the mail table uses.
        /// </summary>
        public static string StrMailID = "EmailID";
        public static string StrStartOffset = "StartOffset";
        public static string StrEndOffset = "EndOffset";
        public static string StrFileId = "FileId";
        public static string StrFolderID = "FolderID";
    };

    /// <summary>
    /// Column names for folder rows. StrPath here is FolderPath, not the Location text that
    /// FileFields.StrPath holds, so look columns up by value, not by field name.
    /// </summary>
    internal class FolderFields
    {

        public static string StrFolderID = "FolderID";
        public static string StrFolderName = "FolderName";
        public static string StrPath = "FolderPath";
        public static string StrFileId = "FileId";
    };

    /// <summary>
    /// Column names for the rows that describe each scanned file; FileId is the key the other
    /// groups repeat.
    /// </summary>
    internal class FileFields
    {

        public static string StrFileID = "FileId";
        public static string StrFileName = "FileName";
        /// <summary>
        /// Despite the field name, the column text is Location, the same text as
        /// AttachmentFields.StrLocation.
        /// </summary>
        public static string StrPath = "Location";
        public static string StrSize = "Size";
        public static string StrStatus = "Status";
        public static string StrLastScan = "LastOn";
        public static string StrScanTime = "ScanTime";
    };

    /// <summary>
    /// A per-instance holder, not a name table: three strings for one attachment's name, location
    /// and size. All three start as empty rather than null, and the size is kept as text.
    /// </summary>
    internal class AttachFileParameter
    {
        public string m_strFileName = string.Empty;
        public string m_strLocation = string.Empty;
        public string m_strFileSize = string.Empty;
    };

    /// <summary>
    /// Column names for calendar rows. The recurrence columns RecPattern, Days, Months, DayOfMonth,
    /// Week, RecStartDate and RecEndDate, and Category too, use the same text as in TaskFields.
    /// </summary>
    internal class CalendarFields
    {

        public static string StrCalId = "CalendarID";
        public static string StrSummary = "Summary";
        public static string StrBody = "Body";
        public static string StrLocation = "Location";
        public static string StrAttende = "Attendee";
        public static string StrTimeZone = "Timezone";
        public static string StrCategory = "Category";
        public static string StrRStartDate = "RecStartDate";
        public static string StrREndDate = "RecEndDate";
        public static string StrEStartTime = "EventStartTime";
        public static string StrEEndTime = "EventEndTime";
        public static string StrIsRec = "IsRecurring";
        public static string StrRecPattern = "RecPattern";
        public static string StrDays = "Days";
        /// <summary>
        /// Spelled FolderId here, and in the task and contact groups, but FolderID in the mail,
        /// attachment and folder groups; a case-sensitive comparison treats these as different
        /// strings.
        /// </summary>
        public static string StrFolderId = "FolderId";
        public static string StrFileId = "FileId";
        public static string StrMonth = "Months";
        public static string StrDayOfMonth = "DayOfMonth";
        public static string StrWeek = "Week";
        public static string StrNoEndDate = "NoEndDate";
        public static string StrAlDayEvent = "AllDayEvent";
        public static string StrAtendeName = "AttendeeName";
        public static string StrAtendeType = "AttendeeType";
        public static string StrOccurrence = "Occurrence";
        public static string StrRemB4Start = "RemBeforeStart";
        public static string StrBusyStatus = "BusyStatus";
        public static string StrSensitivity = "Sensitivity";
        public static string StrDuration = "Duration";
        public static string StrInterval = "Interval";
    }


    /// <summary>
    /// Public, unlike the name tables. Its one value has the same text as TableName.StrTBLCalendar.
    /// </summary>
    public class Message
    {
        public static string StrCal = "Calendar";

    };


    /// <summary>
    /// Column names for task rows. StrName holds the text Subject, the same as
    /// MailFields.StrSubject, and StrStatus holds Status, as in FileFields.
    /// </summary>
    internal class TaskFields
    {

        public static string StrTaskId = "TaskId";
        public static string StrName = "Subject";
        public static string StrNotePlain = "NotePlain";
        public static string StrStartDate = "StartDate";
        public static string StrCompDate = "CompletedDate";
        public static string StrDueDate = "DueDate";
        public static string StrStatus = "Status";
        public static string StrPriority = "Priority";
        public static string StrReminder = "Reminder";
        public static string StrRecPattern = "RecPattern";
        public static string StrDays = "Days";
        public static string StrMonth = "Months";
        public static string StrDayOfMonth = "DayOfMonth";
        public static string StrWeek = "Week";
        public static string StrRecStart = "RecStartDate";
        public static string StrRecEnd = "RecEndDate";
        public static string StrFolderId = "FolderId";
        public static string StrFileId = "FileId";
        public static string StrCategory = "Category";

    }

    /// <summary>
    /// Column names for contact rows. Several field names and texts part ways, such as StrAnny,
    /// StrBHome and StrNotesP, so match a column by its string value.
    /// </summary>
    internal class ContactFields
    {

        public static string StrContactId = "ContactId";
        public static string StrName = "Name";
        public static string StrTitle = "Title";
        public static string StrEmail = "EmailAddress";
        public static string StrAnny = "Annivarsary";
        public static string StrBirth = "BirthDay";
        public static string StrNickName = "NickName";
        public static string StrPager = "Pager";
        public static string StrNotesP = "NotesP";
        public static string StrSpouse = "SpouseName";
        public static string StrBTitle = "BusinessTitle";
        public static string StrBState = "BState";
        public static string StrBCountry = "BCountry";
        public static string StrBCity = "BCity";
        public static string StrBCompany = "BCompany";
        public static string StrBFax = "BFax";
        public static string StrBHome = "Bhome";
        public static string StrBPhone = "BPhone";
        public static string StrBAddr = "Baddr";
        public static string StrBZipCode = "BZipCode";
        public static string StrCellPhone = "CellPhone";
        public static string StrHCity = "HCity";
        public static string StrHState = "HState";
        public static string StrHCountry = "HCountry";
        public static string StrHAddr = "HAddr";
        public static string StrHPhone = "HPhone";
        public static string StrHZipCode = "HZipCode";
        public static string StrFileId = "FileId";
        public static string StrFolderId = "FolderId";
        public static string StrHPhone1 = "HPhone1";
        public static string StrHPhone2 = "HPhone2";
        public static string StrHFax = "HFax";
        public static string StrBPhone2 = "BPhone2";
        public static string StrBDept = "BDept";
        public static string StrChildren = "Children";
        public static string StrIM = "IM";
        public static string StrSuffix = "Suffix";
        /// <summary>
        /// This text differs from the Category text used by the calendar and task groups, so one
        /// shared name will not find both columns.
        /// </summary>
        public static string StrCategory = "Catergory";
        public static string StrAssistant = "Assistant";
        public static string StrHWebPage = "HomeWebPage";
        public static string StrCustomPhone = "CustomPhone";
        public static string StrFName = "FName";
        public static string StrMName = "MName";
        public static string StrLName = "LName";
    }
    /// <summary>
    /// An instance holder with three strings for a start, an end and a text, each empty rather than
    /// null until set; it holds no column names.
    /// </summary>
    public class CalFields
    {
        public string m_StrStart = string.Empty;
        public string m_StrEnd = string.Empty;
        public string m_StrText = string.Empty;
    }
}

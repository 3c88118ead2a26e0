using System;
using System.Collections.Generic;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;
using SelriVel.Migration.Tools.Properties;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Dispaly Message
    /// </summary>
    class Message
    {
        /// <summary>
        /// Application Title
        /// </summary>
        public static string StrAppTitle = "PrinoVex OLM Viewer v2.0";
        /// <summary>
        /// Application Version
        /// </summary>
        public static string StrAppVersion = "v2.0.0.0";
        /// <summary>
        /// Application Name
        /// </summary>
        public static string StrAppName = "PrinoVex OLM Viewer";
        /// <summary>
        /// Company Name
        /// </summary>
        public static string StrCompanyName = "SelriVel Technology Private Limited";
        /// <summary>
        /// Company web site link
        /// </summary>
        public static string StrWeb = "http://www.olmviewer-vendor.example/";
        /// <summary>
        /// Store File Name
        /// </summary>
        public static string StrFileName;
        /// <summary>
        /// Store Null Attachment Value
        /// </summary>
        public static string StrNullAttach = "No Attachment";
        /// <summary>
        /// Store Calendar
        /// </summary>
        public static string StrCal = "Calendar";
        /// <summary>
        /// Stroe Task
        /// </summary>
        public static string StrTask = "Task";
        /// <summary>
        /// Stroe Contact
        /// </summary>
        public static string StrContact = "Contact";
        /// <summary>
        /// Comes From
        /// </summary>
        public static string StrComeFrom = string.Empty;
        /// <summary>
        /// Bool Value For Search
        /// </summary>
        public static bool bIsSearch = false;
        /// <summary>
        /// Boolean Value For File Scanning
        /// </summary>
        public static bool bFileScanning = false;
        /// <summary>
        /// Boolean Value for file was scan completed
        /// </summary>
        public static bool bFileScanComplete = false;
        /// <summary>
        /// Boolean Value for First Time
        /// </summary>
        public static bool bFirstTime = true;
        /// <summary>
        /// Boolean Value for First Node Selected
        /// </summary>
        public static bool IsFirstNode = false;
        /// <summary>
        /// Set Flag For Save File
        /// </summary>
        public static bool bSaveFile = false;
        /// <summary>
        /// These flags are static, so one value is shared by every form and thread in the process.
        /// The Load...View flags start false and the ...ScanOnce flags start true.
        /// </summary>
        public static bool bLoadTaskView=false;
        public static bool bTaskScanOnce = true;
        public static bool bLoadContactView = false;
        public static bool bContactScanOnce = true;
        public static bool bCalendarScanOnce = true;
        public static bool bIsCopyDone = false;
        /// <summary>
        /// Object For Add To Database
        /// </summary>
        internal static OLMManager.AddOLMToDatabase f_objAddToDb;
        /// <summary>
        /// Object For Display Mail Control
        /// </summary>
        internal static DisplayMailControl f_objDisplayControl;
        /// <summary>
        ///  Object For Main Form
        /// </summary>
        internal static formMain objMailForm;
        /// <summary>
        /// Object For Task UserControl
        /// </summary>
        internal static TaskControl objTaskControl;
        /// <summary>
        /// Object For Contact UserControl
        /// </summary>
        internal static ContactControl objContactControl;
        /// <summary>
        /// Object For List Of Mail Item
        /// </summary>
        internal static List<ItemInfo> ObjLst = new List<ItemInfo>();
        /// <summary>
        /// Built once, when the class is first used, not once per form, so every user of
        /// ObjGridView works on the same grid instance.
        /// </summary>
        internal static DataGridView ObjGridView = new System.Windows.Forms.DataGridView();
        /// <summary>
        /// Object For Processing Window
        /// </summary>
        internal static Processing ObjProcessing;
        /// <summary>
        /// Integer For File ID Convention
        /// </summary>
        public static int IntFileId = 0;
        /// <summary>
        /// Integer For Main Folder ID Convention
        /// </summary>
        public static int IntFolderId = -1;
        /// <summary>
        /// Integer For Contact Folder ID Convention
        /// </summary>
        public static int IntContactFolderId = -1;
    }

    /// <summary>
    /// Task Class For Store Task Properties
    /// </summary>
    public class TaskTempProp
    {
        /// <summary>
        /// Store Subject
        /// </summary>
        public string StrSub;
        /// <summary>
        /// Store Body
        /// </summary>
        public string StrNoteP;
        /// <summary>
        /// Start Date
        /// </summary>
        public string StrStart;
        /// <summary>
        /// Like every field here it starts as an empty string, so a value the reader never fills
        /// shows blank instead of null.
        /// </summary>
        public string StrComp;
        /// <summary>
        /// Due Date
        /// </summary>
        public string StrDue;
        /// <summary>
        /// Store Status
        /// </summary>
        public string StrStatus;
        /// <summary>
        /// Store Priority
        /// </summary>
        public string StrPriority;
        /// <summary>
        /// Set Reminder Or Not
        /// </summary>
        public string StrReminder;
        /// <summary>
        /// Same empty-string default as the fields above.
        /// </summary>
        public string StrRec;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public TaskTempProp()
        {
            // No field is left null after construction, so callers can Trim or concatenate without
            // a null check.
            StrSub = string.Empty;
            StrNoteP = string.Empty;
            StrStart = string.Empty;
            StrComp = string.Empty;
            StrDue = string.Empty;
            StrStatus = string.Empty;
            StrPriority = string.Empty;
            StrReminder = string.Empty;
            StrRec = string.Empty;
        }
    }
    /// <summary>
    /// Display holder for one contact. Every member is plain text, including the birthday and
    /// anniversary, so nothing is parsed or validated here.
    /// </summary>
    public class ContactTempProp
    {
        public string StrName;
        public string StrNickName;
        public string StrBirth;
        public string StrSpouse;
        public string StrCell;
        public string StrPager;
        public string StrAnni;
        public string StrHAddr1;
        public string StrBAddr1;
        public string StrNote;
        public string StrEmail;
        public string StrProfile;
        public string StrHPhone;
        public string StrBPhone;

        /// <summary>
        /// Sets all fourteen fields to empty strings, never null.
        /// </summary>
        public ContactTempProp()
        {
            StrName = string.Empty;
            StrNickName = string.Empty;
            StrBirth = string.Empty;
            StrSpouse = string.Empty;
            StrCell = string.Empty;
            StrPager = string.Empty;
            StrAnni = string.Empty;
            StrHAddr1 = string.Empty;
            StrBAddr1 = string.Empty;
            StrNote = string.Empty;
            StrEmail = string.Empty;
            StrProfile = string.Empty;
            StrHPhone = string.Empty;
            StrBPhone = string.Empty;
        }
    }
    /// <summary>
    /// Display holder for one calendar entry. Start and end stay text, so ordering or comparing
    /// them needs parsing first.
    /// </summary>
    public class CalendarTempProp
    {
        public string StrSummary;
        public string StrTo;
        public string StrRecurrence;
        public string StrStart;
        public string StrEnd;
        public string StrLocation;
        public string StrTimeZone;
        public string StrNote;
        /// <summary>
        /// All eight fields start empty, never null.
        /// </summary>
        public CalendarTempProp()
        {
            StrSummary = string.Empty;
            StrTo = string.Empty;
            StrRecurrence = string.Empty;
            StrStart = string.Empty;
            StrEnd = string.Empty;
            StrLocation = string.Empty;
            StrTimeZone = string.Empty;
            StrNote = string.Empty;
        }
    }
    /// <summary>
    /// One entry shown in a time-based list: a start and an end, a label, and a colour kept as four
    /// separate ints instead of a Color.
    /// </summary>
    public class ItemInfo
    {
        /// <summary>
        /// Leaves every field at its default: DateTime.MinValue for both times, null Text, zero in
        /// all four channels and a null f_objSubInfo.
        /// </summary>
        public ItemInfo()
        {

        }
        /// <summary>
        /// Splits the colour into its channels, each from 0 to 255. f_objSubInfo is not set here
        /// and stays null until a caller assigns it.
        /// </summary>
        public ItemInfo(DateTime startTime, DateTime endTime, string text, System.Drawing.Color color)
        {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Text = text;
            // For Color.Red this stores A=255, R=255, G=0, B=0, and Color.FromArgb(A, R, G, B)
            // rebuilds the same colour.
            this.A = color.A;
            this.R = color.R;
            this.G = color.G;
            this.B = color.B;
        }
        public DateTime StartTime;
        public DateTime EndTime;
        public string Text;
        public int A;
        public int R;
        public int G;
        public int B;
        /// <summary>
        /// Extra details of the entry; null unless the caller sets it.
        /// </summary>
        public SubInfo f_objSubInfo;
    }

    /// <summary>
    /// Detail record hung on an ItemInfo through f_objSubInfo; all values are text.
    /// </summary>
    public class SubInfo
    {
        public string StrRecurrence;
        public string StrNote;
        public string StrLocation;
        public string StrTimeZone;
        public string StrAttendee;
        public string StrSummary;
        public string StrStart;
        public string StrEnd;
        /// <summary>
        /// All eight fields start empty, never null.
        /// </summary>
        public SubInfo()
        {
            StrRecurrence = string.Empty;
            StrNote = string.Empty;
            StrLocation = string.Empty;
            StrTimeZone = string.Empty;
            StrAttendee = string.Empty;
            StrSummary = string.Empty;
            StrStart = string.Empty;
            StrEnd = string.Empty;
        }
    }
}

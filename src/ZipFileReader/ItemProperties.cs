/*
 * Declares plain data carriers for mail, attachment, contact, calendar, task and recurrence items,
 * plus small classes of fixed text for recurrence kinds, statuses and importance levels. Every
 * member is a public field with no logic, so callers fill and read the fields directly. String
 * fields start as the empty string, so an unset one reads as "" rather than null. Numeric, bool
 * and DateTime fields start at their defaults of 0, false and DateTime.MinValue. The one reference
 * field left null until assigned is MailProperties.ObjArrayAttachments.
 */
using System;
using System.Collections;

namespace ZipFileReader
{

	/// <summary>
	/// One mail item. IntIsAttachment is an int rather than a bool, and IntAttachCount is stored
	/// apart from the attachment list, so this class keeps no link between the count and the list.
	/// </summary>
	public class MailProperties
	{
		public string StrSubject = string.Empty;
		public string StrSenderName = string.Empty;
		public string StrSenderEmailAddr = string.Empty;		
		public string StrTo = string.Empty;
		public string StrCC = string.Empty;	
		public string StrBcc = string.Empty;
		public int IntIsAttachment;
		public string StrFolderPath = string.Empty;
		/// <summary>
		/// Both times stay at DateTime.MinValue unless set, so a caller cannot tell a missing date
		/// from a real one by null.
		/// </summary>
		public DateTime ObjReceivedTime;
		public DateTime ObjSentTime;
		/// <summary>
		/// Positions are longs, so values above int.MaxValue fit.
		/// </summary>
		public long LngStartOffset;
		public long LngEndOffset;
		public int IntAttachCount;
        /// <summary>
        /// An untyped ArrayList that is left null. A reader must check for null before enumerating,
        /// and each item comes back as object and needs a cast.
        /// </summary>
        public ArrayList ObjArrayAttachments;
	}

	/// <summary>
	/// One attachment: a name, a path, start and end offsets and a length, with the offsets and
	/// length all held as long.
	/// </summary>
	public class AttachmentProperties
	{
		public string StrFileName = string.Empty;
		public string StrRawFilePath = string.Empty;
		public long LngStartOffset;
		public long LngEndOffset;
		public long LngFileLength;
	}

	/// <summary>
	/// One contact with every value held as text, dates such as birthday and anniversary included.
	/// It has three email slots, while ContactFields names a single EmailAddress column.
	/// </summary>
	public class ContactProperties
	{
		public string StrFirstName = string.Empty;
		public string StrLastName = string.Empty;
		public string StrMiddleName = string.Empty;
		public string StrTitle = string.Empty;
		public string StrEmailAddress1 = string.Empty;
		public string StrEmailAddress2 = string.Empty;
		public string StrEmailAddress3 = string.Empty;
		public string StrAnniversary = string.Empty;
		public string StrAssistant = string.Empty;
		public string StrBirthday = string.Empty;
		public string StrInterests = string.Empty;
		public string StrNickName = string.Empty;
		public string StrPager = string.Empty;
		public string StrNotesPlain = string.Empty;
		public string StrCategory = string.Empty;
		public string StrSpousesName = string.Empty;		
		public string StrChildren = string.Empty;
		public string StrIMEmailAddress = string.Empty;
		public string StrNameSuffix = string.Empty;		
		public string StrBusinessTitle = string.Empty;	
		public string StrBusinessCity = string.Empty;
		public string StrBusinessState = string.Empty;
		public string StrBusinessCountry = string.Empty;
		public string StrBusinessCompany = string.Empty;
		public string StrBusinessDept = string.Empty;
		public string StrBusinessFax = string.Empty;
		public string StrBusinessHome = string.Empty;
		public string StrBusinessPhone = string.Empty;
		public string StrBusinessPhone2 = string.Empty;
		public string StrBusinessStreetAddr = string.Empty;		
		public string StrBusinessZip = string.Empty;
		public string StrCellPhone = string.Empty;
		public string StrHomeCity = string.Empty;
		public string StrHomeState = string.Empty;
		public string StrHomeCountry = string.Empty;
		public string StrHomeFax = string.Empty;
		public string StrHomePhone = string.Empty;
		public string StrHomePhone1 = string.Empty;
		public string StrHomePhone2 = string.Empty;
		public string StrHomeStreetAddr = string.Empty;
		public string StrHomeZip = string.Empty;
		public string StrHomeWebPage = string.Empty;
		public string StrCustomPhone = string.Empty;
	}

	/// <summary>
	/// One calendar entry. Dates and times are strings, the reminder, all-day and no-end flags are
	/// bools, and duration and interval are ints. StrIsRecurring is text, not a bool.
	/// </summary>
	public class CalendarProperties
	{
		public string StrRecStartDate = string.Empty;
		public string StrRecEndDate = string.Empty;
		public string StrCalStartTime = string.Empty;
		public string StrCalEndTime = string.Empty;
		public string StrSummary = string.Empty;
		public string StrDescPlainBody = string.Empty;
		public string StrLocation = string.Empty;
		public string StrCategoryList = string.Empty;
		public string StrSensitivity = string.Empty;
		public string StrAttendeeAddr = string.Empty;
		public string StrAttendeeName = string.Empty;
		public string StrAttendeeType = string.Empty;
		public string StrTimeZone = string.Empty;
		public string StrIsRecurring = string.Empty;
		public string StrDays = string.Empty;
		public string StrRecPattern = string.Empty;
		public string StrMonth = string.Empty;
		public string StrDayOfMonth = string.Empty;
		public string StrWeek = string.Empty;
		public string StrOccurrences = string.Empty;
		/// <summary>
		/// Kept apart from StrReminderMinB4Start, so a minutes value may be present while this flag
		/// is still false.
		/// </summary>
		public bool BReminderSet;		
		public string StrReminderMinB4Start = string.Empty;
		public string StrBusyStatus = string.Empty;
		public bool BAllDayEvent;
		public bool BNoEndDate;
		public int IntDuration;
		public int IntInterval;	
	}

	/// <summary>
	/// One task, with every value, dates and priority included, as text. Both StrNote and
	/// StrNotePlain exist, while TaskFields names only a NotePlain column.
	/// </summary>
	public class TaskProperties
	{
		public string StrTaskName = string.Empty;
		public string StrNotePlain = string.Empty;
		public string StrNote = string.Empty;
		public string StrStartDate = string.Empty;
		public string StrCompletedDate = string.Empty;
		public string StrDueDate = string.Empty;
		public string StrStatus = string.Empty;
		public string StrPriority = string.Empty;
		public string StrReminder = string.Empty;
		public string StrAttendeeAddr = string.Empty;
		public string StrDays = string.Empty;
		public string StrRecPattern = string.Empty;
		public string StrMonth = string.Empty;
		public string StrDayOfMonth = string.Empty;
		public string StrWeek = string.Empty;
		public string StrRecStartDate = string.Empty;
		public string StrRecEndDate = string.Empty;
		public string StrCategory = string.Empty;
	}

	/// <summary>
	/// Display text for six recurrence kinds. Yearly and monthly each come in absolute and relative
	/// forms, followed by weekly and daily.
	/// </summary>
	public class RecPattern
	{
		public static string AbsoluteYearly = "Absolute Yearly";
		public static string RelativeYearly = "Relative Yearly";
		public static string AbsoluteMonthly = "Absolute Monthly";
		public static string RelativeMonthly = "Relative Monthly";
		public static string Weekly = "Weekly";
		public static string Daily = "Daily";
	}

	/// <summary>
	/// Recurrence details on their own. The weekday list is StrWeekDays here but StrDays on the
	/// calendar and task classes.
	/// </summary>
	public class RecProperties
	{
		public string StrStartDate = string.Empty;
		public string StrEndDate = string.Empty;
		public string StrMonth = string.Empty;
		public string StrDayOfMonth = string.Empty;
		public string StrWeek = string.Empty;
		public string StrWeekDays = string.Empty;
		public string StrOccurrences = string.Empty;
		public bool BNoEndDate;
		public int IntDuration;
		public int IntInterval;
	}

	/// <summary>
	/// Text values for one completion status and four availability states. Like the other constants
	/// they are static and assignable, so a change affects every reader.
	/// </summary>
	public class Status
	{
		public static string StrCompleted = "Complete";
		public static string StrFree = "Free";
		public static string StrTentative = "Tentative";
		public static string StrBusy = "Busy";
		public static string StrOutOfOffice = "OutOfOffice";
	}

	/// <summary>
	/// Text for three importance levels, from high to low.
	/// </summary>
	public class Importance
	{
		public static string StrHigh = "High";
		public static string StrNormal = "Normal";
		public static string StrLow = "Low";
	}
		
}

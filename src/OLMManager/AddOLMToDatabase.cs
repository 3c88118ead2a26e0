/*
 * Imports a zipped mail archive through ZipReader into database tables reached through
 * DataAccessLayer, and serves lookups over those tables. callReadZipFile drops an earlier import
 * of the same path whose status is no, inserts a file row, starts a worker thread and then starts
 * the reader. The reader's mail events fill a synchronized queue that the worker drains into
 * fillMailInfoToDatabase. The reader's completion event clears a volatile flag, so the worker
 * empties the queue and raises CompletionEvent. Calendar, task and contact objects are only
 * forwarded as events and are stored through the callAdd...ToDB methods. Most methods log their
 * own exceptions and return a default value instead of throwing.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Specialized;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using PrinoVex.Archiving.Engine;
using ZipFileReader;
using log4net;
using log4net.Config;

namespace OLMManager
{
    /// <summary>
    /// An instance holds the connection settings, the id of the file being imported and the mail
    /// queue it shares with the worker thread. Each database method creates its own DataAccessLayer
    /// from m_strConnString and m_objStoreType, so no connection object is kept between calls.
    /// Public events let the caller follow an import: raiseFileId first, then createTreeView and
    /// the item events while parsing runs, and CompletionEvent last.
    /// </summary>
    public class AddOLMToDatabase
    {
        /// <summary>
        /// Read from the OLM_Mail setting, with each occurrence of the token startup replaced by
        /// the executable's directory. If the constructor fails after reading the setting but
        /// before the replacement, the string stays as read. If the setting is absent, the string
        /// ends up null.
        /// </summary>
        private string m_strConnString = string.Empty;
        /// <summary>
        /// Producer is the reader's mail event handler and consumer is DeQueueFileEntry on the
        /// worker thread. The constructor wraps the queue with Queue.Synchronized, so each Enqueue,
        /// Dequeue and Count call takes the queue's lock.
        /// </summary>
        private Queue    m_objQueue     = null;
        /// <summary>
        /// Keeps the worker loop running. callReadZipFile sets it to true just before starting the
        /// worker, and the reader's completion handler sets it to false. volatile makes the
        /// worker's repeated read see the write made on the other thread instead of a cached value.
        /// </summary>
        private volatile bool m_bReadQueue = true;
        /// <summary>
        /// Id of the file row for the current import, and -1 until callReadZipFile looks one up.
        /// The worker thread reads it through fillMailInfoToDatabase and callMailDatabaseInfo, so
        /// callReadZipFile assigns it before the worker starts, and every queued mail is stored
        /// under it.
        /// </summary>
        private int      m_intFileId     = -1;
        /// <summary>
        /// Kind of store handed to each DataAccessLayer. MSAccess stays in force when the StoreType
        /// setting cannot be parsed, because the exception leaves the constructor before the
        /// assignment.
        /// </summary>
        private DataAccessLayer.StoreType m_objStoreType = DataAccessLayer.StoreType.MSAccess;

        /// <summary>
        /// One static logger named AddOLMToDatabase, shared by all instances. Each catch block in
        /// the class writes the exception message and then its stack trace to it at Error level.
        /// </summary>
        public static log4net.ILog m_objLog4Net = log4net.LogManager.GetLogger("AddOLMToDatabase");

        //calling events to user interface.
        public delegate void OnMailComplition(object p_obj);
       
        /// <summary>
        /// Forwarded from ZipReader's calendar event with the same object. Nothing reaches the
        /// database on this path; storing happens only through callAddCalendarToDB, which needs the
        /// file and folder ids from its caller.
        /// </summary>
        public delegate void OnCalendarComplition(object p_obj);
        public event OnCalendarComplition CalendarComplition;

        /// <summary>
        /// Raised with the reader's contact object unchanged. A subscriber stores it with
        /// callAddContactToDB, which flattens the name and e-mail parts before inserting.
        /// </summary>
        public delegate void OnContactComplition(object p_obj);
        public event OnContactComplition ContactComplition;

        /// <summary>
        /// Raised with the reader's task object unchanged. callAddTaskToDB is the storing path, and
        /// it converts the task's dates before the insert.
        /// </summary>
        public delegate void OnTaskComplition(object p_obj);
        public event OnTaskComplition TaskComplition;

        /// <summary>
        /// Raised by DeQueueFileEntry only after the reader has signalled completion and the queue
        /// has been emptied, so by then every queued mail has passed through
        /// fillMailInfoToDatabase. Handlers run on that worker thread, not on the thread that
        /// called callReadZipFile.
        /// </summary>
        public delegate void OnCompletion();
        public event OnCompletion CompletionEvent;

        /// <summary>
        /// Raised with the folder path string the first time that path gets a folder row for the
        /// current file. It fires after the insert and before the new id is read back, so a handler
        /// sees each folder once per import.
        /// </summary>
        public delegate void OnCreateTreeView(object p_obj);
        public event OnCreateTreeView createTreeView;
       
        /// <summary>
        /// Raised from callReadZipFile with the boxed id of the newly inserted file row. This
        /// happens before the worker thread and the reader start, so handlers can already query by
        /// that id.
        /// </summary>
        public delegate void onFetchingFileId(object p_obj);
        public event onFetchingFileId    raiseFileId;

        
       
       
        /// <summary>
        /// The order matters: the connection string is read before StoreType is parsed, and the
        /// startup replacement runs last. A missing or invalid StoreType value therefore leaves the
        /// store type at MSAccess and the connection string unreplaced. Failures are logged rather
        /// than thrown, so construction itself does not fail on bad settings.
        /// </summary>
        public AddOLMToDatabase()
        {
            try
            {
                string strPath = string.Empty;

                // Wrapped once here; every later queue access goes through this synchronized
                // wrapper, which the reader's event handler and the worker thread share.
                m_objQueue = Queue.Synchronized(new Queue());

                // Loads log4net settings from the application configuration file, so the shared
                // logger writes wherever that file directs.
                log4net.Config.XmlConfigurator.Configure();

                //getting connection string from application config file.
                m_strConnString = ConfigurationSettings.AppSettings["OLM_Mail"];
                // Enum.Parse here is case-sensitive and throws on a null or unknown name. The
                // exception skips the startup replacement below, is caught, and leaves the default
                // store type.
                m_objStoreType = (DataAccessLayer.StoreType)Enum.Parse(typeof(DataAccessLayer.StoreType), ConfigurationSettings.AppSettings["StoreType"]);

                //getting the path of the executable
                strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);    
                
                //concatinating executable path to the path of access database specifing   in connection string.
                m_strConnString = m_strConnString.Replace("startup", strPath);

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase [Constructor] :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }

        #region Declaration Functions

        /// <summary>
        /// Method To delete all tables.
        /// </summary>
        public void callToDeleteTable(int p_intFileId)
        {                      
           // Removes the attachment, email and folder rows that belong to a file. The file row and
           // the calendar, task and contact tables are not in the list; callReadZipFile deletes
           // the file row itself before calling this.
           try
            {
                string[] strTableArr;
                // A negative id clears all three tables completely. For example, -1 is the value
                // fetchFileId returns when nothing matches. Zero or a positive id deletes only
                // matching rows: 5 gives DELETE FROM <table> WHERE FileId = 5 on each table, in
                // the order attachments, emails, folders.
                strTableArr = new string[]{TableName.StrTBLAttach,TableName.StrTBLEmails,TableName.StrTBLFolder};

                //deleting all entries of perticular file id if file is not scanned First time.
                if(p_intFileId < 0)
                    ClearDatabaseTable(strTableArr);
                else
                    ClearDatabaseTable(strTableArr,p_intFileId);
            }
           catch (Exception ex)
           {
               m_objLog4Net.Error("AddOLMToDatabase -> callToDeleteTable() :: " + ex.Message);
               m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
           }
        }

        /// <summary>
        /// Method to read the zip file.
        /// </summary>
        /// <param name="p_strScrFilePath">File to be readed.</param>
        /// <param name="p_strDestPath">Destination path for raw files.</param>
        /// <returns>true when the file is already stored, false when it is read afresh.</returns>
        public bool callReadZipFile(string p_strScrFilePath, string p_strDestPath)
        {
            // Stays false when a new import starts or an exception occurs. It becomes true only
            // when the path already has a file row with status yes; in that case no reading,
            // deleting or thread start takes place.
            bool bRetVal = false;
            // Result of inserting the new file row. When it is false, the id is not fetched again
            // and raiseFileId is not raised, but the worker and the reader still start.
            bool bCondition = false;
            try
            {
                m_objLog4Net.Debug("-------------------------- In callReadZipFile (OLMManager.dll)------------------------");

                //checking whether the same file is being read by the user or not.
                if (fetchFileId(p_strScrFilePath,"yes") < 0)
                {
                    // Reached only when no row for this path has status yes. This lookup finds a
                    // row for the same path with status no, or returns -1 when there is none.
                    m_intFileId = fetchFileId(p_strScrFilePath,"no");

                    //removing the entry of previous file from DataBase.
                     string StrFilter;
                    // Only a positive id triggers cleanup: the file row is deleted by its id, then
                    // its attachment, email and folder rows through callToDeleteTable. With -1
                    // nothing is deleted; passing -1 to callToDeleteTable would empty those three
                    // tables for every file.
                    if(m_intFileId > 0)
                    {
                        StrFilter = FileFields.StrFileID + " = "+ m_intFileId;
                        deleteEntryFromTable(TableName.StrTBLFile,StrFilter);
                        callToDeleteTable(m_intFileId);
                    }

                    //Read The file and get its size and send it to method which enters information to database.
                    FileStream f_objFile = new FileStream(p_strScrFilePath, FileMode.Open, FileAccess.Read);
                    // The file is opened only to read its length in bytes, which
                    // callInsertFileInfo turns into gigabytes. The new row gets status no, the
                    // current local time in the current culture's format as its last scan text,
                    // and an empty scan time.
                    bCondition = callInsertFileInfo(Path.GetFileName(p_strScrFilePath), p_strScrFilePath, f_objFile.Length.ToString(), "no",System.DateTime.Now.ToString(),"");
                   
                   
                    f_objFile.Close();
                    
                    //tring to fetch the file id for entered Record.
                    if (bCondition)
                    {
                        // Reads back the id of the row just inserted, by path and status no,
                        // because insertInToDB reports only success and not the new key.
                        // m_intFileId must hold this id before the worker starts.
                        m_intFileId = fetchFileId(p_strScrFilePath,"no");
                        //raised an event to fetch Folderinformation From Database
                        if(raiseFileId != null)
                            raiseFileId(m_intFileId);
                    }
                   
                   
                    //staring a thread which will read from Mail Queue till (m_bReadQueue) is false.
                    m_bReadQueue = true;
                    // The worker starts before the reader, so mails queued by the reader's events
                    // are stored while parsing continues. m_bReadQueue is set to true first, so
                    // the loop does not exit at once after an earlier import left it false.
                    Thread objThread = new Thread(new ThreadStart(this.DeQueueFileEntry));
                    objThread.Start();


                    //Read zip file.
                    ZipFileReader.ZipReader f_objZipREader = new ZipFileReader.ZipReader();

                    //Registering to events.
                    f_objZipREader.CompletionEvent     += new ZipReader.OnCompletion(f_objZipREader_CompletionEvent);  
                    // All handlers are attached before ReadZipEML, so no event is missed. Only the
                    // mail event feeds the queue and the completion event ends the worker; the
                    // calendar, task and contact events are passed on to this class's own
                    // subscribers.
                    f_objZipREader.mailComplition      += new ZipReader.OnMailComplition(f_objZipREader_mailComplition);
                    f_objZipREader.CalendarComplition  += new ZipReader.OnCalendarComplition(f_objZipREader_CalendarComplition);
                    f_objZipREader.TaskComplition      += new ZipReader.OnTaskComplition(f_objZipREader_TaskComplition);
                    f_objZipREader.ContactComplition   += new ZipReader.OnContactComplition(f_objZipREader_ContactComplition);
                  
                    // callReadZipFile never joins the worker thread, so mails may still be stored
                    // after this method returns. CompletionEvent, not the return of this call,
                    // marks the end of storing.
                    f_objZipREader.ReadZipEML(p_strScrFilePath, p_strDestPath);
                    
                }//If condition ends here.
                else
                {
                    // The path is already recorded with status yes, so the caller learns through
                    // the true return value that nothing was read again.
                    bRetVal = true;
                }
                m_objLog4Net.Debug("-------------------------- End callReadZipFile (OLMManager.dll)------------------------");

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callReadZipFile() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bRetVal;
        }
       
        /// <summary>
        /// Event is fired by ZipReader when a contact read from the OLM file.
        /// </summary>
        /// <param name="p_obj"> Object contains all the contact properties.</param>
        private void f_objZipREader_ContactComplition(object p_obj)
        {
            // Passes the reader's contact object through unchanged. Inside this class only
            // callAddContactToDB stores it, and that method needs the file and folder ids from its
            // caller.
            if (ContactComplition != null)
                ContactComplition(p_obj);
        }

        /// <summary>
        /// Event is fired by ZipReader when a Task read from the OLM file.
        /// </summary>
        /// <param name="p_obj"> Object contains all the Task properties.</param>
        private void f_objZipREader_TaskComplition(object p_obj)
        {
            // Forwards the task object as received, without queuing it or writing it, unlike the
            // mail path.
            if (TaskComplition != null)
                TaskComplition(p_obj);
        }

        /// <summary>
        /// Event is fired by ZipReader when a calendar read from the OLM file.
        /// </summary>
        /// <param name="p_obj"> Object contains all the calendar properties.</param>
        private void f_objZipREader_CalendarComplition (object p_obj)
        {
            // Forwards the calendar object on whatever thread the reader raises the event on;
            // callAddCalendarToDB converts and stores it when a subscriber calls it.
            if (CalendarComplition != null)
                CalendarComplition(p_obj);
        }

        /// <summary>
        /// Event is fired by ZipReader when a mail read from the OLM file.
        /// </summary>
        /// <param name="p_obj"> Object contains all the mail properties.</param>
        private void f_objZipREader_mailComplition(object p_obj)
        {
            try
            {
                // The cast requires a MailProperties payload. Any other type throws
                // InvalidCastException, which is logged, and the item is dropped instead of
                // queued.
                MailProperties f_objmailProp = (MailProperties)p_obj;
                // Only enqueues, so the reader's event returns without touching the database. The
                // write happens later on the worker thread in DeQueueFileEntry.
                m_objQueue.Enqueue(f_objmailProp);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> f_objZipREader_mailComplition()[event] :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
        }

        /// <summary>
        /// Event is fired when OLM file is parsed.
        /// </summary>
        private void f_objZipREader_CompletionEvent()
        {
            try
            {
                // Clearing the flag does not stop the worker at once. The worker leaves its loop
                // at the next check, drains whatever is still queued and only then raises
                // CompletionEvent.
                m_bReadQueue = false;
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> f_objZipREader_CompletionEvent()[event] :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
        }
        
        /// <summary>
        /// Method is used to enter information about mail into DataBase.
        /// since there are 3 table in which mail data is stored. this method
        /// calls function corresponding to that table.
        /// </summary>
        /// <param name="p_objmailProp">Properties of perticular mail message.</param>
        public void fillMailInfoToDatabase(MailProperties p_objmailProp)
        {
            try
            {
                // Apostrophes in the folder path become underscores, the same replacement that
                // insertInToDB and fetchFolderIdFromPath apply. This keeps the path raised through
                // createTreeView equal to the stored one: Bob's Mail becomes Bob_s Mail. The
                // caller's mail object is changed in place.
                p_objmailProp.StrFolderPath = p_objmailProp.StrFolderPath.Replace('\'', '_');

                int F_intFolderId = 0;

               
                // Folders are looked up by path within the current file id, so the same path in
                // two imported files maps to two folder rows. 0 means no row exists yet for this
                // file.
                F_intFolderId =  fetchFolderIdFromPath(p_objmailProp.StrFolderPath,m_intFileId);

                // First mail seen in this folder for this file. The folder row is inserted with an
                // empty name and the path as its key, createTreeView is raised, and the id is read
                // back because the insert does not return it.
                if (F_intFolderId == 0)
                {
                    callInsertFolderInfo("",p_objmailProp.StrFolderPath,m_intFileId); //entering folder  record in folderTable.
                    
                    if (createTreeView != null)
                        createTreeView(p_objmailProp.StrFolderPath);
                   
                    // If the folder insert failed, this lookup returns 0 again and the mail is
                    // stored with folder id 0.
                    F_intFolderId = fetchFolderIdFromPath(p_objmailProp.StrFolderPath,m_intFileId);  //fetching folder id of folder record which is inserted in database.
                    callMailDatabaseInfo(p_objmailProp,F_intFolderId);//calling method to enter information to mail table.
                }
                else
                {
                    callMailDatabaseInfo(p_objmailProp, F_intFolderId);//calling method to enter information to mail table.
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fillMailInfoToDatabase() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
        }

        /// <summary>
        /// Method to enter information about calendar into database.
        /// </summary>
        /// <param name="p_obj">Object contains all the calendar property.</param>
        /// <param name="p_strFileId">File Id corresponding to new file.</param>
        /// <param name="p_intFolderId">folder id corresponding to calendar record</param>
        /// <returns>calendar properties say Calendar start time,end time,Description to show in user interface.</returns>
        public CalFields callAddCalendarToDB(object p_obj,string p_strFileId,int p_intFolderId)
        {
            // Returned even when an exception occurs; in that case its start, end and text fields
            // are left as the constructor set them.
            CalFields f_objCalFields = new CalFields();
            try
            {
                CalendarProperties f_objCalProperties = (CalendarProperties)p_obj;
                // Times go through convertTZToDateTime, which parses the text and rewrites it with
                // DateTime.ToString in the current culture. An empty or unparsable time becomes an
                // empty string.
                f_objCalProperties.StrCalStartTime = convertTZToDateTime(f_objCalProperties.StrCalStartTime);
                f_objCalProperties.StrCalEndTime = convertTZToDateTime(f_objCalProperties.StrCalEndTime);
                // The literal No End Date marks an open-ended recurrence and is kept as it is,
                // because parsing it would fail and turn it into an empty string.
                if(!f_objCalProperties.StrRecEndDate.Equals("No End Date"))
                    f_objCalProperties.StrRecEndDate = convertTZToDateTime(f_objCalProperties.StrRecEndDate);

                f_objCalProperties.StrRecStartDate = convertTZToDateTime(f_objCalProperties.StrRecStartDate);
                // Arguments are positional and follow callInsertCalendarInfo's parameter order,
                // which differs from its value-array order. The folder id and four boolean or
                // numeric properties are passed as their ToString text.
                callInsertCalendarInfo(f_objCalProperties.StrRecStartDate, f_objCalProperties.StrRecEndDate, f_objCalProperties.StrCalStartTime,
                           f_objCalProperties.StrCalEndTime, f_objCalProperties.StrIsRecurring, f_objCalProperties.StrRecPattern,
                           f_objCalProperties.StrDays, f_objCalProperties.StrSummary, f_objCalProperties.StrDescPlainBody,
                           f_objCalProperties.StrLocation, f_objCalProperties.StrAttendeeAddr, f_objCalProperties.StrTimeZone,
                           f_objCalProperties.StrCategoryList, p_intFolderId.ToString(), p_strFileId, f_objCalProperties.StrMonth, 
                           f_objCalProperties.StrDayOfMonth,f_objCalProperties.StrWeek, f_objCalProperties.BNoEndDate.ToString(),
                           f_objCalProperties.BAllDayEvent.ToString(),f_objCalProperties.StrAttendeeName,f_objCalProperties.StrAttendeeType,
                           f_objCalProperties.StrOccurrences,f_objCalProperties.StrReminderMinB4Start,f_objCalProperties.StrBusyStatus,
                           f_objCalProperties.StrSensitivity,f_objCalProperties.IntDuration.ToString(),f_objCalProperties.IntInterval.ToString());

                // The result carries the converted start and end texts plus the summary, whether
                // or not the insert succeeded, since the insert's boolean is not checked.
                f_objCalFields.m_StrStart = f_objCalProperties.StrCalStartTime;
                f_objCalFields.m_StrEnd   = f_objCalProperties.StrCalEndTime;
                f_objCalFields.m_StrText  = f_objCalProperties.StrSummary;
             }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callAddCalendarToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return f_objCalFields;
        }

        /// <summary>
        /// Method to enter information about task into database.
        /// </summary>
        /// <param name="p_obj">Object contains all the task property.</param>
        /// <param name="p_strFileId">File Id corresponding to new file.</param>
        /// <param name="p_intFolderId">folder id corresponding to task record</param>
        /// <returns>Success/Fail</returns>
        public bool callAddTaskToDB(object p_obj, string p_strFileId, int p_intFolderId)
        {
            // True only when the task row was inserted. False when the cast fails, when a date
            // step throws past its own handler, or when the insert reports failure.
            bool bRetVal = false;
            try
            {
                TaskProperties f_objTaskProperties = (TaskProperties)p_obj;
                // Five task dates are normalized to culture-formatted date-time text. Each empty
                // or unparsable date becomes an empty string rather than stopping the insert.
                f_objTaskProperties.StrCompletedDate = convertTZToDateTime(f_objTaskProperties.StrCompletedDate);
                f_objTaskProperties.StrStartDate     = convertTZToDateTime(f_objTaskProperties.StrStartDate);
                f_objTaskProperties.StrDueDate       = convertTZToDateTime(f_objTaskProperties.StrDueDate);
                f_objTaskProperties.StrRecStartDate  = convertTZToDateTime(f_objTaskProperties.StrRecStartDate);
                f_objTaskProperties.StrReminder      = convertTZToDateTime(f_objTaskProperties.StrReminder);

                // No End Date is kept verbatim as the open-ended marker, as for calendar entries.
                if (!f_objTaskProperties.StrRecEndDate.Equals("No End Date"))
                    f_objTaskProperties.StrRecEndDate = convertTZToDateTime(f_objTaskProperties.StrRecEndDate);
               
                // The folder id arrives as an int and is passed as text, while the file id is
                // already a string; both are stored with each task so getAllTask and
                // getTaskInfoFromDB can filter by file.
                bRetVal = callInsertTaskInfo(f_objTaskProperties.StrTaskName, f_objTaskProperties.StrNotePlain, f_objTaskProperties.StrStartDate,
                                         f_objTaskProperties.StrCompletedDate, f_objTaskProperties.StrDueDate, f_objTaskProperties.StrStatus,
                                         f_objTaskProperties.StrPriority, f_objTaskProperties.StrReminder, f_objTaskProperties.StrRecPattern,
                                         f_objTaskProperties.StrDays, f_objTaskProperties.StrMonth, f_objTaskProperties.StrDayOfMonth,f_objTaskProperties.StrWeek,
                                         f_objTaskProperties.StrRecStartDate, f_objTaskProperties.StrRecEndDate, p_intFolderId.ToString(), p_strFileId, 
                                         f_objTaskProperties.StrCategory);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callAddTaskToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bRetVal;
        }

        /// <summary>
        /// Method to enter information about Contact into database.
        /// </summary>
        /// <param name="p_obj">Object contains all the contact property.</param>
        /// <param name="p_strFileId">File Id corresponding to new file.</param>
        /// <param name="p_intFolderId">folder id corresponding to Contact record</param>
        /// <returns>Success/Fail</returns>
        public bool callAddContactToDB(object p_obj, string p_strFileId, int p_intFolderId)
        {
            bool    bRetVal    = false;
            string strName    = string.Empty;
            string strAddBook = string.Empty;
            
            try
            {
                ContactProperties f_objContactProperties = (ContactProperties)p_obj;

                // Anniversary and birthday keep only the date part. convertTZToDate parses the
                // text and writes ToShortDateString in the current culture, so any time of day is
                // dropped.
                f_objContactProperties.StrAnniversary = convertTZToDate(f_objContactProperties.StrAnniversary);
                f_objContactProperties.StrBirthday    = convertTZToDate(f_objContactProperties.StrBirthday);

                // Name and address-book text are built by trimming each part and joining with
                // single spaces. Empty parts leave double spaces: first John, middle empty and
                // last Smith give John  Smith.
                strName = f_objContactProperties.StrFirstName.Trim() + " " + f_objContactProperties.StrMiddleName.Trim() + " " + f_objContactProperties.StrLastName.Trim();
                strAddBook = f_objContactProperties.StrEmailAddress1.Trim() + " " + f_objContactProperties.StrEmailAddress2.Trim() + " " + f_objContactProperties.StrEmailAddress3.Trim();

                // One Replace pass turns each pair of spaces into one, so John  Smith becomes John
                // Smith. With the first and middle parts empty, two leading spaces become one,
                // leaving a single leading space before Smith. All three parts empty gives a
                // single space.
                strName    = strName.Replace("  ", " ");
                strAddBook = strAddBook.Replace("  ", " ");

               
                // The joined name and address text are stored alongside the separate first, middle
                // and last names, which go untrimmed into the last three positions.
                bRetVal = callInsertContactInfo(strName, f_objContactProperties.StrTitle, strAddBook,
                                         f_objContactProperties.StrAnniversary, f_objContactProperties.StrBirthday, f_objContactProperties.StrNickName,
                                         f_objContactProperties.StrPager, f_objContactProperties.StrNotesPlain, f_objContactProperties.StrSpousesName,
                                         f_objContactProperties.StrBusinessTitle, f_objContactProperties.StrBusinessState, f_objContactProperties.StrBusinessCountry,
                                         f_objContactProperties.StrBusinessCity, f_objContactProperties.StrBusinessCompany, f_objContactProperties.StrBusinessFax,
                                         f_objContactProperties.StrBusinessHome, f_objContactProperties.StrBusinessPhone, f_objContactProperties.StrBusinessStreetAddr,
                                         f_objContactProperties.StrBusinessZip, f_objContactProperties.StrCellPhone, f_objContactProperties.StrHomeCity,
                                         f_objContactProperties.StrHomeState, f_objContactProperties.StrHomeCountry, f_objContactProperties.StrHomeStreetAddr,
                                         f_objContactProperties.StrHomePhone, f_objContactProperties.StrHomeZip, p_strFileId,
                                         p_intFolderId.ToString(),f_objContactProperties.StrHomePhone1,f_objContactProperties.StrHomePhone2,
                                         f_objContactProperties.StrHomeFax,f_objContactProperties.StrBusinessPhone2,f_objContactProperties.StrBusinessDept,
                                         f_objContactProperties.StrChildren,f_objContactProperties.StrIMEmailAddress,f_objContactProperties.StrNameSuffix,
                                         f_objContactProperties.StrCategory,f_objContactProperties.StrAssistant,f_objContactProperties.StrHomeWebPage,
                                         f_objContactProperties.StrCustomPhone,f_objContactProperties.StrFirstName  ,f_objContactProperties.StrMiddleName,
                                         f_objContactProperties.StrLastName);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callAddContactToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bRetVal;
        }

        /// <summary>
        /// Rewrites a date-time text as DateTime.Parse reads it, using ToString in the current
        /// culture. An empty input gives an empty result without parsing. Null or unparsable text
        /// throws inside, is logged, and also yields an empty string, so callers see the same
        /// result for a bad value and a missing one.
        /// </summary>
        public string convertTZToDateTime(string p_strDateTime)
        {
            string strDateTime = string.Empty;
            try
            {
                if (p_strDateTime != "")
                {
                    strDateTime = System.DateTime.Parse(p_strDateTime).ToString();
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> convertTZToDateTime() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return strDateTime;
        }

        /// <summary>
        /// Same contract as convertTZToDateTime but keeps only ToShortDateString, so a full
        /// timestamp becomes just its culture-formatted date. Empty, null or unparsable text yields
        /// an empty string.
        /// </summary>
        public string convertTZToDate(string p_strDateTime)
        {
            string strDateTime = string.Empty;
            try
            {
                if (p_strDateTime != "")
                {
                    strDateTime = System.DateTime.Parse(p_strDateTime).ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> convertTZToDate() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return strDateTime;
        }



        /// <summary>
        /// Function Used to call two insert query one for entring mail information
        /// to email table and attachement information in attachment.
        /// depending upon IsAttacment property of mail.
        /// </summary>
        /// <param name="p_objmailProp">A mail Property.</param>
        /// <param name="p_intFolderId">a Folder Id under which maial should fall.</param>
        /// <returns>Success/Fail</returns>
        public bool callMailDatabaseInfo(MailProperties p_objmailProp, int p_intFolderId)
        {
            bool bConditvalue = false;
            // Stays 0 when the mail has no attachments, because the id is looked up only for mails
            // that have them.
            long lngMailId = 0;
            try
            {
                //Entering Mail entry in database.
                bConditvalue = callInsertMailInfo(p_objmailProp.StrSubject, p_objmailProp.StrSenderName, 
                                                  p_objmailProp.StrSenderEmailAddr, p_objmailProp.StrTo, 
                                                  p_objmailProp.StrCC, p_intFolderId, p_objmailProp.IntIsAttachment, 
                                                  p_objmailProp.ObjReceivedTime, p_objmailProp.ObjSentTime,
                                                  p_objmailProp.LngStartOffset, p_objmailProp.LngEndOffset,m_intFileId);
                // Attachments need the new mail's id, which the insert does not return, so the row
                // is found again by start offset, end offset and file id. If nothing matches, the
                // id stays 0 and the attachments are still inserted with mail id 0.
                if (p_objmailProp.IntIsAttachment == 1)
                {
                    //Fetching Mail id to enter attachment detail into attachment table.
                    lngMailId = fetchMialId(p_objmailProp.LngStartOffset, p_objmailProp.LngEndOffset,m_intFileId);
                    callInsertAttachment(p_objmailProp.ObjArrayAttachments, lngMailId,m_intFileId,p_intFolderId);
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callMailDatabaseInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            // Reports only the mail insert; the attachment inserts do not affect the returned
            // value.
            return bConditvalue;
        }

        /// <summary>
        /// Fetching Folder Id from the path.
        /// </summary>
        /// <param name="p_strPath">Relative Fodler Path.</param>
        /// <returns>Folder Id.</returns>
        public int fetchFolderIdFromPath(string p_strPath)
        {
            // Looks up a folder id by path alone across every imported file and returns the first
            // row's id. It returns 0 when nothing matches or on error. The two-argument overload
            // limits the match to one file.
            int intId=0;
            string strFilter         = string.Empty;
            DataSet    f_objSet      = null;
            DataTable  f_objTable    = null;
            DataAccessLayer f_objdb = null;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);
                // Applies the same apostrophe-to-underscore replacement used when folder paths are
                // stored, so a path containing an apostrophe matches its stored form.
                p_strPath = p_strPath.Replace('\'', '_');
              
                string[] strField   ={FolderFields.StrFolderID};
               
                //setting filter by path.
                Filter fltFileId    = new Filter();
                fltFileId.FieldName = FolderFields.StrPath;
                fltFileId.Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                fltFileId.Value     = p_strPath;
                Filter[] filter 	={fltFileId};
                // getDataTypes supplies the folder table's column types, which prepareFilter takes
                // together with the filters to produce the condition text for ReadRecord.
                ListDictionary dict = f_objdb.getDataTypes(TableName.StrTBLFolder);
                strFilter = f_objdb.prepareFilter(filter, dict);
               
                f_objSet = f_objdb.ReadRecord(TableName.StrTBLFolder,strField,strFilter);

                // Only the first row's first column is used, so when several rows share a path the
                // row the store returns first wins. int.Parse on non-numeric cell text throws, is
                // logged, and leaves 0.
                if(f_objSet != null)
                {
                    f_objTable = f_objSet.Tables[0];
                    if(f_objTable != null)
                        if(f_objTable.Rows.Count > 0)
                            intId = int.Parse(f_objTable.Rows[0][0].ToString());
            }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchFolderIdFromPath() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return intId;
        }

        /// <summary>
        /// Fetching Folder Id from the path.
        /// </summary>
        /// <param name="p_strPath">Relative Fodler Path.</param>
        /// <returns>Folder Id.</returns>
        public int fetchFolderIdFromPath(string p_strPath,int p_intFileId)
        {
            // Returns 0 when this file has no folder row with the path, or on error.
            // fillMailInfoToDatabase and getEmailsFromFolderPath both treat 0 as no folder.
            int intId=0;
            string strFilter         = string.Empty;
            DataSet    f_objSet      = null;
            DataTable  f_objTable    = null;
            DataAccessLayer f_objdb = null;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);
                p_strPath = p_strPath.Replace('\'', '_');

                string[] strField   ={FolderFields.StrFolderID};

                //setting filter.there can be same path name of folder in differnt folder so we need to use
                //filter not only by path but also by file id.
                Filter[] fltPath 	  ={new Filter(),new Filter()};
                // Path and file id are passed together to prepareFilter. For example, path Inbox
                // with file id 3 finds only the Inbox folder of file 3, not the Inbox of another
                // imported file.
                fltPath[0].FieldName = FolderFields.StrPath;
                fltPath[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                fltPath[0].Value     = p_strPath;

                fltPath[1].FieldName = FolderFields.StrFileId;
                fltPath[1].Operator = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                fltPath[1].Value = p_intFileId;

                ListDictionary dict = f_objdb.getDataTypes(TableName.StrTBLFolder);
                strFilter = f_objdb.prepareFilter(fltPath, dict);

                f_objSet = f_objdb.ReadRecord(TableName.StrTBLFolder, strField, strFilter);

                if (f_objSet != null)
                {
                    f_objTable = f_objSet.Tables[0];
                    if (f_objTable != null)
                        if (f_objTable.Rows.Count > 0)
                            intId = int.Parse(f_objTable.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchFolderIdFromPath() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return intId;
        }

        /// <summary>
        /// Method to get Mail Id from Email table to enter attachment information into
        /// attachment table.
        /// </summary>
        /// <param name="p_lngStartOff">Start offset of mail.</param>
        /// <param name="p_lngEndOff">End offset of mail</param>
        /// <returns>Mail id.</returns>
        public long fetchMialId( long p_lngStartOff, long p_lngEndOff,int p_intFileId)
        {
            // 0 marks no matching mail. getAttachMentInfoFromDB returns null for ids of 0 or below
            // without querying, so a failed lookup never lists attachments.
            long lngId = 0;
            string strFilter = string.Empty;
            DataSet f_objSet = null;
            DataTable f_objTable = null;
            DataAccessLayer f_objdb = null;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);
                string[] strField   ={MailFields.StrMailId};
                // Start offset, end offset and file id together pick one mail. The same offsets
                // can occur in different imported files, and the file id condition keeps them
                // apart.
                Filter[] filter ={new Filter(),new Filter(),new Filter()};
                filter[0].FieldName = MailFields.StrStartOff;
                filter[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[0].Value     = p_lngStartOff;
                
                filter[1].FieldName = MailFields.StrEndOff;
                filter[1].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[1].Value     = p_lngEndOff;
               
                filter[2].FieldName = MailFields.StrFileId;
                filter[2].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[2].Value     = p_intFileId;

               ListDictionary dict  = f_objdb.getDataTypes(TableName.StrTBLEmails);
                strFilter = f_objdb.prepareFilter(filter, dict);
            
                f_objSet = f_objdb.ReadRecord(TableName.StrTBLEmails,strField,strFilter);

                if (f_objSet != null)
                {
                    f_objTable = f_objSet.Tables[0];
                    if (f_objTable != null)
                        if (f_objTable.Rows.Count > 0)
                            lngId = long.Parse(f_objTable.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchMialId() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }

            return lngId;
        }

        /// <summary>
        /// Fetching File Id frmo File path.
        /// </summary>
        /// <param name="p_path">File Path of newly added file.</param>
        /// <returns>File Id.</returns>
        public int fetchFileId(string p_path,string p_strStatus)
        {
            // -1 marks no match or an error. callReadZipFile compares the result with zero to
            // decide whether a row with the requested status exists.
            int intId = -1;
            string strFilter = string.Empty;
            DataSet f_objSet = null;
            DataTable f_objTable = null;
            DataAccessLayer f_objdb = null;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);
                
                string[] strField   ={FileFields.StrFileID};

                // Path and status must both match, so one path can hold a yes row and a no row
                // that are found separately; a lookup with yes ignores a no row for the same path.
                Filter[] filter		={new Filter(),new Filter()};
                filter[0].FieldName = FileFields.StrPath;
                filter[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[0].Value     = p_path;
                filter[1].FieldName = FileFields.StrStatus;
                filter[1].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[1].Value     = p_strStatus;
								
                ListDictionary dict = f_objdb.getDataTypes(TableName.StrTBLFile);
                strFilter = f_objdb.prepareFilter(filter, dict);
               
                f_objSet = f_objdb.ReadRecord(TableName.StrTBLFile, strField,strFilter);

                if (f_objSet != null)
                {
                    f_objTable = f_objSet.Tables[0];
                    if (f_objTable != null)
                        if (f_objTable.Rows.Count > 0)
                            intId = int.Parse(f_objTable.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchFileId() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return intId;
        }

        /// <summary>
        /// Method To get calendar information corresponding to file id.
        /// </summary>
        /// <param name="p_strFileId">File Id corresponding to file.</param>
        /// <returns>Calendar information in Dataset.</returns>
        public DataSet getCalendarInfoFromDB(string p_strFileId)
        {
            DataAccessLayer f_objdb = null;
            DataSet set = null;
            string strFilter = string.Empty;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);

                // Reads sixteen calendar columns, a subset of what callInsertCalendarInfo writes.
                // Attendee names, busy status, sensitivity and similar columns are available only
                // through getAllCalendar.
                string[] strField	={CalendarFields.StrCalId, 
                                      CalendarFields.StrSummary,
                                      CalendarFields.StrLocation,
                                      CalendarFields.StrEStartTime,
                                      CalendarFields.StrEEndTime,
                                      CalendarFields.StrAttende,
                                      CalendarFields.StrTimeZone, 
                                      CalendarFields.StrIsRec,
                                      CalendarFields.StrRecPattern,
                                      CalendarFields.StrRStartDate,
                                      CalendarFields.StrREndDate,
                                      CalendarFields.StrDays,
                                      CalendarFields.StrMonth,
                                      CalendarFields.StrDayOfMonth,
                                      CalendarFields.StrWeek,
                                      CalendarFields.StrBody};
                // The file id arrives as a string and is handed to prepareFilter as it is,
                // together with the calendar table's column types.
                Filter[] filter		={new Filter()};
                filter[0].FieldName = CalendarFields.StrFileId;
                filter[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[0].Value     = p_strFileId;
								
                ListDictionary dict = f_objdb.getDataTypes(TableName.StrTBLCalendar);
                strFilter = f_objdb.prepareFilter(filter, dict);

                set = f_objdb.ReadRecord(TableName.StrTBLCalendar, strField, strFilter);
            }
            catch(Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getCalendarInfoFromDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return set;
        }

        /// <summary>
        /// Method to get All calendar entries from Calendar table in one dataset.
        /// </summary>
        /// <param name="p_intFileId">File Id corresponding to file.</param>
        /// <returns>Calendar entries in Dataset.</returns>
        public DataSet getAllCalendar(int p_intFileId)
        {
            DataSet set = null;
           
            try
            {
                // Delegates to GetAllFieldsOfTable with the numeric id as text. File id 4 selects
                // every column of every calendar row whose file id column equals 4, or returns
                // null on error.
                set = GetAllFieldsOfTable(p_intFileId.ToString(), TableName.StrTBLCalendar, CalendarFields.StrFileId);
             }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getAllCalendar() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return set;
        }

        /// <summary>
        /// Method to get All Task entries from Task table in one dataset.
        /// </summary>
        /// <param name="p_intFileId">File Id corresponding to file.</param>
        /// <returns>Task entries in Dataset.</returns>
        public DataSet getAllTask(int p_intFileId)
        {
            DataSet set = null;
            try
            {
                // Uses the task table and its file id column, so all stored task columns come
                // back, including category, which getTaskInfoFromDB leaves out.
                set = GetAllFieldsOfTable(p_intFileId.ToString(), TableName.StrTBLTasks, TaskFields.StrFileId);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getAllTask() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return set;
        }

        /// <summary>
        /// Method to get All Contact entries from Contact table in one dataset.
        /// </summary>
        /// <param name="p_intFileId">File Id corresponding to file.</param>
        /// <returns>Contact entries in Dataset.</returns>
        public DataSet getAllContact(int p_intFileId)
        {
            DataSet set = null;

            try
            {
                // Returns every contact column for the file, including the phone and name parts
                // that getContactInfoFromDB does not read.
                set = GetAllFieldsOfTable(p_intFileId.ToString(), TableName.StrTBLContact, ContactFields.StrFileId);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getAllContact() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return set;
        }

        /// <summary>
        /// returns the dataset from provided table name and file Id.
        /// </summary>
        /// <param name="p_strFileId">File Id corresponding to file.</param>
        /// <param name="p_strTableName">Table to be read.</param>
        /// <param name="p_strFieldName">File id field of the table.</param>
        /// <returns>All fields of matching rows in Dataset.</returns>
        public DataSet GetAllFieldsOfTable(string p_strFileId,string p_strTableName,string p_strFieldName)
        {
            DataSet set = null;
            DataAccessLayer m_dalEmp = null;
            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);

                // Builds SELECT * FROM table WHERE field = id by plain concatenation, with the id
                // appended unquoted as the numeric text the three getAll methods pass. For
                // example, id 7 ends the query with = 7.
                StringBuilder stbld = new StringBuilder();

                stbld.Append("SELECT * FROM ");
                stbld.Append(p_strTableName);
                stbld.Append(" WHERE ");
                stbld.Append(p_strFieldName);
                stbld.Append(" = ");
                stbld.Append(p_strFileId);
                // ExecuteRead runs the built text; on an exception the DataSet stays null after
                // logging.
                set = m_dalEmp.ExecuteRead(stbld);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> GetAllFieldsOfTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return set;
        }

        /// <summary>
        /// Method To get task information corresponding to file id.
        /// </summary>
        /// <param name="p_strFileId">File Id corresponding to file.</param>
        /// <returns>Task information in Dataset.</returns>
        public DataSet getTaskInfoFromDB(string p_strFileId)
        {
            DataAccessLayer f_objdb = null;
            DataSet set = null;
            string strFilter = string.Empty;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);

                // Sixteen task columns, starting with the task id. The category column that
                // callInsertTaskInfo writes is not part of this list.
                string[] strField	={TaskFields.StrTaskId, 
                                      TaskFields.StrName,
                                      TaskFields.StrNotePlain,
                                      TaskFields.StrStartDate,
                                      TaskFields.StrCompDate,
                                      TaskFields.StrDueDate,
                                      TaskFields.StrStatus, 
                                      TaskFields.StrPriority,
                                      TaskFields.StrReminder,
                                      TaskFields.StrRecPattern,
                                      TaskFields.StrRecStart,
                                      TaskFields.StrRecEnd,
                                      TaskFields.StrDays,
                                      TaskFields.StrMonth,
                                      TaskFields.StrDayOfMonth,
                                      TaskFields.StrWeek};
                Filter[] filter		={new Filter()};
                filter[0].FieldName = TaskFields.StrFileId;
                filter[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[0].Value     = p_strFileId;
								
                ListDictionary dict = f_objdb.getDataTypes(TableName.StrTBLTasks);
                strFilter = f_objdb.prepareFilter(filter, dict);

                set = f_objdb.ReadRecord(TableName.StrTBLTasks, strField, strFilter);
            }
            catch(Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getTaskInfoFromDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return set;
        }

        /// <summary>
        /// Method To get contact information corresponding to file id.
        /// </summary>
        /// <param name="p_strFileId">File Id corresponding to file.</param>
        /// <returns>Contact information in Dataset.</returns>
        public DataSet getContactInfoFromDB(string p_strFileId)
        {
            DataAccessLayer f_objdb = null;
            DataSet set = null;
            string strFilter = string.Empty;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);

                // Twenty-five contact columns, with no contact id among them, so rows from this
                // query cannot be mapped back to a single record by key.
                string[] strField	={ContactFields.StrName, 
                                      ContactFields.StrCellPhone,
                                      ContactFields.StrEmail,
                                      ContactFields.StrBirth,
                                      ContactFields.StrAnny,
                                      ContactFields.StrBAddr,
                                      ContactFields.StrBCity, 
                                      ContactFields.StrBCountry,
                                      ContactFields.StrBState,
                                      ContactFields.StrBCompany,
                                      ContactFields.StrBFax,
                                      ContactFields.StrBHome,
                                      ContactFields.StrBTitle,
                                      ContactFields.StrBZipCode,
                                      ContactFields.StrHAddr,
                                      ContactFields.StrHCity,
                                      ContactFields.StrHCountry,
                                      ContactFields.StrHState, 
                                      ContactFields.StrHZipCode,
                                      ContactFields.StrNickName,
                                      ContactFields.StrNotesP,
                                      ContactFields.StrPager,
                                      ContactFields.StrSpouse,
                                      ContactFields.StrBPhone,
                                      ContactFields.StrHPhone};

                Filter[] filter		={new Filter()};
                filter[0].FieldName = ContactFields.StrFileId;
                filter[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[0].Value     = p_strFileId;
								
                ListDictionary dict = f_objdb.getDataTypes(TableName.StrTBLContact);
                strFilter = f_objdb.prepareFilter(filter, dict);

                set = f_objdb.ReadRecord(TableName.StrTBLContact, strField, strFilter);
            }
            catch(Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getContactInfoFromDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return set;
        }
        
        /// <summary>
        /// Method to enter information about emails into database.
        /// </summary>
        /// <param name="p_strSubject">Subject of mail.</param>
        /// <param name="p_strSender">Sender name of mail.</param>
        /// <param name="p_strEmailAddr">Email Address of mail sender.</param>
        /// <param name="p_strTo">Too user list.</param>
        /// <param name="p_strCC">CC userlist.</param>
        /// <param name="p_intFolderId">Folder id corresponding to user presents.</param>
        /// <param name="p_intHasAttach">1 if mail has attachment, 0 otherwise.</param>
        /// <param name="p_objRecDate">Recieved Date.</param>
        /// <param name="p_objSent">Sent date.</param>
        /// <param name="p_lngStartOffset">Offset where mail record starts.</param>
        /// <param name="p_lngEndOffset">Offset where mail recocrd ends.</param>
        /// <param name="p_intFileId">File Id corresponding to file on which this record belongs to.</param>
        /// <returns>Success/Fail</returns>
        public bool callInsertMailInfo(  string          p_strSubject, string             p_strSender, 
                                         string          p_strEmailAddr, string           p_strTo, 
                                         string          p_strCC, int                     p_intFolderId,
                                         int             p_intHasAttach, DateTime         p_objRecDate, 
                                         DateTime        p_objSent, long                  p_lngStartOffset,
                                         long            p_lngEndOffset,int               p_intFileId)
        {
            string strTableName = TableName.StrTBLEmails;
            bool bConditvalue = false;
            try
            {
                // Values and field names are parallel arrays of twelve entries each, matched by
                // position, so both must change together. Received and sent dates are stored
                // through ToShortDateString, which drops the time of day and uses the current
                // culture's format.
                string[] strEmailValues = {p_strSubject     ,p_strSender    ,p_strEmailAddr,p_strTo,
                                           p_strCC          ,p_intFolderId.ToString() ,p_intHasAttach.ToString() ,
                                           p_objRecDate.ToShortDateString(),p_objSent.ToShortDateString(),p_lngStartOffset.ToString() ,
                                           p_lngEndOffset.ToString(),p_intFileId.ToString()};

                string[] strEmailfields = {MailFields.StrSubject,MailFields.StrSenderName,MailFields.StrSenderAddr,
                                           MailFields.StrTo ,MailFields.StrCC,MailFields.StrFolderID,
                                           MailFields.StrIsAttach,MailFields.StrRecDate,MailFields.StrSentDate,
                                           MailFields.StrStartOff,MailFields.StrEndOff,MailFields.StrFileId};
                // strEmailValues is passed by ref and comes back with apostrophes replaced by
                // underscores.
                bConditvalue = insertInToDB(strTableName,ref strEmailValues, strEmailfields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertMailInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }


        /// <summary>
        /// Method to add calendar info into database.
        /// </summary>
        /// <param name="p_strSummary">Summary of calendar entry.</param>
        /// <param name="p_strBody">Calendar body.</param>
        /// <param name="p_strLocation">Location.</param>
        /// <param name="p_strAttende">Email Addess of Attendee.</param>
        /// <param name="p_strTimeZone">TimeZone of User.</param>
        /// <param name="p_strCategory">Category list of calendar.</param>
        /// <param name="p_strCalStartTime">Calendar start time.</param>
        /// <param name="p_strCalEndTime">Calender end time.</param>
        /// <param name="p_strIsRec">1 if recuring,0 othrwise.</param>
        /// <param name="p_strRecPattern">RecurringPattern.</param>
        /// <param name="p_strDays">Days over which it will be recuuring.</param>
        /// <param name="p_strRecStartDate">Recurring start date.</param>
        /// <param name="p_strRecEndDate">Recurring end date.</param>
        /// <param name="p_strFolderId">Folder id correnspoding to User presents.</param>
        /// <param name="p_strFileId">File Id correpending to File.</param>
        /// <param name="p_strMonth">Month over which it is recurring.</param>
        /// <param name="p_strDayOfMonth">Day of month.</param>
        /// <param name="p_strWeek">Week day index.</param>
        /// <param name="p_strNoEndDate">No end recuuring date.</param>
        /// <param name="p_strAllDayEvent">To specify if ALL DAy event.</param>
        /// <param name="p_strAttendeName">Name of attendee.</param>
        /// <param name="p_strAttendeType">Attendee Type.</param>
        /// <param name="p_strOccurrence">Number of time which it is recuring.</param>
        /// <param name="p_strRemB4Time">Remider time before starting.</param>
        /// <param name="p_strBusyStatus">Free/Busy/OutOfOffice/Temporary.</param>
        /// <param name="p_strSensitivity">Normal/Personal/Private.</param>
        /// <param name="p_strDuration">Event time duration.</param>
        /// <returns>Success/Fail</returns>
        public bool callInsertCalendarInfo(string p_strRecStartDate, string p_strRecEndDate, string p_strCalStartTime, 
                                           string p_strCalEndTime, string p_strIsRec, string p_strRecPattern, string p_strDays,
                                           string p_strSummary, string p_strBody, string p_strLocation, string p_strAttende,
                                           string p_strTimeZone, string p_strCategory, string p_strFolderId, string p_strFileId,
                                           string p_strMonth, string p_strDayOfMonth, string p_strWeek, string p_strNoEndDate,
                                           string p_strAllDayEvent,string p_strAttendeName,string p_strAttendeType,
                                           string p_strOccurrence,string p_strRemB4Time,string p_strBusyStatus,
                                           string p_strSensitivity, string p_strDuration, string p_strInterval)
        {
            string strTableName = TableName.StrTBLCalendar;
            bool bConditvalue = false;
            try
            {
                // Twenty-eight values, matched by position to the twenty-eight field names below.
                // The array order differs from the parameter order, so a new column needs the same
                // position in both arrays, not in the parameter list.
                string[] strEmailValues = {p_strSummary, p_strBody,    p_strLocation, p_strAttende, 
                                           p_strTimeZone,p_strCategory,p_strCalStartTime, p_strCalEndTime,
                                           p_strIsRec, p_strRecPattern,p_strDays, p_strRecStartDate, 
                                           p_strRecEndDate, p_strFolderId, p_strFileId,p_strMonth,
                                           p_strDayOfMonth, p_strWeek,p_strNoEndDate,p_strAllDayEvent,
                                           p_strAttendeName, p_strAttendeType,p_strOccurrence,
                                           p_strRemB4Time, p_strBusyStatus, p_strSensitivity,
                                           p_strDuration, p_strInterval};

                string[] strEmailfields = {CalendarFields.StrSummary,  CalendarFields.StrBody,CalendarFields.StrLocation, CalendarFields.StrAttende, 
                                           CalendarFields.StrTimeZone, CalendarFields.StrCategory, CalendarFields.StrEStartTime, CalendarFields.StrEEndTime,
                                           CalendarFields.StrIsRec,    CalendarFields.StrRecPattern,CalendarFields.StrDays, CalendarFields.StrRStartDate,
                                           CalendarFields.StrREndDate, CalendarFields.StrFolderId, CalendarFields.StrFileId,CalendarFields.StrMonth,
                                           CalendarFields.StrDayOfMonth,CalendarFields.StrWeek, CalendarFields.StrNoEndDate,CalendarFields.StrAlDayEvent,
                                           CalendarFields.StrAtendeName,CalendarFields.StrAtendeType,CalendarFields.StrOccurrence,
                                           CalendarFields.StrRemB4Start,CalendarFields.StrBusyStatus,CalendarFields.StrSensitivity,
                                           CalendarFields.StrDuration,CalendarFields.StrInterval};
                // Insert result of CreateRecord; false also when any step throws.
                bConditvalue = insertInToDB(strTableName,ref strEmailValues, strEmailfields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertCalendarInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }

        /// <summary>
        /// Method to add task info into database.
        /// </summary>
        /// <returns>Success/Fail</returns>
        public bool callInsertTaskInfo(string p_strName, string p_strPNote,string p_strStartDate, 
                                           string p_strCompDate, string p_strDueDate, string p_strStatus, 
                                           string p_strPriority,string p_strReminder, string p_strRecPattern,
                                           string p_strDays, string p_strMonth, string p_strDayOfMonth, 
                                           string p_strWeek, string p_strRecStart, string p_strRecEnd, 
                                           string p_strFolderId, string p_strFileId,string p_strCategory)
        {
            string strTableName = TableName.StrTBLTasks;
            bool bConditvalue = false;
            try
            {
                // Eighteen values paired by position with the eighteen task field names; dates
                // arrive already converted by callAddTaskToDB.
                string[] strEmailValues = {p_strName,       p_strPNote,  p_strStartDate, p_strCompDate, 
                                           p_strDueDate,    p_strStatus, p_strPriority,  p_strReminder, 
                                           p_strRecPattern, p_strDays,   p_strMonth,     p_strDayOfMonth,
                                           p_strWeek,       p_strRecStart, p_strRecEnd, p_strFolderId, 
                                           p_strFileId,     p_strCategory};

                string[] strEmailfields = {TaskFields.StrName,   
                                           TaskFields.StrNotePlain,
                                           TaskFields.StrStartDate, 
                                           TaskFields.StrCompDate,
                                           TaskFields.StrDueDate,    
                                           TaskFields.StrStatus,
                                           TaskFields.StrPriority,  
                                           TaskFields.StrReminder,
                                           TaskFields.StrRecPattern, 
                                           TaskFields.StrDays,
                                           TaskFields.StrMonth,     
                                           TaskFields.StrDayOfMonth,
                                           TaskFields.StrWeek,       
                                           TaskFields.StrRecStart, 
                                           TaskFields.StrRecEnd, 
                                           TaskFields.StrFolderId, 
                                           TaskFields.StrFileId,     
                                           TaskFields.StrCategory};
                // The value array may be modified in place by the apostrophe replacement before
                // the insert.
                bConditvalue = insertInToDB(strTableName, ref strEmailValues, strEmailfields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertTaskInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }

        /// <summary>
        /// Method to add contact info into database.
        /// </summary>
        /// <returns>Success/Fail</returns>
        public bool callInsertContactInfo(string  p_strName,    string p_strTitle,    string p_strEmail,
                                          string  p_strAnny,    string p_strBirth,    string p_strNickName,
                                          string  p_strPager,   string p_strNotes,    string p_strSpouse,
                                          string  p_strBTitle,  string p_strBState,   string p_strBCountry,
                                          string  p_strCity,    string p_strCompnay,  string p_strBFax,
                                          string  p_strBHome,   string p_strBPhone,   string p_strBAddr,
                                          string  p_strBZip,    string p_strCellPhone,string  p_strHCity,
                                          string  p_strHState,  string p_strHCountry, string p_strHAddr,
                                          string  p_strHPhone,  string p_strHZip,     string p_strFileId,
                                          string  p_strFolderId,string p_strHPhone1,  string p_strHPhone2,
                                          string  p_strHFax,    string p_strBPhone2,  string p_strBDept,
                                          string  p_strChild,   string p_strIM,       string p_strSuffix,
                                          string  p_strCategory,string p_strAssistant,string p_strWebPage,
                                          string  p_strCustPhone,string p_strFName,   string p_strMName,
                                          string  p_strLName)
        {
            string strTableName = TableName.StrTBLContact;
            bool bConditvalue = false;

            try
            {
                // Forty-three values paired by position with forty-three field names. The
                // thirteenth, p_strCity, goes into the business city column.
                string[] strEmailValues ={p_strName,      p_strTitle,    p_strEmail,      p_strAnny,
                                          p_strBirth,     p_strNickName, p_strPager,      p_strNotes,
                                          p_strSpouse,    p_strBTitle,   p_strBState,     p_strBCountry,
                                          p_strCity,      p_strCompnay,  p_strBFax,       p_strBHome,
                                          p_strBPhone,    p_strBAddr,    p_strBZip,       p_strCellPhone,
                                          p_strHCity,     p_strHState,   p_strHCountry,   p_strHAddr,
                                          p_strHPhone,    p_strHZip,     p_strFileId,     p_strFolderId,
                                          p_strHPhone1,   p_strHPhone2,  p_strHFax,       p_strBPhone2,
                                          p_strBDept,     p_strChild,    p_strIM,         p_strSuffix,
                                          p_strCategory,  p_strAssistant,p_strWebPage,    p_strCustPhone,
                                          p_strFName,     p_strMName,    p_strLName};

                string[] strEmailfields ={ContactFields.StrName ,      ContactFields.StrTitle,    ContactFields.StrEmail, 
                                          ContactFields.StrAnny ,      ContactFields.StrBirth ,    ContactFields.StrNickName, 
                                          ContactFields.StrPager,      ContactFields.StrNotesP  ,  ContactFields.StrSpouse, 
                                          ContactFields.StrBTitle,     ContactFields.StrBState,    ContactFields.StrBCountry,
                                          ContactFields.StrBCity,      ContactFields.StrBCompany,  ContactFields.StrBFax,
                                          ContactFields.StrBHome,      ContactFields.StrBPhone,    ContactFields.StrBAddr,
                                          ContactFields.StrBZipCode,   ContactFields.StrCellPhone, ContactFields.StrHCity,
                                          ContactFields.StrHState,     ContactFields.StrHCountry,  ContactFields.StrHAddr,
                                          ContactFields.StrHPhone,     ContactFields.StrHZipCode,  ContactFields.StrFileId,
                                          ContactFields.StrFolderId,   ContactFields.StrHPhone1,   ContactFields.StrHPhone2,
                                          ContactFields.StrHFax,       ContactFields.StrBPhone2,   ContactFields.StrBDept,
                                          ContactFields.StrChildren,   ContactFields.StrIM,        ContactFields.StrSuffix,
                                          ContactFields.StrCategory,   ContactFields.StrAssistant, ContactFields.StrHWebPage,
                                          ContactFields.StrCustomPhone,ContactFields.StrFName,ContactFields.StrMName,
                                          ContactFields.StrLName};
                // A contact is written as one row; the first, middle and last names sit at the end
                // of both arrays.
                bConditvalue = insertInToDB(strTableName, ref strEmailValues, strEmailfields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertContactInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }

        /// <summary>
        /// Method to enter information about folder into database.
        /// </summary>
        /// <param name="p_strFolderName">Folder path.</param>
        /// <param name="p_strFolderPath">Folder Relative Path which will be used as key to 
        /// constrcut three hierarchy.</param>
        /// <param name="p_intFileId">File id correponding to File.</param>
        /// <returns>Success/Fail</returns>
        public  bool callInsertFolderInfo( string p_strFolderName, string p_strFolderPath, int p_intFileId)
        {
            bool            bConditvalue    = false;
            string          strTableName    = TableName.StrTBLFolder;
            try
            {
                // The name is stored as given; fillMailInfoToDatabase passes an empty string. The
                // path and file id are the values later lookups match on.
                string[] strFolderField    ={FolderFields.StrFolderName,FolderFields.StrPath,FolderFields.StrFileId};
                string[] strFolderValues   ={p_strFolderName,p_strFolderPath,p_intFileId.ToString()};
                
                bConditvalue = insertInToDB(strTableName,ref strFolderValues, strFolderField);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertFolderInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }

        /// <summary>
        /// Method to enter information about Attachment into database.
        /// </summary>
        /// <param name="p_objArrList">Arraylist cointaining attachment property.</param>
        /// <param name="MailId">Mail if corresponding to mail.</param>
        /// <param name="p_intFileId">File id correponding to file.</param>
        /// <param name="p_intFolderId">Folder Id correponding to folder.</param>
        /// <returns>Success/Fail</returns>
        public bool callInsertAttachment(ArrayList p_objArrList,long MailId, int p_intFileId, int p_intFolderId)
        {
            // Keeps only the last insert's result. With three attachments where the second fails
            // and the third succeeds, true is returned. An empty list returns false.
            bool bConditvalue = false;
            AttachmentProperties f_objAttachProp = null;
            try
            {
                string[] strAttachmentFields ={AttachmentFields.StrFileName, 
                                                AttachmentFields.StrLocation, 
                                                AttachmentFields.StrFileSize, 
                                                AttachmentFields.StrMailID,
                                                AttachmentFields.StrStartOffset,
                                                AttachmentFields.StrEndOffset,
                                                AttachmentFields.StrFileId,
                                                AttachmentFields.StrFolderID};

                // Each element must be AttachmentProperties. A wrong type or a null list throws,
                // is logged, and stops the remaining inserts.
                for (int i = 0; i < p_objArrList.Count; i++)
                {
                    f_objAttachProp = (AttachmentProperties)p_objArrList[i];
                    // Each attachment row repeats the mail, file and folder ids, so attachments
                    // can be found by mail id in getAttachMentInfoFromDB or removed by file id
                    // through callToDeleteTable.
                    string[] strAttachmentValues ={f_objAttachProp.StrFileName,
                                                    f_objAttachProp.StrRawFilePath, 
                                                    f_objAttachProp.LngFileLength.ToString(),
                                                    MailId.ToString(),
                                                    f_objAttachProp.LngStartOffset.ToString(),
                                                    f_objAttachProp.LngEndOffset.ToString(),p_intFileId.ToString(),
                                                    p_intFolderId.ToString()};

                    bConditvalue = insertInToDB(TableName.StrTBLAttach,ref strAttachmentValues, strAttachmentFields);
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertAttachment() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }

        /// <summary>
        /// Method to add file info into database.
        /// </summary>
        /// <param name="p_strFileName">File Name.</param>
        /// <param name="p_strPath">File Path.</param>
        /// <param name="p_strSize">File Size.</param>
        /// <returns>Success/Fail</returns>
        public bool callInsertFileInfo(string p_strFileName,string p_strPath, string p_strSize,string p_strStatus, string p_LastScan, string p_ScanTime)
        {
            bool bConditvalue = false;
            try
            {
                // Bytes are divided by 1073741824 (1024 cubed) and rounded to four decimals.
                // 1610612736 bytes give 1.5, stored as 1.5GB; 1048576 bytes give 0.0009765625,
                // which rounds to 0.001. The text uses the current culture's decimal separator.
                double dblSize = Math.Round(double.Parse(p_strSize) / (1024 * 1024 * 1024), 4);
                string[] strFields =    {FileFields.StrFileName,
                                         FileFields.StrPath, FileFields.StrSize, 
                                         FileFields.StrStatus,FileFields.StrLastScan,
                                         FileFields.StrScanTime};
                
                // Status and both scan texts are stored as given. callReadZipFile passes status no
                // and an empty scan time, and updateFileInfo can change both later.
                string[] strValues =    {p_strFileName,p_strPath,dblSize.ToString() + "GB",p_strStatus,
                                        p_LastScan,p_ScanTime};
                
                bConditvalue = insertInToDB(TableName.StrTBLFile,ref strValues , strFields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertFileInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }

        /// <summary>
        /// Method which entries information to DataBase.
        /// </summary>
        /// <param name="f_strTableName">Table in which entry is to be inserted.</param>
        /// <param name="f_objValues">String array containing Values.</param>
        /// <param name="f_objFields">String array containing field name.</param>
        private bool insertInToDB(string f_strTableName, ref string[] f_objValues, string[] f_objFields)
        {
            DataAccessLayer m_dalEmp = null;            
            bool bConditvalue = false;
            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);

                // Every insert in this class passes through here, so apostrophes in all values are
                // replaced by underscores before CreateRecord. The caller's array is updated
                // through ref, and the field array is not touched.
                f_objValues = removeInvalidCharforDB(f_objValues);
                
                // Field and value arrays are matched by position; CreateRecord's boolean becomes
                // the result, and an exception yields false.
                bConditvalue = m_dalEmp.CreateRecord(f_strTableName, f_objFields, f_objValues);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> insertInToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bConditvalue;
        }
            
        /// <summary>
        /// Functioon to Clear DataBase Table.
        /// </summary>
        /// <param name="strTableNames">Tables to be cleared.</param>
        public void ClearDatabaseTable(string[] strTableNames)
        {
            DataAccessLayer m_dalEmp = null;
            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString , m_objStoreType);
                
                StringBuilder stbld = null;
                bool bResult = false;

                //Clearing Database.
                foreach (string strtable in strTableNames)
                {
                    // A new builder for each table gives DELETE FROM <table> with no condition,
                    // removing every row. A false result is logged at Debug and the loop moves on
                    // to the next table, while an exception ends the loop.
                    stbld = new StringBuilder();
                    stbld.Append("DELETE FROM ");
                    stbld.Append(strtable);

                    bResult = m_dalEmp.ExecuteQuery(stbld);

                    if (bResult)
                        m_objLog4Net.Debug("---------------------- Delete table " + strtable + " successful-----------------------");
                    else
                        m_objLog4Net.Debug("---------------------- Delete table " + strtable + " Fail-----------------------");
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> ClearDatabaseTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
        }

        /// <summary>
        /// Functioon to Clear DataBase Table, depending upon file id.
        /// </summary>
        /// <param name="strTableNames">Tables to be cleared.</param>
        public void ClearDatabaseTable(string[] strTableNames, int p_intFileId)
        {
            DataAccessLayer m_dalEmp = null;
            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);

                StringBuilder stbld = null;
                bool bResult = false;

                //Clearing Database.
                foreach (string strtable in strTableNames)
                {
                    // The column name FileId is written literally, so each listed table needs a
                    // column with that name. For example, id 9 gives DELETE FROM <table> WHERE
                    // FileId = 9.
                    stbld = new StringBuilder();
                    stbld.Append("DELETE FROM ");
                    stbld.Append(strtable);
                    stbld.Append(" WHERE FileId = ");
                    stbld.Append(p_intFileId);

                    bResult = m_dalEmp.ExecuteQuery(stbld);

                    if (bResult)
                        m_objLog4Net.Debug("---------------------- Delete table " + strtable + " successful-----------------------");
                    else
                        m_objLog4Net.Debug("---------------------- Delete table " + strtable + " Fail-----------------------");
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> ClearDatabaseTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
        }
      
        /// <summary>
        /// Method to ge mail information from database corresponding to any folder path.
        /// </summary>
        /// <param name="p_strFolderPath">Folder path for which info from database is required.</param>
        /// <param name="p_intFileId">file id of file corresponding to folder.</param>
        /// <returns>Mail information in Dataset.</returns>
        public DataSet getEmailsFromFolderPath(string p_strFolderPath, int p_intFileId)
        {
            DataAccessLayer m_dalEmp = null;
            DataSet set = null;
            int intFolderId = 0;
            string strFilter = string.Empty;

            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);
                // The folder is first resolved within the given file. 0 means that file has no
                // folder row with this path, and null is returned without a mail query.
                intFolderId = fetchFolderIdFromPath(p_strFolderPath,p_intFileId);
                
                if (intFolderId == 0)
                    set = null;   //does not exist.
                else
                {
                    // Nine mail columns, including the offsets and the attachment flag. The mail
                    // id can be passed to getAttachMentInfoFromDB when the flag is 1.
                    string[] strFolderInfo ={   MailFields.StrMailId, 
                                                MailFields.StrSenderName,
                                                MailFields.StrTo,      
                                                MailFields.StrCC,
                                                MailFields.StrSubject,  
                                                MailFields.StrRecDate,
                                                MailFields.StrStartOff,
                                                MailFields.StrEndOff,
                                                MailFields.StrIsAttach};
                  
                    Filter[] filter =   {new Filter() };
                    filter[0].FieldName = MailFields.StrFolderID;
                    filter[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                    // Mails are filtered by folder id only; the lookup above already made that id
                    // specific to one file.
                    filter[0].Value     = intFolderId;

                    ListDictionary dict = m_dalEmp.getDataTypes(TableName.StrTBLEmails);
                    strFilter= m_dalEmp.prepareFilter(filter, dict);

                    set = m_dalEmp.ReadRecord(TableName.StrTBLEmails,strFolderInfo, strFilter);
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getEmailsFromFolderPath() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }

            return set;
        }

        /// <summary>
        /// Method to get Folder id,path for each fodler corresponding to file id.
        /// </summary>
        /// <param name="p_intFileId">File Id corresponding to file.</param>
        /// <returns>DataSet cointaing folder id and Path.</returns>
        public DataSet getFolderInfoFromFileId(int p_intFileId)
        {
            DataAccessLayer m_dalEmp = null;
            DataSet set = null;
            string strFilter = string.Empty;

            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);
                
                // Only folder id and path are read. The path is the same underscore-replaced text
                // that createTreeView carried during import.
                string[] strFolderInfo = {FolderFields.StrFolderID, 
                                          FolderFields.StrPath};

                Filter filter   =   new Filter();
                filter.FieldName = FolderFields.StrFileId;
                filter.Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter.Value     = p_intFileId;
                
                Filter[] filters = { filter };
                ListDictionary dict = m_dalEmp.getDataTypes(TableName.StrTBLFolder);
                strFilter = m_dalEmp.prepareFilter(filters, dict);

                set = m_dalEmp.ReadRecord(TableName.StrTBLFolder, strFolderInfo, strFilter);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getFolderInfoFromFileId() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }

            return set;
        }

        /// <summary>
        /// Method to get information from FILE table corresponding to status.
        /// </summary>
        /// <param name="p_strStatus">status corresponding to which file table info is to be fetched.</param>
        /// <returns>file information entries suhc as id,path,name,last scandate,time.</returns>
        public DataSet getFileInfoFromStatus(string p_strStatus)
        {
            DataAccessLayer m_dalEmp = null;
            DataSet set = null;
            StringBuilder stbld = null;
            try
            {
                stbld = new StringBuilder();
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);
                // Column names are bracket-quoted, and the status goes into single quotes with
                // each apostrophe doubled. A null status is treated as empty, and a status of it's
                // becomes 'it''s'.
                stbld.Append("SELECT ");
                stbld.Append("[" + FileFields.StrFileID + "],");
                stbld.Append("[" + FileFields.StrFileName + "],");
                stbld.Append("[" + FileFields.StrPath + "],");
                stbld.Append("[" + FileFields.StrSize + "],");
                stbld.Append("[" + FileFields.StrLastScan + "],");
                stbld.Append("[" + FileFields.StrScanTime + "]");
                stbld.Append(" FROM " + TableName.StrTBLFile + " WHERE ");
                stbld.Append(FileFields.StrStatus + " = '" + (p_strStatus ?? string.Empty).Replace("'", "''") + "'");
                set = m_dalEmp.ExecuteRead(stbld);

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getFileInfoFromStatus() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }

            return set;
        }

        /// <summary>
        /// Getting Attachment Information from database.
        /// </summary>
        /// <param name="p_lngMailId">Mail id corresponding to File.</param>
        /// <returns>Dataset containing all field from attachemnt correponding to attachemnt id.</returns>
        public DataSet getAttachMentInfoFromDB(long p_lngMailId)
        {
            DataSet set = null;
            DataAccessLayer m_dalEmp = null;
            string strFilter = string.Empty;
            // Ids of zero or below return null before any DataAccessLayer is created. This covers
            // the 0 that fetchMialId gives when no mail matched.
            if (p_lngMailId <= 0)
                return set;

            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);

                // Reads only file name and start and end offsets, enough to list each attachment
                // of the mail with its position.
                string[] strAttachmentInfo ={AttachmentFields.StrFileName, AttachmentFields.StrStartOffset, AttachmentFields.StrEndOffset};
                
                Filter filter		=new Filter();
                filter.FieldName = AttachmentFields.StrMailID;
                filter.Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter.Value     = p_lngMailId;
                Filter[] filters ={filter};

                ListDictionary dict = m_dalEmp.getDataTypes(TableName.StrTBLAttach);
                strFilter = m_dalEmp.prepareFilter(filters, dict);

                set = m_dalEmp.ReadRecord(TableName.StrTBLAttach, strAttachmentInfo, strFilter);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getAttachMentInfoFromDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return set;
        }

        /// <summary>
        /// Method will run till m_bReadQueue is false and enter mail record to database.
        /// </summary>
        private void DeQueueFileEntry()
        {
            // Runs on the worker thread started by callReadZipFile. fillMailInfoToDatabase catches
            // its own exceptions, so one failing mail does not end either loop.
            try
            {
                // While the flag is set, each pass checks the queue and stores at most one mail.
                // An empty queue makes the loop check again at once, without waiting.
                while (m_bReadQueue)
                {
                    if (m_objQueue != null && m_objQueue.Count > 0)
                    {
                        // Null items are skipped. Each stored mail uses m_intFileId for its folder
                        // lookup and mail row.
                        MailProperties f_objmailProp = (MailProperties)m_objQueue.Dequeue();
                        if(f_objmailProp != null)
                            fillMailInfoToDatabase(f_objmailProp);
                    }
                }
               
                //if any entries are left in queue.
                if (m_objQueue != null && m_objQueue.Count > 0)
                {
                    // The flag can be cleared while mails are still queued, for example when the
                    // reader raises its last mail events just before completion. This second loop
                    // stores those remaining mails before completion is announced.
                    while (m_objQueue.Count > 0)
                    {
                        MailProperties f_objmailProp = (MailProperties)m_objQueue.Dequeue();
                        if (f_objmailProp != null)
                            fillMailInfoToDatabase(f_objmailProp);
                    }
                }

                // Raised only after both loops, on this worker thread. A handler that updates
                // Windows Forms controls has to marshal to the UI thread itself.
                if (CompletionEvent != null)
                    CompletionEvent();

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> DeQueueFileEntry() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
        }

        /// <summary>
        /// method To replace invalid char from DB.
        /// since "'" is being used as query parameter delimiter.
        /// replacing them will '_' before writing to database.
        /// </summary>
        /// <param name="p_strName">Array of string which will replaced.</param>
        /// <returns>Array of String after replacing.</returns>
        public string[] removeInvalidCharforDB(string[] p_strName)
        {
            try
            {
                // Works in place on the given array and returns the same array, so {O'Neil, Bob's}
                // becomes {O_Neil, Bob_s}. A null element throws and is logged; elements before it
                // keep their replacement and later ones stay unchanged.
                for (int i = 0; i < p_strName.Length; i++)
                {
                    p_strName[i] = p_strName[i].Replace('\'','_');
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> removeInvalidCharforDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return p_strName;
        }

        /// <summary>
        /// Method to update File info in file table.
        /// </summary>
        /// <param name="p_strStatus">status entries of file.</param>
        /// <param name="p_strScanTime">Last scan start time.</param>
        /// <param name="p_intFileId">file id whose information is to be updates.</param>
        public int updateFileInfo(string p_strStatus,string p_strScanTime,int p_intFileId)
        {
            int intid = -1;
            string strFilter = string.Empty;
            DataAccessLayer objdb = null;

            try
            {
                objdb = new DataAccessLayer(m_strConnString, m_objStoreType);

                // Sets status and scan time on the row with the given file id. Setting the status
                // to yes makes callReadZipFile treat that path as already stored and return true
                // without reading it.
                string[] strField   = {FileFields.StrStatus,FileFields.StrScanTime};
                string[] strValue   = {p_strStatus,p_strScanTime};

                Filter[] filter	={new Filter()};
                filter[0].FieldName = FileFields.StrFileID;
                filter[0].Operator  = PrinoVex.Archiving.Engine.Operator.EQUALTO;
                filter[0].Value     = p_intFileId;


                ListDictionary dict = objdb.getDataTypes(TableName.StrTBLFile);
                strFilter = objdb.prepareFilter(filter, dict);

                objdb.UpdateRecord(TableName.StrTBLFile,strField,strValue,strFilter);

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> updateFileInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
        
            return intid;
        }

        /// <summary>
        /// Method to delete entries from table.
        /// </summary>
        /// <param name="p_strTableName">Table from which entries are deleted.</param>
        /// <param name="p_strFilter">Condition of entries to be deleted.</param>
        /// <returns>Success/Fail</returns>
        public bool deleteEntryFromTable(string p_strTableName, string p_strFilter)
        {
            bool bRetVal = false;
            DataAccessLayer f_objdb = null;
            try
            {
                f_objdb = new DataAccessLayer(m_strConnString, m_objStoreType);
                StringBuilder stbld = new StringBuilder();


                // The filter is appended after WHERE as given, so it must already be a complete
                // condition, such as the file id condition built in callReadZipFile. The result is
                // ExecuteQuery's boolean, or false on an exception.
                stbld.Append("DELETE FROM ");
                stbld.Append(p_strTableName);
                stbld.Append(" WHERE ");
                stbld.Append(p_strFilter);

                bRetVal = f_objdb.ExecuteQuery(stbld);
            }
            catch(Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> deleteEntryFromTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return bRetVal;
        }


        /// <summary>
        /// Runs query text built by the caller through a new DataAccessLayer and returns its
        /// DataSet, or null when ExecuteRead throws.
        /// </summary>
        public DataSet getResultOfSelectQuery(StringBuilder p_objBuilder)
        {
            DataSet f_objSet = null;
            DataAccessLayer m_dalEmp = null;

            try
            {
                m_dalEmp = new DataAccessLayer(m_strConnString, m_objStoreType);

                f_objSet = m_dalEmp.ExecuteRead(p_objBuilder);

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getResultOfSelectQuery() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace); 
            }
            return f_objSet;
        }
        #endregion Declaration Functions
    }
}

/*
 * Scans a zip-format archive of mail, contact, calendar and task data by walking its raw local
 * headers, and turns the XML inside each entry into property objects that are handed out through
 * events. openFileReadCall starts a consumer thread and then one reader, or four readers when the
 * SingleMode setting is "false"; each reader covers a byte range of the file. A reader finds
 * entries by searching for configured hex marker strings and pushes each parsed entry onto a
 * synchronized queue. The consumer drains that queue, routes each entry by its name to mail,
 * attachment, calendar, task or contact handling, and raises CompletionEvent once the readers are
 * done and the queue is empty. Entry data is taken as the bytes between the end of a local header
 * and the next marker, and it is parsed as UTF-8 XML with no decompression step.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.InteropServices;
using System.Reflection;
using CHILKATMAILLib2;
using log4net;
using System.Threading;
namespace ZipFileReader
{
    /// <summary>
    /// Holds one archive path plus the state shared by the reader threads, the queue consumer and
    /// the per-item parsers. Flags such as m_breadQueue and bFirstTime are changed during a run of
    /// openFileReadCall and are not reset anywhere in this class, so a second run on the same
    /// instance starts with them already changed.
    /// </summary>
    public class ZipFile
    {
        #region Delegate declaration
        /// <summary>
        /// Raised after each mail with its folder path, the last segment of that path, its subject
        /// (null when mail creation failed before the subject step), the running mail count and the
        /// static error count.
        /// </summary>
        public delegate void OnStatusUpdate(string FolderPath, string FolderName, string subject, long MailCount, int errorCount);
        /// <summary>
        /// Carries one mail's full MIME text and its folder path. getMimeFromChilkat raises it
        /// either from the mail object's own MIME or from a temporary EML file that it saves and
        /// reads back.
        /// </summary>
        public delegate void OnCreateMailGetMime(string MimeString, string FilePath);

        /// <summary>
        /// Raised once by the consumer thread, after the queue has been drained and the consumer's
        /// file stream closed.
        /// </summary>
        public delegate void OnCompletion();

        /// <summary>
        /// Receives the MailProperties of one mail; createMailItem raises it before the MIME text
        /// for that mail is produced.
        /// </summary>
        public delegate void OnMailComplition(object p_obj);

        /// <summary>
        /// This delegate and the two that follow receive one ContactProperties, CalendarProperties
        /// or TaskProperties object per parsed item, passed as object.
        /// </summary>
        public delegate void OnContactComplition(object p_obj);
        public delegate void OnCalendarComplition(object p_obj);
        public delegate void OnTaskComplition(object p_obj);

        #endregion
        #region Event Definition

        /// <summary>
        /// When these events are reached through the queue they are raised on the consumer thread
        /// that openFileReadCall starts, never on the caller's thread, so handlers must cope with
        /// being called from another thread.
        /// </summary>
        public event OnStatusUpdate StatusUpdate;
        public event OnCompletion CompletionEvent;
        public event OnCreateMailGetMime MimeStringEvent;
        public event OnMailComplition mailComplition;
        public event OnContactComplition ContactComplition;
        public event OnCalendarComplition CalendarComplition;
        public event OnTaskComplition TaskComplition;

        #endregion
        #region Variable Declaration
        /// <summary>
        /// Static log4net logger shared by every instance. The constructor's XmlConfigurator call
        /// supplies its configuration.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("ZipFileReader");
        /// <summary>
        /// Passed into every ThreadData as the save path; inside this class it only holds its empty
        /// initial value.
        /// </summary>
        internal string m_sPathToSave = string.Empty;
        /// <summary>
        /// Folder path of the mail being read, assigned by ReadMail for each mail and read back
        /// when the status event is raised.
        /// </summary>
        internal string folderPath = string.Empty;
        /// <summary>
        /// Temporary EML path that createMailItem picks for the current mail. addAttachment
        /// compares stored paths against it so that files are attached only to this mail, and
        /// getMimeFromChilkat uses it as its fallback file.
        /// </summary>
        internal string m_strCurrentEMLPath = string.Empty;
        public string FileName = string.Empty;
        
        internal string sCurrentMBoxPath = string.Empty;

        /// <summary>
        /// Two marker texts, loaded from the comma-separated "marker" setting. They are compared
        /// against BitConverter hex output with the dashes removed, so they must be written as
        /// uppercase hex pairs. Every Read and processBoundary call reloads this array, and indexes
        /// 0 and 1 are the only ones searched.
        /// </summary>
        private string[] f_strMarkers;

        /// <summary>
        /// Attachment entries seen but not yet attached, keyed by the ZipFileEntry object with its
        /// entry name as the value. createMailItem offers every key to the current mail and removes
        /// the keys it used.
        /// </summary>
        public ListDictionary m_objAttachmentEntries;
        /// <summary>
        /// Attachment references of the current mail only, keyed by attachment URL with an
        /// AttachmentObject as the value. getMailAttachments replaces this dictionary for every
        /// mail.
        /// </summary>
        public ListDictionary m_objEmailAttachmentEntries;
        /// <summary>
        /// ReadFileEntry appends calendar XML entries here, contact XML entries to
        /// m_objContactEntry and task XML entries to m_objTaskEntry.
        /// </summary>
        internal ArrayList m_objFileEntry = new ArrayList();
        internal ArrayList m_objMailEntry = new ArrayList();
        internal ArrayList m_objContactEntry = new ArrayList();
        internal ArrayList m_objGroupEntry = new ArrayList();
        internal ArrayList m_objTaskEntry = new ArrayList();
        /// <summary>
        /// Entries attached during the current createMailItem pass. createMailItem makes a fresh
        /// list for each mail that has attachments and removes these entries from the pending
        /// dictionary after its key loop ends.
        /// </summary>
        public ArrayList objAttachTemp;
        /// <summary>
        /// Last AttachmentProperties built by addAttachment. createMailItem reads it right after a
        /// call that returned true, so no other addAttachment call may come between the two.
        /// </summary>
        private AttachmentProperties m_objAttachProp;
        /// <summary>
        /// When true, readLocalHeaderFiles stops before reading another header; this class only
        /// reads the flag.
        /// </summary>
        private bool m_bcheckDemoLimit = false;
        /// <summary>
        /// Keeps the consumer thread polling. openFileReadCall clears it once every reader has
        /// returned; the consumer then drains what is left in the queue and finishes.
        /// </summary>
        private bool m_breadQueue = true;
        /// <summary>
        /// Set for each mail from getMailAttachments: true when the mail XML lists at least one
        /// attachment node.
        /// </summary>
        internal bool m_bAttachmentPending = false;
        /// <summary>
        /// Countdown of reader calls still running, started at 4 by openFileReadCall. The Read
        /// whose decrement reaches zero sets m_objSingleEvent. In single mode only one Read runs,
        /// so the count stops at 3 and the event, which is null in that mode, is not touched.
        /// </summary>
        private int m_intExitContext;
        /// <summary>
        /// These counters are bumped while entries are processed: mails, contacts, calendar items
        /// and tasks. m_itemCount counts contact nodes that were fully processed.
        /// </summary>
        internal int m_intEmailCount = 0;
        internal int m_itemCount = 0;
        internal int m_intContactCount = 0;
        internal int m_intCalenderCount = 0;
        internal int m_intTaskCount = 0;
        /// <summary>
        /// Static, so errors from every instance add to the same total that StatusUpdate reports.
        /// </summary>
        public static int m_intErrorCount = 0;
        public int m_intFileCount;
        /// <summary>
        /// Default value returned by Limit until its setter runs.
        /// </summary>
        private int m_intDemoLimit = 50;
        /// <summary>
        /// Most recent contact, calendar, group and task XML entries. CreateContacts,
        /// CreateCalendars and CreateTasks take their offsets from these fields rather than from a
        /// parameter, so ReadFileEntry assigns the field before each call.
        /// </summary>
        internal ZipFileEntry m_objContactXML = null;
        internal ZipFileEntry m_objCalendarXML = null;
        internal ZipFileEntry m_objGroupXML = null;
        internal ZipFileEntry m_objTaskXML = null;
        /// <summary>
        /// Hand-off between the reader threads and the consumer. Queue.Synchronized makes each
        /// Enqueue, Dequeue and Count call thread safe on its own.
        /// </summary>
        private Queue m_objQueue = Queue.Synchronized(new Queue());
        /// <summary>
        /// Created only in threaded mode; the last of the four readers to finish sets it, which
        /// releases openFileReadCall.
        /// </summary>
        private ManualResetEvent m_objSingleEvent = null;
        /// <summary>
        /// Shared by all readers: the split-archive signature is accepted only before the first
        /// header has been read by any thread.
        /// </summary>
        private bool bFirstTime = true;
        /// <summary>
        /// Characters that are invalid in file names, used by ReplaceSpecialChar.
        /// </summary>
        private char[] f_invalid = Path.GetInvalidFileNameChars();
        //Integer attribute for the demo version limit
        public int Limit
        {
            // Returns 50 until the setter has run.
            get
            {
                return this.m_intDemoLimit;
            }
            set
            {
                // The setter ignores the assigned value and loads the DemoLimit app setting
                // instead; int.Parse throws if that key is missing or not a number.
                this.m_intDemoLimit = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["DemoLimit"]);
            }
        }
        /// <summary>
        /// Static lock object shared across instances. It guards the calendar counter and the
        /// consumer's local attachment count.
        /// </summary>
        static object staticObj = new object();
        #endregion
        /// <summary>
        /// Declares a native uncompress function taking a destination buffer, the destination
        /// length by reference, a source buffer and the source length.
        /// </summary>
        [DllImport("PrinoVexZipLib.dll", CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern int uncompress(Byte[] dest, ref int destLen, Byte[] source, int sourceLen);

        /// <summary>
        /// Constructor  which intializes the zipfile name to the FileName field
        /// </summary>
        /// <param name="p_strFileName">name of the zipfile taken as an argument to construcotr</param>
        public ZipFile(string p_strFileName)
        {
            // Loads log4net settings from the application configuration file; every new instance
            // runs this again.
            log4net.Config.XmlConfigurator.Configure();
            FileName = p_strFileName;
            // Both attachment dictionaries start empty, and getMailAttachments later replaces the
            // second one for every mail.
            m_objAttachmentEntries = new ListDictionary();
            m_objEmailAttachmentEntries = new ListDictionary();
        }
        /// <summary>
        /// Reading FIle Entries i.e. Local Header parts of the Zip File
        /// </summary>
        /// 
        public void openFileReadCall()
        {
            try
            {
                long fileSize;
                FileInfo zipFile = null;

                // One decrement per reader. The four threaded readers bring this to zero; a
                // single-mode reader leaves it at 3.
                m_intExitContext = 4;		// Operation should happen four times

                // The nominal split size is a quarter of the file: for a 1000-byte file it is 250,
                // which gives split points at 250, 500 and 750 before they are adjusted.
                zipFile = new FileInfo(FileName);
                //Storing the zip file size
                fileSize = zipFile.Length / 4;
                // The consumer starts before any reader, so it takes entries off the queue while
                // the readers are still adding them.
                Thread objMailThread = new Thread(DeQueueFileEntry);
                objMailThread.Start();
                // Only the text "false", in any letter case, selects four threads. Any other value
                // runs a single reader on this thread. A missing key makes ToString throw, and the
                // catch below logs it.
                string singlemode = System.Configuration.ConfigurationSettings.AppSettings["SingleMode"].ToString();
                if (singlemode != null && singlemode != "" && singlemode.ToLower() == "false")
                {
                    // Created unsignalled; the reader that brings m_intExitContext to zero sets
                    // it.
                    m_objSingleEvent = new ManualResetEvent(false);

                    // Nominal starts of ranges 2, 3 and 4, before they are moved onto entry
                    // boundaries.
                    long ptrThread1 = fileSize;
                    long ptrThread2 = fileSize * 2;
                    long ptrThread3 = fileSize * 3;

                    // processBoundary searches from one byte past each nominal point. It jumps
                    // over attachment entries and lands on the data start of the first other
                    // entry, so the previous range still covers that entry's header and every
                    // attachment it skipped.
                    ptrThread1 = processBoundary(ptrThread1 + 1, ptrThread2);
                    // If a moved boundary passes the next nominal point, the next point is pushed
                    // up to it, so later ranges never start before earlier ones.
                    if (ptrThread1 > ptrThread2)
                        ptrThread2 = ptrThread1;

                    // The same adjustment for the third boundary. Here an equal value also copies
                    // forward, which keeps ranges 3 and 4 in order.
                    ptrThread2 = processBoundary(ptrThread2 + 1, ptrThread3);
                    if (ptrThread2 >= ptrThread3)
                        ptrThread3 = ptrThread2;

                    // The last boundary is searched up to the end of the file. When no further
                    // entry exists it becomes the file length, and the fourth range is empty.
                    ptrThread3 = processBoundary(ptrThread3 + 1, zipFile.Length);

                    // The four ranges are contiguous: the first starts at 0, each later one starts
                    // where the previous ends, and the last ends at the file length. The final
                    // argument numbers the thread.
                    ThreadData threadData1 = new ThreadData(0, ptrThread1, FileName, m_sPathToSave,null,1);
                    ThreadData threadData2 = new ThreadData(ptrThread1, ptrThread2, FileName, m_sPathToSave,null,2);
                    ThreadData threadData3 = new ThreadData(ptrThread2, ptrThread3, FileName, m_sPathToSave, null,3);
                    ThreadData threadData4 = new ThreadData(ptrThread3, zipFile.Length, FileName, m_sPathToSave, null, 4);

                    Thread thread1 = new Thread(Read);
                    thread1.Start(threadData1);

                    Thread thread2 = new Thread(Read);
                    thread2.Start(threadData2);

                    Thread thread3 = new Thread(Read);
                    thread3.Start(threadData3);

                    Thread thread4 = new Thread(Read);
                    thread4.Start(threadData4);

                    // Blocks until the fourth Read has finished, then clears the flag so the
                    // consumer drains the queue and stops.
                    m_objSingleEvent.WaitOne();
                    this.m_breadQueue = false;
                }
                else
                {
                    // Single mode: one range covering the whole file, read on the calling thread.
                    // The flag is cleared only after that read returns.
                    ThreadData objData = new ThreadData(0, zipFile.Length, this.FileName, this.m_sPathToSave, null,1);
                    this.Read(objData);
                    this.m_breadQueue = false;
                }
            } /* End of the try block */
            catch (System.Exception exc)
            {
                // Failures are logged only; the consumer thread started above keeps its own loop.
                m_objLogFile.Error("ZipFile -> openFileReadCall()");
                m_objLogFile.Error("Message: " + exc.Message);
                m_objLogFile.Error("StackTrace: " + exc.StackTrace + "============================================================");
            }/*End of catch block for all general exceptions*/

        }// end of openFileReadCall

        /// <summary>
        /// Read the file with respect  to the boundary condition
        /// </summary>
        /// <param name="obj">thread data holding the offsets to read</param>
        public void Read(object obj)
        {
            // Worker body for one range. It opens a private stream, moves to the range start and
            // hands the stream to readLocalHeaderFiles. In its finally block it counts itself out
            // of m_intExitContext.
            FileStream zipFile = null;
            try
            {
                // Each reader opens its own stream, so the four threads keep separate positions
                // over the same file.
                zipFile = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                long zipFileLength;

                ThreadData objData = (ThreadData)obj;

                // f_size is the absolute stream position at which this reader stops starting new
                // headers. An entry whose header begins before it is read in full even when its
                // data runs past it.
                zipFileLength = objData.f_size;

                zipFile.Seek(objData.StartOffset, SeekOrigin.Begin);

                char[] chSeperator = { ',' };
                // Each reader reassigns the shared marker array from the same setting, so the
                // value is the same whichever thread writes last.
                this.f_strMarkers = System.Configuration.ConfigurationSettings.AppSettings["marker"].Split(chSeperator);

                this.readLocalHeaderFiles(zipFile, zipFileLength);

            } /* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile  -> Read()  :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
            finally
            {
                // The finally block also runs after an error, so a reader that failed after
                // opening the file still counts down and cannot leave openFileReadCall waiting.
                zipFile.Close();
                // Interlocked makes the decrement atomic, so exactly one reader sees zero and sets
                // the event.
                if (Interlocked.Decrement(ref m_intExitContext) == 0)
                {
                    m_objSingleEvent.Set();
                }
            }
        }// end of Read function


        /// <summary>
        /// Diff bound function for multi threading
        /// </summary>
        /// <param name="p_startOffset">start offset from where to read the input zip file</param>
        /// <returns>process boundary offset long value</returns>
        private long processBoundary(long p_startOffset, long p_zipFileLength)
        {
            // Walks forward from p_startOffset. At a position with no header it scans to the next
            // marker; attachment entries are jumped over by readZipFileEntry. It stops at the
            // first other entry and returns the position the stream is left at, which is that
            // entry's data start. Reaching the end of the file returns the file length; an
            // exception returns the start offset unchanged.
            long processBoundaryOffset = p_startOffset;
            FileStream zipFile = null;
            ZipFileEntry fileEntry = null;
            try
            {
                zipFile = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                zipFile.Seek(p_startOffset, SeekOrigin.Begin);

                char[] chSeperator = { ',' };
                // The markers are loaded here as well because processBoundary runs before any Read
                // has loaded them.
                this.f_strMarkers = System.Configuration.ConfigurationSettings.AppSettings["marker"].Split(chSeperator);

                do
                {
                    if (zipFile.Position < zipFile.Length)
                    {

                        // On success the stream is left at the entry's data start, or just past
                        // the data when the entry is an attachment file.
                        fileEntry = this.readZipFileEntry(zipFile);

                        // Null means no local header at this position; the marker scan moves the
                        // stream to the next marker before the next try.
                        if (fileEntry == null)
                            this.readLocalHeaderFilesExec(zipFile);
                    }
                    else
                    {
                        // End of file reached while searching, so the boundary becomes the current
                        // position, which is the file length.
                        processBoundaryOffset = zipFile.Position;
                        return processBoundaryOffset;
                    }
                }
                while (fileEntry == null || (fileEntry.FileName.Contains("com.microsoft.__Attachments") && !fileEntry.FileName.EndsWith("/")));

                processBoundaryOffset = zipFile.Position;
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile  -> processBoundary()  :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
            finally
            {
                zipFile.Close();
            }
            return processBoundaryOffset;
        }

        /// <summary>
        /// Read the File entries from the zip file
        /// </summary>
        /// <param name="p_objZipFileStream">input zip file stream from which to read file entries</param>
        /// <param name="zipFileLength">length of the input zip file </param>
        private void readLocalHeaderFiles(FileStream p_objZipFileStream, long zipFileLength)
        {
            // Producer loop. Each header read here is queued together with its entry, and because
            // the entry's offsets are absolute the consumer can read the data through its own
            // stream. A non-attachment entry leaves the stream at its data start, so the next read
            // finds no header and the marker scan carries the stream on to the next entry. The
            // loop stops once five or fewer bytes remain before the limit.
            ZipFileEntry fileEntry = null;
            try
            {
                while (p_objZipFileStream.Position + 4 < zipFileLength)
                {
                    try
                    {
                        // Checked before every header, so setting the flag stops this reader at
                        // the next entry without finishing the range.
                        if (m_bcheckDemoLimit)
                            break;
                        fileEntry = this.readZipFileEntry(p_objZipFileStream);
                        if (fileEntry != null)
                        {
                            // The queued object holds this reader's stream as well, but the
                            // consumer reads through its own stream using the entry's offsets.
                            QueueObject objQueueData = new QueueObject(p_objZipFileStream, fileEntry);
                            m_objQueue.Enqueue(objQueueData);
                        }
                        else
                        {
                            // No header at this position: readZipFileEntry has already consumed
                            // four bytes, and this scan moves on to the next marker.
                            this.readLocalHeaderFilesExec(p_objZipFileStream);
                        }
                    }
                    catch (System.Exception exc)
                    {
                        // An error in one entry is logged and the loop continues from wherever the
                        // stream was left.
                        m_objLogFile.Error("ZipFile Class -> readLocalHeaderFiles() :: " + exc.Message);
                        m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                    }
                } /* End of the while loop */
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile Class -> readLocalHeaderFiles() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/

        } /*End of readLocalHeaderFiles*/

        /// <summary>
        /// Moves the stream to the first byte of the next marker. It reads ChunkSize bytes at a
        /// time, turns each chunk into hex text and searches that text for either marker. If no
        /// marker is found before the end of the file, the stream is left at the end.
        /// </summary>
        private void readLocalHeaderFilesExec(FileStream p_objZipFileStream)
        {
            try
            {
                BinaryReader objBufferedReader = null;
                StringBuilder strBuilder = new StringBuilder();

                objBufferedReader = new BinaryReader(p_objZipFileStream);

                int intLength;
                // Chunk size in bytes from the app settings; Convert.ToInt32 returns 0 when the
                // key is missing.
                int intChunk = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["ChunkSize"]);
                bool marker = false;
                bool lastReadIsFalse = false;

                while (!marker)
                {
                    // A full chunk is read only while more than one chunk remains; otherwise the
                    // remainder is read and this pass is the last.
                    if (p_objZipFileStream.Position + intChunk < p_objZipFileStream.Length)
                    {
                        strBuilder = new StringBuilder();
                        // BitConverter.ToString writes uppercase hex pairs joined by dashes. The
                        // dashes are removed next, so each byte takes two characters and half of a
                        // text index is a byte offset.
                        strBuilder.Append(BitConverter.ToString(objBufferedReader.ReadBytes(intChunk)));
                        intLength = intChunk;
                    }
                    else
                    {
                        strBuilder = new StringBuilder();
                        intLength = (Int32)(p_objZipFileStream.Length - p_objZipFileStream.Position);
                        strBuilder.Append(BitConverter.ToString(objBufferedReader.ReadBytes(intLength)));
                        lastReadIsFalse = true;
                    }
                    strBuilder = strBuilder.Replace("-", "");
                    int intIndex = 0;
                    // When both markers occur in the chunk, the earlier one wins.
                    if ((strBuilder.ToString().Contains(f_strMarkers[0]) == true) || (strBuilder.ToString().Contains(f_strMarkers[1]) == true))
                    {
                        if (strBuilder.ToString().Contains(f_strMarkers[0]))
                        {
                            intIndex = strBuilder.ToString().IndexOf(f_strMarkers[0]);
                            marker = true;
                        }
                        if (strBuilder.ToString().Contains(f_strMarkers[1]))
                        {
                            if (marker)
                            {
                                if (intIndex > strBuilder.ToString().IndexOf(f_strMarkers[1]))
                                    intIndex = strBuilder.ToString().IndexOf(f_strMarkers[1]);
                            }
                            else
                            {
                                marker = true;
                                intIndex = strBuilder.ToString().IndexOf(f_strMarkers[1]);
                            }
                        }
                        // Rewinds to the marker's first byte. With a 4096-byte chunk and a match
                        // at text index 300 (byte 150), the stream moves back 4096 - 150 = 3946
                        // bytes.
                        p_objZipFileStream.Seek(-((intLength - intIndex / 2)), SeekOrigin.Current);
                    }
                    // The last chunk ends the scan whether or not a marker was found.
                    if (lastReadIsFalse == true)
                    {
                        break;
                    }
                    if (marker == false)
                    {
                        // Backs up 7 bytes so the next chunk overlaps this one, which lets a
                        // marker of up to 8 bytes that straddles two chunks still be found.
                        p_objZipFileStream.Seek(-7, SeekOrigin.Current);
                    }
                }
            }/* End of try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile Class -> readLocalHeaderFilesExec() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
        }
        /// <summary>
        /// function to read Zip file Entry i.e. Local header 
        /// </summary>
        /// <param name="zipFile">input zip file</param>
        /// <returns>file entry for each entry in the zip file</returns>
        private ZipFileEntry readZipFileEntry(FileStream p_objzipFile)
        {
            // Reads one local header at the current position and returns a ZipFileEntry whose
            // StartOffset is the first data byte and whose EndOffset is the next marker. On return
            // the stream sits at StartOffset, or at EndOffset for an attachment file. A wrong
            // signature or an exception returns null.
            Int32 intHeaderMovement = 0;
            try
            {
                BinaryReader objBufferedReader = null;
                ZipFileEntry objZipFileEntry = null;

                // Chunk size for the end-of-data scan, read from the same setting as in
                // readLocalHeaderFilesExec.
                int intChunk = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["ChunkSize"]);

                objBufferedReader = new BinaryReader(p_objzipFile);
                //Storing the signature for reading local headers / entry in zip file
                UInt32 Signature = objBufferedReader.ReadUInt32();
                // The flag is shared by all threads, so only the first header read by any reader
                // may be preceded by the split-archive signature.
                if (bFirstTime)
                {
                    if (Signature == ZIP_CONSTANT.ZIP_SPLIT_HEADER)
                    {
                        bFirstTime = false;
                        // After the split signature a local header signature must follow.
                        // Otherwise nothing is built, the plain-header check below also fails, and
                        // null is returned with eight bytes consumed.
                        Int32 signature = objBufferedReader.ReadInt32();
                        if (signature == ZIP_CONSTANT.ZIP_LOCAL_HEADER)
                        {
                            objZipFileEntry = new ZipFileEntry();
                            // initZipLocalHeader consumes the 26 fixed header bytes that follow
                            // the signature, which leaves the reader at the file name that
                            // initZipFileName reads next.
                            this.initZipLocalHeader(objZipFileEntry, objBufferedReader);
                            this.initZipFileName(objZipFileEntry, objZipFileEntry.Header.FileNameLength, objBufferedReader);
                            // Percentage saved by compression: a compressed size of 250 and an
                            // uncompressed size of 1000 give (1 - 0.25) * 100 = 75. Float division
                            // means a zero uncompressed size yields infinity or NaN rather than an
                            // exception.
                            objZipFileEntry.CompressRatio = ((1 - ((float)objZipFileEntry.Header.CompressedSize / (float)objZipFileEntry.Header.UncompressedSize)) * 100);
                            if (objZipFileEntry.Header.ExtraFieldLength > 0)
                            {
                                // The extra field is skipped so that StartOffset lands on the
                                // first data byte.
                                objBufferedReader.ReadBytes(objZipFileEntry.Header.ExtraFieldLength);
                            }
                            // The data length is not taken from CompressedSize; it is the distance
                            // from here to the next marker found by the scan below.
                            objZipFileEntry.Header.StartOffset = p_objzipFile.Position;
                            bool marker = false;
                            bool exitCondition = false;
                            bool lastReadIsFalse = false;
                            byte[] bufferdata = null;
                            StringBuilder strBuilder = new StringBuilder();
                            // The same chunked hex search as readLocalHeaderFilesExec. The builder
                            // is cleared at the end of each pass, so only the current chunk is
                            // searched.
                            while (!marker)
                            {
                                if (p_objzipFile.Position + intChunk < p_objzipFile.Length)
                                {
                                    bufferdata = objBufferedReader.ReadBytes(intChunk);
                                    strBuilder.Append(BitConverter.ToString(bufferdata));
                                    intHeaderMovement = intChunk;
                                }
                                else
                                {
                                    intHeaderMovement = (Int32)(p_objzipFile.Length - p_objzipFile.Position);
                                    bufferdata = objBufferedReader.ReadBytes(intHeaderMovement);
                                    strBuilder.Append(BitConverter.ToString(bufferdata));
                                    lastReadIsFalse = true;
                                }
                                bufferdata = null;
                                strBuilder = strBuilder.Replace("-", "");
                                int intIndex = 0;
                                if ((strBuilder.ToString().Contains(f_strMarkers[0])) || (strBuilder.ToString().Contains(f_strMarkers[1])))
                                {
                                    if ((strBuilder.ToString().Contains(f_strMarkers[0])))
                                    {
                                        intIndex = strBuilder.ToString().IndexOf(f_strMarkers[0]);
                                        marker = true;
                                    }
                                    if ((strBuilder.ToString().Contains(f_strMarkers[1])) == true)
                                    {
                                        if (marker)
                                        {
                                            if (intIndex > strBuilder.ToString().IndexOf(f_strMarkers[1]))
                                                intIndex = strBuilder.ToString().IndexOf(f_strMarkers[1]);
                                        }
                                        else
                                        {
                                            marker = true;
                                            intIndex = strBuilder.ToString().IndexOf(f_strMarkers[1]);
                                        }
                                    }
                                    // Rewinds to the marker's first byte; that position becomes
                                    // EndOffset.
                                    p_objzipFile.Seek(-(intHeaderMovement - (intIndex / 2)), SeekOrigin.Current);
                                }
                                if (lastReadIsFalse || exitCondition)
                                {
                                    break;
                                }
                                if (marker == false)
                                {
                                    // Backs up 7 bytes of overlap so a marker split across two
                                    // chunks is still found.
                                    p_objzipFile.Seek(-7, SeekOrigin.Current);
        
                                }
                                strBuilder.Length = 0;
                            }
                            // EndOffset is the next marker's position, or the file end when no
                            // marker follows.
                            objZipFileEntry.Header.EndOffset = p_objzipFile.Position;
                            // The stream goes back to the data start, which lets callers treat it
                            // as positioned just after the header.
                            p_objzipFile.Seek(objZipFileEntry.Header.StartOffset, SeekOrigin.Begin);
                            //If Attachment File skip to Next Header
                            if (objZipFileEntry.FileName.Contains("com.microsoft.__Attachments") && !(objZipFileEntry.FileName.EndsWith("/")))
                            {
                                // Attachment files, meaning names containing the attachments
                                // folder segment and not ending in "/", are jumped over in full so
                                // their data is never scanned again for headers.
                                p_objzipFile.Position = p_objzipFile.Position + (int)(objZipFileEntry.Header.EndOffset - objZipFileEntry.Header.StartOffset);
                            }
                            return objZipFileEntry;
                        }
                    }
                }
                // Plain local header: the same parsing and end scan as the split branch above. Any
                // other signature falls through to return null after consuming four bytes.
                if (Signature == ZIP_CONSTANT.ZIP_LOCAL_HEADER)
                {
                    bFirstTime = false;
                    objZipFileEntry = new ZipFileEntry();
                    this.initZipLocalHeader(objZipFileEntry, objBufferedReader);
                    this.initZipFileName(objZipFileEntry, objZipFileEntry.Header.FileNameLength, objBufferedReader);
                    objZipFileEntry.CompressRatio = ((1 - ((float)objZipFileEntry.Header.CompressedSize / (float)objZipFileEntry.Header.UncompressedSize)) * 100);
                    if (objZipFileEntry.Header.ExtraFieldLength > 0)
                    {
                        objBufferedReader.ReadBytes(objZipFileEntry.Header.ExtraFieldLength);
                    }
                    // Absolute file position of the first data byte, later used by the consumer's
                    // own stream.
                    objZipFileEntry.Header.StartOffset = p_objzipFile.Position;
                    StringBuilder strBuilder = new StringBuilder();
                    bool marker = false;
                    bool exitCondition = false;
                    bool lastReadIsFalse = false;
                    byte[] bufferdata = null;
                    // Searches for the next marker to fix where this entry's data ends.
                    while (!marker)
                    {
                        if (p_objzipFile.Position + intChunk < p_objzipFile.Length)
                        {
                            bufferdata = objBufferedReader.ReadBytes(intChunk);
                            strBuilder.Append(BitConverter.ToString(bufferdata));
                            intHeaderMovement = intChunk;
                        }
                        else
                        {
                            intHeaderMovement = (Int32)(p_objzipFile.Length - p_objzipFile.Position);
                            bufferdata = objBufferedReader.ReadBytes(intHeaderMovement);
                            strBuilder.Append(BitConverter.ToString(bufferdata));
                            lastReadIsFalse = true;
                        }
                        strBuilder = strBuilder.Replace("-", "");
                        int intIndex = 0;
                        // Picks the earlier of the two markers in this chunk and rewinds the
                        // stream to its first byte.
                        if ((strBuilder.ToString().Contains(f_strMarkers[0])) || (strBuilder.ToString().Contains(f_strMarkers[1])))
                        {
                            if ((strBuilder.ToString().Contains(f_strMarkers[0])))
                            {
                                intIndex = strBuilder.ToString().IndexOf(f_strMarkers[0]);
                                marker = true;
                            }
                            if ((strBuilder.ToString().Contains(f_strMarkers[1])) == true)
                            {
                                if (marker)
                                {
                                    if (intIndex > strBuilder.ToString().IndexOf(f_strMarkers[1]))
                                        intIndex = strBuilder.ToString().IndexOf(f_strMarkers[1]);
                                }
                                else
                                {
                                    marker = true;
                                    intIndex = strBuilder.ToString().IndexOf(f_strMarkers[1]);
                                }
                            }
                            //Move back the position of Pointer / Stream
                            p_objzipFile.Seek(-(intHeaderMovement - (intIndex / 2)), SeekOrigin.Current);
                        }
                        if (lastReadIsFalse || exitCondition)
                        {
                            break;
                        }
                        if (marker == false)
                        {
                            // Backs up 7 bytes so the next chunk overlaps this one for a
                            // straddling marker.
                            p_objzipFile.Seek(-7, SeekOrigin.Current);
        
                        }
                        // Clearing the builder means each pass searches only the bytes just read,
                        // including the 7-byte overlap.
                        strBuilder.Length = 0;
                    }
                    // End of this entry's data: the next marker, or the end of the file.
                    objZipFileEntry.Header.EndOffset = p_objzipFile.Position;
                    p_objzipFile.Seek(objZipFileEntry.Header.StartOffset, SeekOrigin.Begin);
                    //If Attachment File skip to Next Header
                    if (objZipFileEntry.FileName.Contains("com.microsoft.__Attachments") && !(objZipFileEntry.FileName.EndsWith("/")))
                    {
                        // Jumps to EndOffset so the caller's next read starts at the following
                        // marker instead of inside attachment data.
                        p_objzipFile.Position = p_objzipFile.Position + (int)(objZipFileEntry.Header.EndOffset - objZipFileEntry.Header.StartOffset);
                    }
                    return objZipFileEntry;
                }
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile Class -> readZipFileEntry() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
            // Reached for a signature that matches neither case, or after any exception, such as
            // reading past the end of the file.
            return null;

        } /*End of readZipFileEntry*/

        /// <summary>
        /// add the read file entry to the local arraylist
        /// </summary>		
        private void DeQueueFileEntry()
        {
            // Consumer loop run on its own thread. It polls the queue without waiting while
            // m_breadQueue is set, then drains whatever remains, closes its stream, logs the stop
            // time and raises CompletionEvent. It is the only caller of ReadFileEntry, so all
            // parsing and event raising for queued entries happens on this one thread, in queue
            // order.
            ZipFileEntry objFileEntry = null;
            int attachCount = 0;
            try
            {
                // Private stream for reading entry data. It is independent of the readers'
                // streams, which are closed as each reader finishes.
                FileStream zipFile = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                // Spins while the readers are running; the flag turns false only after every
                // reader has returned.
                while (m_breadQueue)
                {
                    try
                    {
                        if (m_objQueue != null)
                        {
                            if (m_objQueue.Count > 0)
                            {
                                // This thread is the only one that dequeues, so a positive Count
                                // means Dequeue will find an item.
                                QueueObject objQueueData = (QueueObject)m_objQueue.Dequeue();
                                if (objQueueData == null)
                                {
                                    continue;
                                }
                                objFileEntry = objQueueData.f_objZipFileEntry;
                                if (objFileEntry != null)
                                {
                                    // Counts entries whose file-name part starts with
                                    // __message_attachment__, which ReadFileEntry treats as mail
                                    // XML.
                                    if (Path.GetFileName(ReplaceSpecialChar(objFileEntry.FileName)).StartsWith("__message_attachment__"))
                                    {
                                        lock (staticObj)
                                        {
                                            attachCount++;
                                        }
                                    }

                                }
                                // Entries are handled one at a time in queue order, so an
                                // attachment entry must be dequeued before the mail that names it
                                // for it to be attached to that mail.
                                this.ReadFileEntry(zipFile, objFileEntry);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_objLogFile.Error("ZipFile Class -> DeQueueFileEntry1() :: " + ex.Message);
                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                        if (objFileEntry.FileName != null)
                            m_objLogFile.Error("File Name::" + objFileEntry.FileName);
                    }
                    
                }
                // Drains entries queued after the flag was cleared, using the same per-entry
                // handling as the loop above.
                if ((m_objQueue != null) && m_objQueue.Count > 0)
                {
                    while (m_objQueue.Count > 0)
                    {
                        try
                        {
                            QueueObject objQueueData = (QueueObject)m_objQueue.Dequeue();
                            if (objQueueData == null)
                            {
                                continue;
                            }
                            objFileEntry = objQueueData.f_objZipFileEntry;
                            if (objFileEntry != null)
                            {
                                if (Path.GetFileName(ReplaceSpecialChar(objFileEntry.FileName)).StartsWith("__message_attachment__"))
                                {
                                    lock (staticObj)
                                    {
                                        attachCount++;
                                    }
                                }

                            }
                            this.ReadFileEntry(zipFile, objFileEntry);
                        }
                        catch (System.Exception ex)
                        {
                            m_objLogFile.Error("ZipFile Class -> DeQueueFileEntry2() :: " + ex.Message);
                            m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                            if (objFileEntry.FileName != null)
                                m_objLogFile.Error("File Name::" + objFileEntry.FileName);
                        }
                    }
                    
                }
                // The stream is closed before completion is signalled, so handlers of
                // CompletionEvent run after all entry data has been read.
                zipFile.Close();
                m_objLogFile.Info("-------------- Migration Stop Time ----------- ::" + DateTime.Now.ToString());
                if (CompletionEvent != null)
                    CompletionEvent();             
            }
            catch (System.Exception ex)
            {            
                m_objLogFile.Error("ZipFile Class -> DeQueueFileEntry() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Routes one entry by its name: mail XML goes to ReadMail, attachment files are held as
        /// pending, and calendar, task and contact XML are stored in their fields and parsed at
        /// once. Names that match none of these branches are ignored.
        /// </summary>
        private void ReadFileEntry(FileStream p_objZipFileStream, ZipFileEntry p_objFileEntry)
        {
            try
            {
                if (p_objFileEntry != null)
                {
                    try
                    {
                        // Mail XML entries are recognised by a file-name part starting with
                        // __message_attachment__, checked after every invalid character except "/"
                        // has become "_".
                        if (Path.GetFileName(ReplaceSpecialChar(p_objFileEntry.FileName)).StartsWith("__message_attachment__"))
                        {
                            this.ReadMail(p_objZipFileStream, p_objFileEntry);
                        }
                        else if (p_objFileEntry.FileName.Contains("com.microsoft.__Attachments") && !(p_objFileEntry.FileName.EndsWith("/")))
                        {
                            try
                            {     
                                // Only the entry is recorded; its bytes stay in the archive until
                                // a later mail copies them from the entry's offsets. Adding the
                                // same entry object twice throws, and the catch below logs it.
                                m_objAttachmentEntries.Add(p_objFileEntry, p_objFileEntry.FileName);                       
                            }
                            catch (System.Exception exc)
                            {
                                m_objLogFile.Error("ZipFile Class -> ReadFileEntry() :: " + exc.Message);
                                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                            }
                        }
                        else if (p_objFileEntry.FileName.Contains("Calendar.xml"))
                        {
                            // The branches are tried in this order and Contains matches anywhere
                            // in the path, so a name containing both Calendar.xml and Tasks.xml is
                            // treated as a calendar.
                            m_objCalendarXML = p_objFileEntry;
                            m_objFileEntry.Add(m_objCalendarXML);
                            this.CreateCalendars(p_objZipFileStream);
                        }
                        else if (p_objFileEntry.FileName.Contains("Tasks.xml"))
                        {
                            m_objTaskXML = p_objFileEntry;
                            m_objTaskEntry.Add(m_objTaskXML);
                            this.CreateTasks(p_objZipFileStream);
                        }
                        else if (p_objFileEntry.FileName.Contains("Contacts.xml"))
                        {
                            m_objContactXML = p_objFileEntry;
                            m_objContactEntry.Add(m_objContactXML);
                            this.CreateContacts(p_objZipFileStream);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // When an entry with an attachments-folder name fails above, it is offered
                        // straight to the current mail's references and kept pending only if no
                        // reference used it.
                        if (p_objFileEntry.FileName.Contains("com.microsoft.__Attachments"))
                        {
                            try
                            {
                                if (!this.addAttachment(p_objZipFileStream, p_objFileEntry.FileName, p_objFileEntry))
                                {
                                    m_objAttachmentEntries.Add(p_objFileEntry, p_objFileEntry.FileName);
                                }
                            }
                            catch (System.Exception exc)
                            {
                                m_objLogFile.Error("ZipFile Class -> ReadFileEntry() :: " + exc.Message);
                                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                            }
                            
                        }
                        else
                        {
                            m_objLogFile.Error("ZipFile Class -> ReadFileEntry() :: " + ex.Message);
                            m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                            m_objLogFile.Error("Entry Name::" + p_objFileEntry.FileName);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> ReadFileEntry() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Reads the mail XML of the entry and creates the mail item from it
        /// </summary>
        /// <param name="p_objZipFileStream">input zip file stream</param>
        /// <param name="p_objFileEntry">mail entry to read</param>
        private void ReadMail(FileStream p_objZipFileStream, ZipFileEntry p_objFileEntry)
        {
            // Reads one mail entry's bytes as UTF-8 XML, builds the mail through createMailItem,
            // sends its MIME through getMimeFromChilkat and then raises StatusUpdate. Every
            // failure is counted in the static error count and logged rather than thrown.
            string strMailXMLData = string.Empty;
            XmlDocument objMailXMLDoc = new XmlDocument();
            BinaryReader objBufferedReader = null;
            MailProperties objMailProp = new MailProperties();
            try
            {
                // The consumer's stream is moved to this entry's data, because earlier handlers
                // may have left it anywhere.
                p_objZipFileStream.Seek(p_objFileEntry.Header.StartOffset, SeekOrigin.Begin);
                objBufferedReader = new BinaryReader(p_objZipFileStream);
                Byte[] bxml = objBufferedReader.ReadBytes((int)(p_objFileEntry.Header.EndOffset - p_objFileEntry.Header.StartOffset));
                strMailXMLData = System.Text.Encoding.UTF8.GetString(bxml);

                bxml = null;
                // Every "]>" in the text becomes "]/>" before parsing, the same rewrite the
                // contact and calendar readers apply.
                strMailXMLData = strMailXMLData.Replace("]>", "]/>");

                objMailProp.LngStartOffset = p_objFileEntry.Header.StartOffset;
                objMailProp.LngEndOffset = p_objFileEntry.Header.EndOffset;
                try
                {
                    // If the first parse fails, the second attempt parses the same text once more.
                    objMailXMLDoc.LoadXml(strMailXMLData);
                }
                catch (System.Exception)
                {

                    try
                    {
                        objMailXMLDoc.LoadXml(strMailXMLData);
                    }
                    catch (System.Exception e)
                    {
                        // A mail whose XML cannot be parsed counts one error and raises no events.
                        m_intErrorCount++;
                        m_objLogFile.Error("ZipFile Class -> ReadMail() :: " + e.Message);
                        m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
                        return;
                    }
                }
                // The folder path is the text after the 24-character messages folder literal and
                // the one character that follows it, cut back to its directory. For example
                // "x/<literal>/Inbox/Sub/m.xml" gives "Inbox/Sub" with separators normalised by
                // GetDirectoryName. ReplaceSpecialChar changes characters one for one, so indexes
                // taken from the raw name still fit.
                folderPath = Path.GetDirectoryName(ReplaceSpecialChar(p_objFileEntry.FileName).Substring(p_objFileEntry.FileName.IndexOf("com.microsoft.__Messages") + 25, (p_objFileEntry.FileName.Length - (p_objFileEntry.FileName.IndexOf("com.microsoft.__Messages") + 25))));
                objMailProp.StrFolderPath = folderPath;
                string strSubject;
                // The subject comes back through the out parameter; createMailItem has already
                // raised mailComplition by the time it returns.
                ChilkatEmail2 objChilkat = this.createMailItem(objMailXMLDoc, folderPath, p_objZipFileStream, out strSubject, objMailProp);

                // An empty or missing subject counts as an error, while any non-null subject,
                // including an empty one, counts as a mail.
                if (strSubject == null || strSubject == "")
                    m_intErrorCount++;

                if (strSubject != null)
                    m_intEmailCount = m_intEmailCount + 1;

                // The MIME for the mail is produced after its properties event and before
                // StatusUpdate.
                this.getMimeFromChilkat(objChilkat, folderPath);

                // Last segment of the folder path, split on the platform separator: "Inbox\Sub"
                // gives "Sub".
                string strFolderName = folderPath.Substring(folderPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                if (StatusUpdate != null)
                    StatusUpdate(folderPath, strFolderName, strSubject, m_intEmailCount, m_intErrorCount);
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_intErrorCount++;
                m_objLogFile.Error("ZipFile Class -> ReadMail() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
        }

        /// <summary>
        /// Parses the stored contacts entry and raises ContactComplition once per contact element.
        /// When the whole document fails to parse, it splits the text into one fragment per contact
        /// and parses each fragment on its own, skipping fragments that still fail.
        /// </summary>
        public void CreateContacts(FileStream p_objZipFileStream)
        {
            try
            {
                // Offsets come from m_objContactXML, so that field must be set before this method
                // is called.
                p_objZipFileStream.Seek(m_objContactXML.Header.StartOffset, SeekOrigin.Begin);
                BinaryReader objBufferedReader = new BinaryReader(p_objZipFileStream);
                Byte[] b = objBufferedReader.ReadBytes((int)(m_objContactXML.Header.EndOffset - m_objContactXML.Header.StartOffset));
                String strContactData = System.Text.Encoding.UTF8.GetString(b);
                XmlDocument objContactXML = new XmlDocument();
                try
                {
                    // Applies the same "]>" rewrite before the single parse attempt.
                    strContactData = strContactData.Replace("]>", "]/>");
                    objContactXML.LoadXml(strContactData);
                }
                catch (System.Exception e)
                {
                    m_objLogFile.Error("Exception in loading the contact XML::::::::::::");
                    m_objLogFile.Error("ZipFile  -> CreateContacts()  :: " + e.Message);
                    m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
                    //try to split up the entire contact stream and process one by one.
                    ArrayList objContactNodes = null;
                    // Fallback: one string per contact element. If the text has no contact start
                    // tag, the list stays null and the loop below throws into the outer catch.
                    SplittingXMLContent(strContactData, ref objContactNodes);
                    for (int i = 0; i < objContactNodes.Count; i++)
                    {
                        try
                        {
                            XmlDocument objContactXMLSplitted = new XmlDocument();
                            try
                            {
                                // A fragment that still fails to parse is logged and skipped; the
                                // remaining fragments continue.
                                objContactXMLSplitted.LoadXml(objContactNodes[i].ToString());
                            }
                            catch (Exception exp)
                            {
                                m_objLogFile.Error("ZipFile->CreateContacts():");
                                m_objLogFile.Error("Message: " + exp.Message);
                                m_objLogFile.Error("StackTrace: " + exp.StackTrace + "============================================================");
                                continue;
                            }

                            XmlNodeList objContactNodelist = objContactXMLSplitted.GetElementsByTagName("contact");
                            ContactProperties objContactProp = new ContactProperties();
                            foreach (XmlNode objNode in objContactNodelist)
                            {
                                try
                                {
                                    // The count is increased before the node is processed, so it
                                    // includes nodes whose processing fails.
                                    m_intContactCount = m_intContactCount + 1;
                                    this.ProcessingSingleNode(objNode, ref objContactProp);
                                    if (ContactComplition != null)
                                        ContactComplition(objContactProp);          
                                }
                                catch (System.Exception exc)
                                {
                                    m_objLogFile.Error("ZipFile->CreateContacts() Exception in for loop while processing each node::");
                                    m_objLogFile.Error("Message: " + exc.Message);
                                    m_objLogFile.Error("StackTrace: " + exc.StackTrace + "============================================================");
                                }
                            }
                        }
                        catch (System.Exception exce)
                        {
                            m_objLogFile.Error("Message: " + exce.Message);
                            m_objLogFile.Error("StackTrace: " + exce.StackTrace + "============================================================");
                        }
                    }
                    return;
                }

                // Normal path: every contact element found anywhere in the document.
                XmlNodeList objContactNodelist1 = objContactXML.GetElementsByTagName("contact");
                ContactProperties objContactProp1 = new ContactProperties();
                foreach (XmlNode objNode1 in objContactNodelist1)
                {
                    try
                    {
                        // A fresh properties object for each node, so no values carry over from
                        // the previous contact.
                        objContactProp1 = new ContactProperties();
                        m_intContactCount = m_intContactCount + 1;
                        this.ProcessingSingleNode(objNode1, ref objContactProp1);
                        if (ContactComplition != null)
                            ContactComplition(objContactProp1);     
                    }
                    catch (System.Exception exc)
                    {
                        m_objLogFile.Error("ZipFile  -> CreateContacts()  :: " + exc.Message);
                        m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                    }
                }
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile  -> CreateContacts() O :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
        }// end of CreateContacts

        /// <summary>
        /// Copies contact fields from the first element with each known tag name; a missing tag
        /// leaves that field unchanged. Lists such as categories and IM addresses are joined with
        /// commas. An exception stops at the field where it occurred and is logged, so the fields
        /// already set are kept.
        /// </summary>
        private void ProcessingSingleNode(XmlNode p_objContactNode, ref ContactProperties p_objContactProp)
        {
            try
            {
                XmlElement objContactElement = (XmlElement)p_objContactNode;

                if (objContactElement.GetElementsByTagName("OPFContactCopyFirstName")[0] != null)
                    p_objContactProp.StrFirstName = objContactElement.GetElementsByTagName("OPFContactCopyFirstName")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyLastName")[0] != null)
                    p_objContactProp.StrLastName = objContactElement.GetElementsByTagName("OPFContactCopyLastName")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyMiddleName")[0] != null)
                    p_objContactProp.StrMiddleName = objContactElement.GetElementsByTagName("OPFContactCopyMiddleName")[0].InnerText;

                //Email Address Default
                XmlNodeList objNodelist = p_objContactNode.Clone().SelectNodes("//OPFContactCopyDefaultEmailAddress//contactEmailAddress");
                // The node is cloned before the "//" query because a detached copy is its own
                // root, so the absolute path searches only this contact rather than the whole
                // document. Only the first address in each list is kept.
                if (objNodelist != null && objNodelist.Count > 0 && objNodelist[0].Attributes["OPFContactEmailAddressAddress"].Value != null)
                {
                    p_objContactProp.StrEmailAddress1 = objNodelist[0].Attributes["OPFContactEmailAddressAddress"].Value;
                }

                //Email Address List 1
                objNodelist = p_objContactNode.Clone().SelectNodes("//OPFContactCopyEmailAddressList1//contactEmailAddress");
                if (objNodelist != null && objNodelist.Count > 0 && objNodelist[0].Attributes["OPFContactEmailAddressAddress"].Value != null)
                {
                    p_objContactProp.StrEmailAddress2 = objNodelist[0].Attributes["OPFContactEmailAddressAddress"].Value;
                }

                //Email Address List 2
                objNodelist = p_objContactNode.Clone().SelectNodes("//OPFContactCopyEmailAddressList2//contactEmailAddress");
                if (objNodelist != null && objNodelist.Count > 0 && objNodelist[0].Attributes["OPFContactEmailAddressAddress"].Value != null)
                {
                    p_objContactProp.StrEmailAddress3 = objNodelist[0].Attributes["OPFContactEmailAddressAddress"].Value;
                }

                // Date fields keep their text when it parses as a date; otherwise they receive the
                // DateTime.MinValue text from readHeaderDateValues.
                if (objContactElement.GetElementsByTagName("OPFContactCopyAnniversary")[0] != null)
                    p_objContactProp.StrAnniversary = this.readHeaderDateValues("OPFContactCopyAnniversary", objContactElement);

                if (objContactElement.GetElementsByTagName("OPFContactCopyAssistantPhone")[0] != null)
                    p_objContactProp.StrAssistant = objContactElement.GetElementsByTagName("OPFContactCopyAssistantPhone")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBirthday")[0] != null)
                    p_objContactProp.StrBirthday = this.readHeaderDateValues("OPFContactCopyBirthday", objContactElement);

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessCompany")[0] != null)
                    p_objContactProp.StrBusinessCompany = objContactElement.GetElementsByTagName("OPFContactCopyBusinessCompany")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessCountry")[0] != null)
                    p_objContactProp.StrBusinessCountry = objContactElement.GetElementsByTagName("OPFContactCopyBusinessCountry")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessState")[0] != null)
                    p_objContactProp.StrBusinessState = objContactElement.GetElementsByTagName("OPFContactCopyBusinessState")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessCity")[0] != null)
                    p_objContactProp.StrBusinessCity = objContactElement.GetElementsByTagName("OPFContactCopyBusinessCity")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessDepartment")[0] != null)
                    p_objContactProp.StrBusinessDept = objContactElement.GetElementsByTagName("OPFContactCopyBusinessDepartment")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessFax")[0] != null)
                    p_objContactProp.StrBusinessFax = objContactElement.GetElementsByTagName("OPFContactCopyBusinessFax")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessHomePage")[0] != null)
                    p_objContactProp.StrBusinessHome = objContactElement.GetElementsByTagName("OPFContactCopyBusinessHomePage")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessPhone")[0] != null)
                    p_objContactProp.StrBusinessPhone = objContactElement.GetElementsByTagName("OPFContactCopyBusinessPhone")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessPhone2")[0] != null)
                    p_objContactProp.StrBusinessPhone2 = objContactElement.GetElementsByTagName("OPFContactCopyBusinessPhone2")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessStreetAddress")[0] != null)
                    p_objContactProp.StrBusinessStreetAddr = objContactElement.GetElementsByTagName("OPFContactCopyBusinessStreetAddress")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessTitle")[0] != null)
                    p_objContactProp.StrBusinessTitle = objContactElement.GetElementsByTagName("OPFContactCopyBusinessTitle")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyBusinessZip")[0] != null)
                    p_objContactProp.StrBusinessZip = objContactElement.GetElementsByTagName("OPFContactCopyBusinessZip")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyCellPhone")[0] != null)
                    p_objContactProp.StrCellPhone = objContactElement.GetElementsByTagName("OPFContactCopyCellPhone")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomePhone")[0] != null)
                    p_objContactProp.StrHomePhone = objContactElement.GetElementsByTagName("OPFContactCopyHomePhone")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomePhone2")[0] != null)
                    p_objContactProp.StrHomePhone2 = objContactElement.GetElementsByTagName("OPFContactCopyHomePhone2")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomeCountry")[0] != null)
                    p_objContactProp.StrHomeCountry = objContactElement.GetElementsByTagName("OPFContactCopyHomeCountry")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomeCity")[0] != null)
                    p_objContactProp.StrHomeCity = objContactElement.GetElementsByTagName("OPFContactCopyHomeCity")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomeFax")[0] != null)
                    p_objContactProp.StrHomeFax = objContactElement.GetElementsByTagName("OPFContactCopyHomeFax")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomeState")[0] != null)
                    p_objContactProp.StrHomeState = objContactElement.GetElementsByTagName("OPFContactCopyHomeState")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomeStreetAddress")[0] != null)
                    p_objContactProp.StrHomeStreetAddr = objContactElement.GetElementsByTagName("OPFContactCopyHomeStreetAddress")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomeWebPage")[0] != null)
                    p_objContactProp.StrHomeWebPage = objContactElement.GetElementsByTagName("OPFContactCopyHomeWebPage")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyHomeZip")[0] != null)
                    p_objContactProp.StrHomeZip = objContactElement.GetElementsByTagName("OPFContactCopyHomeZip")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyInterests")[0] != null)
                    p_objContactProp.StrInterests = objContactElement.GetElementsByTagName("OPFContactCopyInterests")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyNickName")[0] != null)
                    p_objContactProp.StrNickName = objContactElement.GetElementsByTagName("OPFContactCopyNickName")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyPager")[0] != null)
                    p_objContactProp.StrPager = objContactElement.GetElementsByTagName("OPFContactCopyPager")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyNotesPlain")[0] != null)
                    p_objContactProp.StrNotesPlain = objContactElement.GetElementsByTagName("OPFContactCopyNotesPlain")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopySpousesName")[0] != null)
                    p_objContactProp.StrSpousesName = objContactElement.GetElementsByTagName("OPFContactCopySpousesName")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyCustomPhone1")[0] != null)
                    p_objContactProp.StrCustomPhone = objContactElement.GetElementsByTagName("OPFContactCopyCustomPhone1")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyChildren")[0] != null)
                    p_objContactProp.StrChildren = objContactElement.GetElementsByTagName("OPFContactCopyChildren")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopySetNameSuffix")[0] != null)
                    p_objContactProp.StrNameSuffix = objContactElement.GetElementsByTagName("OPFContactCopySetNameSuffix")[0].InnerText;

                if (objContactElement.GetElementsByTagName("OPFContactCopyTitle")[0] != null)
                    p_objContactProp.StrTitle = objContactElement.GetElementsByTagName("OPFContactCopyTitle")[0].InnerText;

                #region Category Filter

                string strCategory = "";
                // Joins the category names of the list's children, for example "Work" and "Family"
                // give "Work,Family,", and the trailing comma is trimmed below.
                XmlNode objCategoryNode = objContactElement.Clone().SelectSingleNode("//OPFContactCopyCategoryList");
                if (objCategoryNode != null)
                {
                    foreach (XmlNode objNode1 in objCategoryNode)
                    {
                        if (objNode1.Attributes["OPFCategoryCopyName"] != null)
                        {
                            strCategory = strCategory + objNode1.Attributes["OPFCategoryCopyName"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strCategory))
                {
                    p_objContactProp.StrCategory = strCategory.TrimEnd(',');
                }

                #endregion



                #region Contact IMAddressList Filter

                string strIMList = "";
                // Builds the same kind of comma list from the address attribute of each child of
                // the IM address list.
                XmlNode objIMAddressNodelist = objContactElement.Clone().SelectSingleNode("//OPFContactCopyIMAddressList");
                if (objIMAddressNodelist != null)
                {
                    foreach (XmlNode objNode1 in objIMAddressNodelist)
                    {
                        if (objNode1.Attributes["OPFContactEmailAddressAddress"] != null)
                        {
                            strIMList = strIMList + objNode1.Attributes["OPFContactEmailAddressAddress"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strIMList))
                {
                    p_objContactProp.StrIMEmailAddress = strIMList.TrimEnd(',');
                }

                #endregion

                // Counted only when every field above was read without an exception.
                m_itemCount++;
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("Message:" + exc.Message);
                m_objLogFile.Error("StackTrace:" + exc.StackTrace + "============================================================");
            }
        }

        /// <summary>
        /// Reads the stored calendar entry's bytes, applies the "]&gt;" rewrite and passes the text
        /// on for parsing. Offsets come from m_objCalendarXML, which ReadFileEntry sets first.
        /// </summary>
        private void CreateCalendars(FileStream zipFile)
        {
            try
            {
                zipFile.Seek(m_objCalendarXML.Header.StartOffset, SeekOrigin.Begin);
                BinaryReader objBufferedReader = new BinaryReader(zipFile);
                Byte[] b = objBufferedReader.ReadBytes((int)(m_objCalendarXML.Header.EndOffset - m_objCalendarXML.Header.StartOffset));
                String strCalendarData = System.Text.Encoding.UTF8.GetString(b);
                strCalendarData = strCalendarData.Replace("]>", "]/>");
                b = null;
                this.readCalendarProperties(strCalendarData);
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile class -> CreateCalendars() : " + exc.Message);
            }
        } // end of CreateCalendar

        /// <summary>
        /// Parses the calendar XML and raises CalendarComplition with one new CalendarProperties
        /// per appointment under the root "appointments" element. A failure in one appointment is
        /// logged and the loop moves on to the next.
        /// </summary>
        private void readCalendarProperties(string xmlData)
        {
            try
            {
                XmlDocument objXMLDoc = new XmlDocument();

                try
                {
                    // If parsing fails the document stays empty, the select below finds nothing
                    // and no events are raised.
                    objXMLDoc.LoadXml(xmlData);
                }
                catch (System.Exception excp)
                {
                    m_objLogFile.Error("ZipFile  -> readCalendarProperties()  :: " + excp.Message);
                    m_objLogFile.Error("Stack Strace :: " + excp.StackTrace);

                }

                XmlNodeList objAppointmentNodelist = objXMLDoc.SelectNodes("appointments/appointment");
                foreach (XmlNode objNode in objAppointmentNodelist)
                {
                    try
                    {
                        // The lock keeps the counter update atomic for every instance, since
                        // staticObj is static.
                        lock (staticObj)
                        {
                            m_intCalenderCount = m_intCalenderCount + 1;
                        }
                        XmlElement objCalendarElement = (XmlElement)objNode;
                        CalendarProperties objCalendarProp = new CalendarProperties();
                        this.addCalendartoPSTExec(objCalendarElement, ref objCalendarProp);
                        if (CalendarComplition != null)
                            CalendarComplition(objCalendarProp);     
                    }
                    catch (System.Exception excp)
                    {
                        m_objLogFile.Error("addCalendartoPSTExec ->Error at iterating calendars::" + excp.Message + excp.StackTrace);
                    }
                } // end of processing while reading each Appointment node
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("===================================");
                m_objLogFile.Error("Error outside for loop ::" + exc.Message);
                m_objLogFile.Error("===================================");
            }
        } // end of readCalendarProperties

        /// <summary>
        /// Fills one CalendarProperties object from an appointment element: times, text fields and
        /// flags, attendee lists, busy status, recurrence data when the event recurs, and a
        /// comma-joined category list. A missing element yields an empty string or the
        /// DateTime.MinValue text rather than an exception.
        /// </summary>
        private void addCalendartoPSTExec(XmlElement oCalendarElement, ref CalendarProperties p_objCalendarProp)
        {

            String strStartTime = System.DateTime.MinValue.ToString();
            string strReminderMin, strAllDayEvent, strBusyStatus, strIsRecurring;
            string strSensitivity;

            try
            {
                if (strStartTime != null)
                {
                    if (strStartTime == System.DateTime.MinValue.ToString())
                    {
                        // The start time is read through readHeaderDateValues, so an unparsable or
                        // missing value becomes the DateTime.MinValue text.
                        strStartTime = this.readHeaderDateValues("OPFCalendarEventCopyStartTime", oCalendarElement);
                    }
                }
                p_objCalendarProp.StrCalStartTime = strStartTime;
                p_objCalendarProp.StrCalEndTime = this.readHeaderDateValues("OPFCalendarEventCopyEndTime", oCalendarElement);
                p_objCalendarProp.StrSummary = this.RetrieveProperties("OPFCalendarEventCopySummary", oCalendarElement);
                p_objCalendarProp.StrDescPlainBody = this.RetrieveProperties("OPFCalendarEventCopyDescriptionPlain", oCalendarElement);
                p_objCalendarProp.StrLocation = this.RetrieveProperties("OPFCalendarEventCopyLocation", oCalendarElement);
                p_objCalendarProp.StrCategoryList = this.RetrieveProperties("OPFCalendarEventCopyCategoryList", oCalendarElement);
                p_objCalendarProp.StrTimeZone = this.RetrieveProperties("OPFCalendarEventCopyTimeZone", oCalendarElement);

                // Only "1" sets the Private sensitivity; any other value leaves the property
                // untouched.
                strSensitivity = this.RetrieveProperties("OPFCalendarEventGetIsPrivate", oCalendarElement);
                if (strSensitivity == "1")
                {
                    p_objCalendarProp.StrSensitivity = "Private";
                }
                string strReminderSet = this.RetrieveProperties("OPFCalendarEventGetHasReminder", oCalendarElement);
                if (strReminderSet == "1")
                {
                    p_objCalendarProp.BReminderSet = true;

                    strReminderMin = this.RetrieveProperties("OPFCalendarEventCopyReminderDelta", oCalendarElement);
                    if (!string.IsNullOrEmpty(strReminderMin))
                    {
                        // The reminder delta is divided by 60 using integer division and made
                        // positive: "-900" gives -15, then 15, and "-90" gives -1, then 1.
                        p_objCalendarProp.StrReminderMinB4Start = (Math.Abs(Convert.ToInt32(strReminderMin) / 60)).ToString();
                    }
                }
                else if (strReminderSet == "0")
                {
                    p_objCalendarProp.BReminderSet = false;
                }
                strAllDayEvent = this.RetrieveProperties("OPFCalendarEventGetIsAllDayEvent", oCalendarElement);
                if (strAllDayEvent == "0")
                {
                    p_objCalendarProp.BAllDayEvent = false;
                }
                else if (strAllDayEvent == "1")
                {
                    p_objCalendarProp.BAllDayEvent = true;
                }


                //ATTENDEES------------
                string strAttendeeAddr = "", strAttendeeName = "", strAttendeeType = "";
                // Cloned so that "//" searches only this appointment's attendees.
                XmlNodeList objAttendeeNodelist = oCalendarElement.Clone().SelectNodes("//OPFCalendarEventCopyAttendeeList//appointmentAttendee");

                foreach (XmlNode objNode1 in objAttendeeNodelist)
                {
                    // A comma is added to all three lists before every attendee except the first,
                    // even when an attribute is missing. Positions therefore stay aligned: two
                    // attendees with only the first named give names "Ann," and two addresses.
                    if (objNode1 != objAttendeeNodelist[0])
                    {
                        strAttendeeAddr += ","; strAttendeeName += ","; strAttendeeType += ",";
                    }
                    if (objNode1.Attributes["OPFCalendarAttendeeAddress"] != null)
                    {
                        strAttendeeAddr = strAttendeeAddr + this.RetrieveAttendee("OPFCalendarAttendeeAddress", objNode1);
                    }
                    if (objNode1.Attributes["OPFCalendarAttendeeName"] != null)
                    {
                        strAttendeeName += this.RetrieveAttendee("OPFCalendarAttendeeName", objNode1);
                    }
                    if (objNode1.Attributes["OPFCalendarAttendeeType"] != null)
                    {
                        strAttendeeType += this.RetrieveAttendee("OPFCalendarAttendeeType", objNode1);
                    }
                    p_objCalendarProp.StrAttendeeAddr = strAttendeeAddr;
                    p_objCalendarProp.StrAttendeeName = strAttendeeName;
                    p_objCalendarProp.StrAttendeeType = strAttendeeType;
                }


                strBusyStatus = this.RetrieveProperties("OPFCalendarEventCopyFreeBusyStatus", oCalendarElement);
                if (!string.IsNullOrEmpty(strBusyStatus))
                {
                    // Values from 0 to 3 map to the Status constants; anything else leaves the
                    // busy status unset.
                    switch (strBusyStatus)
                    {
                        case "0":
                            p_objCalendarProp.StrBusyStatus = Status.StrFree;
                            break;
                        case "1":
                            p_objCalendarProp.StrBusyStatus = Status.StrTentative;
                            break;
                        case "2":
                            p_objCalendarProp.StrBusyStatus = Status.StrBusy;
                            break;
                        case "3":
                            p_objCalendarProp.StrBusyStatus = Status.StrOutOfOffice;
                            break;
                    }
                }
                strIsRecurring = string.Empty;
                // Recurrence details are read only when this flag's text is exactly "1".
                if (oCalendarElement.GetElementsByTagName("OPFCalendarEventIsRecurring")[0] != null)
                {
                    strIsRecurring = this.RetrieveProperties("OPFCalendarEventIsRecurring", oCalendarElement);
                    p_objCalendarProp.StrIsRecurring = strIsRecurring;
                }
                //---------------Retrieving Recurrence Information
                if (strIsRecurring == "1")
                {
                    RecProperties objCalProp = new RecProperties();

                    //To know the type of recurrence
                    //OPFRecurrencePatternType
                    string strRecPatternType = this.RetrieveProperties("OPFRecurrencePatternType", oCalendarElement);
                    // Each known pattern name stores its RecPattern constant and fills objCalProp.
                    // An unknown name leaves objCalProp at its defaults, and those defaults are
                    // still copied below.
                    if (!string.IsNullOrEmpty(strRecPatternType))
                    {
                        switch (strRecPatternType)
                        {
                            case "OPFRecurrencePatternAbsoluteYearly":
                                p_objCalendarProp.StrRecPattern = RecPattern.AbsoluteYearly;
                                this.getRecurrence(oCalendarElement, ref objCalProp, RecPattern.AbsoluteYearly);
                                break;
                            case "OPFRecurrencePatternRelativeYearly":
                                p_objCalendarProp.StrRecPattern = RecPattern.RelativeYearly;
                                this.getRecurrence(oCalendarElement, ref objCalProp, RecPattern.RelativeYearly);
                                break;
                            case "OPFRecurrencePatternDaily":
                                p_objCalendarProp.StrRecPattern = RecPattern.Daily;
                                this.getRecurrence(oCalendarElement, ref objCalProp, RecPattern.Daily);
                                break;
                            case "OPFRecurrencePatternAbsoluteMonthly":
                                p_objCalendarProp.StrRecPattern = RecPattern.AbsoluteMonthly;
                                this.getRecurrence(oCalendarElement, ref objCalProp, RecPattern.AbsoluteMonthly);
                                break;
                            case "OPFRecurrencePatternRelativeMonthly":
                                p_objCalendarProp.StrRecPattern = RecPattern.RelativeMonthly;
                                this.getRecurrence(oCalendarElement, ref objCalProp, RecPattern.RelativeMonthly);
                                break;
                            case "OPFRecurrencePatternWeekly":
                                p_objCalendarProp.StrRecPattern = RecPattern.Weekly;
                                this.getRecurrence(oCalendarElement, ref objCalProp, RecPattern.Weekly);
                                break;
                        }
                    }

                    // Copies the recurrence results onto the calendar item.
                    p_objCalendarProp.StrRecStartDate = objCalProp.StrStartDate;
                    p_objCalendarProp.StrRecEndDate = objCalProp.StrEndDate;
                    p_objCalendarProp.StrMonth = objCalProp.StrMonth;
                    p_objCalendarProp.StrDayOfMonth = objCalProp.StrDayOfMonth;
                    p_objCalendarProp.StrDays = objCalProp.StrWeekDays;
                    p_objCalendarProp.StrWeek = objCalProp.StrWeek;
                    p_objCalendarProp.IntDuration = objCalProp.IntDuration;
                    p_objCalendarProp.IntInterval = objCalProp.IntInterval;
                    p_objCalendarProp.BNoEndDate = objCalProp.BNoEndDate;
                    p_objCalendarProp.StrOccurrences = objCalProp.StrOccurrences;
                }

                #region Category Filter

                string strCategory = "";
                // A non-empty joined category list replaces the StrCategoryList text read earlier.
                XmlNode objCategoryNode = oCalendarElement.Clone().SelectSingleNode("//OPFCalendarEventCopyCategoryList");
                if (objCategoryNode != null)
                {
                    foreach (XmlNode objNode1 in objCategoryNode)
                    {
                        if (objNode1.Attributes["OPFCategoryCopyName"] != null)
                        {
                            strCategory = strCategory + objNode1.Attributes["OPFCategoryCopyName"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strCategory))
                {
                    p_objCalendarProp.StrCategoryList = strCategory.TrimEnd(',');
                }

                #endregion
            }
            catch (System.Exception excp)
            {
                m_objLogFile.Error("addCalendartoPSTExec -> Error at iterating calendars::" + excp.Message + excp.StackTrace);
            }
        }

        /// <summary>
        /// This function fetches the Recurrence information from the 
        /// xml file
        /// </summary>
        /// <param name="p_objXMLElement"></param>
        /// <param name="p_objCalProp"></param>
        /// <param name="p_strRecPattern"></param>

        private void getRecurrence(XmlElement p_objXMLElement, ref RecProperties p_objCalProp, string p_strRecPattern)
        {
            // Fills a RecProperties object from an event or task element: start and end dates (or
            // the "No End Date" text), occurrence count, interval, duration in minutes, month, day
            // of month, week, and the weekday selection. An exception stops the remaining fields
            // and is logged.
            try
            {
                p_objCalProp.StrStartDate = this.readHeaderDateValues("OPFRecurrenceCopyStartDate", p_objXMLElement);
                string strNoEndDate = this.RetrieveProperties("OPFRecurrenceIsNoEnd", p_objXMLElement);
                String strOccurences;
                // When there is no end, the end date and the occurrence count are not read.
                if (strNoEndDate == "1")
                {
                    p_objCalProp.StrEndDate = "No End Date";
                    p_objCalProp.BNoEndDate = true;
                }
                else
                {
                    p_objCalProp.StrEndDate = this.readHeaderDateValues("OPFRecurrenceCopyEndDate", p_objXMLElement);
                    strOccurences = this.RetrieveProperties("OPFRecurrenceGetOccurenceCount", p_objXMLElement);
                    if (strOccurences != "")
                    {
                        p_objCalProp.StrOccurrences = strOccurences;
                    }
                }

                string strInterval = this.RetrieveProperties("OPFRecurrencePatternInterval", p_objXMLElement);
                if (strInterval != "")
                {
                    // A non-numeric interval makes Convert.ToInt32 throw, and every field after
                    // this one is then skipped.
                    p_objCalProp.IntInterval = Convert.ToInt32(strInterval);
                }

                int intDuration = 0;
                // Missing times come back as the DateTime.MinValue text, which parses back, so two
                // missing times give a duration of 0.
                DateTime dtStartDate = Convert.ToDateTime(this.readHeaderDateValues("OPFCalendarEventCopyStartTime", p_objXMLElement));
                DateTime dtEndDate = Convert.ToDateTime(this.readHeaderDateValues("OPFCalendarEventCopyEndTime", p_objXMLElement));

                this.calculateTimeDuration(dtStartDate, dtEndDate, out intDuration);

                p_objCalProp.IntDuration = intDuration;

                string strMonth = this.RetrieveProperties("OPFRecurrencePatternMonth", p_objXMLElement);
                if (strMonth != "")
                {
                    p_objCalProp.StrMonth = strMonth;
                }

                string strDayOfMonth = this.RetrieveProperties("OPFRecurrencePatternDayOfMonth", p_objXMLElement);
                if (strDayOfMonth != "")
                {
                    p_objCalProp.StrDayOfMonth = strDayOfMonth;
                }

                string strWeek = this.RetrieveProperties("OPFRecurrencePatternWeek", p_objXMLElement);
                if (strWeek != "")
                {
                    p_objCalProp.StrWeek = strWeek;
                }

                string strWeekDay = "";

                // For weekly patterns each selected day's name is appended directly after the
                // current value with no separator, for example Monday and Wednesday give
                // "MondayWednesday".
                if (p_strRecPattern == RecPattern.Weekly)
                {
                    strWeekDay = this.RetrieveProperties("monday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = p_objCalProp.StrWeekDays + DayOfWeek.Monday;
                    }
                    strWeekDay = this.RetrieveProperties("tuesday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = p_objCalProp.StrWeekDays + DayOfWeek.Tuesday;
                    }
                    strWeekDay = this.RetrieveProperties("wednesday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = p_objCalProp.StrWeekDays + DayOfWeek.Wednesday;
                    }
                    strWeekDay = this.RetrieveProperties("thursday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = p_objCalProp.StrWeekDays + DayOfWeek.Thursday;
                    }
                    strWeekDay = this.RetrieveProperties("friday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = p_objCalProp.StrWeekDays + DayOfWeek.Friday;
                    }
                    strWeekDay = this.RetrieveProperties("saturday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = p_objCalProp.StrWeekDays + DayOfWeek.Saturday;
                    }
                    strWeekDay = this.RetrieveProperties("sunday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = p_objCalProp.StrWeekDays + DayOfWeek.Sunday;
                    }
                }
                else
                {
                    // For other patterns each match overwrites the last one, so the latest day
                    // checked wins and Sunday is checked last.
                    strWeekDay = this.RetrieveProperties("monday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = DayOfWeek.Monday.ToString();
                    }
                    strWeekDay = this.RetrieveProperties("tuesday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = DayOfWeek.Tuesday.ToString();
                    }
                    strWeekDay = this.RetrieveProperties("wednesday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = DayOfWeek.Wednesday.ToString();
                    }
                    strWeekDay = this.RetrieveProperties("thursday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = DayOfWeek.Thursday.ToString();
                    }
                    strWeekDay = this.RetrieveProperties("friday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = DayOfWeek.Friday.ToString();
                    }
                    strWeekDay = this.RetrieveProperties("saturday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = DayOfWeek.Saturday.ToString();
                    }
                    strWeekDay = this.RetrieveProperties("sunday", p_objXMLElement);
                    if (strWeekDay == "1")
                    {
                        p_objCalProp.StrWeekDays = DayOfWeek.Sunday.ToString();
                    }
                }

                // These flags are checked after the single days and override them, in the order
                // weekdays, weekend days, all days.
                strWeekDay = this.RetrieveProperties("weekdays", p_objXMLElement);
                if (strWeekDay == "1")
                {
                    p_objCalProp.StrWeekDays = "weekdays";
                }

                strWeekDay = this.RetrieveProperties("weekenddays", p_objXMLElement);
                if (strWeekDay == "1")
                {
                    p_objCalProp.StrWeekDays = "weekenddays";
                }

                strWeekDay = this.RetrieveProperties("allDays", p_objXMLElement);
                if (strWeekDay == "1")
                {
                    p_objCalProp.StrWeekDays = "allDays";
                }
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile  -> getRecurrence()  :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }// end of getRecurrence


        /// <summary>
        /// Minutes from start to end, rounded to the nearest whole minute with ties going to the
        /// even value. A negative result is read as crossing midnight: 23:00 to 01:00 on the same
        /// date gives -1320, then 1440 - 1320 = 120.
        /// </summary>
        private void calculateTimeDuration(DateTime StartDate, DateTime EndDate, out int Duration)
        {
            Duration = 0;
            try
            {
                TimeSpan ot = EndDate.Subtract(StartDate);
                Duration = Convert.ToInt32(ot.TotalMinutes);

                if (Duration < 0)
                {
                    Duration = System.Math.Abs(Duration);
                    Duration = (24 * 60) - Duration;
                }

            }
            catch (System.Exception excep)
            {
                m_objLogFile.Error("ZipFile -> calculateTimeDuration -> :: " + excep.Message);
                m_objLogFile.Error(" Stack Strace : " + excep.StackTrace);
            }
        }

        /// <summary>
        /// Returns the inner text of the first descendant with the given tag, or an empty string
        /// when there is none or an error occurs.
        /// </summary>
        private string RetrieveProperties(string p_PropertyName, XmlElement p_oCalendarElement)
        {
            string strRetrievedProp = "";
            try
            {
                if (p_oCalendarElement.GetElementsByTagName(p_PropertyName)[0] != null)
                {
                    strRetrievedProp = p_oCalendarElement.GetElementsByTagName(p_PropertyName)[0].InnerText;
                }

            }
            catch (System.Exception)
            {
                strRetrievedProp = "";
            }
            return strRetrievedProp;

        }
       
        /// <summary>
        /// Returns the named attribute's value. A missing attribute causes a null reference, which
        /// is caught and becomes an empty string.
        /// </summary>
        private string RetrieveAttendee(string p_PropertyName, XmlNode p_oNode)
        {
            string strRetrievedAttendee = "";
            try
            {
                strRetrievedAttendee = p_oNode.Attributes[p_PropertyName].Value;
            }
            catch (System.Exception)
            {
                strRetrievedAttendee = "";
            }
            return strRetrievedAttendee;

        }  

        /*******************************************************************
			Split Content for Contact XML that does not have closing tags
		*******************************************************************/
        private void SplittingXMLContent(string p_strXmlData, ref ArrayList sContactNodes)
        {
            // Cuts the text up to the first "<contact " tag, removes closing contacts tags in both
            // spellings, and splits it into one string per contact element. For example "<contact
            // a>x</contact><contact b>y</contact>" yields "<contact a>x</contact>" and "<contact
            // b>y</contact>".
            try
            {
                int intIndex = p_strXmlData.IndexOf("<contact ");
                p_strXmlData = p_strXmlData.Substring(intIndex);
                p_strXmlData = p_strXmlData.Replace("</contacts>", "").Replace("</Contacts>", "");
                Regex r = new Regex("(<contact )", RegexOptions.IgnoreCase);
                // The capturing group keeps each "<contact " delimiter in the split result, which
                // gives "", delimiter, body, delimiter, body, and so on. IgnoreCase also splits on
                // other letter cases of the tag.
                string[] strSplited = r.Split(p_strXmlData);
                bool MoveToPrevious = true;
                sContactNodes = new ArrayList();
                int iNewIndex = 0;
                foreach (string s in strSplited)
                {
                    try
                    {
                        if (s == "" || s == string.Empty)
                        {
                            continue;
                        }
                        // Empty pieces are skipped. The remaining pieces alternate: a delimiter
                        // starts a new list entry, and the body that follows is appended to that
                        // entry.
                        if (MoveToPrevious)
                        {
                            sContactNodes.Add(s);
                            MoveToPrevious = false;
                        }
                        else
                        {
                            sContactNodes[iNewIndex] = sContactNodes[iNewIndex] + s;
                            iNewIndex = iNewIndex + 1;
                            MoveToPrevious = true;
                        }
                    }
                    catch (System.Exception exce)
                    {
                        m_objLogFile.Error("ZipFile->SplittingXMLContent() Exception in modifying the XML:");
                        m_objLogFile.Error("Message: " + exce.Message);
                        m_objLogFile.Error("StackTrace: " + exce.StackTrace + "============================================================");
                    }
                }
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile->SplittingXMLContent() Exception in modifying the XML:");
                m_objLogFile.Error("Message: " + exc.Message);
                m_objLogFile.Error("StackTrace: " + exc.StackTrace + "============================================================");
            }
        }

        /*******************************************************************
			End Function for  Split Content for Contact XML 
		*******************************************************************/

        /*****************************************************
        * These functions are for tasks                      *
        *****************************************************/


        private void CreateTasks(FileStream zipFile)
        {
            // Reads the stored task entry and raises TaskComplition once per task element, with a
            // fresh TaskProperties object each time. Offsets come from m_objTaskXML, which
            // ReadFileEntry sets first.
            try
            {
                zipFile.Seek(m_objTaskXML.Header.StartOffset, SeekOrigin.Begin);
                BinaryReader objBufferedReader = new BinaryReader(zipFile);
                Byte[] b = objBufferedReader.ReadBytes((int)(m_objTaskXML.Header.EndOffset - m_objTaskXML.Header.StartOffset));
                String strTaskData = System.Text.Encoding.UTF8.GetString(b);
                b = null;
                XmlDocument objTaskXML = new XmlDocument();
                try
                {
                    // Unlike the other readers, the text is first parsed unchanged and the "]>"
                    // rewrite is tried only after a failure. If both attempts fail the document
                    // stays empty and no tasks are raised.
                    objTaskXML.LoadXml(strTaskData);
                }
                catch
                {
                    try
                    {
                        strTaskData = strTaskData.Replace("]>", "]/>");
                        objTaskXML.LoadXml(strTaskData);
                    }
                    catch (System.Exception e)
                    {
                        m_objLogFile.Error("ZipFile  -> CreateTasks()  :: " + e.Message);
                        m_objLogFile.Error("Stack Strace :: " + e.StackTrace);
                    }
                }

                XmlNodeList objTaskNodelist = objTaskXML.GetElementsByTagName("task");
                TaskProperties objTaskProp = new TaskProperties();
                foreach (XmlNode objNode in objTaskNodelist)
                {
                    try
                    {
                        objTaskProp = new TaskProperties();
                        this.ProcessingSingleTaskNode(objNode, ref objTaskProp);
                        if (TaskComplition != null)
                            TaskComplition(objTaskProp);           
                    }
                    catch (System.Exception exc)
                    {
                        m_objLogFile.Error("ZipFile  -> CreateTasks()  :: " + exc.Message);
                        m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                    }
                }
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile  -> CreateTasks() O :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
        }

        /// <summary>
        /// Fills one TaskProperties object from a task element: name, notes, dates, status,
        /// priority, reminder, categories and recurrence fields. An exception is logged with the
        /// task name and stops at the field where it occurred.
        /// </summary>
        private void ProcessingSingleTaskNode(XmlNode p_objTaskNode, ref TaskProperties p_objTaskProp)
        {
            string strRecPatternType;
            string strTaskName = "";
            string strPriority = "";
            string strIsRecurring = string.Empty;
            try
            {
                XmlElement p_objTaskElement = (XmlElement)p_objTaskNode;
                strTaskName = this.RetrieveProperties("OPFTaskCopyName", p_objTaskElement);
                p_objTaskProp.StrTaskName = strTaskName;
                p_objTaskProp.StrNotePlain = this.RetrieveProperties("OPFTaskCopyNotePlain", p_objTaskElement);
                p_objTaskProp.StrNote = this.RetrieveProperties("OPFTaskCopyNote", p_objTaskElement);

                //Start Date
                if (this.RetrieveProperties("OPFTaskCopyStartDateTime", p_objTaskElement) != "")
                {
                    // Date fields are set only when their tag has text, and they pass through
                    // readHeaderDateValues.
                    p_objTaskProp.StrStartDate = this.readHeaderDateValues("OPFTaskCopyStartDateTime", p_objTaskElement);
                }

                //Completed Date
                if (this.RetrieveProperties("OPFTaskCopyCompletedDateTime", p_objTaskElement) != "")
                {
                    p_objTaskProp.StrCompletedDate = this.readHeaderDateValues("OPFTaskCopyCompletedDateTime", p_objTaskElement);
                    // A completed date alone marks the task as completed.
                    p_objTaskProp.StrStatus = Status.StrCompleted;
                }

                //Due Date
                if (this.RetrieveProperties("OPFTaskCopyDueDateTime", p_objTaskElement) != "")
                {
                    p_objTaskProp.StrDueDate = this.readHeaderDateValues("OPFTaskCopyDueDateTime", p_objTaskElement);
                }

                //Priority
                strPriority = this.RetrieveProperties("OPFTaskGetPriority", p_objTaskElement);
                if (strPriority != "")
                {
                    // Priority 2 maps to high, 3 to normal and 4 to low; any other value leaves
                    // the priority unset.
                    switch (strPriority)
                    {
                        case "2":
                            p_objTaskProp.StrPriority = Importance.StrHigh;
                            break;
                        case "3":
                            p_objTaskProp.StrPriority = Importance.StrNormal;
                            break;
                        case "4":
                            p_objTaskProp.StrPriority = Importance.StrLow;
                            break;
                    }
                }
                if (this.RetrieveProperties("OPFTaskCopyReminderTime", p_objTaskElement) != "")
                {
                    p_objTaskProp.StrReminder = this.readHeaderDateValues("OPFTaskCopyReminderTime", p_objTaskElement);
                }


                #region Category Filter

                string strCategory = "";
                XmlNodeList nodelist = p_objTaskElement.Clone().SelectNodes("//OPFTaskCopyCategoryList//category");
                if (nodelist != null && nodelist.Count > 0 && nodelist[0].Attributes["OPFCategoryCopyName"].Value != null)
                {
                    // The first category name is stored here and then replaced below by the full
                    // comma-joined list when the list yields any names.
                    p_objTaskProp.StrCategory = nodelist[0].Attributes["OPFCategoryCopyName"].Value;
                }

                XmlNode objCategoryNode = p_objTaskElement.Clone().SelectSingleNode("//OPFTaskCopyCategoryList");
                if (objCategoryNode != null)
                {
                    foreach (XmlNode objNode1 in objCategoryNode)
                    {
                        if (objNode1.Attributes["OPFCategoryCopyName"] != null)
                        {
                            strCategory = strCategory + objNode1.Attributes["OPFCategoryCopyName"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strCategory))
                {
                    p_objTaskProp.StrCategory = strCategory.TrimEnd(',');
                }

                #endregion


                //Recurring Tasks			
                if (p_objTaskElement.GetElementsByTagName("OPFRecurrencePatternType")[0] != null)
                {                    
                    // Any non-empty recurrence pattern type marks the task as recurring; no
                    // separate recurring flag is read for tasks.
                    strIsRecurring = this.RetrieveProperties("OPFRecurrencePatternType", p_objTaskElement);
                }
                //---------------Retrieving Recurrence Information
                if (strIsRecurring != "" && strIsRecurring != null)
                {
                    RecProperties objCalProp = new RecProperties();

                    //To know the type of recurrence
                    //OPFRecurrencePatternType
                    strRecPatternType = this.RetrieveProperties("OPFRecurrencePatternType", p_objTaskElement);
                    if (!string.IsNullOrEmpty(strRecPatternType))
                    {
                        switch (strRecPatternType)
                        {
                            case "OPFRecurrencePatternAbsoluteYearly":
                                p_objTaskProp.StrRecPattern = RecPattern.AbsoluteYearly;
                                this.getRecurrence(p_objTaskElement, ref objCalProp, RecPattern.AbsoluteYearly);
                                break;
                            case "OPFRecurrencePatternRelativeYearly":
                                p_objTaskProp.StrRecPattern = RecPattern.RelativeYearly;
                                this.getRecurrence(p_objTaskElement, ref objCalProp, RecPattern.RelativeYearly);
                                break;
                            case "OPFRecurrencePatternDaily":
                                p_objTaskProp.StrRecPattern = RecPattern.Daily;
                                this.getRecurrence(p_objTaskElement, ref objCalProp, RecPattern.Daily);
                                break;
                            case "OPFRecurrencePatternAbsoluteMonthly":
                                p_objTaskProp.StrRecPattern = RecPattern.AbsoluteMonthly;
                                this.getRecurrence(p_objTaskElement, ref objCalProp, RecPattern.AbsoluteMonthly);
                                break;
                            case "OPFRecurrencePatternRelativeMonthly":
                                p_objTaskProp.StrRecPattern = RecPattern.RelativeMonthly;
                                this.getRecurrence(p_objTaskElement, ref objCalProp, RecPattern.RelativeMonthly);
                                break;
                            case "OPFRecurrencePatternWeekly":
                                p_objTaskProp.StrRecPattern = RecPattern.Weekly;
                                this.getRecurrence(p_objTaskElement, ref objCalProp, RecPattern.Weekly);
                                break;
                        }
                    }

                    // Only dates, month, day of month, weekdays and week are copied onto the task;
                    // duration, interval, no-end and occurrences stay only in objCalProp.
                    p_objTaskProp.StrRecStartDate = objCalProp.StrStartDate;
                    p_objTaskProp.StrRecEndDate = objCalProp.StrEndDate;
                    p_objTaskProp.StrMonth = objCalProp.StrMonth;
                    p_objTaskProp.StrDayOfMonth = objCalProp.StrDayOfMonth;
                    p_objTaskProp.StrDays = objCalProp.StrWeekDays;
                    p_objTaskProp.StrWeek = objCalProp.StrWeek;


                }
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("Task -> Subject ::" + strTaskName);
                m_objLogFile.Error("ZipFile  -> ProcessingSingleTaskNode() O :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }

        } // end of ProcessingSingleTaskNode

        //=============================
        private string RetrieveGroupProperties(string p_PropertyName, XmlElement p_oDistListElement)
        {
            // Returns the first matching element's text. When the tag is missing the indexer gives
            // null, InnerText throws, and the catch logs it and returns an empty string.
            string strRetrievedProp = null;
            try
            {
                strRetrievedProp = p_oDistListElement.GetElementsByTagName(p_PropertyName)[0].InnerText;
            }
            catch (System.Exception exc)
            {
                strRetrievedProp = "";
                m_objLogFile.Error("RetrieveGroupProperties" + exc.Message);
            }
            return strRetrievedProp;

        }
        private string RetrieveGroupMembers(string p_PropertyName, XmlNode p_oNode)
        {
            // Returns the named attribute's value, or an empty string when reading it throws.
            string strRetrievedProp = null;
            try
            {
                strRetrievedProp = p_oNode.Attributes[p_PropertyName].Value;
            }
            catch (System.Exception)
            {
                strRetrievedProp = "";
            }
            return strRetrievedProp;

        }
        /// <summary>
        /// Reads the value of the Date property from the zipfile
        /// </summary>
        /// <param name="p_PropertyName">date property name</param>
        /// <param name="p_oCalendarElement">calendar element from the session xml containing the date property</param>
        /// <returns>date value as read from the session xml</returns>
        private string readHeaderDateValues(string p_PropertyName, XmlElement p_oCalendarElement)
        {
            // Returns the element text unchanged when it parses as a date. A missing tag or
            // unparsable text returns DateTime.MinValue formatted in the current culture.
            string tempstart = null;
            DateTime dtStartTime = System.DateTime.MinValue;

            try
            {

                tempstart = p_oCalendarElement.GetElementsByTagName(p_PropertyName)[0].InnerText;
                // The parsed value is discarded; parsing only checks that the text is a date.
                DateTime dtTemp = Convert.ToDateTime(tempstart);
                return tempstart;
            }
            catch (System.Exception)
            {
                dtStartTime = System.DateTime.MinValue;
                // The fallback text follows the current culture, so code that parses it back must
                // run under the same culture.
                tempstart = dtStartTime.ToString();
                return tempstart;
            }
        }

        #region Replace Character
        /// <summary>
        /// Replaces every invalid file-name character except "/" with "_". The zip path separators
        /// survive and the string length is unchanged.
        /// </summary>
        private string ReplaceSpecialChar(string text)
        {
            foreach (char chr in f_invalid)
            {
                if (chr != '/')
                    text = text.Replace(chr, '_');

            }
            return text;
        }
        #endregion

        #region Mail Item Creation
        /// <summary>
        /// Builds a Chilkat mail object and a MailProperties object from the mail XML: dates,
        /// sender, To and CC lists, subject, plain and HTML bodies, and attachments matched against
        /// pending entries. It then raises mailComplition. Failures in most sections are logged and
        /// the section is skipped; the subject is returned through the out parameter and the mail
        /// object is always returned.
        /// </summary>
        private ChilkatEmail2 createMailItem(XmlDocument p_objXmlDoc, string p_strFolder, FileStream p_objZipFileStream, out string p_strSubject, MailProperties p_objMailProp)
        {
            // Reads the first "email" element. When none exists, later calls on the null element
            // throw into the outer catch, and the subject stays null.
            XmlNode parentNode = p_objXmlDoc.GetElementsByTagName("email")[0];
            XmlElement objMessageElement = (XmlElement)parentNode;
            string strSubject = null;
            string strDestPstCurrPath = null;
            // A new COM mail object for every mail.
            ChilkatEmail2 objChilkat = new ChilkatEmail2Class();
            try
            {
                

                #region Set Mail Properties
                try
                {
                    // The sent time becomes the Chilkat LocalDate and the received time below
                    // becomes EmailDate; a parse error skips only that one field.
                    if (objMessageElement.GetElementsByTagName("OPFMessageCopySentTime")[0] != null)
                    {
                        objChilkat.LocalDate = Convert.ToDateTime(objMessageElement.GetElementsByTagName("OPFMessageCopySentTime")[0].InnerText);
                        p_objMailProp.ObjSentTime = Convert.ToDateTime(objMessageElement.GetElementsByTagName("OPFMessageCopySentTime")[0].InnerText);
		            }
                }
                catch (System.Exception exp)
                {
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                }

                try
                {
                    if (objMessageElement.GetElementsByTagName("OPFMessageCopyReceivedTime")[0] != null)
                    {
                        objChilkat.EmailDate = Convert.ToDateTime(objMessageElement.GetElementsByTagName("OPFMessageCopyReceivedTime")[0].InnerText);
                        p_objMailProp.ObjReceivedTime = Convert.ToDateTime(objMessageElement.GetElementsByTagName("OPFMessageCopyReceivedTime")[0].InnerText);
		            }
                }
                catch (System.Exception exp)
                {
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                }

                #region FROM
                // Sender addresses are joined with ";" while the name keeps only the last one
                // found, so two senders give "a;b" and the name of the second.
                XmlNodeList objXmlNodeMailList = objMessageElement.SelectNodes("//OPFMessageCopyFromAddresses//emailAddress");
                string strValue = "";
                string strName = "";
                foreach (XmlNode objNode in objXmlNodeMailList)
                {
                    try
                    {
                        if (strValue != "")
                        {
                            strValue += ";";
                        }
                        if (objNode.Attributes["OPFContactEmailAddressAddress"] != null)
                        {
                            strValue += objNode.Attributes["OPFContactEmailAddressAddress"].Value;
                        }
                        if (objNode.Attributes["OPFContactEmailAddressName"] != null)
                        {
                            strName = objNode.Attributes["OPFContactEmailAddressName"].Value;
                        }
                    }
                    catch (System.Exception exp)
                    {
                        m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                        m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                    }
                }
                if (strValue != null || strValue != "")
                {
                    objChilkat.fromName = strName;
                    p_objMailProp.StrSenderName = strName;
                }
                if (strValue != null || strValue != "")
                {
                    objChilkat.From = strValue;
                }
                if (strValue != null || strValue != "")
                {
                    objChilkat.FromAddress = strValue;
                    p_objMailProp.StrSenderEmailAddr = strValue;
                }
                #endregion
                #region TO
                try
                {
                    // To and CC addresses are joined with commas, the form passed to AddMultipleTo
                    // and AddMultipleCC.
                    objXmlNodeMailList = objMessageElement.SelectNodes("//OPFMessageCopyToAddresses//emailAddress");
                }
                catch (System.Exception exp)
                {
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                }
                strValue = "";
                foreach (XmlNode objNode in objXmlNodeMailList)
                {
                    try
                    {
                        if (strValue != "")
                        {
                            strValue += ",";
                        }
                        if (objNode.Attributes["OPFContactEmailAddressAddress"] != null)
                        {
                            strValue += objNode.Attributes["OPFContactEmailAddressAddress"].Value;
                        }
                    }
                    catch (System.Exception exp)
                    {
                        m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                        m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                    }
                }
                if (strValue != null || strValue != "")
                {
                    objChilkat.AddMultipleTo(strValue);
                    p_objMailProp.StrTo = strValue;
                }
                #endregion
                #region CC
                try
                {
                    objXmlNodeMailList = objMessageElement.SelectNodes("//OPFMessageCopyCCAddresses//emailAddress");
                }
                catch (System.Exception exp)
                {
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                }
                strValue = "";
                foreach (XmlNode objNode in objXmlNodeMailList)
                {
                    try
                    {
                        if (strValue != "")
                        {
                            strValue += ",";
                        }
                        if (objNode.Attributes["OPFContactEmailAddressAddress"] != null)
                        {
                            strValue += objNode.Attributes["OPFContactEmailAddressAddress"].Value;
                        }
                    }
                    catch (System.Exception exp)
                    {
                        m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                        m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                    }
                }
                if (strValue != null || strValue != "")
                {
                    objChilkat.AddMultipleCC(strValue);
                    p_objMailProp.StrCC = strValue;
                }
                #endregion
                #region SUBJECT
                try
                {
                    // Reads the subject; a missing subject tag leaves the Chilkat subject unset
                    // and records placeholder text instead.
                    if (objMessageElement.GetElementsByTagName("OPFMessageCopySubject")[0] != null)
                    {                        
                        objChilkat.subject = objMessageElement.GetElementsByTagName("OPFMessageCopySubject")[0].InnerText;
                        strSubject = objMessageElement.GetElementsByTagName("OPFMessageCopySubject")[0].InnerText;
                        p_objMailProp.StrSubject = strSubject;
                    }
                    else
                    {
                        strSubject = @"Mail has no subject";
                        p_objMailProp.StrSubject = strSubject;
                    }
                }
                catch (System.Exception exp)
                {
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                }

                #endregion
                #region BODY
                try
                {
                    if (objMessageElement.GetElementsByTagName("OPFMessageCopyBody")[0] != null)
                    {
                        objChilkat.Body = objMessageElement.GetElementsByTagName("OPFMessageCopyBody")[0].InnerText;
                    }
                }
                catch (System.Exception exp)
                {
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                    m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
                }
                #endregion
                #region RICHTEXTBODY
                if (objMessageElement.GetElementsByTagName("OPFMessageGetHasRichText")[0] != null)
                {
                    objMessageElement.GetElementsByTagName("OPFMessageGetHasRichText")[0].InnerText.Equals("1");
                }
                #endregion
                #region HTMLBODY
                // The HTML alternative body is added only when the HTML flag is "1" and an HTML
                // body element exists.
                if (objMessageElement.GetElementsByTagName("OPFMessageGetHasHTML")[0] != null)
                {
                    if ((objMessageElement.GetElementsByTagName("OPFMessageGetHasHTML")[0].InnerText.Equals("1")) &&
                        (objMessageElement.GetElementsByTagName("OPFMessageCopyHTMLBody")[0] != null))
                    {
                        objChilkat.AddHtmlAlternativeBody(objMessageElement.GetElementsByTagName("OPFMessageCopyHTMLBody")[0].InnerText);
                    }
                }
                #endregion
                #region Attachments

                string strSublocal = string.Empty;

                string strLocal = string.Empty;
                int intLocalCount = 0;
                // Temporary EML files go in a TempEML folder beside the executing assembly, with a
                // new GUID file name for each mail.
                strLocal = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\TempEML";				
                strSublocal = Guid.NewGuid().ToString();
                
                //Setting Email Address For the Current MailItem
                string strFilePath = strLocal + "\\" + strSublocal + ".eml";				
                // Stored before the attachments are collected because addAttachment matches
                // references by this exact path.
                this.m_strCurrentEMLPath = strFilePath;

                // Rebuilds the current mail's URL-keyed references and reports whether the XML
                // lists any attachment nodes.
                this.m_bAttachmentPending = this.getMailAttachments(p_objXmlDoc, objChilkat, strFilePath, out intLocalCount);
                p_objMailProp.IntAttachCount = intLocalCount;
                p_objMailProp.ObjArrayAttachments = new ArrayList();
                strDestPstCurrPath = string.Empty;
                if (!this.m_bAttachmentPending)
                {
                    p_objMailProp.IntIsAttachment = 0;
                    if (strDestPstCurrPath != string.Empty)
                    {
                        m_intErrorCount++;
                        m_objLogFile.Debug("---------------------------------------------------------------");
                        throw new Exception(strFilePath + "            " + strDestPstCurrPath);
                    }
                }
                else
                {
                    p_objMailProp.IntIsAttachment = 1;
                    objAttachTemp = new ArrayList();
                    // Every pending attachment entry is offered to this mail; an entry is used
                    // when its name equals one of the mail's attachment URLs.
                    foreach (ZipFileEntry zipFile in this.m_objAttachmentEntries.Keys)
                    {
                        bool blnStatus = this.addAttachment(p_objZipFileStream, m_objAttachmentEntries[zipFile].ToString(), zipFile);
                        if (blnStatus) //checking condition for adding attachments.
                        {
                            p_objMailProp.ObjArrayAttachments.Add(m_objAttachProp);
                        }
                    }
                    // Used entries are removed only after the loop, because removing keys from a
                    // ListDictionary while enumerating them throws.
                    if (objAttachTemp.Count > 0)
                    {
                        for (int i = 0; i < objAttachTemp.Count; i++)
                        {
                            if (this.m_objAttachmentEntries.Contains(objAttachTemp[i]))
                            {
                                this.m_objAttachmentEntries.Remove(objAttachTemp[i]);
                            }
                        }
                    }
                    if (strDestPstCurrPath != string.Empty)
                    {
                        m_intErrorCount++;
                        m_objLogFile.Debug("---------------------------------------------------------------");
                        throw new Exception(strFilePath + "            " + strDestPstCurrPath);
                    }
                }

                #endregion

                // Raised with the properties object before the MIME text for this mail is
                // produced.
                if (mailComplition != null)
                    mailComplition(p_objMailProp);
                
                #endregion


            }
            catch (System.Exception exp)
            {
                m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.Message));
                m_objLogFile.Error("ZipFile class -> createMailItem() : " + (exp.StackTrace));
            }
            p_strSubject = strSubject;
            return objChilkat;
        }
        #region MIME
        private void getMimeFromChilkat(ChilkatEmail2 p_objChilkat, string p_strDestFolderPath)
        {
            // Sends the mail's MIME text through MimeStringEvent. If GetMime throws, it saves the
            // mail to the temporary EML path, reads that file back, raises the event with its text
            // and deletes the file in the finally block.
            string strMime = string.Empty;
            try
            {
                strMime = p_objChilkat.GetMime();
                if (MimeStringEvent != null)
                    MimeStringEvent(strMime, p_strDestFolderPath);
            }
            catch (System.Exception)
            {
                string strEML = string.Empty;
                string strAborted = string.Empty;
                //Writing a Temporary EML File
                try
                {
                    if (!System.IO.Directory.Exists(Path.GetDirectoryName(m_strCurrentEMLPath)))
                    {
                        System.IO.Directory.CreateDirectory(Path.GetDirectoryName(m_strCurrentEMLPath));
                    }
                    strAborted = m_strCurrentEMLPath;
                    // SaveEml is skipped when the file already exists; in that case the existing
                    // file is read as it is.
                    if (!File.Exists(m_strCurrentEMLPath))
                    {
                        p_objChilkat.SaveEml(m_strCurrentEMLPath);
                    }
                    StreamReader sr = new StreamReader(m_strCurrentEMLPath);
                    if (File.Exists(m_strCurrentEMLPath))
                    {
                        strEML = sr.ReadToEnd();
                    }
                    sr.Close();
                    if (MimeStringEvent != null)
                        MimeStringEvent(strEML, p_strDestFolderPath);

                }
                catch (System.Exception exp)
                {
                    m_objLogFile.Error("ZipFile class -> getMimeFromChilkat() : " + (exp.Message));
                    m_objLogFile.Error("ZipFile class -> getMimeFromChilkat() : " + (exp.StackTrace));
                }
                finally
                {
                    // The temporary file is deleted whether or not the read succeeded.
                    if (File.Exists(strAborted))
                    {
                        File.Delete(strAborted);
                    }
                }
            }
        }
        #endregion
        #region Mail Attachment Get Function
        private bool getMailAttachments(XmlDocument p_objXmlDoc, ChilkatEmail2 p_objChilkatMail, string f_strEmailPath, out int f_intAttachCount)
        {
            // Replaces the current mail's reference dictionary with one AttachmentObject per
            // attachment URL. Each object holds parallel lists of display name, EML path and mail
            // object. Returns true when the XML lists any attachment nodes, false when there are
            // none or on an exception.
            f_intAttachCount = 0;
            try
            {
                this.m_objEmailAttachmentEntries = new ListDictionary();
                XmlNodeList objAttachmentNodeList = p_objXmlDoc.SelectNodes("//OPFMessageCopyAttachmentList//messageAttachment");
                // The count includes nodes that are skipped below for lacking a URL.
                f_intAttachCount = objAttachmentNodeList.Count;
                if (objAttachmentNodeList.Count > 0)
                {
                    foreach (XmlNode obNode in objAttachmentNodeList)
                    {
                        try
                        {
                            string strFileName = null;
                            string strAttachmentURL = null;
                            AttachmentObject objAttachObject = null;
                            // A node without a URL cannot be matched to an entry and is skipped.
                            if (obNode.Attributes["OPFAttachmentURL"] != null)
                            {
                                strAttachmentURL = obNode.Attributes["OPFAttachmentURL"].Value;
                            }
                            else
                            {
                                continue;
                            }
                            if (obNode.Attributes["OPFAttachmentName"] != null)
                            {
                                strFileName = obNode.Attributes["OPFAttachmentName"].Value;
                            }
                            // A repeated URL in the same mail reuses its object, so each reference
                            // adds one more slot to the parallel lists.
                            if (!this.m_objEmailAttachmentEntries.Contains(strAttachmentURL))
                            {
                                objAttachObject = new AttachmentObject();
                            }
                            else
                            {
                                objAttachObject = (AttachmentObject)this.m_objEmailAttachmentEntries[strAttachmentURL];
                            }
                            objAttachObject.f_objFileNames.Add(strFileName);
                            objAttachObject.f_objsEmailPaths.Add(f_strEmailPath);
                            objAttachObject.f_objMailObjects.Add(p_objChilkatMail);
                            //Adding into the Collection
                            try
                            {
                                if (!this.m_objEmailAttachmentEntries.Contains(strAttachmentURL))
                                {
                                    this.m_objEmailAttachmentEntries.Add(strAttachmentURL, objAttachObject);
                                }
                                else
                                {
                                    this.m_objEmailAttachmentEntries[strAttachmentURL] = objAttachObject;
                                }
                            }
                            catch (System.Exception exc)
                            {
                                m_objLogFile.Error("ZipFile Class -> getMailAttachments() :: " + exc.Message);
                                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                            }
                        }
                        catch (System.Exception exc)
                        {
                            m_objLogFile.Error("ZipFile Class -> getMailAttachments() :: " + exc.Message);
                            m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                        }

                    }
                    // True as soon as any attachment node existed, even if none of them had a URL.
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile  -> getMailAttachments() : " + exc.Message);
                m_objLogFile.Error(" Stack Strace : " + exc.StackTrace);
            }
            return false;
        }
        #endregion
        #region Add Attachments
        private bool addAttachment(FileStream p_objZipFileStream ,string p_strFileName, ZipFileEntry p_objAttachFileEntry)
        {
            // Copies one attachment entry's bytes into a temporary file and attaches that file to
            // every reference of the current mail whose URL equals p_strFileName. It returns true
            // if at least one copy was attached and false when the name is not referenced or an
            // error occurs.
            string strAbsPath;
            bool blnAdded = false;
            try
            {
                m_objAttachProp = new AttachmentProperties();
                string f_strCurrIfNotAddedTempFile;
                // A Temp folder beside the executing assembly; CreateDirectory does nothing when
                // the folder already exists.
                f_strCurrIfNotAddedTempFile = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Temp\\";
                Directory.CreateDirectory(f_strCurrIfNotAddedTempFile);
                // The entry's name must equal an attachment URL of the current mail, because
                // getMailAttachments keys the dictionary by URL.
                if (this.m_objEmailAttachmentEntries.Contains(p_strFileName))
                {
                    try
                    {
                        AttachmentObject objAttachObject = (AttachmentObject)this.m_objEmailAttachmentEntries[p_strFileName];
                        int intCount = objAttachObject.f_objMailObjects.Count;
                        for (int i = 0; i < intCount; i++)
                        {
                            string strFile = objAttachObject.f_objFileNames[i].ToString();
                            m_objAttachProp.StrFileName = strFile;
                            // References are only used when they were registered under the current
                            // mail's EML path.
                            if (objAttachObject.f_objsEmailPaths[i].ToString() == this.m_strCurrentEMLPath)
                            {

                                char[] f_chrIncorrectFileSymbols = Path.GetInvalidFileNameChars();
                                foreach (char f_chr in f_chrIncorrectFileSymbols)
                                {
                                    // The display name becomes a valid file name: every invalid
                                    // character, "/" included, is replaced with "_".
                                    strFile = strFile.Replace(f_chr, '_');
                                }
                                strAbsPath = f_strCurrIfNotAddedTempFile + strFile;
                                FileStream f_objOut = new FileStream(strAbsPath, FileMode.Create);

                                // Copies in 8192-byte blocks with a smaller final block: 20000
                                // bytes are read as 8192, 8192 and 3616.
                                long lngImageBufferSize = 8192;

                                long lngPosition = p_objAttachFileEntry.Header.StartOffset;
                                long lngTemStreamPtr = 0;

                                long lngAttachFileSize = p_objAttachFileEntry.Header.EndOffset - p_objAttachFileEntry.Header.StartOffset;
                                m_objAttachProp.LngFileLength = lngAttachFileSize;
                                m_objAttachProp.LngStartOffset = p_objAttachFileEntry.Header.StartOffset;
                                m_objAttachProp.LngEndOffset = p_objAttachFileEntry.Header.EndOffset;
                                if (lngAttachFileSize <= lngImageBufferSize)
                                {
                                    lngImageBufferSize = lngAttachFileSize;
                                }

                                // Reading the Other Attachments
                                Int64 currentPointerPosition = p_objZipFileStream.Position;
                                // The stream position is saved before seeking and restored after
                                // the copy, so the caller's position on the shared stream is
                                // unchanged.
                                p_objZipFileStream.Seek(lngPosition, SeekOrigin.Begin);
                                while (lngAttachFileSize > 0)
                                {
                                    byte[] bytImageBuffer = new byte[lngImageBufferSize];                                 
                                    p_objZipFileStream.Read(bytImageBuffer, 0, (int)lngImageBufferSize);
                                    f_objOut.Write(bytImageBuffer, 0, (int)lngImageBufferSize);
                                    lngTemStreamPtr = lngTemStreamPtr + lngImageBufferSize;
                                    lngAttachFileSize = lngAttachFileSize - lngImageBufferSize;

                                    if (lngAttachFileSize <= lngImageBufferSize)
                                    {
                                        lngImageBufferSize = lngAttachFileSize;
                                    }
                                }
                                //resetting the position of the pointer .
                                p_objZipFileStream.Position = currentPointerPosition;

                                f_objOut.Close();
                                // The file is attached before the temporary copy is deleted below.
                                this.addAttachmentEMLMail(objAttachObject, i, strAbsPath);
                                // Recorded so createMailItem can remove the entry from the pending
                                // dictionary after its loop.
                                objAttachTemp.Add(p_objAttachFileEntry);
                                blnAdded = true;
                                File.Delete(strAbsPath);
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        m_objLogFile.Error("ZipFile Class -> addAttachment() :: " + exc.Message);
                        m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
                    }
                    // Returns whether any reference of this mail took the file.
                    return blnAdded;
                }
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile Class -> addAttachment() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
            // Reached when the name is not referenced by the current mail, or after an outer
            // error.
            return false;
        }
        private void addAttachmentEMLMail(AttachmentObject p_objAttachObject, int p_intCount, string p_strFilePath)
        {
            // Adds the file at p_strFilePath to the mail object stored at the given slot of the
            // reference's mail list; errors are logged.
            try
            {
                ChilkatEmail2 objEmail = (ChilkatEmail2)p_objAttachObject.f_objMailObjects[p_intCount];
                objEmail.AddFileAttachment( p_strFilePath );
            }
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile Class -> addAttachmentEMLMail() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }
        #endregion
        #endregion

        #region File Entry Init functions

        private void initZipFileName(ZipFileEntry p_objZipEntry, int p_intFileLength, BinaryReader p_objzipFileBinReader)
        {
            // Decodes the name field that follows the fixed header as UTF-8 and leaves the reader
            // just past it.
            try
            {
                //Reading the file name from the zip
                byte[] bytFileName = p_objzipFileBinReader.ReadBytes(p_intFileLength);
                //Intializing the FileName from the data recieved from the zip file
                p_objZipEntry.FileName = System.Text.Encoding.UTF8.GetString(bytFileName);
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile Class -> initZipFileName() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
        }

        private void initZipLocalHeader(ZipFileEntry p_objZipEntry, BinaryReader p_objZipFileBinReader)
        {
            try
            {
                // Reads the fixed local header fields in their standard zip order: version, flags,
                // method, time, date, CRC, compressed size, uncompressed size, name length and
                // extra length. That is 26 bytes, with the reader starting just after the 4-byte
                // signature.
                ZipLocalHeader zipLocalHeader = new ZipLocalHeader();

                // The signature is set from the constant rather than read, because the caller has
                // already consumed it.
                zipLocalHeader.Signature = ZIP_CONSTANT.ZIP_LOCAL_HEADER;
                zipLocalHeader.Version = p_objZipFileBinReader.ReadInt16();
                zipLocalHeader.GenPurposeFlag = p_objZipFileBinReader.ReadInt16();
                zipLocalHeader.CompressionMethod = p_objZipFileBinReader.ReadInt16();
                zipLocalHeader.LastModFileTime = p_objZipFileBinReader.ReadInt16();
                zipLocalHeader.LastModFileDate = p_objZipFileBinReader.ReadInt16();
                zipLocalHeader.Crc = p_objZipFileBinReader.ReadInt32();
                zipLocalHeader.CompressedSize = p_objZipFileBinReader.ReadInt32();
                zipLocalHeader.UncompressedSize = p_objZipFileBinReader.ReadInt32();
                zipLocalHeader.FileNameLength = p_objZipFileBinReader.ReadInt16();
                zipLocalHeader.ExtraFieldLength = p_objZipFileBinReader.ReadInt16();

                p_objZipEntry.Header = zipLocalHeader;
            }/* End of the try block */
            catch (System.Exception exc)
            {
                m_objLogFile.Error("ZipFile Class -> initZipLocalHeader() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }/*End of catch block for all general exceptions*/
        }
        #endregion
    }// end of class ZipFile
}// end of namespace ZipFileReader

/*
 * Puts ZipFile behind a class whose events mirror ZipFile's own. ReadZipEML builds a ZipFile for
 * the given archive, subscribes private handlers to its seven events, sets the save path and
 * starts it with openFileReadCall. Each handler forwards its arguments unchanged to the matching
 * public event on ZipReader and skips the call when nothing is subscribed. Callers should
 * subscribe to ZipReader's events before calling ReadZipEML, since nothing re-raises events that
 * were skipped for having no subscriber.
 */
using log4net;

namespace ZipFileReader
{
    public class ZipReader
    {
        #region public methods
        /// <summary>
        /// A single static logger, named by the string passed to GetLogger, is shared by all
        /// ZipReader instances.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ZipFileReader");

        public void ReadZipEML(string p_strFileName, string p_strDestEMLPath)
        {
            m_objLogFile.Debug("----------------------------------- In ReadZipEML (ZipFileReader.dll)--------------------------------------");

            ZipFile objZipFile = new ZipFile(p_strFileName);
            // All handlers are attached before openFileReadCall, so no event it raises goes
            // unhandled by this class.
            objZipFile.CompletionEvent += new ZipFile.OnCompletion(file_CompletionEvent);
            objZipFile.StatusUpdate += new ZipFile.OnStatusUpdate(file_StatusUpdate);
            objZipFile.MimeStringEvent += new ZipFile.OnCreateMailGetMime(f_objZipFile_MimeStringEvent);
            objZipFile.mailComplition += new ZipFile.OnMailComplition(f_objZipFile_mailComplition);
            objZipFile.ContactComplition += new ZipFile.OnContactComplition(f_objZipFile_ContactComplition);
            objZipFile.CalendarComplition += new ZipFile.OnCalendarComplition(f_objZipFile_CalendarComplition);
            objZipFile.TaskComplition += new ZipFile.OnTaskComplition(f_objZipFile_TaskComplition);

            // This is set before openFileReadCall so the path is in place when reading begins.
            objZipFile.m_sPathToSave = p_strDestEMLPath;

            objZipFile.openFileReadCall();

            m_objLogFile.Debug("----------------------------------- In ReadZipEML1 (ZipFileReader.dll)-------------------------------------");
        }

        private void f_objZipFile_TaskComplition(object p_obj)
        {
            // Raising an event that has no subscribers would throw NullReferenceException, so the
            // forward is skipped instead; every handler below uses the same guard.
            if (TaskComplition != null)
            {
                TaskComplition(p_obj);
            }
        }

        private void f_objZipFile_CalendarComplition(object p_obj)
        {
            if (CalendarComplition != null)
            {
                CalendarComplition(p_obj);
            }
        }

        private void f_objZipFile_ContactComplition(object p_obj)
        {
            if (ContactComplition != null)
            {
                ContactComplition(p_obj);
            }
        }

        private void f_objZipFile_mailComplition(object p_obj)
        {
            if (mailComplition != null)
            {
                mailComplition(p_obj);
            }
        }

        private void f_objZipFile_MimeStringEvent(string MimeString,string FilePath)
        {
            if (MimeStringEvent != null)
            {
                MimeStringEvent(MimeString,FilePath);
            }
        }

        /// <summary>
        /// All five status values are forwarded unchanged, so their meaning is whatever ZipFile
        /// reports.
        /// </summary>
        void file_StatusUpdate(string FolderPath, string FolderName, string subject, long MailCount, int errorCount)
        {
            if (StatusUpdate != null)
            {
                StatusUpdate(FolderPath,FolderName, subject, MailCount, errorCount);
            }
        }

        void file_CompletionEvent()
        {
            if (CompletionEvent != null)
            {
                CompletionEvent();
            }
        }
        #endregion

        #region delegate implementation
        /// <summary>
        /// These delegate signatures match ZipFile's, so the handlers above can pass their
        /// arguments straight through.
        /// </summary>
        public delegate void OnStatusUpdate(string FolderPath, string FolderName, string subject, long MailCount, int errorCount);
        public event OnStatusUpdate StatusUpdate;

        public delegate void OnCompletion();
        public event OnCompletion CompletionEvent;

        public delegate void OnCreateMailGetMime(string MimeString,string FilePath);
        public event OnCreateMailGetMime MimeStringEvent;

        public delegate void OnMailComplition(object p_obj);
        public event OnMailComplition mailComplition;

        public delegate void OnContactComplition(object p_obj);
        public event OnContactComplition ContactComplition;

        public delegate void OnCalendarComplition(object p_obj);
        public event OnCalendarComplition CalendarComplition;

        public delegate void OnTaskComplition(object p_obj);
        public event OnTaskComplition TaskComplition;
        #endregion
    }
}

/*
 * Shows the contents of the file named by Message.StrFileName: its folders, mails, calendar
 * entries, tasks and contacts, read through OLMManager.AddOLMToDatabase queries keyed by
 * Message.IntFileId. Folder paths passed to createTreeView build a tree under one root node.
 * Selecting a node routes by which of Message.StrCal, StrTask or StrContact the path contains to a
 * loader that fills a PagingControl grid or swaps a calendar or contact control into pnlBack, and
 * grid clicks preview the selected row. State is shared through the static Message class (view
 * flags, the calendar item list, the task and contact controls), so calls must follow the order
 * described below, and methods log exceptions rather than throw them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using PrinoVex.Gadgets;
using PrinoVex.UIFramework;
using SelriVel.Migration.Tools.Properties;
using log4net;
using System.Xml;


namespace SelriVel.Migration.Tools
{
    public partial class DisplayMailControl : UserControl
    {
        /// <summary>
        /// One static logger shared by every instance; each catch block below writes the message
        /// and then the stack trace to it as two separate entries.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("DisplayMailControl");
        /// <summary>
        /// Signature used to marshal loadContactInfoToGridView back onto the UI thread, so it takes
        /// the DataSet boxed as object.
        /// </summary>
        public delegate void OnContactGeneration(object p_obj);

        /// <summary>
        /// Copied from Message.StrFileName at construction and used by createTreeView for the root
        /// node's text, name and tag. A later change to Message.StrFileName does not update this
        /// copy.
        /// </summary>
        public string m_strFileName;
        /// <summary>
        /// The grid currently on screen. loadPagingControl replaces it on every mail or task load,
        /// and the click and binding handlers always read this field, so they act on the newest
        /// grid.
        /// </summary>
        private PagingControl m_objPagingCntrl;
        /// <summary>
        /// Set true here and cleared by addImageColumnToDGV after it adds the attachment image
        /// column.
        /// </summary>
        public bool m_bImageFirstTime;

        /// <summary>
        /// The file name is captured and logging configured before InitializeComponent builds the
        /// child controls; the Load handler that fills them in runs later, when the control is
        /// first shown.
        /// </summary>
        public DisplayMailControl()
        {
            m_strFileName = Message.StrFileName;
            m_bImageFirstTime = true;
            // Configures log4net from the application configuration; this runs again for every new
            // instance.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Runs once when the control first loads: it titles the header with the file name, resets
        /// the tree's root flag and covers pnlBack with the static preview page.
        /// </summary>
        private void DisplayMailControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Path.GetFileNameWithoutExtension drops the folder and extension, for example a
                // file "C:\data\archive.olm" gives "archive".
                lblDisplayMailHead.Text = Path.GetFileNameWithoutExtension(Message.StrFileName);
                // Cleared so the next createTreeView call builds a fresh root node instead of
                // reusing trvFolder.Nodes[0].
                Message.IsFirstNode = false;
                // Replaces the split container that the designer placed in pnlBack, so no grid
                // shows until a folder is selected.
                loadPreviewWebBrowser();
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> DisplayMailControl_Load() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }
  
        /// <summary>
        /// Routes a tree selection to the matching loader. Nothing happens when the root node
        /// itself is selected, because its FullPath equals the file name without extension.
        /// </summary>
        private void trvFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string l_strPath = null;
            DataSet l_objDBResult = null;
            try
            {
                // FullPath joins the node texts from the root with the tree's path separator, for
                // example "archive\Inbox\Work".
                l_strPath = trvFolder.SelectedNode.FullPath;
                if (!l_strPath.Equals(Path.GetFileNameWithoutExtension(Message.StrFileName)))
                {                                 
                    // Hidden while the new folder loads; the mail and task loaders show it again
                    // once their grid is ready.
                    splitContainerBody.Visible = false;
                    //To Remove the PST Name
                    l_strPath = l_strPath.Substring(l_strPath.IndexOf('\\') + 1);
                    // Keeps only the last segment: "Inbox\Work" gives "Work". Because the
                    // extension is also stripped, a folder named "Proj.v2" is shown as "Proj".
                    string l_strFolderName = Path.GetFileNameWithoutExtension(l_strPath);
                    // Names over 30 characters are cut to their first 30 plus "....", so a
                    // 40-character name becomes 34 characters in the header.
                    if (l_strFolderName.Length > 30)
                    {
                        l_strFolderName = l_strFolderName.Substring(0, 30) + "....";
                    }
                    // Later handlers decide which kind of folder is open by searching this label
                    // text, so the header text doubles as the current view's mode.
                    lblFolderHeader.Text = "Selected Folder: " + l_strFolderName;
                    OLMManager.AddOLMToDatabase l_objAddOLMToDB = new OLMManager.AddOLMToDatabase();
                    
                    // Branches are tested in order calendar, task, contact, then mail, so a path
                    // containing more than one of these strings takes the first match.
                    if (l_strPath.Contains(Message.StrCal))
                    {
                        tblCalView.Visible = true;
                         // The calendar, task and contact queries take the file id as a string,
                         // while the mail query below takes it as a number along with the folder
                         // path.
                         l_objDBResult = l_objAddOLMToDB.getCalendarInfoFromDB(Message.IntFileId.ToString());
                         loadCalenderInfoToGridView(l_objDBResult);
                        // Both view flags are reset so that the next task or contact selection
                        // rebuilds its detail control in tblCalView.
                        Message.bLoadTaskView = false;
                        Message.bLoadContactView = false;
                    }
                    else if (l_strPath.Contains(Message.StrTask))
                    {
                        DataGridViewRow l_objSelectedRow = null;
                        Message.bLoadContactView = false;
                        // Tasks are not filtered by folder path; every task for the file id is
                        // fetched.
                        l_objDBResult = l_objAddOLMToDB.getTaskInfoFromDB(Message.IntFileId.ToString());
                        // This call also replaces m_objPagingCntrl, which the row check below
                        // depends on.
                        loadTaskInfoToGridView(l_objDBResult);
                       
                        // The TaskControl is built only when it is not already shown, so moving
                        // between task folders reuses the existing detail control.
                        if (!Message.bLoadTaskView)
                        {
                            loadTaskViewControl();
                        }
                        
                        // Shows the first task straight away; an empty table leaves the detail
                        // control as it was.
                        if (m_objPagingCntrl.DataGrid.Rows.Count > 0)
                        {
                            l_objSelectedRow = m_objPagingCntrl.DataGrid.Rows[0];
                            displayTaskToBrowser(l_objSelectedRow);
                        }
                    }
                    else if (l_strPath.Contains(Message.StrContact))
                    {
                        // Only the contact query runs on the worker thread; the control building
                        // happens back on the UI thread. If the worker is still busy from an
                        // earlier selection, RunWorkerAsync throws and the catch below logs it.
                        backWorkerContact.RunWorkerAsync();
                    }
                    else
                    {
                        tblCalView.Visible = false;
                        Message.bLoadTaskView = false;
                        Message.bLoadContactView = false;
                        // Any other folder is treated as a mail folder and queried by its path
                        // with the root name already removed.
                        l_objDBResult = l_objAddOLMToDB.getEmailsFromFolderPath(l_strPath, Message.IntFileId);
                        loadMailInfoToGridView(l_objDBResult);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> trvFolder_AfterSelect() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Swaps a new TaskControl into tblCalView and publishes it through Message.objTaskControl,
        /// which is where displayTaskToBrowser looks for it; that method only works after this one
        /// has run.
        /// </summary>
        public void loadTaskViewControl()
        {
            try
            {
                // The flag is set first so trvFolder_AfterSelect skips rebuilding on later task
                // selections, and so loadCalenderInfoToGridView knows to put pnlCalendar back.
                Message.bLoadTaskView = true;
                tblCalView.Visible = true;
                // Removes whatever tblCalView held, including the designer's pnlCalendar or an
                // earlier task or contact control.
                tblCalView.Controls.Clear();
                TaskControl l_objTaskControl = new TaskControl();
                Message.objTaskControl = l_objTaskControl;
                l_objTaskControl.Dock = DockStyle.Fill;
                tblCalView.Controls.Add(l_objTaskControl);
                // Sized from the split container rather than docked, leaving a 20-pixel margin; at
                // the designed width of 723 each line is 703 pixels wide.
                l_objTaskControl.lblLineRec.Width = splitContainerBody.Width-20;
                l_objTaskControl.lblLineDetails.Width = splitContainerBody.Width - 20;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadTaskViewControl() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Counterpart of loadTaskViewControl for contacts: it publishes a new ContactControl
        /// through Message.objContactControl, which displayContactToBrowser fills in.
        /// </summary>
        public void loadContactControl()
        {
            try
            {
                // Tells loadCalenderInfoToGridView to restore pnlCalendar when a calendar folder
                // is selected next.
                Message.bLoadContactView = true;
                tblCalView.Visible = true;
                tblCalView.Controls.Clear();
                ContactControl l_objContControl = new ContactControl();
                Message.objContactControl = l_objContControl;
                l_objContControl.Dock = DockStyle.Fill;
                tblCalView.Controls.Add(l_objContControl);
             }
            catch (Exception ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadContactControl() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion

        #region GUI Load Methods

        /// <summary>
        /// Binds a mail query result to a new paging grid, previews its first row and brings the
        /// split container back into pnlBack. A null result instead clears the grid and shows the
        /// preview page.
        /// </summary>
        private void loadMailInfoToGridView(DataSet f_objDataset)
        {
            DataTable l_objMailTable = null;
            DataGridViewRow l_objSelectedRow = null;
            try
            {
                // Tables[0] throws on a DataSet with no tables; that exception reaches the catch
                // and is logged, and the display is left as it was.
                if (f_objDataset != null && f_objDataset.Tables[0] != null)
                {
                    l_objMailTable = f_objDataset.Tables[0];
                    // Renamed before binding because the grid takes its column names from the
                    // table, and displayMailToBrowser reads the cells "From" and "Received Time"
                    // by these new names.
                    l_objMailTable.Columns["MailFrom"].ColumnName = "From";
                    l_objMailTable.Columns["ReceivedTime"].ColumnName = "Received Time";
                    loadPagingControl(l_objMailTable);
                    lblCount.Text = "Mail Count: " + l_objMailTable.Rows.Count;
                    // These columns stay in the table so displayMailToBrowser can read offsets,
                    // the id and CC from the row, but are hidden from view.
                    m_objPagingCntrl.DataGrid.Columns["StartOffset"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["EndOffset"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["hasAttachment"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["EmailID"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["CC"].Visible = false;
                    // A null row makes displayMailToBrowser show "*" placeholders, which covers an
                    // empty folder.
                    l_objSelectedRow = m_objPagingCntrl.DataGrid.Rows.Count > 0 ? m_objPagingCntrl.DataGrid.Rows[0] : null;
                    displayMailToBrowser(l_objSelectedRow);
                    // pnlBack may hold the preview browser, a calendar control or a contact
                    // control from an earlier selection; clearing it removes them, and the browser
                    // disposes itself when it loses its parent.
                    pnlBack.Controls.Clear();
                    pnlBack.Controls.Add(splitContainerBody);
                    splitContainerBody.Visible = true;
                    // tblCalView holds the calendar, task or contact detail; hiding it leaves
                    // msgPrevMails, which shares pnlBody, as the visible preview.
                    tblCalView.Visible = false;
                }
                else
                {
                    pnlGridView.Controls.Clear();
                    lblCount.Text = "Mail Count: 0";
                    splitContainerBody.Visible = false;
                    loadPreviewWebBrowser();                    
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadMailInfoToGridView() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Renames the time columns, rebuilds Message.ObjLst from the rows and shows a
        /// CalendarEventControl over the whole of pnlBack, replacing the grid and split container.
        /// </summary>
        public void loadCalenderInfoToGridView(DataSet p_objDataSet)
        {
            DataTable l_objCalendarTable = null;           
            try
            {
                if (p_objDataSet != null && p_objDataSet.Tables[0] != null)
                {
                    l_objCalendarTable = p_objDataSet.Tables[0];
                    // LoadCalendarEntries reads "Start Time" and "End Time", so the renames must
                    // happen before it runs.
                    l_objCalendarTable.Columns["EventStartTime"].ColumnName = "Start Time";
                    l_objCalendarTable.Columns["EventEndTime"].ColumnName = "End Time";
                    LoadCalendarEntries(l_objCalendarTable);
                    // The control receives both the shared item list just rebuilt and the table
                    // itself.
                    CalendarEventControl l_objCalControl = new CalendarEventControl(Message.ObjLst, l_objCalendarTable);
                    l_objCalControl.Dock = DockStyle.Fill;        
                    pnlBack.Controls.Clear();
                    pnlBack.Controls.Add(l_objCalControl);                    
                    lblCount.Text = "Calendar Count: " + l_objCalendarTable.Rows.Count;
                    // A task or contact control left in tblCalView by an earlier selection is
                    // swapped back for the designer's pnlCalendar.
                    if (Message.bLoadTaskView || Message.bLoadContactView)
                    {
                        tblCalView.Controls.Clear();
                        tblCalView.Controls.Add(pnlCalendar);
                    }
                   
                        
                }
                else
                {
                    pnlGridView.Controls.Clear();
                    // Unlike the other empty cases this label says "Total Count" rather than
                    // naming the item kind.
                    lblCount.Text = "Total Count: 0";
                    splitContainerBody.Visible = false;
                    loadPreviewWebBrowser();
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadCalenderInfoToGridView() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds the shared Message.ObjLst from the calendar table, one ItemInfo with a SubInfo
        /// of display strings per row. Row order is kept.
        /// </summary>
        private void LoadCalendarEntries(DataTable f_objCalendarTable)
        {
            ItemInfo f_objItemInfo = null;
            SubInfo f_objSubItemInfo = null;
       
            try
            {
                // Clearing first stops entries from a previous calendar load from mixing with
                // these.
                Message.ObjLst.Clear();
                for (int i = 0; i < f_objCalendarTable.Rows.Count; i++)
                {
                    f_objItemInfo = new ItemInfo();
                    f_objSubItemInfo = new SubInfo();
                    // Convert.ToDateTime parses the text with the current culture. A row that
                    // fails to parse throws, ending the loop, so the list keeps only the rows
                    // before it.
                    f_objItemInfo.StartTime = Convert.ToDateTime(f_objCalendarTable.Rows[i]["Start Time"].ToString());
                    f_objSubItemInfo.StrStart = f_objCalendarTable.Rows[i]["Start Time"].ToString();
                    f_objItemInfo.EndTime = Convert.ToDateTime(f_objCalendarTable.Rows[i]["End Time"].ToString());
                    f_objSubItemInfo.StrEnd = f_objCalendarTable.Rows[i]["End Time"].ToString();
                    f_objItemInfo.Text = f_objCalendarTable.Rows[i]["Summary"].ToString();
                    f_objSubItemInfo.StrSummary = f_objCalendarTable.Rows[i]["Summary"].ToString();
                    f_objSubItemInfo.StrLocation = f_objCalendarTable.Rows[i]["Location"].ToString();
                    f_objSubItemInfo.StrAttendee = f_objCalendarTable.Rows[i]["Attendee"].ToString();
                    f_objSubItemInfo.StrTimeZone = f_objCalendarTable.Rows[i]["Timezone"].ToString();
                    f_objSubItemInfo.StrNote = f_objCalendarTable.Rows[i]["Body"].ToString();
                    // Uses the DataRow overload of readRecurrence, which returns an empty string
                    // when the pattern is unknown and either range date is missing.
                    f_objSubItemInfo.StrRecurrence = readRecurrence(f_objCalendarTable.Rows[i]);
                    // Any non-empty recurrence text marks the entry; a summary "Standup" becomes
                    // "(rec)Standup" in both the item and its details.
                    if(f_objSubItemInfo.StrRecurrence!="")
                    {
                        f_objItemInfo.A = 255;
                        f_objItemInfo.B = 255;
                        f_objItemInfo.Text = "(rec)" + f_objItemInfo.Text;
                        f_objSubItemInfo.StrSummary = "(rec)" + f_objSubItemInfo.StrSummary;
                    }
                    // The SubInfo rides along on the item so the calendar control can show details
                    // beyond the times and text.
                    f_objItemInfo.f_objSubInfo = f_objSubItemInfo;
                    Message.ObjLst.Add(f_objItemInfo);
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> LoadCalendarEntries() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        private void f_objCalControl_onGridClick(object p_obj)
        {
            try
            {
                DataGridViewRow l_objRow = (DataGridViewRow)p_obj;
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> f_objCalControl_onGridClick() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

         
        /// <summary>
        /// Binds a task query result to a new paging grid and returns the split container to
        /// pnlBack; the task detail itself is filled by displayTaskToBrowser.
        /// </summary>
        public void loadTaskInfoToGridView(DataSet p_objDataSet)
        {
            DataTable l_objTaskTable = null;
            try
            {
                if (p_objDataSet != null && p_objDataSet.Tables[0] != null)
                {
                    l_objTaskTable = p_objDataSet.Tables[0];
                    // displayTaskToBrowser reads "Start Date" and "Due Date", so these names must
                    // be set before the grid is bound.
                    l_objTaskTable.Columns["StartDate"].ColumnName = "Start Date";
                    l_objTaskTable.Columns["DueDate"].ColumnName = "Due Date";                                    
                    loadPagingControl(l_objTaskTable);
                    lblCount.Text = "Task Count: " + l_objTaskTable.Rows.Count;
                    pnlBack.Controls.Clear();
                    pnlBack.Controls.Add(splitContainerBody);
                    splitContainerBody.Visible = true;
                }
                else
                {
                    pnlGridView.Controls.Clear();
                    lblCount.Text = "Task Count: 0";
                    splitContainerBody.Visible = false;
                    loadPreviewWebBrowser();
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadTaskInfoToGridView() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Called from the background worker; when off the UI thread it re-invokes itself through
        /// Invoke, which blocks the worker until the UI thread has finished building the contact
        /// view.
        /// </summary>
        public void loadContactInfoToGridView(object p_obj)
        {
            DataTable l_objTable = null;
            // The cast happens outside the try, so it runs on both the worker and the UI thread
            // passes.
            DataSet l_objDataSet=(DataSet) p_obj;
            try
            {
                // On the first pass this branch only marshals; the data checks below run on the
                // second, UI-thread pass.
                if (this.InvokeRequired)
                {
                    OnContactGeneration d = new OnContactGeneration(loadContactInfoToGridView);
                    this.Invoke(d, new object[] { p_obj });
                }
                else if (l_objDataSet != null && l_objDataSet.Tables[0] != null)
                {
                    l_objTable = l_objDataSet.Tables[0];

                    lblCount.Text = "Contact Count: " + l_objTable.Rows.Count;

                    // The contact view is a ContactBaseControl built straight from the table, not
                    // a PagingControl, so m_objPagingCntrl keeps pointing at the previous grid.
                    ContactBaseControl l_objContactControl = new ContactBaseControl(l_objTable, 12);
                    l_objContactControl.Dock = DockStyle.Fill;
                    l_objContactControl.Visible = true;
                    pnlBack.Controls.Clear();
                    // AutoSize is turned off so the contact control fills the panel's current size
                    // instead of resizing pnlBack around its content.
                    pnlBack.AutoSize = false;
                    pnlBack.Controls.Add(l_objContactControl);
                }
                else
                {
                    pnlGridView.Controls.Clear();
                    lblCount.Text = "Contact Count: 0";
                    splitContainerBody.Visible = false;
                    loadPreviewWebBrowser();
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadContactInfoToGridView() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Hides columns the grid should not show, choosing the set by which folder kind the header
        /// text names. The handler is attached to each new grid in loadPagingControl.
        /// </summary>
        private void DataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // The header holds "Selected Folder: " plus the possibly truncated name, so these
                // tests depend on the kind string surviving the 30-character cut.
                if (lblFolderHeader.Text.Contains(Message.StrCal))
                {
                    // A missing column name makes the indexer return null and the next access
                    // throws; the catch then stops, leaving later columns in this list visible.
                    m_objPagingCntrl.DataGrid.Columns["CalendarID"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["IsRecurring"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["RecPattern"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["RecStartDate"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["RecEndDate"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Days"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Attendee"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Timezone"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Months"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["DayOfMonth"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Week"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Body"].Visible = false;
                }
                else if (lblFolderHeader.Text.Contains(Message.StrTask))
                {
                    // Task rows keep these columns for displayTaskToBrowser and readRecurrence,
                    // which read them from the row cells.
                    m_objPagingCntrl.DataGrid.Columns["TaskId"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["NotePlain"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["CompletedDate"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Priority"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Reminder"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["RecPattern"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Days"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Months"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["DayOfMonth"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Week"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["RecStartDate"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["RecEndDate"].Visible = false;
                }
                else if (lblFolderHeader.Text.Contains(Message.StrContact))
                {
                    // The contact names here match the cells displayContactToBrowser reads.
                    m_objPagingCntrl.DataGrid.Columns["Annivarsary"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Baddr"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BCity"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BCountry"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BCompany"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BState"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BFax"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Bhome"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BusinessTitle"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BZipCode"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["HAddr"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["HCity"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["HCountry"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["HState"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["HZipCode"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["NickName"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["NotesP"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["Pager"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["SpouseName"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["HPhone"].Visible = false;
                    m_objPagingCntrl.DataGrid.Columns["BPhone"].Visible = false;
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> DataGrid_DataBindingComplete() [EVENT] ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Previews the clicked grid row in the detail area that matches the folder kind; calendar
        /// folders are skipped because their view is the CalendarEventControl.
        /// </summary>
        private void DataGrid_Click(object sender, EventArgs e)
        {
            DataGridViewRow l_objSelectedRow = null;
            try
            {
                if (m_objPagingCntrl.DataGrid.RowCount > 0)
                {
                    // Uses the first selected row. With rows present but none selected,
                    // SelectedRows[0] throws and the catch logs it.
                    l_objSelectedRow = m_objPagingCntrl.DataGrid.SelectedRows[0];
                    if (!lblFolderHeader.Text.Contains(Message.StrCal))
                    {
                        
                        // Task and contact are tested before the mail fallback, so any header
                        // without those strings previews as mail.
                        if(lblFolderHeader.Text.Contains(Message.StrTask))
                        {
                           displayTaskToBrowser(l_objSelectedRow);
                        }
                        else if (lblFolderHeader.Text.Contains(Message.StrContact))
                        {
                            displayContactToBrowser(l_objSelectedRow);
                        }
                        else
                        {
                            displayMailToBrowser(l_objSelectedRow);
                        }
                    }
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> DataGrid_Click() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills pnlBack with a browser showing Page\preview.html from the application's start-up
        /// folder; it is the fallback whenever a query returns no data.
        /// </summary>
        public void loadPreviewWebBrowser()
        {            
            try
            {
                WebBrowser l_objBrowser = new WebBrowser();
                l_objBrowser.Dock = DockStyle.Fill;
                // With a start-up folder "C:\App" the path is "C:\App\Page\preview.html", and Uri
                // turns it into a file URI.
                String l_pathHtml = Path.Combine(Application.StartupPath, Path.Combine("Page", "preview.html"));
                Uri l_uriHtml = new Uri(l_pathHtml);
                l_objBrowser.Url = l_uriHtml;
                // Attached before the browser is added, so adding it raises ParentChanged with a
                // non-null parent and nothing happens. A later pnlBack.Controls.Clear sets Parent
                // to null and the browser disposes itself.
                l_objBrowser.ParentChanged += delegate { if (l_objBrowser.Parent == null) l_objBrowser.Dispose(); };
                pnlBack.Controls.Clear();
                pnlBack.Controls.Add(l_objBrowser);
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadPreviewWebBrowser() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds a new PagingControl over the table and puts it alone in pnlGridView. Every caller
        /// renames its columns before this call because binding fixes the grid's column names.
        /// </summary>
        public void loadPagingControl(DataTable p_objMailTable)
        {
            try
            {
                    // The second argument, 10, is passed straight to the paging control.
                    m_objPagingCntrl = new PagingControl(p_objMailTable, 10);
                    // Handlers are attached to the new grid each time, so they never pile up on
                    // one grid; the grid replaced below keeps its own handlers.
                    m_objPagingCntrl.DataGrid.Click += new System.EventHandler(this.DataGrid_Click);
                    m_objPagingCntrl.DataGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DataGrid_DataBindingComplete);
                    // Columns stretch to fill the width and rows grow to fit their whole cell
                    // text.
                    m_objPagingCntrl.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    m_objPagingCntrl.DataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                    m_objPagingCntrl.DataGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                    m_objPagingCntrl.DataGrid.Visible = true;
                    m_objPagingCntrl.Dock = DockStyle.Fill;
                    m_objPagingCntrl.DataGrid.Dock = DockStyle.Fill;
                    pnlGridView.Controls.Clear();
                    pnlGridView.Controls.Add(m_objPagingCntrl);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> loadPagingControl() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion
        #region Read methods

        /// <summary>
        /// Builds the preview for one mail row: it reads the body from the file by byte offsets,
        /// fetches attachment names by the mail id and passes everything to msgPrevMails. A null
        /// row shows "*" in each header field.
        /// </summary>
        private void displayMailToBrowser(DataGridViewRow p_objSelectedRow)
        {
            OLMManager.AddOLMToDatabase l_objAddOLMToDatabase = new OLMManager.AddOLMToDatabase();
            PreviewDetails l_objMailPrev = new PreviewDetails();
            string l_strMailData = string.Empty, l_strAttachment = string.Empty;
            DataSet l_objDBResult = null;
            try
            {
                if (p_objSelectedRow == null)
                {
                    l_objMailPrev.SentOn = "*";
                    l_objMailPrev.Subject = "*";
                    l_objMailPrev.To = "*";
                    l_objMailPrev.From = "*";
                    l_objMailPrev.CC = "*";
                }
                else
                {
                    // Each cell is parsed with Int64.Parse; a null cell or non-numeric text throws
                    // and the preview is left unchanged.
                    Int64 l_lEmailId = Int64.Parse(p_objSelectedRow.Cells["EmailID"].Value.ToString());
                    Int64 l_lStartOff = Int64.Parse(p_objSelectedRow.Cells["StartOffset"].Value.ToString());
                    Int64 l_lEndOff = Int64.Parse(p_objSelectedRow.Cells["EndOffset"].Value.ToString());
                    // Offsets of 0 and 0 return an empty body without opening the file.
                    l_strMailData = readMailDataFromFile(l_lStartOff, l_lEndOff);
                    l_objDBResult = l_objAddOLMToDatabase.getAttachMentInfoFromDB(l_lEmailId);
                    List<PreviewDetails.attachmentData> l_objAttachList = new List<PreviewDetails.attachmentData>();
                    PreviewDetails.attachmentData l_objAttachData = null;
                    // Only the first column of each attachment row is used, as the file name. A
                    // result with zero rows gives an empty list, while a null result gives one
                    // entry named Message.StrNullAttach.
                    if (l_objDBResult != null && l_objDBResult.Tables[0] != null)
                    {
                        foreach (DataRow row in l_objDBResult.Tables[0].Rows)
                        {
                            l_objAttachData = new PreviewDetails.attachmentData();
                            l_objAttachData.FileName = row[0].ToString();
                            l_objAttachList.Add(l_objAttachData);
                        }
                    }

                    else
                    {
                        l_objAttachData = new PreviewDetails.attachmentData();
                        l_objAttachData.FileName = Message.StrNullAttach;
                        l_objAttachList.Add(l_objAttachData);
                    }

                    // Read by the names set in loadMailInfoToGridView, so this method only works
                    // on grids bound after those renames.
                    l_objMailPrev.SentOn = p_objSelectedRow.Cells["Received Time"].Value.ToString();
                    l_objMailPrev.Subject = p_objSelectedRow.Cells["Subject"].Value.ToString();
                    l_objMailPrev.To = p_objSelectedRow.Cells["To"].Value.ToString();
                    l_objMailPrev.From = p_objSelectedRow.Cells["From"].Value.ToString();
                    l_objMailPrev.CC = p_objSelectedRow.Cells["CC"].Value.ToString();
                    l_objMailPrev.HTMLBody = l_strMailData;
                    l_objMailPrev.Attachments = l_objAttachList;
                }
                msgPrevMails.ShowMessage(l_objMailPrev);
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> displayMailToBrowser() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the shared TaskControl from one task row. Message.objTaskControl must already hold
        /// a control, which loadTaskViewControl arranges; otherwise the final call throws and is
        /// logged.
        /// </summary>
        public void displayTaskToBrowser(DataGridViewRow p_objSelectedRow)
        {
            try
            {
                TaskTempProp l_objTask = new TaskTempProp();
                String l_strRecPattern = p_objSelectedRow.Cells["RecPattern"].Value.ToString();
                string l_strRec = string.Empty;

                // An empty pattern skips readRecurrence, so the ref overload here only sees rows
                // with a pattern set.
                if(l_strRecPattern.Equals(""))
                {
                   l_strRec = "No Recurrence";
                }
                else
                {
                    l_strRec = readRecurrence(ref p_objSelectedRow);
                }
                l_objTask.StrRec = l_strRec;
                l_objTask.StrSub = p_objSelectedRow.Cells["Subject"].Value.ToString();
                l_objTask.StrNoteP = p_objSelectedRow.Cells["NotePlain"].Value.ToString();
                l_objTask.StrStart = p_objSelectedRow.Cells["Start Date"].Value.ToString();
                l_objTask.StrDue = p_objSelectedRow.Cells["Due Date"].Value.ToString();
                l_objTask.StrPriority = p_objSelectedRow.Cells["Priority"].Value.ToString();
                l_objTask.StrReminder = p_objSelectedRow.Cells["Reminder"].Value.ToString();
                l_objTask.StrComp = p_objSelectedRow.Cells["CompletedDate"].Value.ToString();
                l_objTask.StrStatus = p_objSelectedRow.Cells["Status"].Value.ToString();

                // An empty status is shown as "Pending"; any other value passes through unchanged.
                if (l_objTask.StrStatus.Equals(""))
                {
                    l_objTask.StrStatus = "Pending";
                }
                TaskControl l_objControl = Message.objTaskControl;
                l_objControl.assignProp(l_objTask);             
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> displayTaskToBrowser() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the shared ContactControl from one contact row, joining business and home fields
        /// into one line each. Message.objContactControl must already hold a control, which
        /// loadContactControl sets.
        /// </summary>
        public void displayContactToBrowser(DataGridViewRow p_objSelectedRow)
        {
            try
            {
                ContactTempProp l_objContactProp = new ContactTempProp();
                String l_strBsinessAddr = string.Empty;
                String l_strHomeAddr = string.Empty;

                // Fields are joined with single spaces even when empty, so a business address with
                // only the city "Oslo" gives three leading spaces, "Oslo" and five trailing
                // spaces.
                l_strBsinessAddr=l_strBsinessAddr+p_objSelectedRow.Cells["BCompany"].Value.ToString()+" ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["BusinessTitle"].Value.ToString()+" ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["Baddr"].Value.ToString()+" ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["BCity"].Value.ToString()+" ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["BState"].Value.ToString() + " ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["BCountry"].Value.ToString() + " ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["BZipCode"].Value.ToString() + " ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["BFax"].Value.ToString() + " ";
                l_strBsinessAddr = l_strBsinessAddr+p_objSelectedRow.Cells["Bhome"].Value.ToString();
                l_objContactProp.StrBAddr1 = l_strBsinessAddr;

                l_strHomeAddr = l_strHomeAddr + p_objSelectedRow.Cells["HAddr"].Value.ToString() + " ";
                l_strHomeAddr = l_strHomeAddr + p_objSelectedRow.Cells["HCity"].Value.ToString() + " ";
                l_strHomeAddr = l_strHomeAddr + p_objSelectedRow.Cells["HState"].Value.ToString() + " ";
                l_strHomeAddr = l_strHomeAddr + p_objSelectedRow.Cells["HCountry"].Value.ToString() + " ";
                l_strHomeAddr = l_strHomeAddr + p_objSelectedRow.Cells["HZipCode"].Value.ToString();
                l_objContactProp.StrHAddr1 = l_strHomeAddr;

                l_objContactProp.StrAnni = p_objSelectedRow.Cells["Annivarsary"].Value.ToString();
                l_objContactProp.StrBirth = p_objSelectedRow.Cells["BirthDay"].Value.ToString();
                l_objContactProp.StrCell = p_objSelectedRow.Cells["CellPhone"].Value.ToString();
                l_objContactProp.StrName = p_objSelectedRow.Cells["Name"].Value.ToString();
                l_objContactProp.StrNickName = p_objSelectedRow.Cells["NickName"].Value.ToString();
                l_objContactProp.StrNote = p_objSelectedRow.Cells["NotesP"].Value.ToString();
                l_objContactProp.StrPager = p_objSelectedRow.Cells["Pager"].Value.ToString();
                l_objContactProp.StrSpouse = p_objSelectedRow.Cells["SpouseName"].Value.ToString();
                // This is the only cell read here with a space in its name;
                // DataGrid_DataBindingComplete does not hide it.
                l_objContactProp.StrEmail = p_objSelectedRow.Cells["Email Address"].Value.ToString();
                                
                
                ContactControl l_objControl = Message.objContactControl;
                l_objControl.assignValues(l_objContactProp); 
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> displayContactToBrowser() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Turns a grid row's recurrence columns into a sentence. The range " To " part is always
        /// appended, so even an unmatched pattern returns text such as "s To e".
        /// </summary>
        public string readRecurrence(ref DataGridViewRow p_objSelectedRow)
        {
            string l_strMonth = string.Empty;
            string l_strDays = string.Empty;
            string l_strDate = string.Empty;
            string l_strPattern = string.Empty;
            string l_strWeek = string.Empty;
            string l_strRecStart = string.Empty;
            string l_strRecTo = string.Empty;
            string l_strMsg = string.Empty;
          
            try
            {
                l_strPattern = p_objSelectedRow.Cells["RecPattern"].Value.ToString();
                l_strRecStart = p_objSelectedRow.Cells["RecStartDate"].Value.ToString();
                l_strRecTo = p_objSelectedRow.Cells["RecEndDate"].Value.ToString();
                // Matching is exact and case-sensitive; a pattern outside these six leaves the
                // lead text empty.
                switch (l_strPattern)
                {
                    case "Daily":
                        l_strMsg = "Occurs Daily from ";
                        break;
                    case "Weekly":
                        l_strDays = p_objSelectedRow.Cells["Days"].Value.ToString();
                        l_strMsg = "Occurs Weekly on " + l_strDays + " from ";
                        break;
                    case "Absolute Monthly":
                        l_strDate = p_objSelectedRow.Cells["DayOfMonth"].Value.ToString();
                        l_strMsg = "Occurs every month of date " + l_strDate + " from ";
                        break;
                    case "Relative Monthly":
                        // For Relative Monthly with Week "2" and Days "Monday" the text is "Occurs
                        // every Monday of second week from ", then the range.
                        l_strWeek = p_objSelectedRow.Cells["Week"].Value.ToString();
                        l_strWeek = getWeekFromNumber(l_strWeek);
                        l_strDays = p_objSelectedRow.Cells["Days"].Value.ToString();
                        l_strMsg = "Occurs every " + l_strDays + " of " + l_strWeek +" week from ";
                        break;
                    case "Absolute Yearly":
                        l_strMonth = p_objSelectedRow.Cells["Months"].Value.ToString();
                        l_strDate = p_objSelectedRow.Cells["DayOfMonth"].Value.ToString();
                        // Months must be a plain "1" to "12"; any other value reads as "No Month".
                        l_strMonth = getMonthFromID(l_strMonth);
                        l_strMsg = "Occurs every "+l_strMonth+" on "+l_strDate+" from ";
                        break;
                    case "Relative Yearly":
                        l_strMonth = p_objSelectedRow.Cells["Months"].Value.ToString();
                        l_strDays = p_objSelectedRow.Cells["Days"].Value.ToString();
                        l_strWeek = p_objSelectedRow.Cells["Week"].Value.ToString();
                        l_strWeek = getWeekFromNumber(l_strWeek);
                        l_strMonth = getMonthFromID(l_strMonth);
                        l_strMsg = "Occurs every "+l_strDays+" of "+l_strWeek+" week of "+l_strMonth+" from ";
                        break;
                }

                l_strMsg = l_strMsg + l_strRecStart + " To " + l_strRecTo;
                
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> readRecurrence() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
            return l_strMsg;
        }

        /// <summary>
        /// The DataRow version used by LoadCalendarEntries. Unlike the grid version it adds the
        /// range only when both dates are non-empty, so an unknown pattern with a missing date
        /// returns an empty string.
        /// </summary>
        public string readRecurrence(DataRow p_objSelectedRow)
        {
            string l_strMonth = string.Empty;
            string l_strDays = string.Empty;
            string l_strDate = string.Empty;
            string l_strPattern = string.Empty;
            string l_strWeek = string.Empty;
            string l_strRecStart = string.Empty;
            string l_strRecTo = string.Empty;
            string l_strMsg = string.Empty;

            try
            {
                l_strPattern = p_objSelectedRow["RecPattern"].ToString();
                l_strRecStart = p_objSelectedRow["RecStartDate"].ToString();
                l_strRecTo = p_objSelectedRow["RecEndDate"].ToString();
                switch (l_strPattern)
                {
                    case "Daily":
                        l_strMsg = "Occurs Daily from ";
                        break;
                    case "Weekly":
                        l_strDays = p_objSelectedRow["Days"].ToString();
                        l_strMsg = "Occurs Weekly on " + l_strDays + " from ";
                        break;
                    case "Absolute Monthly":
                        l_strDate = p_objSelectedRow["DayOfMonth"].ToString();
                        l_strMsg = "Occurs every month of date " + l_strDate + " from ";
                        break;
                    case "Relative Monthly":
                        l_strWeek = p_objSelectedRow["Week"].ToString();
                        l_strWeek = getWeekFromNumber(l_strWeek);
                        l_strDays = p_objSelectedRow["Days"].ToString();
                        l_strMsg = "Occurs every " + l_strDays + " of " + l_strWeek + " week from ";
                        break;
                    case "Absolute Yearly":
                        l_strMonth = p_objSelectedRow["Months"].ToString();
                        l_strDate = p_objSelectedRow["DayOfMonth"].ToString();
                        l_strMonth = getMonthFromID(l_strMonth);
                        l_strMsg = "Occurs every " + l_strMonth + " on " + l_strDate + " from ";
                        break;
                    case "Relative Yearly":
                        l_strMonth = p_objSelectedRow["Months"].ToString();
                        l_strDays = p_objSelectedRow["Days"].ToString();
                        l_strWeek = p_objSelectedRow["Week"].ToString();
                        l_strWeek = getWeekFromNumber(l_strWeek);
                        l_strMonth = getMonthFromID(l_strMonth);
                        l_strMsg = "Occurs every " + l_strDays + " of " + l_strWeek + " week of " + l_strMonth + " from ";
                        break;
                }
                // For a Daily row with start "s" and end "e" the result is "Occurs Daily from s To
                // e"; with a missing end it is only "Occurs Daily from ".
                if (l_strRecStart != "" && l_strRecTo != "")
                {
                    l_strMsg = l_strMsg + l_strRecStart + " To " + l_strRecTo;
                }

            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> readRecurrence() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
            return l_strMsg;
        }

        /// <summary>
        /// Maps "1" to "12" to English month names by exact string match; "01", " 1" or an empty
        /// value all give "No Month".
        /// </summary>
        public String getMonthFromID(string p_strMonthId)
        {
            string l_strMonth = string.Empty;
            try
            {
                switch (p_strMonthId)
                {
                    case "1":
                        l_strMonth = "January";
                        break;
                    case "2":
                        l_strMonth = "February";
                        break;
                    case "3":
                        l_strMonth = "March";
                        break;
                    case "4":
                        l_strMonth = "April";
                        break;
                    case "5":
                        l_strMonth = "May";
                        break;
                    case "6":
                        l_strMonth = "June";
                        break;
                    case "7":
                        l_strMonth = "July";
                        break;
                    case "8":
                        l_strMonth = "August";
                        break;
                    case "9":
                        l_strMonth = "September";
                        break;
                    case "10":
                        l_strMonth = "October";
                        break;
                    case "11":
                        l_strMonth = "November";
                        break;
                    case "12":
                        l_strMonth = "December";
                        break;
                    default:
                        l_strMonth = "No Month";
                        break;
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> getMonthFromID() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
            return l_strMonth;
        }

        /// <summary>
        /// Maps "1" to "4" to ordinal words and "5" to "last". Any other value gives an empty
        /// string, so Week "7" yields a sentence with a doubled space where the word would be.
        /// </summary>
        public string getWeekFromNumber(string p_strWeek)
        {
            string l_strWeek = string.Empty;
            try
            {
                switch (p_strWeek)
                {
                    case "1":
                        l_strWeek = "first";
                        break;
                    case "2":
                        l_strWeek = "second";
                        break;
                    case "3":
                        l_strWeek = "third";
                        break;
                    case "4":
                        l_strWeek = "fourth";
                        break;
                    case "5":
                        l_strWeek = "last";
                        break;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> getWeekFromNumber() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            return l_strWeek;
        }

        /// <summary>
        /// Reads the bytes between the two offsets of Message.StrFileName, parses them as one XML
        /// document and returns the text of the first OPFMessageCopyBody inside the first email
        /// element, or an empty string.
        /// </summary>
        public string readMailDataFromFile(Int64 p_startOff, Int64 p_endOff)
        {
            string l_strData = string.Empty;
            string l_strBody = string.Empty;
            System.IO.FileStream l_objMyStream = null;
            System.IO.BinaryReader l_objMyReader = null;
            XmlDocument l_objDoc = new XmlDocument();
            // With no resolver, external references in the document are not fetched while loading.
            l_objDoc.XmlResolver = null;
            try
            {
                if(p_startOff==0 && p_endOff==0)
                {
                    return l_strBody;
                }
                l_objMyStream = new System.IO.FileStream(Message.StrFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                l_objMyReader = new System.IO.BinaryReader(l_objMyStream);
                // The end offset is exclusive: start 100 and end 350 read 250 bytes, from byte 100
                // to byte 349.
                l_objMyStream.Seek(p_startOff, System.IO.SeekOrigin.Begin);
                Int64 l_iSize = p_endOff - p_startOff;
                // The size is cast to int for ReadBytes; near the end of the file ReadBytes
                // returns fewer bytes than asked.
                byte[] l_objBuffer = l_objMyReader.ReadBytes((int) l_iSize);
                l_strData = System.Text.Encoding.UTF8.GetString(l_objBuffer);
                // Each "]>" in the text is rewritten to "]/>" before parsing.
                l_strData = l_strData.Replace("]>", "]/>");
                l_objDoc.LoadXml(l_strData);
                // If the document has no email element the indexer returns null, the cast gives
                // null and the next line throws, so the body comes back empty.
                XmlNode child = l_objDoc.GetElementsByTagName("email")[0];
                XmlElement el1 = (XmlElement)child;
                // The indexer returns null rather than throwing when the element is absent, so a
                // mail without this element keeps an empty body.
                if (el1.GetElementsByTagName("OPFMessageCopyBody")[0] != null)
                {
                    l_strBody = el1.GetElementsByTagName("OPFMessageCopyBody")[0].InnerText;
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> readMailDataFromFile() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
            finally
            {
                // The stream is closed on every path, including the early return for zero offsets,
                // where it was never opened and stays null.
                if (l_objMyStream != null)
                    l_objMyStream.Close();
            }
            return l_strBody;
        }
        #endregion

        public void visibleControls()
        {
        }

        /// <summary>
        /// Adds an unnamed-looking image column, keyed by a single space, as the first displayed
        /// column, 20 pixels wide. Each row gets the attachment image when its hasAttachment cell
        /// is "1" and the blank image otherwise.
        /// </summary>
        public void addImageColumnToDGV(DataGridView p_objGridview)
        {
            try
            {
                DataGridViewImageColumn l_objBtnColumn = new DataGridViewImageColumn();
                l_objBtnColumn.Name = " ";
                p_objGridview.Columns.Add(l_objBtnColumn);
                m_bImageFirstTime = false;
                p_objGridview.Columns[" "].DisplayIndex = 0;
                p_objGridview.Columns[" "].Width = 20;
                foreach (DataGridViewRow r in p_objGridview.Rows)
                {
                    // The comparison is on the cell's text, so a value of "1" stored as a number
                    // or a string both match.
                    if (r.Cells["hasAttachment"].Value.ToString() == "1")
                    {
                        r.Cells[" "].Value = Resources.Attachment;
                    }
                    else
                    {
                        r.Cells[" "].Value = Resources.blank;
                    }
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> addImageColumnToDGV() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Picks a tree icon by exact folder name. The numbers index imageListTreeView, for example
        /// 1 is the entry keyed "Inbox.ico" and 8, the default, is "Folder2.ico".
        /// </summary>
        public void setImageIndex(ref TreeNode p_treeNode, string p_FolderName)
        {
            try
            {
                // Matching is case-sensitive, so "inbox" falls to the default folder icon.
                switch (p_FolderName)
                {
                    case "Inbox":
                        p_treeNode.ImageIndex = 1;
                        break;
                    case "Outbox":
                        p_treeNode.ImageIndex = 3;
                        break;
                    case "Sent Items":
                        p_treeNode.ImageIndex = 4;
                        break;
                    case "Deleted Items":
                        p_treeNode.ImageIndex = 5;
                        break;
                    case "Junk E-mail":
                        p_treeNode.ImageIndex = 2;
                        break;
                    case "Drafts":
                        p_treeNode.ImageIndex = 6;
                        break;
                    case "Notes":
                        p_treeNode.ImageIndex = 7;
                        break;
                    case "Search Folders":
                        p_treeNode.ImageIndex = 9;
                        break;
                    case "Calendar":
                        p_treeNode.ImageIndex = 11;
                        break;
                    case "Task":
                        p_treeNode.ImageIndex = 12;
                        break;
                    case "Contact":
                        p_treeNode.ImageIndex = 13;
                        break;
                    default:
                        p_treeNode.ImageIndex = 8;
                        break;

                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> setImageIndex() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Adds one backslash-separated folder path under the root node. The first call after Load
        /// creates the root from m_strFileName and sets Message.IsFirstNode; later calls reuse
        /// trvFolder.Nodes[0].
        /// </summary>
        public void createTreeView(object p_obj)
        {
            try
            {
                // The argument must be a string; any other type throws on the cast and is logged.
                string l_str = (string)p_obj;
                TreeNode l_objPst = null;
                if (!Message.IsFirstNode)
                {
                    // Text, Name and Tag all hold the file name without extension;
                    // trvFolder_AfterSelect relies on this text to recognise the root.
                    l_objPst = new TreeNode(Path.GetFileNameWithoutExtension(m_strFileName));
                    l_objPst.Name = Path.GetFileNameWithoutExtension(m_strFileName);
                    l_objPst.Tag = Path.GetFileNameWithoutExtension(m_strFileName);
                    l_objPst.ImageIndex = 0;
                    trvFolder.ExpandAll();
                    trvFolder.Nodes.Add(l_objPst);
                    trvFolder.ExpandAll();
                    // ExpandAll is called both before and after the path is added, and a node
                    // added after the last call stays collapsed until the next one.
                    generateTreeView(l_str, ref l_objPst);
                    Message.IsFirstNode = true;
                }
                else
                {
                    l_objPst = trvFolder.Nodes[0];
                    trvFolder.ExpandAll();
                    generateTreeView(l_str, ref l_objPst);
                    trvFolder.ExpandAll();
                }
                trvFolder.Refresh();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> createTreeView() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Walks the path one segment at a time from the given root, reusing an existing child
        /// whose key matches and adding a new one otherwise, so repeated or overlapping paths merge
        /// into one branch.
        /// </summary>
        public void generateTreeView(string p_strFolderPath, ref TreeNode p_FirstNode)
        {
            string[] l_strArr = null;
            char[] l_delim = { '\\' };
            try
            {
                if (p_strFolderPath.Contains("\\"))
                {
                    // Empty entries are dropped, so "Inbox\\Work" and "\Inbox\Work\" both give the
                    // segments Inbox and Work.
                    l_strArr = p_strFolderPath.Split(l_delim, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    l_strArr = new string[1];
                    l_strArr[0] = p_strFolderPath;
                }
                TreeNode l_objPreviousNode = null;
                foreach (string l_strSingleNode in l_strArr)
                {
                    // A candidate node is built for every segment but only added when no sibling
                    // with that name exists; otherwise the existing node is followed.
                    TreeNode nextNode = new TreeNode(l_strSingleNode);
                    nextNode.Tag = l_strSingleNode;
                    nextNode.Name = l_strSingleNode;
                    setImageIndex(ref nextNode, l_strSingleNode);
                    if (l_objPreviousNode == null)
                    {
                        // Lookup is by Name; given an existing Inbox, the path "Inbox\Work" reuses
                        // Inbox and adds Work beneath it.
                        if (!p_FirstNode.Nodes.ContainsKey(l_strSingleNode))
                        {
                            p_FirstNode.Nodes.Add(nextNode);
                        }
                        // Whether added or found, the node is fetched by key again so the walk
                        // continues from the node actually in the tree.
                        l_objPreviousNode = p_FirstNode.Nodes[p_FirstNode.Nodes.IndexOfKey(l_strSingleNode)];
                    }
                    else if (!l_objPreviousNode.Nodes.ContainsKey(l_strSingleNode))
                    {
                        l_objPreviousNode.Nodes.Add(nextNode);
                        l_objPreviousNode = nextNode;
                    }
                    else
                    {
                        l_objPreviousNode = l_objPreviousNode.Nodes[l_objPreviousNode.Nodes.IndexOfKey(l_strSingleNode)];
                    }
                }
            }
            catch (Exception f_ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> generateTreeView() ::" + f_ex.Message);
                m_objLogFile.Error("Stack Strace :: " + f_ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on a background thread: it performs the contact query there and hands the result to
        /// loadContactInfoToGridView, which moves the UI work back to the control's thread.
        /// </summary>
        private void backWorkerContact_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet l_objDataSet = null;
            OLMManager.AddOLMToDatabase l_objAddOLMToDB = new OLMManager.AddOLMToDatabase();
            try
            {
                l_objDataSet = l_objAddOLMToDB.getContactInfoFromDB(Message.IntFileId.ToString());
                // The worker waits here until the UI thread has finished building the contact
                // view, because the call inside uses Invoke.
                loadContactInfoToGridView(l_objDataSet);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("DisplayMailControl Class -> backWorkerContact_DoWork() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

    }
}

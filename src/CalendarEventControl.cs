/*
 * Shows a list of calendar items in a WinForms user control with daily, weekly and monthly views,
 * arrow buttons that page the view, and a paging grid whose row clicks are passed on to
 * subscribers. The constructor takes the item list and a table whose row count fills the total
 * label. The Load event then turns each ItemInfo into a CalendarItem, snaps the anchor date
 * m_objFinal to the Monday on or before today, and shows the range from that Monday to 30 days
 * later. m_objFinal and m_strView are the shared state: the view buttons set the mode and range,
 * and MoveCalendarDaysAhead steps the anchor by the mode's length. Items reach the calendar only
 * through PlaceItems, and only when they intersect the visible range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Windows.Forms.Calendar;
using System.Drawing;
using log4net;
using System.Diagnostics;
using PrinoVex.Gadgets;


namespace SelriVel.Migration.Tools
{
    public class CalendarEventControl : UserControl
    {
        #region Private Variables
        /// <summary>
        /// Signature of the grid-click event; the argument passed is the selected DataGridViewRow,
        /// typed as object.
        /// </summary>
        public delegate void OnDatagridClick(object p_obj);
        /// <summary>
        /// Backing delegate for onGridClick; it stays null until a handler is added, which
        /// DataGrid_Click checks before invoking it.
        /// </summary>
        OnDatagridClick _ondatagridClick;
        /// <summary>
        /// Shared by all instances; every catch block below writes the exception message and stack
        /// trace here instead of rethrowing.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("CalendarEventControl");
        /// <summary>
        /// Anchor date of the visible range; paging, the view buttons and CalculateFirstDayOfWeek
        /// all read or overwrite it.
        /// </summary>
        private DateTime m_objFinal;
        /// <summary>
        /// Every CalendarItem built from m_objList, kept whether or not it is in view so PlaceItems
        /// can add the visible ones again after the range changes.
        /// </summary>
        private List<CalendarItem> _items;
        List<ItemInfo> m_objList;
        /// <summary>
        /// Only its row count is read, in the constructor.
        /// </summary>
        DataTable m_objDatatable;
        PagingControl m_objPagingCntrl;
        /// <summary>
        /// View mode code, "d", "w" or "m"; it starts as month to match the range set in the Load
        /// handler.
        /// </summary>
        string m_strView = "m";
        Int32 m_intTotalEventCount;
        #endregion

        /// <summary>
        /// Custom accessors route subscriptions into _ondatagridClick, so the class can test it for
        /// null and invoke it directly.
        /// </summary>
        public event OnDatagridClick onGridClick
        {
            add
            {
                _ondatagridClick += value;
            }
            remove
            {
                _ondatagridClick -= value;
            }
        }

        /// <summary>
        /// p_obj must be a List&lt;ItemInfo&gt; or null, or the cast throws out of the constructor;
        /// p_objDatatable must not be null, since its row count is read with no guard.
        /// </summary>
        public CalendarEventControl(object p_obj, DataTable p_objDatatable)
        {
            // Provisional anchor; the Load handler replaces it with the Monday on or before today
            // via LoadItemsToCal.
            m_objFinal = DateTime.Now;
            _items = new List<CalendarItem>();
            // Reloads the log4net configuration from the application config each time a control is
            // constructed.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
            m_objList = (List<ItemInfo>)p_obj;
            m_objDatatable = p_objDatatable;
            lblDate.Text = DateTime.Now.ToLongDateString();
            m_intTotalEventCount = p_objDatatable.Rows.Count;
            lblCalCount.Text = "Total Events: " + m_intTotalEventCount;
        }

        /// <summary>
        /// Selects the one-day view: highlights this button, marks it selected through Tag so the
        /// MouseLeave handlers keep its image, and shows only the anchor day.
        /// </summary>
        private void btnDaily_Click(object sender, EventArgs e)
        {
            btnDaily.BackgroundImage = Properties.Resources.background_image1;
            btnMonthly.BackgroundImage = null;
            btnWeekly.BackgroundImage = null;
            btnDaily.Tag = "background_image";
            btnMonthly.Tag = null;
            btnWeekly.Tag = null;
            m_strView = "d";
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal);
            this.calendarEvent.FirstDayOfWeek = DayOfWeek.Monday;
        }

        /// <summary>
        /// The week view spans the anchor plus six days, seven in all; when the anchor is a Monday
        /// this is Monday to Sunday.
        /// </summary>
        private void btnWeekly_Click(object sender, EventArgs e)
        {
            btnWeekly.BackgroundImage = Properties.Resources.background_image1;
            btnMonthly.BackgroundImage = null;
            btnDaily.BackgroundImage = null;
            btnWeekly.Tag = "background_image";
            btnDaily.Tag = null;
            btnMonthly.Tag = null;
            m_strView = "w";
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal.AddDays(6));
            this.calendarEvent.FirstDayOfWeek = DayOfWeek.Monday;
        }

        /// <summary>
        /// The month view spans the anchor plus 30 days, 31 in all, counted from the anchor rather
        /// than from the first of a month.
        /// </summary>
        private void btnMonthly_Click(object sender, EventArgs e)
        {
            btnMonthly.BackgroundImage = Properties.Resources.background_image1;
            btnDaily.BackgroundImage = null;
            btnWeekly.BackgroundImage = null;
            btnMonthly.Tag = "background_image";
            btnDaily.Tag = null;
            btnWeekly.Tag = null;
            m_strView = "m";
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal.AddDays(30));
            this.calendarEvent.FirstDayOfWeek = DayOfWeek.Monday;
        }

        /// <summary>
        /// Removes the hover highlight unless Tag marks this as the selected view button; a null
        /// Tag casts to a null string and so counts as unselected.
        /// </summary>
        private void btnDaily_MouseLeave(object sender, EventArgs e)
        {
            if ((string)btnDaily.Tag != "background_image")
            {
                btnDaily.BackgroundImage = null;
            }
        }

        private void btnWeekly_MouseLeave(object sender, EventArgs e)
        {
            if ((string)btnWeekly.Tag != "background_image")
            {
                btnWeekly.BackgroundImage = null;
            }
        }

        private void btnMonthly_MouseLeave(object sender, EventArgs e)
        {
            if ((string)btnMonthly.Tag != "background_image")
            {
                btnMonthly.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Paints the highlight on hover only for unselected buttons, because the selected button
        /// already carries it.
        /// </summary>
        private void btnMonthly_MouseHover(object sender, EventArgs e)
        {
            if ((string)btnMonthly.Tag != "background_image")
            {
                btnMonthly.BackgroundImage = null;
                btnMonthly.BackgroundImage = Properties.Resources.background_image1;
            }
        }

        private void btnWeekly_MouseHover(object sender, EventArgs e)
        {
            if ((string)btnWeekly.Tag != "background_image")
            {
                btnWeekly.BackgroundImage = null;
                btnWeekly.BackgroundImage = Properties.Resources.background_image1;
            }
        }

        private void btnDaily_MouseHover(object sender, EventArgs e)
        {
            if ((string)btnDaily.Tag != "background_image")
            {
                btnDaily.BackgroundImage = null;
                btnDaily.BackgroundImage = Properties.Resources.background_image1;
            }
        }

        /// <summary>
        /// Sets the highlight on every mouse move, selected or not; MouseLeave then decides whether
        /// the image stays.
        /// </summary>
        private void btnDaily_MouseMove(object sender, MouseEventArgs e)
        {
            btnDaily.BackgroundImage = Properties.Resources.background_image1;
        }

        private void btnWeekly_MouseMove(object sender, MouseEventArgs e)
        {
            btnWeekly.BackgroundImage = Properties.Resources.background_image1;
        }

        private void btnMonthly_MouseMove(object sender, MouseEventArgs e)
        {
            btnMonthly.BackgroundImage = Properties.Resources.background_image1;
        }

        /// <summary>
        /// Both arrow buttons go through MoveCalendarDaysAhead: "R" steps forward and "L" steps
        /// back.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            MoveCalendarDaysAhead("R");
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            MoveCalendarDaysAhead("L");
        }

        /// <summary>
        /// Hover and move show the arrow_right1 and arrow_left1 images, and MouseLeave restores the
        /// plain arrows.
        /// </summary>
        private void btnRight_MouseHover(object sender, EventArgs e)
        {
            btnRight.BackgroundImage = Properties.Resources.arrow_right1;
        }

        private void btnLeft_MouseHover(object sender, EventArgs e)
        {
            btnLeft.BackgroundImage = Properties.Resources.arrow_left1;
        }

        private void btnRight_MouseLeave(object sender, EventArgs e)
        {
            btnRight.BackgroundImage = Properties.Resources.arrow_right;
        }

        private void btnLeft_MouseLeave(object sender, EventArgs e)
        {
            btnLeft.BackgroundImage = Properties.Resources.arrow_left;
        }

        private void btnRight_MouseMove(object sender, MouseEventArgs e)
        {
            btnRight.BackgroundImage = Properties.Resources.arrow_right1;
        }

        private void btnLeft_MouseMove(object sender, MouseEventArgs e)
        {
            btnLeft.BackgroundImage = Properties.Resources.arrow_left1;
        }

        /// <summary>
        /// Raised by the calendar; re-adds the stored items that intersect the current view.
        /// </summary>
        private void calendarEvent_LoadItems(object sender, CalendarLoadEventArgs e)
        {
            PlaceItems();
        }

        #region Functions
        /// <summary>
        /// Pages the view by the current mode's length. Week and month first snap the anchor to a
        /// Monday, searching backward before moving right and forward before moving left, then step
        /// by 7 or 34 days; day mode steps by one. Example, week mode, anchor Wednesday 10th, "R":
        /// the search sets the anchor to Monday 8th, adding 7 gives Monday 15th, and the view
        /// becomes the 15th to the 21st.
        /// </summary>
        public void MoveCalendarDaysAhead(string p_strSelected)
        {
            // Both ends default to now, so a direction other than "R" or "L", or a mode with no
            // matching case, shows the current moment.
            DateTime l_objFrom = DateTime.Now;
            DateTime l_objTo = DateTime.Now;
            try
            {
                if (p_strSelected.Equals("R"))
                {
                    switch (m_strView)
                    {
                        case "m":
                            // CalculateFirstDayOfWeek writes its result straight into m_objFinal,
                            // so the AddDays below starts from that Monday.
                            CalculateFirstDayOfWeek(m_objFinal, -1);
                            m_objFinal = m_objFinal.AddDays(34);
                            l_objFrom = m_objFinal;
                            l_objTo = m_objFinal.AddDays(30);
                            lblDate.Text = m_objFinal.AddDays(1).ToLongDateString();
                            break;
                        case "w":
                            CalculateFirstDayOfWeek(m_objFinal, -1);
                            m_objFinal = m_objFinal.AddDays(7);
                            l_objFrom = m_objFinal;
                            l_objTo = m_objFinal.AddDays(6);
                            lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                        case "d":
                            m_objFinal = m_objFinal.AddDays(1);
                            l_objFrom = m_objFinal;
                            l_objTo = m_objFinal;
                            lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                    }
                }
                else if (p_strSelected.Equals("L"))
                {
                    switch (m_strView)
                    {
                        case "m":
                            CalculateFirstDayOfWeek(m_objFinal, 1);
                            m_objFinal = m_objFinal.AddDays(-34);
                            l_objFrom = m_objFinal;
                            l_objTo = m_objFinal.AddDays(30);
                            lblDate.Text = m_objFinal.AddDays(-1).ToLongDateString();
                            break;
                        case "w":
                            // Mirrors the right case. Example, anchor Wednesday 10th, "L": the
                            // forward search reaches Monday 15th, minus 7 gives Monday 8th, and
                            // the view becomes the 8th to the 14th.
                            CalculateFirstDayOfWeek(m_objFinal, 1); 
                            m_objFinal = m_objFinal.AddDays(-7);
                            l_objFrom = m_objFinal;
                            l_objTo = m_objFinal.AddDays(6);
                            lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                        case "d":
                            m_objFinal = m_objFinal.AddDays(-1);
                            l_objFrom = m_objFinal;
                            l_objTo = m_objFinal;
                            lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                    }
                }
                // FirstDayOfWeek is set to Monday again after every range change, matching the
                // Monday anchors computed above.
                calendarEvent.SetViewRange(l_objFrom, l_objTo);
                calendarEvent.FirstDayOfWeek = DayOfWeek.Monday;
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> MoveCalendarDaysAhead() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }

        #region LoadItemsToCal()
        /// <summary>
        /// Load calender itmes in calender grid.
        /// </summary>
        public void LoadItemsToCal()
        {
            // Builds one CalendarItem per ItemInfo and appends it to _items, so each further call
            // adds every item again.
            try
            {
                // The is test is false for a null list; then no items are built, but the anchor is
                // still reset below.
                if (m_objList is List<ItemInfo>)
                {
                    foreach (ItemInfo LoopItem in m_objList)
                    {

                        CalendarItem item;
                        item = new CalendarItem(calendarEvent,
                        LoopItem.StartTime,
                        LoopItem.EndTime,
                        LoopItem.Text
                        );
                        // Black (all three channels zero) counts as no colour, so the item keeps
                        // the calendar's default; alpha plays no part in the test. Example: R=0,
                        // G=0, B=0, A=255 applies no colour.
                        if (LoopItem.R != 0 || LoopItem.G != 0 || LoopItem.B != 0)
                            item.ApplyColor(Color.FromArgb(LoopItem.A, LoopItem.R, LoopItem.G, LoopItem.B));
                        // Keeps the source SubInfo on the item; the double-click handler casts it
                        // back to SubInfo to fill the details dialog.
                        item._objVal = LoopItem.f_objSubInfo;
                        _items.Add(item);
                    }
                    // Runs before the Load handler sets the opening range, so only items
                    // intersecting the range the calendar holds at this point are added here.
                    PlaceItems();
                }
                // Sets m_objFinal to the Monday on or before today; the Load handler reads it
                // right after this call to set the opening range.
                CalculateFirstDayOfWeek(System.DateTime.Now, -1);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> LoadItemsToCal() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }
        #endregion

        #region CalculateFirstDayOfWeek()
        /// <summary>
        /// Walks from p_objDate in steps of p_number days until it meets a Monday, stores that day
        /// in m_objFinal and returns nothing. With a step of 1 or -1 a Monday is found within seven
        /// tries, and a date that is already a Monday is stored unchanged. Example: Saturday with
        /// -1 steps through Friday, Thursday, Wednesday and Tuesday to Monday. With a step that
        /// never reaches Monday, such as 0 or 7, m_objFinal is left as it was.
        /// </summary>
        public void CalculateFirstDayOfWeek(DateTime p_objDate, int p_number)
        {
            try
            {
                DateTime l_objTemp = p_objDate;
                for (int i = 0; i < 7; i++)
                {
                    if (l_objTemp.DayOfWeek == DayOfWeek.Monday)
                    {
                        m_objFinal = l_objTemp;
                        break;
                    }
                    l_objTemp = l_objTemp.AddDays(p_number);
                }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> CalculateFirstDayOfWeek() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }
        #endregion

        #region PlaceItems()
        /// <summary>
        /// Place calender items
        /// </summary>
        private void PlaceItems()
        {
            // Adds each stored item whose span overlaps the visible range; items outside it stay
            // in _items for later ranges.
            try
            {
                foreach (CalendarItem item in _items)
                    if (calendarEvent.ViewIntersects(item))
                    {
                        calendarEvent.Items.Add(item);
                    }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> PlaceItems() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);

            }
        }
        #endregion

        #region loadPagingControl()
        /// <summary>
        /// Loads paging control
        /// </summary>
        /// <param name="p_objMailTable"></param>
        public void loadPagingControl(DataTable p_objMailTable)
        {
            try
            {
                // Builds a new paging control over the given table on each call, replacing the
                // previous reference; the handlers wired below belong to the new grid only.
                m_objPagingCntrl = new PagingControl(p_objMailTable, 10);
                // Grid clicks reach onGridClick subscribers through DataGrid_Click, and each
                // finished binding hides the detail columns.
                m_objPagingCntrl.DataGrid.Click += DataGrid_Click;
                m_objPagingCntrl.DataGrid.DataBindingComplete += DataGrid_DataBindingComplete;
                m_objPagingCntrl.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                m_objPagingCntrl.DataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                m_objPagingCntrl.DataGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                m_objPagingCntrl.DataGrid.Visible = true;
                m_objPagingCntrl.Dock = DockStyle.Fill;
                m_objPagingCntrl.DataGrid.Dock = DockStyle.Fill;

                Message.ObjGridView = m_objPagingCntrl.DataGrid;
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> loadPagingControl() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);

            }
        }  
        #endregion

        #region DataGrid_DataBindingComplete()
        /// <summary>
        /// The order matters: LoadItemsToCal must set m_objFinal before the opening range is taken
        /// from it. The Monthly button is then marked selected to match that 31-day range.
        /// </summary>
        private void CalendarEventControl_Load(object sender, EventArgs e)
        {
            LoadItemsToCal();
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal.AddDays(30));
            this.calendarEvent.onCalDoubleClick += new Calendar.OnCalItemDoubleClick(calendarEvent_onCalDoubleClick);
            calendarEvent.FirstDayOfWeek = System.DayOfWeek.Monday;
            btnMonthly.BackgroundImage = SelriVel.Migration.Tools.Properties.Resources.background_image1;
            btnMonthly.Tag = "background_image";
        }

        /// <summary>
        /// The clicked object must be a CalendarItem whose _objVal holds a SubInfo, as set in
        /// LoadItemsToCal; otherwise a cast throws and the catch logs it. The handler copies the
        /// SubInfo fields into a CalendarTempProp, with the attendee going to StrTo, and shows them
        /// in a modal CalView.
        /// </summary>
        void calendarEvent_onCalDoubleClick(object p_obj)
        {
            try
            {

                CalendarItem p_item = (CalendarItem)p_obj;
                SubInfo p_subInfo = (SubInfo)p_item._objVal;
                CalendarTempProp Temprop = new CalendarTempProp();
                Temprop.StrSummary = p_subInfo.StrSummary;
                Temprop.StrTo = p_subInfo.StrAttendee;
                Temprop.StrRecurrence = p_subInfo.StrRecurrence;
                Temprop.StrStart = p_subInfo.StrStart;
                Temprop.StrEnd = p_subInfo.StrEnd;
                Temprop.StrLocation = p_subInfo.StrLocation;
                Temprop.StrTimeZone = p_subInfo.StrTimeZone;
                Temprop.StrNote = p_subInfo.StrNote;
                // An empty recurrence is shown as "No Recurrence".
                if (Temprop.StrRecurrence.Equals(""))
                    Temprop.StrRecurrence = "No Recurrence";

                CalView objFrm = new CalView();
                objFrm.assignValues(Temprop);
                objFrm.ShowDialog();
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> calendarEvent_onCalDoubleClick() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Hides detail columns by name; a name the bound table lacks gives a null column, setting
        /// Visible on it throws, the catch logs it, and the columns listed after that one stay
        /// visible.
        /// </summary>
        private void DataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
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
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> DataGrid_DataBindingComplete() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }
        #endregion

        #region DataGrid_Click()
        /// <summary>
        /// DataGrid_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row is passed on; with no selection the index throws and
                // the catch logs it, so neither the subscribers nor LoadEntryToCalendar run.
                DataGridViewRow l_objSelectedRow = m_objPagingCntrl.DataGrid.SelectedRows[0];
                // Subscribers are called before LoadEntryToCalendar.
                if (_ondatagridClick != null)
                {
                    _ondatagridClick(l_objSelectedRow);
                }
                LoadEntryToCalendar(l_objSelectedRow);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("CalendarEventControl Class -> DataGrid_Click() ::" + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);

            }
        }    
        #endregion

        #region LoadEntryToCalendar()
        /// <summary>
        /// LoadEntryToCalendar
        /// </summary>
        /// <param name="p_objSelectedRow"></param>
        public void LoadEntryToCalendar(DataGridViewRow p_objSelectedRow)
        {
        }
        #endregion

        #endregion

        #region IDisposable Support
        /// <summary>
        /// Disposes the designer's component container, which owns the image list, before the base
        /// class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: the view buttons sit in right-docked panels in the top bar, the arrows
        /// and date label sit in the bar below, and the calendar fills the rest, with 08:00 to
        /// 17:00 highlighted Monday to Friday. It also wires the mouse and click handlers above,
        /// including the Daily panel's Click, MouseHover and MouseLeave, which go to the Daily
        /// button's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarEventControl));
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange1 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange2 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange3 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange4 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange5 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            this.imageback = new System.Windows.Forms.ImageList(this.components);
            this.pnlCalendarBase = new System.Windows.Forms.Panel();
            this.pnlCalView = new System.Windows.Forms.Panel();
            this.calendarEvent = new System.Windows.Forms.Calendar.Calendar();
            this.pnlCalButton = new System.Windows.Forms.Panel();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.pnlLable = new System.Windows.Forms.Panel();
            this.lblCalCount = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.pnlCalTop = new System.Windows.Forms.Panel();
            this.pnlDaily = new System.Windows.Forms.Panel();
            this.btnDaily = new System.Windows.Forms.Button();
            this.pnlWeekly = new System.Windows.Forms.Panel();
            this.btnWeekly = new System.Windows.Forms.Button();
            this.pnlMonthly = new System.Windows.Forms.Panel();
            this.btnMonthly = new System.Windows.Forms.Button();
            this.pnlCalendarBase.SuspendLayout();
            this.pnlCalView.SuspendLayout();
            this.pnlCalButton.SuspendLayout();
            this.pnlLable.SuspendLayout();
            this.pnlCalTop.SuspendLayout();
            this.pnlDaily.SuspendLayout();
            this.pnlWeekly.SuspendLayout();
            this.pnlMonthly.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageback
            // 
            this.imageback.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageback.ImageStream")));
            this.imageback.TransparentColor = System.Drawing.Color.Transparent;
            this.imageback.Images.SetKeyName(0, "background-image.png");
            this.imageback.Images.SetKeyName(1, "background-image1.png");
            // 
            // pnlCalendarBase
            // 
            this.pnlCalendarBase.BackColor = System.Drawing.Color.Transparent;
            this.pnlCalendarBase.BackgroundImage = SelriVel.Migration.Tools.Properties.Resources.back;
            this.pnlCalendarBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCalendarBase.Controls.Add(this.pnlCalView);
            this.pnlCalendarBase.Controls.Add(this.pnlCalButton);
            this.pnlCalendarBase.Controls.Add(this.pnlCalTop);
            this.pnlCalendarBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendarBase.Location = new System.Drawing.Point(0, 0);
            this.pnlCalendarBase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCalendarBase.Name = "pnlCalendarBase";
            this.pnlCalendarBase.Size = new System.Drawing.Size(1051, 376);
            this.pnlCalendarBase.TabIndex = 0;
            // 
            // pnlCalView
            // 
            this.pnlCalView.Controls.Add(this.calendarEvent);
            this.pnlCalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalView.Location = new System.Drawing.Point(0, 96);
            this.pnlCalView.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCalView.Name = "pnlCalView";
            this.pnlCalView.Size = new System.Drawing.Size(1051, 280);
            this.pnlCalView.TabIndex = 2;
            // 
            // calendarEvent
            // 
            this.calendarEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarEvent.EditModeItem = null;
            this.calendarEvent.Font = new System.Drawing.Font("Segoe UI", 9F);
            calendarHighlightRange1.DayOfWeek = System.DayOfWeek.Monday;
            calendarHighlightRange1.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange1.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange2.DayOfWeek = System.DayOfWeek.Tuesday;
            calendarHighlightRange2.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange2.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange3.DayOfWeek = System.DayOfWeek.Wednesday;
            calendarHighlightRange3.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange3.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange4.DayOfWeek = System.DayOfWeek.Thursday;
            calendarHighlightRange4.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange4.StartTime = System.TimeSpan.Parse("08:00:00");
            calendarHighlightRange5.DayOfWeek = System.DayOfWeek.Friday;
            calendarHighlightRange5.EndTime = System.TimeSpan.Parse("17:00:00");
            calendarHighlightRange5.StartTime = System.TimeSpan.Parse("08:00:00");
            this.calendarEvent.HighlightRanges = new System.Windows.Forms.Calendar.CalendarHighlightRange[] {
                calendarHighlightRange1,
                calendarHighlightRange2,
                calendarHighlightRange3,
                calendarHighlightRange4,
                calendarHighlightRange5};
            this.calendarEvent.Location = new System.Drawing.Point(0, 0);
            this.calendarEvent.Name = "calendarEvent";
            this.calendarEvent.Size = new System.Drawing.Size(1051, 280);
            this.calendarEvent.TabIndex = 0;
            this.calendarEvent.Text = "calendar1";
            this.calendarEvent.LoadItems += new System.Windows.Forms.Calendar.Calendar.CalendarLoadEventHandler(this.calendarEvent_LoadItems);
            // 
            // pnlCalButton
            // 
            this.pnlCalButton.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlCalButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalButton.Controls.Add(this.btnRight);
            this.pnlCalButton.Controls.Add(this.btnLeft);
            this.pnlCalButton.Controls.Add(this.pnlLable);
            this.pnlCalButton.Controls.Add(this.lblDate);
            this.pnlCalButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalButton.Location = new System.Drawing.Point(0, 27);
            this.pnlCalButton.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCalButton.Name = "pnlCalButton";
            this.pnlCalButton.Size = new System.Drawing.Size(1051, 69);
            this.pnlCalButton.TabIndex = 1;
            // 
            // btnRight
            // 
            this.btnRight.BackgroundImage = SelriVel.Migration.Tools.Properties.Resources.arrow_right;
            this.btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.Location = new System.Drawing.Point(69, 19);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(30, 30);
            this.btnRight.TabIndex = 2;
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.MouseLeave += new System.EventHandler(this.btnRight_MouseLeave);
            this.btnRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseMove);
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnRight.MouseHover += new System.EventHandler(this.btnRight_MouseHover);
            // 
            // btnLeft
            // 
            this.btnLeft.BackgroundImage = SelriVel.Migration.Tools.Properties.Resources.arrow_left;
            this.btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeft.Location = new System.Drawing.Point(28, 19);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(30, 30);
            this.btnLeft.TabIndex = 1;
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseMove);
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnLeft.MouseHover += new System.EventHandler(this.btnLeft_MouseHover);
            // 
            // pnlLable
            // 
            this.pnlLable.BackColor = System.Drawing.Color.Transparent;
            this.pnlLable.Controls.Add(this.lblCalCount);
            this.pnlLable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLable.Location = new System.Drawing.Point(0, 47);
            this.pnlLable.Name = "pnlLable";
            this.pnlLable.Size = new System.Drawing.Size(1049, 20);
            this.pnlLable.TabIndex = 4;
            // 
            // lblCalCount
            // 
            this.lblCalCount.AutoSize = true;
            this.lblCalCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCalCount.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalCount.ForeColor = System.Drawing.Color.Navy;
            this.lblCalCount.Location = new System.Drawing.Point(953, 0);
            this.lblCalCount.Name = "lblCalCount";
            this.lblCalCount.Size = new System.Drawing.Size(96, 17);
            this.lblCalCount.TabIndex = 3;
            this.lblCalCount.Text = "Total Event";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(133, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(67, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "label1";
            // 
            // pnlCalTop
            // 
            this.pnlCalTop.BackgroundImage = SelriVel.Migration.Tools.Properties.Resources.background_image2;
            this.pnlCalTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCalTop.Controls.Add(this.pnlDaily);
            this.pnlCalTop.Controls.Add(this.pnlWeekly);
            this.pnlCalTop.Controls.Add(this.pnlMonthly);
            this.pnlCalTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCalTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCalTop.Name = "pnlCalTop";
            this.pnlCalTop.Size = new System.Drawing.Size(1051, 27);
            this.pnlCalTop.TabIndex = 0;
            // 
            // pnlDaily
            // 
            this.pnlDaily.Controls.Add(this.btnDaily);
            this.pnlDaily.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDaily.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDaily.Location = new System.Drawing.Point(781, 0);
            this.pnlDaily.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDaily.Name = "pnlDaily";
            this.pnlDaily.Size = new System.Drawing.Size(90, 27);
            this.pnlDaily.TabIndex = 3;
            this.pnlDaily.MouseLeave += new System.EventHandler(this.btnDaily_MouseLeave);
            this.pnlDaily.Click += new System.EventHandler(this.btnDaily_Click);
            this.pnlDaily.MouseHover += new System.EventHandler(this.btnDaily_MouseHover);
            // 
            // btnDaily
            // 
            this.btnDaily.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDaily.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaily.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDaily.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnDaily.ImageList = this.imageback;
            this.btnDaily.Location = new System.Drawing.Point(0, 0);
            this.btnDaily.Margin = new System.Windows.Forms.Padding(0);
            this.btnDaily.Name = "btnDaily";
            this.btnDaily.Size = new System.Drawing.Size(90, 27);
            this.btnDaily.TabIndex = 0;
            this.btnDaily.Text = "Daily";
            this.btnDaily.UseVisualStyleBackColor = true;
            this.btnDaily.MouseLeave += new System.EventHandler(this.btnDaily_MouseLeave);
            this.btnDaily.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnDaily_MouseMove);
            this.btnDaily.Click += new System.EventHandler(this.btnDaily_Click);
            this.btnDaily.MouseHover += new System.EventHandler(this.btnDaily_MouseHover);
            // 
            // pnlWeekly
            // 
            this.pnlWeekly.Controls.Add(this.btnWeekly);
            this.pnlWeekly.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWeekly.Location = new System.Drawing.Point(871, 0);
            this.pnlWeekly.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWeekly.Name = "pnlWeekly";
            this.pnlWeekly.Size = new System.Drawing.Size(90, 27);
            this.pnlWeekly.TabIndex = 2;
            // 
            // btnWeekly
            // 
            this.btnWeekly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeekly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWeekly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeekly.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeekly.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnWeekly.ImageList = this.imageback;
            this.btnWeekly.Location = new System.Drawing.Point(0, 0);
            this.btnWeekly.Margin = new System.Windows.Forms.Padding(0);
            this.btnWeekly.Name = "btnWeekly";
            this.btnWeekly.Size = new System.Drawing.Size(90, 27);
            this.btnWeekly.TabIndex = 1;
            this.btnWeekly.Text = "Weekly";
            this.btnWeekly.UseVisualStyleBackColor = true;
            this.btnWeekly.MouseLeave += new System.EventHandler(this.btnWeekly_MouseLeave);
            this.btnWeekly.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWeekly_MouseMove);
            this.btnWeekly.Click += new System.EventHandler(this.btnWeekly_Click);
            this.btnWeekly.MouseHover += new System.EventHandler(this.btnWeekly_MouseHover);
            // 
            // pnlMonthly
            // 
            this.pnlMonthly.Controls.Add(this.btnMonthly);
            this.pnlMonthly.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMonthly.Location = new System.Drawing.Point(961, 0);
            this.pnlMonthly.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMonthly.Name = "pnlMonthly";
            this.pnlMonthly.Size = new System.Drawing.Size(90, 27);
            this.pnlMonthly.TabIndex = 1;
            // 
            // btnMonthly
            // 
            this.btnMonthly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMonthly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonthly.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMonthly.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnMonthly.ImageList = this.imageback;
            this.btnMonthly.Location = new System.Drawing.Point(0, 0);
            this.btnMonthly.Margin = new System.Windows.Forms.Padding(0);
            this.btnMonthly.Name = "btnMonthly";
            this.btnMonthly.Size = new System.Drawing.Size(90, 27);
            this.btnMonthly.TabIndex = 1;
            this.btnMonthly.Text = "Monthly";
            this.btnMonthly.UseVisualStyleBackColor = true;
            this.btnMonthly.MouseLeave += new System.EventHandler(this.btnMonthly_MouseLeave);
            this.btnMonthly.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnMonthly_MouseMove);
            this.btnMonthly.Click += new System.EventHandler(this.btnMonthly_Click);
            this.btnMonthly.MouseHover += new System.EventHandler(this.btnMonthly_MouseHover);
            // 
            // CalendarEventControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCalendarBase);
            this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CalendarEventControl";
            this.Size = new System.Drawing.Size(1051, 376);
            this.Load += new System.EventHandler(this.CalendarEventControl_Load);
            this.pnlCalendarBase.ResumeLayout(false);
            this.pnlCalView.ResumeLayout(false);
            this.pnlCalButton.ResumeLayout(false);
            this.pnlCalButton.PerformLayout();
            this.pnlLable.ResumeLayout(false);
            this.pnlLable.PerformLayout();
            this.pnlCalTop.ResumeLayout(false);
            this.pnlDaily.ResumeLayout(false);
            this.pnlWeekly.ResumeLayout(false);
            this.pnlMonthly.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns the image list and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlCalendarBase;
        private System.Windows.Forms.Panel pnlCalTop;
        private System.Windows.Forms.Panel pnlMonthly;
        private System.Windows.Forms.Button btnDaily;
        private System.Windows.Forms.Panel pnlDaily;
        private System.Windows.Forms.Panel pnlWeekly;
        private System.Windows.Forms.Button btnWeekly;
        private System.Windows.Forms.Button btnMonthly;
        private System.Windows.Forms.Panel pnlCalView;
        /// <summary>
        /// Calendar surface; every view range and every placed item goes through it.
        /// </summary>
        private System.Windows.Forms.Calendar.Calendar calendarEvent;
        private System.Windows.Forms.Panel pnlCalButton;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ImageList imageback;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Label lblCalCount;
        private System.Windows.Forms.Panel pnlLable;
    }
}

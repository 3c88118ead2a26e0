// Stand-in for the third-party calendar control (System.Windows.Forms.Calendar) that CalendarEventControl uses:
// a small working control that draws the days of its view range as a grid, each item's text in its days.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public class CalendarLoadEventArgs : EventArgs
    {
    }

    public class CalendarHighlightRange
    {
        public DayOfWeek DayOfWeek { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }

    public class CalendarItem
    {
        internal DateTime StartDate;
        internal DateTime EndDate;
        internal string Text;
        internal Color BackColor = Color.LightSteelBlue;
        public object _objVal;

        public CalendarItem(Calendar calendar, DateTime start, DateTime end, string text)
        {
            StartDate = start;
            EndDate = end < start ? start : end;
            Text = text;
        }

        public void ApplyColor(Color color)
        {
            BackColor = Color.FromArgb(255, color);
        }
    }

    public class Calendar : Control
    {
        public delegate void CalendarLoadEventHandler(object sender, CalendarLoadEventArgs e);
        public delegate void OnCalItemDoubleClick(object item);
        public event CalendarLoadEventHandler LoadItems;
        public event OnCalItemDoubleClick onCalDoubleClick;

        private DateTime m_objViewStart = DateTime.Today;
        private DateTime m_objViewEnd = DateTime.Today;
        private DayOfWeek m_objFirstDay = DayOfWeek.Sunday;
        private readonly List<KeyValuePair<Rectangle, CalendarItem>> m_objDrawn = new List<KeyValuePair<Rectangle, CalendarItem>>();

        public Calendar()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            Items = new List<CalendarItem>();
            HighlightRanges = new CalendarHighlightRange[0];
        }

        public List<CalendarItem> Items { get; private set; }
        public CalendarHighlightRange[] HighlightRanges { get; set; }
        public CalendarItem EditModeItem { get; set; }

        public DayOfWeek FirstDayOfWeek
        {
            get { return m_objFirstDay; }
            set { m_objFirstDay = value; Invalidate(); }
        }

        /// <summary>
        /// Shows the days from one date to the other and asks for the items of that range.
        /// </summary>
        public void SetViewRange(DateTime from, DateTime to)
        {
            m_objViewStart = from.Date;
            m_objViewEnd = to.Date < from.Date ? from.Date : to.Date;
            Items.Clear();
            if (LoadItems != null)
                LoadItems(this, new CalendarLoadEventArgs());
            Invalidate();
        }

        public bool ViewIntersects(CalendarItem item)
        {
            return item.StartDate.Date <= m_objViewEnd && item.EndDate.Date >= m_objViewStart;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            m_objDrawn.Clear();
            // Every range is drawn as a grid of days, at most seven columns wide, with no hourly
            // time slots; the library control draws short ranges as columns of hours.
            int intDays = (m_objViewEnd - m_objViewStart).Days + 1;
            DateTime objFirst = m_objViewStart;
            if (intDays >= 7)
                while (objFirst.DayOfWeek != m_objFirstDay)
                    objFirst = objFirst.AddDays(-1);
            int intColumns = Math.Min(7, intDays);
            int intRows = ((m_objViewEnd - objFirst).Days + intColumns) / intColumns;
            int intHeader = Font.Height + 4;
            float fltWidth = (float)ClientSize.Width / intColumns;
            float fltHeight = (float)(ClientSize.Height - intHeader) / intRows;
            for (int i = 0; i < intColumns; i++)
                e.Graphics.DrawString(objFirst.AddDays(i).DayOfWeek.ToString(), Font, Brushes.Black, i * fltWidth + 2, 2);
            for (int intCell = 0; intCell < intRows * intColumns; intCell++)
            {
                DateTime objDay = objFirst.AddDays(intCell);
                Rectangle objCell = Rectangle.Round(new RectangleF(intCell % intColumns * fltWidth, intHeader + intCell / intColumns * fltHeight, fltWidth, fltHeight));
                bool bInView = objDay >= m_objViewStart && objDay <= m_objViewEnd;
                // Only a range's DayOfWeek counts here, and StartTime and EndTime are ignored; the
                // library control uses those times to highlight hours in its day view.
                bool bHighlighted = Array.Exists(HighlightRanges, r => r.DayOfWeek == objDay.DayOfWeek);
                e.Graphics.FillRectangle(!bInView ? Brushes.Gainsboro : bHighlighted ? Brushes.White : Brushes.WhiteSmoke, objCell);
                e.Graphics.DrawRectangle(Pens.Silver, objCell);
                if (!bInView)
                    continue;
                e.Graphics.DrawString(objDay.Day == 1 || intCell == 0 ? objDay.ToString("d MMM") : objDay.Day.ToString(), Font, Brushes.DimGray, objCell.X + 2, objCell.Y + 2);
                int intTop = objCell.Y + Font.Height + 4;
                foreach (CalendarItem objItem in Items)
                {
                    if (objItem.StartDate.Date > objDay || objItem.EndDate.Date < objDay || intTop + Font.Height > objCell.Bottom)
                        continue;
                    Rectangle objBox = new Rectangle(objCell.X + 2, intTop, objCell.Width - 4, Font.Height + 2);
                    using (SolidBrush objBrush = new SolidBrush(objItem.BackColor))
                        e.Graphics.FillRectangle(objBrush, objBox);
                    e.Graphics.DrawString(objItem.StartDate.ToShortTimeString() + " " + objItem.Text, Font, objItem.BackColor.GetBrightness() <= 0.5f ? Brushes.White : Brushes.Black, objBox);
                    m_objDrawn.Add(new KeyValuePair<Rectangle, CalendarItem>(objBox, objItem));
                    intTop += objBox.Height + 2;
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            foreach (KeyValuePair<Rectangle, CalendarItem> objDrawn in m_objDrawn)
            {
                if (objDrawn.Key.Contains(e.Location) && onCalDoubleClick != null)
                {
                    onCalDoubleClick(objDrawn.Value);
                    return;
                }
            }
        }
    }
}

/*
 * Splits a DataTable into fixed-size pages and binds one page at a time to a read-only grid, with
 * a pager strip docked beneath it. The constructor builds the grid's columns from the table's
 * columns and gives each pager button a move value that its click handler turns into a showPage
 * call. The first page is bound once the control gets a parent. showPage clamps the requested
 * index, copies that page's rows into an empty clone of the table, rebinds the grid, then
 * refreshes the buttons and the label.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Shows a table one page at a time in a grid, with First/Previous/Next/Last and the page number.
    /// </summary>
    public class PagingControl : UserControl
    {
        private readonly DataTable m_objTable;
        /// <summary>
        /// Must be positive, because PageCount divides by it.
        /// </summary>
        private readonly int m_intPageSize;
        /// <summary>
        /// Zero-based current page; showPage sets it, always clamped to 0..PageCount-1.
        /// </summary>
        private int m_intPage;
        private readonly Button btnFirst = new Button();
        private readonly Button btnPrevious = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnLast = new Button();
        private readonly Label lblPage = new Label();

        public DataGridView DataGrid { get; private set; }

        public PagingControl(DataTable p_objTable, int p_intPageSize)
        {
            m_objTable = p_objTable;
            m_intPageSize = p_intPageSize;
            DataGrid = new DataGridView();
            DataGrid.ReadOnly = true;
            DataGrid.AllowUserToAddRows = false;
            DataGrid.AllowUserToDeleteRows = false;
            DataGrid.MultiSelect = false;
            DataGrid.RowHeadersVisible = false;
            DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGrid.Dock = DockStyle.Fill;
            DataGrid.BindingContext = new BindingContext();
            DataGrid.AutoGenerateColumns = false;
            foreach (DataColumn objColumn in p_objTable.Columns)
            {
                DataGridViewTextBoxColumn objGridColumn = new DataGridViewTextBoxColumn();
                // Name, data property and header all take the table's column name, so each grid
                // column binds to the same-named column of every page table cloned from it.
                objGridColumn.Name = objGridColumn.DataPropertyName = objGridColumn.HeaderText = objColumn.ColumnName;
                DataGrid.Columns.Add(objGridColumn);
            }

            FlowLayoutPanel pnlPager = new FlowLayoutPanel();
            pnlPager.Dock = DockStyle.Bottom;
            pnlPager.Height = 30;
            addButton(pnlPager, btnFirst, "First", 0);
            addButton(pnlPager, btnPrevious, "Previous", -1);
            addButton(pnlPager, btnNext, "Next", 1);
            // int.MaxValue is a marker that the click handler maps to the last page; it is never
            // added to m_intPage.
            addButton(pnlPager, btnLast, "Last", int.MaxValue);
            lblPage.AutoSize = true;
            lblPage.Padding = new Padding(6);
            pnlPager.Controls.Add(lblPage);

            // The Fill grid goes in before the Bottom pager, so the pager takes its strip first
            // and the grid fills the rest.
            Controls.Add(DataGrid);
            Controls.Add(pnlPager);
        }

        /// <summary>
        /// Binds the first page once the control has a parent, after its user has subscribed to the grid's events.
        /// The grid keeps its own binding context and columns, so that binding again keeps the columns its user hid.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // The DataSource check binds only the first time; moving to another parent keeps the
            // current page.
            if (Parent != null && DataGrid.DataSource == null)
                showPage(0);
        }

        /// <summary>
        /// Number of pages; an empty table has one empty page.
        /// </summary>
        private int PageCount
        {
            // Ceiling division: 25 rows at 10 a page give (25 + 9) / 10 = 3, and 0 rows give 0,
            // raised to 1.
            get { return Math.Max(1, (m_objTable.Rows.Count + m_intPageSize - 1) / m_intPageSize); }
        }

        private void addButton(FlowLayoutPanel p_objPanel, Button p_objButton, string p_strText, int p_intMove)
        {
            p_objButton.Text = p_strText;
            p_objButton.AutoSize = true;
            p_objButton.Click += delegate
            {
                // Move 0 means first page and int.MaxValue means last; other values move relative
                // to the current page, and showPage clamps the result.
                if (p_intMove == 0)
                    showPage(0);
                else if (p_intMove == int.MaxValue)
                    showPage(PageCount - 1);
                else
                    showPage(m_intPage + p_intMove);
            };
            p_objPanel.Controls.Add(p_objButton);
        }

        private void showPage(int p_intPage)
        {
            // For example, with 3 pages, a request for 5 becomes 2 and a request for -1 becomes 0.
            m_intPage = Math.Max(0, Math.Min(p_intPage, PageCount - 1));
            // Clone copies only the schema, so objPage starts with no rows and the same column
            // names.
            DataTable objPage = m_objTable.Clone();
            // Page index 2 at 10 a page over 25 rows copies rows 20 through 24.
            for (int i = m_intPage * m_intPageSize; i < Math.Min(m_objTable.Rows.Count, (m_intPage + 1) * m_intPageSize); i++)
                objPage.ImportRow(m_objTable.Rows[i]);
            DataGrid.DataSource = objPage;
            btnFirst.Enabled = btnPrevious.Enabled = m_intPage > 0;
            // With a single page, all four buttons end up disabled.
            btnNext.Enabled = btnLast.Enabled = m_intPage < PageCount - 1;
            lblPage.Text = "Page " + (m_intPage + 1) + " of " + PageCount;
        }
    }
}

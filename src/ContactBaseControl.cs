/*
 * Shows a DataTable of contacts as a paged grid of ContactControl tiles, four to a row, with
 * First, Previous, Next and Last links and a name search in a top bar. The constructor loads the
 * first page. Each paging link, and a search that finds rows, sets a half-open row range
 * [m_intContactStrat, m_intContactEnd), disposes the tiles on screen and calls readValues.
 * readValues copies each row in that range into a ContactTempProp, builds a tile from it and
 * passes the tile to addControlToTable for placement. The static Message.bIsSearch flag decides
 * whether paging reads the full table or the filtered copy in m_objSearchDataTable, and handlers
 * log exceptions instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using PrinoVex.Gadgets;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// This contact base control add the contact user control and diplay the theme
    /// according to the contact user controls .
    /// </summary>
    
    public class ContactBaseControl : UserControl
    {
        #region Variables

        /// <summary>
        /// Static logger shared by all instances; every catch block writes the exception message
        /// and then its stack trace to it.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ContactBaseControl");
        private IContainer components;
        private Panel pnlContactBase;
        private Panel pnlContact;
        private TableLayoutPanel tblContactBase;
        private Panel pnlContactButton;
        private LinkLabel lnkLblPrevious;
        private LinkLabel lnkLblNext;
        private Label lblSeparate1;
        private LinkLabel lnklblLast;
        private LinkLabel lnkLblFirst;
        private Label lblSeparate2;
        private Label lblSlash;
        private Label lblCurrentPage;
        private Label lblTotalPage;
        private Label lblCount;
        private Button btnSearch;
        private TextBox tbxSearchName;
        /// <summary>
        /// local variable of class "SelriVel.Migration.Tools.ContactTempProp".
        /// </summary>
        private ContactTempProp m_objContactProp;
        /// <summary>
        /// This table holds all the contacts.
        /// </summary>
        private DataTable m_objDatatable;
        /// <summary>
        /// This value dicides for Search operation.
        /// </summary>
        private DataTable m_objSearchDataTable;
        /// <summary>
        /// Grid row that addControlToTable is filling on the current page; readValues resets it to
        /// 0 before each page.
        /// </summary>
        private int m_intRowCount;

        /// <summary>
        /// Number of tiles already placed in the current grid row; at 4 the next tile starts a new
        /// row.
        /// </summary>
        private int m_intColCount;

        /// <summary>
        /// Row count of the table being paged: the full table at first, the filtered table after a
        /// search that finds rows.
        /// </summary>
        private int m_intTotalContact;

        /// <summary>
        /// Inclusive index of the first row on the current page.
        /// </summary>
        private int m_intContactStrat;

        /// <summary>
        /// Exclusive end index of the current page; it can pass m_intTotalContact, in which case
        /// readValues stops at the last row.
        /// </summary>
        private int m_intContactEnd;

        /// <summary>
        /// Running row index that readValues advances only when m_strBtn is "next" or "last"; both
        /// handlers reset it before calling readValues, so the initial 11 is never read.
        /// </summary>
        private int m_intCurrentContact = 11;

        /// <summary>
        /// Rows per page; the constructor overwrites the initial value with its argument.
        /// </summary>
        private int m_intContactPageSize = 11;

        private int m_intTotalPage = 11;

        /// <summary>
        /// Zero-based page index shown in the hidden lblCurrentPage; Next and Previous move it by
        /// one.
        /// </summary>
        private int m_intCurrentPage;

        /// <summary>
        /// Last action taken ("next", "prev", "first", "last" or "search"); readValues checks it,
        /// so each handler sets it before reading a page.
        /// </summary>
        private string m_strBtn = string.Empty;
        #endregion

        #region Constructor

        /// <summary>
        /// This method create the control contact user control according to the data in 
        /// data table.
        /// </summary>
        /// <param name="p_objDataTable">contains the no of values.</param>
        /// <param name="p_intContactSize">mention the no of contact in a page.</param>
        public ContactBaseControl(DataTable p_objDataTable, int p_intContactSize)
        {
            // Loads the log4net settings from the application configuration file; this runs again
            // every time a control is created.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
            // Starts the grid with no rows or row styles, so that the row styles addControlToTable
            // inserts are the only ones present.
            tblContactBase.RowCount = 0;
            
            tblContactBase.RowStyles.Clear();
            // Clears the shared search flag so that paging reads the full table until a search
            // finds rows.
            Message.bIsSearch = false;
            m_intContactEnd = p_intContactSize;
            m_objDatatable = p_objDataTable;
            m_intContactPageSize = p_intContactSize;
            // A page size of 0 makes the modulo below throw DivideByZeroException, and the
            // constructor has no catch.
            m_intTotalContact = p_objDataTable.Rows.Count;

            // Ceiling division for the page count: 22 rows at 11 per page give 2 pages; 25 rows
            // give 25 / 11 + 1 = 3.
            if (m_intTotalContact % m_intContactPageSize == 0)
            {
                m_intTotalPage = (p_objDataTable.Rows.Count / m_intContactPageSize);
            }
            else
            {
                m_intTotalPage = ((p_objDataTable.Rows.Count / m_intContactPageSize) + 1);
            }
            // Loads the first page, rows 0 to p_intContactSize - 1; m_strBtn is still empty here,
            // so readValues stops only at the end of the table.
            readValues(m_objDatatable, 0, p_intContactSize);
            // The first page is showing, so there is nothing before it.
            lnkLblFirst.Enabled = false;
            lnkLblPrevious.Enabled = false;
            
            // With one page or fewer there is nothing after it either; lblTotalPage is hidden in
            // the designer, so setting its text changes nothing on screen.
            if (m_intTotalPage <= 1)
            {
                lnkLblNext.Enabled = false;
                lnklblLast.Enabled = false;
                lblTotalPage.Text = m_intTotalPage.ToString();
            }
            else
            {
                
                m_intCurrentPage = 0;
            }
            lblCount.Text = "Total Count: " + m_intTotalContact.ToString();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Standard designer disposal; the tiles inside tblContactBase are released as child
        /// controls of this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 28-pixel top bar for the paging links, search box and count label
        /// above a docked four-column table that holds the tiles; the page-number labels are
        /// created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            pnlContactBase = new Panel();
            pnlContact = new Panel();
            tblContactBase = new TableLayoutPanel();
            pnlContactButton = new Panel();
            btnSearch = new Button();
            tbxSearchName = new TextBox();
            lblCount = new Label();
            lblCurrentPage = new Label();
            lblTotalPage = new Label();
            lblSlash = new Label();
            lblSeparate2 = new Label();
            lnklblLast = new LinkLabel();
            lnkLblFirst = new LinkLabel();
            lblSeparate1 = new Label();
            lnkLblNext = new LinkLabel();
            lnkLblPrevious = new LinkLabel();
            pnlContactBase.SuspendLayout();
            pnlContact.SuspendLayout();
            pnlContactButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContactBase
            // 
            pnlContactBase.Controls.Add(pnlContact);
            pnlContactBase.Controls.Add(pnlContactButton);
            pnlContactBase.Dock = DockStyle.Fill;
            pnlContactBase.Location = new Point(0, 0);
            pnlContactBase.Margin = new Padding(0);
            pnlContactBase.Name = "pnlContactBase";
            pnlContactBase.Size = new Size(674, 468);
            pnlContactBase.TabIndex = 0;
            // 
            // pnlContact
            // 
            pnlContact.BackColor = Color.Transparent;
            pnlContact.BackgroundImage = Properties.Resources.back;
            pnlContact.BackgroundImageLayout = ImageLayout.Stretch;
            pnlContact.Controls.Add(tblContactBase);
            pnlContact.Dock = DockStyle.Fill;
            pnlContact.Location = new Point(0, 28);
            pnlContact.Margin = new Padding(0);
            pnlContact.Name = "pnlContact";
            pnlContact.Size = new Size(674, 440);
            pnlContact.TabIndex = 1;
            // 
            // tblContactBase
            // 
            tblContactBase.ColumnCount = 4;
            tblContactBase.ColumnStyles.Add(new ColumnStyle());
            tblContactBase.ColumnStyles.Add(new ColumnStyle());
            tblContactBase.ColumnStyles.Add(new ColumnStyle());
            tblContactBase.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 674F));
            tblContactBase.Dock = DockStyle.Fill;
            tblContactBase.Location = new Point(0, 0);
            tblContactBase.Margin = new Padding(0);
            tblContactBase.Name = "tblContactBase";
            tblContactBase.RowCount = 1;
            tblContactBase.RowStyles.Add(new RowStyle());
            tblContactBase.Size = new Size(674, 440);
            tblContactBase.TabIndex = 0;
            // 
            // pnlContactButton
            // 
            pnlContactButton.BackColor = Color.Transparent;
            pnlContactButton.BackgroundImage = Properties.Resources.back3;
            pnlContactButton.Controls.Add(btnSearch);
            pnlContactButton.Controls.Add(tbxSearchName);
            pnlContactButton.Controls.Add(lblCount);
            pnlContactButton.Controls.Add(lblCurrentPage);
            pnlContactButton.Controls.Add(lblTotalPage);
            pnlContactButton.Controls.Add(lblSlash);
            pnlContactButton.Controls.Add(lblSeparate2);
            pnlContactButton.Controls.Add(lnklblLast);
            pnlContactButton.Controls.Add(lnkLblFirst);
            pnlContactButton.Controls.Add(lblSeparate1);
            pnlContactButton.Controls.Add(lnkLblNext);
            pnlContactButton.Controls.Add(lnkLblPrevious);
            pnlContactButton.Dock = DockStyle.Top;
            pnlContactButton.Location = new Point(0, 0);
            pnlContactButton.Name = "pnlContactButton";
            pnlContactButton.Size = new Size(674, 28);
            pnlContactButton.TabIndex = 0;
            // 
            // btnSearch
            // 
            btnSearch.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnSearch.ForeColor = Color.MidnightBlue;
            btnSearch.Location = new Point(375, 2);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 11;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // tbxSearchName
            // 
            tbxSearchName.Location = new Point(233, 3);
            tbxSearchName.Name = "tbxSearchName";
            tbxSearchName.Size = new Size(136, 23);
            tbxSearchName.TabIndex = 10;
            // 
            // lblCount
            // 
            lblCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblCount.AutoSize = true;
            lblCount.ForeColor = Color.White;
            lblCount.Location = new Point(518, 6);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(117, 17);
            lblCount.TabIndex = 9;
            lblCount.Text = "Contact Count:";
            lblCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCurrentPage
            // 
            lblCurrentPage.AutoSize = true;
            lblCurrentPage.ForeColor = Color.White;
            lblCurrentPage.Location = new Point(480, 5);
            lblCurrentPage.Name = "lblCurrentPage";
            lblCurrentPage.Size = new Size(17, 17);
            lblCurrentPage.TabIndex = 8;
            lblCurrentPage.Text = "0";
            lblCurrentPage.Visible = false;
            // 
            // lblTotalPage
            // 
            lblTotalPage.AutoSize = true;
            lblTotalPage.ForeColor = Color.White;
            lblTotalPage.Location = new Point(503, 5);
            lblTotalPage.Name = "lblTotalPage";
            lblTotalPage.Size = new Size(17, 17);
            lblTotalPage.TabIndex = 7;
            lblTotalPage.Text = "0";
            lblTotalPage.Visible = false;
            // 
            // lblSlash
            // 
            lblSlash.AutoSize = true;
            lblSlash.ForeColor = Color.White;
            lblSlash.Location = new Point(494, 6);
            lblSlash.Name = "lblSlash";
            lblSlash.Size = new Size(14, 17);
            lblSlash.TabIndex = 6;
            lblSlash.Text = "/";
            lblSlash.Visible = false;
            // 
            // lblSeparate2
            // 
            lblSeparate2.AutoSize = true;
            lblSeparate2.ForeColor = Color.White;
            lblSeparate2.Location = new Point(177, 6);
            lblSeparate2.Name = "lblSeparate2";
            lblSeparate2.Size = new Size(14, 17);
            lblSeparate2.TabIndex = 5;
            lblSeparate2.Text = "|";
            // 
            // lnklblLast
            // 
            lnklblLast.AutoSize = true;
            lnklblLast.LinkColor = Color.White;
            lnklblLast.Location = new Point(191, 5);
            lnklblLast.Name = "lnklblLast";
            lnklblLast.Size = new Size(38, 17);
            lnklblLast.TabIndex = 4;
            lnklblLast.TabStop = true;
            lnklblLast.Text = "Last";
            lnklblLast.LinkClicked += new LinkLabelLinkClickedEventHandler(lnklblLast_LinkClicked);
            // 
            // lnkLblFirst
            // 
            lnkLblFirst.AutoSize = true;
            lnkLblFirst.LinkColor = Color.White;
            lnkLblFirst.Location = new Point(3, 5);
            lnkLblFirst.Name = "lnkLblFirst";
            lnkLblFirst.Size = new Size(39, 17);
            lnkLblFirst.TabIndex = 3;
            lnkLblFirst.TabStop = true;
            lnkLblFirst.Text = "First";
            lnkLblFirst.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkLblFirst_LinkClicked);
            // 
            // lblSeparate1
            // 
            lblSeparate1.AutoSize = true;
            lblSeparate1.ForeColor = Color.White;
            lblSeparate1.Location = new Point(44, 5);
            lblSeparate1.Name = "lblSeparate1";
            lblSeparate1.Size = new Size(14, 17);
            lblSeparate1.TabIndex = 2;
            lblSeparate1.Text = "|";
            // 
            // lnkLblNext
            // 
            lnkLblNext.AutoSize = true;
            lnkLblNext.LinkColor = Color.White;
            lnkLblNext.Location = new Point(134, 5);
            lnkLblNext.Name = "lnkLblNext";
            lnkLblNext.Size = new Size(41, 17);
            lnkLblNext.TabIndex = 1;
            lnkLblNext.TabStop = true;
            lnkLblNext.Text = "Next";
            lnkLblNext.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkLblNext_LinkClicked);
            // 
            // lnkLblPrevious
            // 
            lnkLblPrevious.AutoSize = true;
            lnkLblPrevious.LinkColor = Color.White;
            lnkLblPrevious.Location = new Point(60, 5);
            lnkLblPrevious.Name = "lnkLblPrevious";
            lnkLblPrevious.Size = new Size(67, 17);
            lnkLblPrevious.TabIndex = 0;
            lnkLblPrevious.TabStop = true;
            lnkLblPrevious.Text = "Previous";
            lnkLblPrevious.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkLblPrevious_LinkClicked);
            // 
            // ContactBaseControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(pnlContactBase);
            this.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ContactBaseControl";
            this.Size = new Size(674, 468);
            pnlContactBase.ResumeLayout(false);
            pnlContact.ResumeLayout(false);
            pnlContactButton.ResumeLayout(false);
            pnlContactButton.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Methods
        #region addControlToTable
        /// <summary>
        /// This method add the control into Table layout control. 
        /// </summary>
        /// <param name="p_objContactControl">Give the contorl which create while reading the data file.</param>
        public void addControlToTable(ContactControl p_objContactControl)
        {
            try
            {
                int intHeight = 0;
                // The fifth tile on a page reaches here with m_intColCount 4. The current row is
                // closed, m_intRowCount moves from 0 to 1, and the tile goes into column 0 of the
                // new row.
                if (m_intColCount == 4)
                {
                    // Every row is given the height of the tile that opens the next row, so tiles
                    // of different heights are not allowed for.
                    intHeight = p_objContactControl.pnlContact.Height;
                    m_intColCount = 0;
                    RowStyle hr = new RowStyle();
                    hr.SizeType = SizeType.Absolute;
                    hr.Height = intHeight;
                    // Inserts a fixed-height style at the index of the row just filled, then
                    // appends another style for the row being started, so RowStyles gains two
                    // entries for each new row.
                    tblContactBase.RowStyles.Insert(m_intRowCount++, hr);
                    tblContactBase.RowStyles.Add(new RowStyle(SizeType.Absolute, intHeight));
                    tblContactBase.Controls.Add(p_objContactControl, m_intColCount++, m_intRowCount);
                }
                else
                {
                    // Puts the tile in the next free column of the current row.
                    tblContactBase.Controls.Add(p_objContactControl, m_intColCount++, m_intRowCount);

                }
            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> addControlToTable() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion


        #region readValues
        
        /// <summary>
        /// This method read values from data table and call
        /// addControlToTable.
        /// </summary>
        /// <param name="p_objDatatable">contains values of table.</param>
        public void readValues(System.Data.DataTable p_objDatatable, int p_intStartValue, int p_intEndValue)
        {
            try
            {
               
                // Restarts tile placement at row 0, column 0 for the new page; the caller has
                // already disposed the old tiles.
                m_intRowCount = 0;
                m_intColCount = 0;
                // One ContactTempProp is reused for all rows on the page; its fields are
                // overwritten for each row before assignValues is called.
                m_objContactProp = new ContactTempProp();

                ContactControl objContactControl = null;
                DataRow objRow = null;
                string strHomeAddr = string.Empty;
                string strBusinessAddr = string.Empty;

                // p_intEndValue is exclusive; with start 11 and end 22 this reads rows 11 to 21
                // when they exist.
                for (int i = p_intStartValue; i < p_intEndValue; i++)
                {
                    // After Next or Last, m_intCurrentContact starts one below p_intStartValue and
                    // so moves in step with i. With 15 rows, start 11 and end 22, it reaches 15 on
                    // the fifth pass and the loop stops.
                    if (m_strBtn.Equals("next") || m_strBtn.Equals("last"))
                    {
                        m_intCurrentContact++;
                    }

                    if (m_intCurrentContact >= m_intTotalContact)
                    {
                        if (m_strBtn.Equals("next") || m_strBtn.Equals("last"))
                        {
                            break;
                        }
                    }

                    // This guard stops paging past the last row for every action, including first,
                    // prev and search, which do not move m_intCurrentContact.
                    if (i >= m_intTotalContact)
                        break;
                    
                    // Every column named below must exist in the table; a missing one throws, the
                    // catch logs it, and only the tiles added before that row stay on the page.
                    objRow = p_objDatatable.Rows[i];

                    m_objContactProp.StrName = objRow["Name"].ToString();
                    m_objContactProp.StrCell = objRow["CellPhone"].ToString();
                    m_objContactProp.StrBirth = objRow["BirthDay"].ToString();
                    m_objContactProp.StrProfile = objRow["BusinessTitle"].ToString();
                    m_objContactProp.StrEmail = objRow["EmailAddress"].ToString();
                    m_objContactProp.StrAnni = objRow["Annivarsary"].ToString();
                    m_objContactProp.StrNickName = objRow["NickName"].ToString();
                    
                    m_objContactProp.StrNote = objRow["NotesP"].ToString();

                    m_objContactProp.StrPager = objRow["Pager"].ToString();
                    m_objContactProp.StrSpouse = objRow["SpouseName"].ToString();


                    m_objContactProp.StrHPhone = objRow["HPhone"].ToString();
                    m_objContactProp.StrBPhone = objRow["BPhone"].ToString();
                    // Each space in the email text becomes two spaces and a line break, so several
                    // addresses separated by spaces show on separate lines in the tile.
                    m_objContactProp.StrEmail = m_objContactProp.StrEmail.Replace(" ", "  \n");

                    
                    // Joins the home address parts with single spaces; empty parts still add their
                    // space, so blank fields leave runs of spaces.
                    strHomeAddr = string.Empty;
                    strHomeAddr = strHomeAddr + objRow["HAddr"].ToString() + " ";

                    strHomeAddr = strHomeAddr + objRow["HCity"].ToString() + " ";

                    strHomeAddr = strHomeAddr + objRow["HState"].ToString() + " ";

                    strHomeAddr = strHomeAddr + objRow["HCountry"].ToString() + " ";
                    strHomeAddr += objRow["HZipCode"].ToString();
                    m_objContactProp.StrHAddr1 = strHomeAddr;

                    // Joins company, address, city, state, country, zip, fax and the Bhome column
                    // in that order, with single spaces.
                    strBusinessAddr = string.Empty;
                    strBusinessAddr = strBusinessAddr + objRow["BCompany"].ToString() + " ";

                    strBusinessAddr = strBusinessAddr + objRow["Baddr"].ToString() + " ";

                    strBusinessAddr = strBusinessAddr + objRow["BCity"].ToString() + " ";

                    strBusinessAddr = strBusinessAddr + objRow["BState"].ToString() + " ";

                    strBusinessAddr = strBusinessAddr + objRow["BCountry"].ToString() + " ";
                    strBusinessAddr = strBusinessAddr + objRow["BZipCode"].ToString() + " ";
                    strBusinessAddr = strBusinessAddr + objRow["BFax"].ToString() + " ";
                    strBusinessAddr += objRow["Bhome"].ToString();
                    m_objContactProp.StrBAddr1 = strBusinessAddr;

                    // A new tile for each row; addControlToTable places it and the table then owns
                    // it until the next page disposes it.
                    objContactControl = new ContactControl();
                    objContactControl.assignValues(m_objContactProp);
                    addControlToTable(objContactControl);
                    
                
                }
            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> readValues() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion
        #endregion

        #region Events

        private void lnkLblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                m_strBtn = "next";
                m_intCurrentPage = m_intCurrentPage + 1;
                lblCurrentPage.Text = m_intCurrentPage.ToString();
                // Sets the running index to one below the new page start, for example 10 when
                // moving from rows 0–10 to rows 11–21.
                m_intCurrentContact = m_intContactEnd - 1;

                // Shifts the row range forward by one page: with 11 per page, [0, 11) becomes [11,
                // 22).
                m_intContactStrat = m_intContactStrat + m_intContactPageSize;
                m_intContactEnd = m_intContactEnd + m_intContactPageSize;

                // When the new end reaches the row count, this page is the last one. With 25 rows
                // the second Next gives [22, 33), and Next and Last are disabled.
                if (m_intContactEnd >= m_intTotalContact)
                {
                    lnkLblNext.Enabled = false;
                    lnklblLast.Enabled = false;
                    lnkLblFirst.Enabled = true;
                    lnkLblPrevious.Enabled = true;
                }
                else
                {
                    lnkLblNext.Enabled = true;
                    lnklblLast.Enabled = true;
                    lnkLblFirst.Enabled = true;
                    lnkLblPrevious.Enabled = true;
               }
                while (tblContactBase.Controls.Count > 0) tblContactBase.Controls[0].Dispose();
                // Reads from the filtered table while a search is active, so paging stays within
                // the search results.
                if (Message.bIsSearch)
                {
                    readValues(m_objSearchDataTable, m_intContactStrat, m_intContactEnd);
                }
                else
                    readValues(m_objDatatable, m_intContactStrat, m_intContactEnd);

            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> lnkLblNext_LinkClicked() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void lnkLblPrevious_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                m_strBtn = "prev";
                m_intCurrentPage = m_intCurrentPage - 1;
                lblCurrentPage.Text = m_intCurrentPage.ToString();
                // Shifts the row range back by one page; m_intCurrentContact is left alone,
                // because readValues does not use it for "prev".
                m_intContactStrat = m_intContactStrat - m_intContactPageSize;
                m_intContactEnd = m_intContactEnd - m_intContactPageSize;
                // A start of 0 means the first page is showing again, so First and Previous are
                // disabled.
                if (m_intContactStrat == 0)
                {
                    lnkLblPrevious.Enabled = false;
                    lnkLblFirst.Enabled = false;
                    lnkLblNext.Enabled = true;
                    lnklblLast.Enabled = true;
                }
                else
                {
                    lnkLblPrevious.Enabled = true;
                    lnkLblFirst.Enabled = true;
                    lnkLblNext.Enabled = true;
                    lnklblLast.Enabled = true;
                 }
                while (tblContactBase.Controls.Count > 0) tblContactBase.Controls[0].Dispose();
                if (Message.bIsSearch)
                {
                    readValues(m_objSearchDataTable, m_intContactStrat, m_intContactEnd);
                }
                else
                    readValues(m_objDatatable, m_intContactStrat, m_intContactEnd);


            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> lnkLblPrevious_LinkClicked() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void lnkLblFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                m_strBtn = "first";
                lnklblLast.Enabled = true;
                lnkLblNext.Enabled = true;
                lnkLblPrevious.Enabled = false;
                lnkLblFirst.Enabled = false;
                // Goes back to [0, page size); m_intCurrentPage and lblCurrentPage keep their old
                // values here.
                m_intContactStrat = 0;
                m_intContactEnd = m_intContactPageSize;
                while (tblContactBase.Controls.Count > 0) tblContactBase.Controls[0].Dispose();
                if (Message.bIsSearch)
                {
                    readValues(m_objSearchDataTable, m_intContactStrat, m_intContactEnd);
                }
                else
                    readValues(m_objDatatable, m_intContactStrat, m_intContactEnd);
            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> lnkLblFirst_LinkClicked() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void lnklblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                m_strBtn = "last";
                lnklblLast.Enabled = false;
                lnkLblNext.Enabled = false;
                lnkLblPrevious.Enabled = true;
                lnkLblFirst.Enabled = true;
                // Counts the rows again from whichever table is active, so the last page matches
                // the current search or the full list.
                if (Message.bIsSearch)
                {
                    m_intTotalContact = m_objSearchDataTable.Rows.Count;
                }
                else
                {
                    m_intTotalContact = m_objDatatable.Rows.Count;
                }
                // Start of the last full or partial page: 22 rows at 11 per page give (2 - 1) × 11
                // = 11, and 25 rows give 2 × 11 = 22.
                if (m_intTotalContact % m_intContactPageSize == 0)
                {
                               m_intContactStrat = ((m_intTotalContact / m_intContactPageSize) - 1) * m_intContactPageSize;
                }
                else
                {
                         m_intContactStrat = (m_intTotalContact / m_intContactPageSize) * m_intContactPageSize;
                }
                // One below the start, so readValues increments it in step with i and stops at the
                // final row.
                m_intCurrentContact = m_intContactStrat - 1;

                m_intContactEnd = m_intContactStrat + m_intContactPageSize;
                while (tblContactBase.Controls.Count > 0) tblContactBase.Controls[0].Dispose();
                if (Message.bIsSearch)
                {
                    readValues(m_objSearchDataTable, m_intContactStrat, m_intContactEnd);
                }
                else
                    readValues(m_objDatatable, m_intContactStrat, m_intContactEnd);
            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> lnklblLast_LinkClicked() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strSearch = string.Empty;
            try
            {
                // Surrounding spaces are trimmed, so input made only of spaces counts as empty and
                // brings up the prompt instead of a search.
                strSearch = tbxSearchName.Text.Trim();
                // Marks the action as a search so that readValues uses only its row-index guard
                // for the first page of results.
                m_strBtn = "search";
                if (strSearch != "")
                {
                    searchContact(strSearch);
                }
                else
                {
                    Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Please enter name.", Choice.OK, IconType.INFORMATION);
                }
            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> btnSearch_Click() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }


        private void searchContact(string p_SearchValue)
        {
            try
            {
                // Keeps rows whose Name contains the text, since the escaped text is wrapped in %
                // wildcards. If SelectRowsFromDataTable returns null, an empty view over a copy of
                // the table's columns stands in. ToTable copies the matching rows into a separate
                // table for paging.
                DataTable objSearchTable = (this.SelectRowsFromDataTable(m_objDatatable, "Name like '%" + EscapeLikeValue(p_SearchValue) + "%'") ?? new DataView(m_objDatatable.Clone())).ToTable();
                
                
                // The results are always shown from their first page.
                m_intContactStrat = 0;
                m_intContactEnd = m_intContactPageSize;

                m_objSearchDataTable = objSearchTable;
                if (objSearchTable.Rows.Count > 0)
                {
                    //code to disable or enable the link labels 
                    if (objSearchTable.Rows.Count <= m_intContactPageSize)
                    {
                        lnklblLast.Enabled = false;
                        lnkLblNext.Enabled = false;
                    }
                    else
                    {
                        lnklblLast.Enabled = true;
                        lnkLblNext.Enabled = true;
                    }
                    
                  lblCount.Text = "Total Count: " + objSearchTable.Rows.Count;
                  // Paging handlers use this count for their end-of-table checks from now on.
                  m_intTotalContact = objSearchTable.Rows.Count;
                  // From here on, every paging handler reads m_objSearchDataTable instead of the
                  // full table.
                  Message.bIsSearch = true;
                  lnkLblFirst.Enabled = false;
                  lnkLblPrevious.Enabled = false;
                  while (tblContactBase.Controls.Count > 0) tblContactBase.Controls[0].Dispose();
                  readValues(objSearchTable, m_intContactStrat, m_intContactEnd);
              }
              else
              {
                  Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "No such contact found.", Choice.OK, IconType.INFORMATION);
              }
            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> searchContact() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
          }

        /// <summary>
        /// Escapes a value for use inside a LIKE pattern of a row filter.
        /// </summary>
        /// <param name="p_strValue">Value to escape</param>
        /// <returns>Escaped value</returns>
        private static string EscapeLikeValue(string p_strValue)
        {
            // In a DataColumn LIKE expression, [, ], * and % are escaped by wrapping them in
            // brackets, and a single quote by doubling it. For example, "50%" becomes "50[%]" and
            // "O'Neil" becomes "O''Neil".
            StringBuilder objBuilder = new StringBuilder();
            foreach (char chValue in p_strValue)
            {
                if (chValue == '[' || chValue == ']' || chValue == '*' || chValue == '%')
                    objBuilder.Append('[').Append(chValue).Append(']');
                else if (chValue == '\'')
                    objBuilder.Append("''");
                else
                    objBuilder.Append(chValue);
            }
            return objBuilder.ToString();
        }

        /// <summary>
        /// Select rows from datatable
        /// </summary>
        /// <param name="p_objDataTable">Name of the data Table</param>
        /// <param name="WhereExpression">Where expression</param>
        /// <returns>Return the Data view variable with resultant filtered values</returns>
        private DataView SelectRowsFromDataTable(DataTable p_objDataTable, string WhereExpression)
        {
            DataView dataView = null;
            try
            {
                // Each check throws into the catch below, which logs it and leaves dataView null;
                // an empty table therefore makes searchContact report that no contact was found.
                if (p_objDataTable == null)
                {
                    throw new Exception("DataTable is null.");
                }
                if (p_objDataTable.Rows.Count == 0)
                {
                    throw new Exception("DataTable has 0 rows.");
                }
                if (string.IsNullOrEmpty(WhereExpression))
                {
                    throw new Exception("Where expression is empty.");
                }
                // Filters the table's own DefaultView rather than a new view, so the filter stays
                // set on that view after this method returns.
                dataView = p_objDataTable.DefaultView;
                dataView.RowFilter = WhereExpression;
            }
            catch (Exception ex)
            {
                //Log the Exception
                m_objLogFile.Error("ContactBaseControl Class -> SelectRowsFromDataTable() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            return dataView;
        }

        #endregion
    }
}

/*
 * Shows one contact's details in a fixed-size, read-only window. Constructing the form loads the
 * log4net XML configuration and then builds the nested layout of labels and text boxes. A caller
 * passes a ContactTempProp to assignValues, which copies its string properties into the text
 * boxes. The Load event then stretches three separator rules across the table. Any exception while
 * filling the fields is only logged, and fields set before the failure keep their new text.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;

#endregion Using Directives

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Assumes a caller constructs the form, calls assignValues and then shows it.
    /// </summary>
    public class DetailContactView : Form
    {
        #region Private Variables

        /// <summary>
        /// One logger is shared by every instance and is looked up by this fixed name.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("DetailContactView");

        #endregion Private Variables

        #region Form Methods

        /// <summary>
        /// method to initialise <code>DetailContactView</code> class
        /// </summary>
        public DetailContactView()
        {
            // Runs on every construction, so each new form re-reads the log4net XML settings
            // before any control exists.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
        }

        /// <summary>
        /// loading event of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailContactView_Load(object sender, EventArgs e)
        {
            // The designer gives these three rules a width of 48 px, and this widens them to the
            // table's width (898 px at design size). The width is set only once, at load.
            // lblLineContact and lblLinePersonal keep their designer widths of 295 and 290.
            lblLineAddress.Width = this.tblContact.Width;
            lblLineEmail.Width = this.tblContact.Width;
            lblLineNote.Width = this.tblContact.Width;
        }

        /// <summary>
        /// To assign values to the text fields
        /// </summary>
        /// <param name="p_obj"></param>
        public void assignValues(object p_obj)
        {
            try
            {
                ContactTempProp objContactTemp;
                // A null argument or one of another type makes this cast, or the property reads
                // below, throw. That exception is caught below.
                objContactTemp = (ContactTempProp)p_obj;


                // Addresses, note and emails go into multiline boxes with scroll bars. The other
                // values go into single-line boxes.
                tbxAnni.Text = objContactTemp.StrAnni;
                tbxBAddr.Text = objContactTemp.StrBAddr1;
                tbxBirthDate.Text = objContactTemp.StrBirth;
                tbxCell.Text = objContactTemp.StrCell;
                tbxHAddr.Text = objContactTemp.StrHAddr1;
                tbxName.Text = objContactTemp.StrName;
                tbxNickName.Text = objContactTemp.StrNickName;
                tbxNote.Text = objContactTemp.StrNote;
                tbxPager.Text = objContactTemp.StrPager;
                tbxSpouse.Text = objContactTemp.StrSpouse;
                tbxEmails.Text = objContactTemp.StrEmail;
                tbxBPhone.Text = objContactTemp.StrBPhone;
                tbxHPhone.Text = objContactTemp.StrHPhone;

            }
            catch (Exception objException)
            {
                // The exception is not rethrown, so the caller gets no sign that the fields were
                // left partly filled.
                m_objLogFile.Error("DetailContactView Class -> assignValues() ::" + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }
        #endregion Form Methods

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table has rows of 40/6/27/27 percent, which gives 173, 26, 117 and 118 px at a
        /// height of 434. Its top row holds a four-column table of 12/38/12/38 percent, so a label
        /// column is 898 × 12% ≈ 107 px. That inner table's rows are 15% (25 px) for the headings,
        /// then 29 px for each label and value pair. Layout is suspended on every container until
        /// all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailContactView));
            this.pnlDetailContactView = new System.Windows.Forms.Panel();
            this.tblContact = new System.Windows.Forms.TableLayoutPanel();
            this.pnlEmail = new System.Windows.Forms.Panel();
            this.tbxEmails = new System.Windows.Forms.TextBox();
            this.lblLineEmail = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.pnlTask = new System.Windows.Forms.Panel();
            this.lblBusiness = new System.Windows.Forms.Label();
            this.tbxBAddr = new System.Windows.Forms.TextBox();
            this.pnlHomeAddr = new System.Windows.Forms.Panel();
            this.tbxHAddr = new System.Windows.Forms.TextBox();
            this.lblHome = new System.Windows.Forms.Label();
            this.pnlBusinessAddr = new System.Windows.Forms.Panel();
            this.tbxNote = new System.Windows.Forms.TextBox();
            this.lblLineNote = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlAddrTitle = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblLineAddress = new System.Windows.Forms.Label();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAnniData = new System.Windows.Forms.Panel();
            this.tbxAnni = new System.Windows.Forms.TextBox();
            this.pnlAnni = new System.Windows.Forms.Panel();
            this.lblAnniversary = new System.Windows.Forms.Label();
            this.pnlBusinessData = new System.Windows.Forms.Panel();
            this.tbxBPhone = new System.Windows.Forms.TextBox();
            this.pnlBusiness = new System.Windows.Forms.Panel();
            this.lblBPhone = new System.Windows.Forms.Label();
            this.pnlSpouseData = new System.Windows.Forms.Panel();
            this.tbxSpouse = new System.Windows.Forms.TextBox();
            this.pnlSpouse = new System.Windows.Forms.Panel();
            this.lblSpouse = new System.Windows.Forms.Label();
            this.pnlHomeData = new System.Windows.Forms.Panel();
            this.tbxHPhone = new System.Windows.Forms.TextBox();
            this.pnlHome = new System.Windows.Forms.Panel();
            this.lblHphone = new System.Windows.Forms.Label();
            this.pnlBirthData = new System.Windows.Forms.Panel();
            this.tbxBirthDate = new System.Windows.Forms.TextBox();
            this.pnlBirth = new System.Windows.Forms.Panel();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.pnlPagerData = new System.Windows.Forms.Panel();
            this.tbxPager = new System.Windows.Forms.TextBox();
            this.pnlPager = new System.Windows.Forms.Panel();
            this.lblPager = new System.Windows.Forms.Label();
            this.pnlNickData = new System.Windows.Forms.Panel();
            this.tbxNickName = new System.Windows.Forms.TextBox();
            this.pnlNick = new System.Windows.Forms.Panel();
            this.lblNickName = new System.Windows.Forms.Label();
            this.pnlCellData = new System.Windows.Forms.Panel();
            this.tbxCell = new System.Windows.Forms.TextBox();
            this.pnlCell = new System.Windows.Forms.Panel();
            this.lblCell = new System.Windows.Forms.Label();
            this.pnlNameData = new System.Windows.Forms.Panel();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.pnlContact = new System.Windows.Forms.Panel();
            this.lblLineContact = new System.Windows.Forms.Label();
            this.lblContactInfo = new System.Windows.Forms.Label();
            this.pnlPersonal = new System.Windows.Forms.Panel();
            this.lblLinePersonal = new System.Windows.Forms.Label();
            this.lblPersonalDetails = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlDetailContactView.SuspendLayout();
            this.tblContact.SuspendLayout();
            this.pnlEmail.SuspendLayout();
            this.pnlTask.SuspendLayout();
            this.pnlHomeAddr.SuspendLayout();
            this.pnlBusinessAddr.SuspendLayout();
            this.pnlAddrTitle.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlAnniData.SuspendLayout();
            this.pnlAnni.SuspendLayout();
            this.pnlBusinessData.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.pnlSpouseData.SuspendLayout();
            this.pnlSpouse.SuspendLayout();
            this.pnlHomeData.SuspendLayout();
            this.pnlHome.SuspendLayout();
            this.pnlBirthData.SuspendLayout();
            this.pnlBirth.SuspendLayout();
            this.pnlPagerData.SuspendLayout();
            this.pnlPager.SuspendLayout();
            this.pnlNickData.SuspendLayout();
            this.pnlNick.SuspendLayout();
            this.pnlCellData.SuspendLayout();
            this.pnlCell.SuspendLayout();
            this.pnlNameData.SuspendLayout();
            this.pnlContact.SuspendLayout();
            this.pnlPersonal.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDetailContactView
            // 
            this.pnlDetailContactView.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetailContactView.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.back;
            this.pnlDetailContactView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDetailContactView.Controls.Add(this.tblContact);
            this.pnlDetailContactView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailContactView.Location = new System.Drawing.Point(0, 0);
            this.pnlDetailContactView.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDetailContactView.Name = "pnlDetailContactView";
            this.pnlDetailContactView.Size = new System.Drawing.Size(898, 434);
            this.pnlDetailContactView.TabIndex = 0;
            // 
            // tblContact
            // 
            this.tblContact.BackColor = System.Drawing.Color.Transparent;
            this.tblContact.ColumnCount = 2;
            this.tblContact.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblContact.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblContact.Controls.Add(this.pnlEmail, 1, 3);
            this.tblContact.Controls.Add(this.pnlTask, 1, 2);
            this.tblContact.Controls.Add(this.pnlHomeAddr, 0, 2);
            this.tblContact.Controls.Add(this.pnlBusinessAddr, 0, 3);
            this.tblContact.Controls.Add(this.pnlAddrTitle, 0, 1);
            this.tblContact.Controls.Add(this.pnlInfo, 0, 0);
            this.tblContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblContact.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblContact.Location = new System.Drawing.Point(0, 0);
            this.tblContact.Margin = new System.Windows.Forms.Padding(0);
            this.tblContact.Name = "tblContact";
            this.tblContact.RowCount = 4;
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tblContact.Size = new System.Drawing.Size(898, 434);
            this.tblContact.TabIndex = 1;
            // 
            // pnlEmail
            // 
            this.pnlEmail.Controls.Add(this.tbxEmails);
            this.pnlEmail.Controls.Add(this.lblLineEmail);
            this.pnlEmail.Controls.Add(this.lblEmail);
            this.pnlEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmail.Location = new System.Drawing.Point(449, 316);
            this.pnlEmail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(449, 118);
            this.pnlEmail.TabIndex = 4;
            // 
            // tbxEmails
            // 
            this.tbxEmails.BackColor = System.Drawing.Color.White;
            this.tbxEmails.Location = new System.Drawing.Point(112, 23);
            this.tbxEmails.Multiline = true;
            this.tbxEmails.Name = "tbxEmails";
            this.tbxEmails.ReadOnly = true;
            this.tbxEmails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxEmails.Size = new System.Drawing.Size(328, 87);
            this.tbxEmails.TabIndex = 34;
            this.tbxEmails.TabStop = false;
            // 
            // lblLineEmail
            // 
            this.lblLineEmail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineEmail.Location = new System.Drawing.Point(68, 12);
            this.lblLineEmail.Name = "lblLineEmail";
            this.lblLineEmail.Size = new System.Drawing.Size(48, 2);
            this.lblLineEmail.TabIndex = 17;
            this.lblLineEmail.Text = "label1";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblEmail.Location = new System.Drawing.Point(3, 3);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(67, 18);
            this.lblEmail.TabIndex = 2;
            this.lblEmail.Text = "Emails:";
            // 
            // pnlTask
            // 
            this.pnlTask.AutoScroll = true;
            this.pnlTask.Controls.Add(this.lblBusiness);
            this.pnlTask.Controls.Add(this.tbxBAddr);
            this.pnlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTask.Location = new System.Drawing.Point(449, 199);
            this.pnlTask.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTask.Name = "pnlTask";
            this.pnlTask.Size = new System.Drawing.Size(449, 117);
            this.pnlTask.TabIndex = 3;
            // 
            // lblBusiness
            // 
            this.lblBusiness.AutoSize = true;
            this.lblBusiness.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBusiness.Location = new System.Drawing.Point(26, 3);
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Size = new System.Drawing.Size(79, 18);
            this.lblBusiness.TabIndex = 20;
            this.lblBusiness.Text = "Business:";
            // 
            // tbxBAddr
            // 
            this.tbxBAddr.BackColor = System.Drawing.Color.White;
            this.tbxBAddr.Location = new System.Drawing.Point(112, 0);
            this.tbxBAddr.Multiline = true;
            this.tbxBAddr.Name = "tbxBAddr";
            this.tbxBAddr.ReadOnly = true;
            this.tbxBAddr.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxBAddr.Size = new System.Drawing.Size(328, 103);
            this.tbxBAddr.TabIndex = 32;
            this.tbxBAddr.TabStop = false;
            // 
            // pnlHomeAddr
            // 
            this.pnlHomeAddr.Controls.Add(this.tbxHAddr);
            this.pnlHomeAddr.Controls.Add(this.lblHome);
            this.pnlHomeAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeAddr.Location = new System.Drawing.Point(0, 199);
            this.pnlHomeAddr.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHomeAddr.Name = "pnlHomeAddr";
            this.pnlHomeAddr.Size = new System.Drawing.Size(449, 117);
            this.pnlHomeAddr.TabIndex = 5;
            // 
            // tbxHAddr
            // 
            this.tbxHAddr.BackColor = System.Drawing.Color.White;
            this.tbxHAddr.Location = new System.Drawing.Point(112, 0);
            this.tbxHAddr.Multiline = true;
            this.tbxHAddr.Name = "tbxHAddr";
            this.tbxHAddr.ReadOnly = true;
            this.tbxHAddr.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxHAddr.Size = new System.Drawing.Size(328, 103);
            this.tbxHAddr.TabIndex = 33;
            this.tbxHAddr.TabStop = false;
            // 
            // lblHome
            // 
            this.lblHome.AutoSize = true;
            this.lblHome.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHome.Location = new System.Drawing.Point(43, 3);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(60, 18);
            this.lblHome.TabIndex = 16;
            this.lblHome.Text = "Home:";
            // 
            // pnlBusinessAddr
            // 
            this.pnlBusinessAddr.Controls.Add(this.tbxNote);
            this.pnlBusinessAddr.Controls.Add(this.lblLineNote);
            this.pnlBusinessAddr.Controls.Add(this.lblNote);
            this.pnlBusinessAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusinessAddr.Location = new System.Drawing.Point(0, 316);
            this.pnlBusinessAddr.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBusinessAddr.Name = "pnlBusinessAddr";
            this.pnlBusinessAddr.Size = new System.Drawing.Size(449, 118);
            this.pnlBusinessAddr.TabIndex = 6;
            // 
            // tbxNote
            // 
            this.tbxNote.BackColor = System.Drawing.Color.White;
            this.tbxNote.Location = new System.Drawing.Point(112, 23);
            this.tbxNote.Multiline = true;
            this.tbxNote.Name = "tbxNote";
            this.tbxNote.ReadOnly = true;
            this.tbxNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxNote.Size = new System.Drawing.Size(328, 87);
            this.tbxNote.TabIndex = 34;
            this.tbxNote.TabStop = false;
            // 
            // lblLineNote
            // 
            this.lblLineNote.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineNote.Location = new System.Drawing.Point(59, 12);
            this.lblLineNote.Name = "lblLineNote";
            this.lblLineNote.Size = new System.Drawing.Size(48, 2);
            this.lblLineNote.TabIndex = 16;
            this.lblLineNote.Text = "label1";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNote.Location = new System.Drawing.Point(7, 3);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(53, 18);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "Note:";
            // 
            // pnlAddrTitle
            // 
            this.tblContact.SetColumnSpan(this.pnlAddrTitle, 2);
            this.pnlAddrTitle.Controls.Add(this.lblAddress);
            this.pnlAddrTitle.Controls.Add(this.lblLineAddress);
            this.pnlAddrTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddrTitle.Location = new System.Drawing.Point(0, 173);
            this.pnlAddrTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddrTitle.Name = "pnlAddrTitle";
            this.pnlAddrTitle.Size = new System.Drawing.Size(898, 26);
            this.pnlAddrTitle.TabIndex = 7;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAddress.Location = new System.Drawing.Point(7, 4);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(81, 18);
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "Address:";
            // 
            // lblLineAddress
            // 
            this.lblLineAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineAddress.Location = new System.Drawing.Point(83, 13);
            this.lblLineAddress.Name = "lblLineAddress";
            this.lblLineAddress.Size = new System.Drawing.Size(48, 2);
            this.lblLineAddress.TabIndex = 15;
            this.lblLineAddress.Text = "label1";
            // 
            // pnlInfo
            // 
            this.tblContact.SetColumnSpan(this.pnlInfo, 2);
            this.pnlInfo.Controls.Add(this.tableLayoutPanel1);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(898, 173);
            this.pnlInfo.TabIndex = 8;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tableLayoutPanel1.Controls.Add(this.pnlAnniData, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlAnni, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlBusinessData, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlBusiness, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlSpouseData, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlSpouse, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlHomeData, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlHome, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlBirthData, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlBirth, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlPagerData, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlPager, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlNickData, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlNick, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlCellData, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlCell, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlNameData, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlContact, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlPersonal, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlName, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 173);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // pnlAnniData
            // 
            this.pnlAnniData.Controls.Add(this.tbxAnni);
            this.pnlAnniData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnniData.Location = new System.Drawing.Point(107, 141);
            this.pnlAnniData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAnniData.Name = "pnlAnniData";
            this.pnlAnniData.Size = new System.Drawing.Size(341, 32);
            this.pnlAnniData.TabIndex = 19;
            // 
            // tbxAnni
            // 
            this.tbxAnni.BackColor = System.Drawing.Color.White;
            this.tbxAnni.Location = new System.Drawing.Point(5, 0);
            this.tbxAnni.Name = "tbxAnni";
            this.tbxAnni.ReadOnly = true;
            this.tbxAnni.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxAnni.Size = new System.Drawing.Size(328, 23);
            this.tbxAnni.TabIndex = 39;
            this.tbxAnni.TabStop = false;
            // 
            // pnlAnni
            // 
            this.pnlAnni.Controls.Add(this.lblAnniversary);
            this.pnlAnni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnni.Location = new System.Drawing.Point(0, 141);
            this.pnlAnni.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAnni.Name = "pnlAnni";
            this.pnlAnni.Size = new System.Drawing.Size(107, 32);
            this.pnlAnni.TabIndex = 18;
            // 
            // lblAnniversary
            // 
            this.lblAnniversary.AutoSize = true;
            this.lblAnniversary.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAnniversary.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnniversary.Location = new System.Drawing.Point(5, 0);
            this.lblAnniversary.Name = "lblAnniversary";
            this.lblAnniversary.Size = new System.Drawing.Size(102, 18);
            this.lblAnniversary.TabIndex = 17;
            this.lblAnniversary.Text = "Anniversary:";
            // 
            // pnlBusinessData
            // 
            this.pnlBusinessData.Controls.Add(this.tbxBPhone);
            this.pnlBusinessData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusinessData.Location = new System.Drawing.Point(555, 112);
            this.pnlBusinessData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBusinessData.Name = "pnlBusinessData";
            this.pnlBusinessData.Size = new System.Drawing.Size(343, 29);
            this.pnlBusinessData.TabIndex = 17;
            // 
            // tbxBPhone
            // 
            this.tbxBPhone.BackColor = System.Drawing.Color.White;
            this.tbxBPhone.Location = new System.Drawing.Point(6, 0);
            this.tbxBPhone.Name = "tbxBPhone";
            this.tbxBPhone.ReadOnly = true;
            this.tbxBPhone.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxBPhone.Size = new System.Drawing.Size(328, 23);
            this.tbxBPhone.TabIndex = 43;
            this.tbxBPhone.TabStop = false;
            // 
            // pnlBusiness
            // 
            this.pnlBusiness.Controls.Add(this.lblBPhone);
            this.pnlBusiness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusiness.Location = new System.Drawing.Point(448, 112);
            this.pnlBusiness.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(107, 29);
            this.pnlBusiness.TabIndex = 16;
            // 
            // lblBPhone
            // 
            this.lblBPhone.AutoSize = true;
            this.lblBPhone.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBPhone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBPhone.Location = new System.Drawing.Point(28, 0);
            this.lblBPhone.Name = "lblBPhone";
            this.lblBPhone.Size = new System.Drawing.Size(79, 18);
            this.lblBPhone.TabIndex = 32;
            this.lblBPhone.Text = "Business:";
            // 
            // pnlSpouseData
            // 
            this.pnlSpouseData.Controls.Add(this.tbxSpouse);
            this.pnlSpouseData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpouseData.Location = new System.Drawing.Point(107, 112);
            this.pnlSpouseData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSpouseData.Name = "pnlSpouseData";
            this.pnlSpouseData.Size = new System.Drawing.Size(341, 29);
            this.pnlSpouseData.TabIndex = 15;
            // 
            // tbxSpouse
            // 
            this.tbxSpouse.BackColor = System.Drawing.Color.White;
            this.tbxSpouse.Location = new System.Drawing.Point(5, 0);
            this.tbxSpouse.Name = "tbxSpouse";
            this.tbxSpouse.ReadOnly = true;
            this.tbxSpouse.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxSpouse.Size = new System.Drawing.Size(328, 23);
            this.tbxSpouse.TabIndex = 38;
            this.tbxSpouse.TabStop = false;
            // 
            // pnlSpouse
            // 
            this.pnlSpouse.Controls.Add(this.lblSpouse);
            this.pnlSpouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpouse.Location = new System.Drawing.Point(0, 112);
            this.pnlSpouse.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSpouse.Name = "pnlSpouse";
            this.pnlSpouse.Size = new System.Drawing.Size(107, 29);
            this.pnlSpouse.TabIndex = 14;
            // 
            // lblSpouse
            // 
            this.lblSpouse.AutoSize = true;
            this.lblSpouse.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSpouse.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpouse.Location = new System.Drawing.Point(37, 0);
            this.lblSpouse.Name = "lblSpouse";
            this.lblSpouse.Size = new System.Drawing.Size(70, 18);
            this.lblSpouse.TabIndex = 18;
            this.lblSpouse.Text = "Spouse:";
            // 
            // pnlHomeData
            // 
            this.pnlHomeData.Controls.Add(this.tbxHPhone);
            this.pnlHomeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeData.Location = new System.Drawing.Point(555, 83);
            this.pnlHomeData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHomeData.Name = "pnlHomeData";
            this.pnlHomeData.Size = new System.Drawing.Size(343, 29);
            this.pnlHomeData.TabIndex = 13;
            // 
            // tbxHPhone
            // 
            this.tbxHPhone.BackColor = System.Drawing.Color.White;
            this.tbxHPhone.Location = new System.Drawing.Point(6, 0);
            this.tbxHPhone.Name = "tbxHPhone";
            this.tbxHPhone.ReadOnly = true;
            this.tbxHPhone.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxHPhone.Size = new System.Drawing.Size(328, 23);
            this.tbxHPhone.TabIndex = 42;
            this.tbxHPhone.TabStop = false;
            // 
            // pnlHome
            // 
            this.pnlHome.Controls.Add(this.lblHphone);
            this.pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHome.Location = new System.Drawing.Point(448, 83);
            this.pnlHome.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Size = new System.Drawing.Size(107, 29);
            this.pnlHome.TabIndex = 12;
            // 
            // lblHphone
            // 
            this.lblHphone.AutoSize = true;
            this.lblHphone.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblHphone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHphone.Location = new System.Drawing.Point(47, 0);
            this.lblHphone.Name = "lblHphone";
            this.lblHphone.Size = new System.Drawing.Size(60, 18);
            this.lblHphone.TabIndex = 31;
            this.lblHphone.Text = "Home:";
            // 
            // pnlBirthData
            // 
            this.pnlBirthData.Controls.Add(this.tbxBirthDate);
            this.pnlBirthData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBirthData.Location = new System.Drawing.Point(107, 83);
            this.pnlBirthData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBirthData.Name = "pnlBirthData";
            this.pnlBirthData.Size = new System.Drawing.Size(341, 29);
            this.pnlBirthData.TabIndex = 11;
            // 
            // tbxBirthDate
            // 
            this.tbxBirthDate.BackColor = System.Drawing.Color.White;
            this.tbxBirthDate.Location = new System.Drawing.Point(5, 0);
            this.tbxBirthDate.Name = "tbxBirthDate";
            this.tbxBirthDate.ReadOnly = true;
            this.tbxBirthDate.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxBirthDate.Size = new System.Drawing.Size(328, 23);
            this.tbxBirthDate.TabIndex = 37;
            this.tbxBirthDate.TabStop = false;
            // 
            // pnlBirth
            // 
            this.pnlBirth.Controls.Add(this.lblBirthDate);
            this.pnlBirth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBirth.Location = new System.Drawing.Point(0, 83);
            this.pnlBirth.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBirth.Name = "pnlBirth";
            this.pnlBirth.Size = new System.Drawing.Size(107, 29);
            this.pnlBirth.TabIndex = 10;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBirthDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthDate.Location = new System.Drawing.Point(18, 0);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(89, 18);
            this.lblBirthDate.TabIndex = 16;
            this.lblBirthDate.Text = "Birth Date:";
            // 
            // pnlPagerData
            // 
            this.pnlPagerData.Controls.Add(this.tbxPager);
            this.pnlPagerData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPagerData.Location = new System.Drawing.Point(555, 54);
            this.pnlPagerData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPagerData.Name = "pnlPagerData";
            this.pnlPagerData.Size = new System.Drawing.Size(343, 29);
            this.pnlPagerData.TabIndex = 9;
            // 
            // tbxPager
            // 
            this.tbxPager.BackColor = System.Drawing.Color.White;
            this.tbxPager.Location = new System.Drawing.Point(6, 0);
            this.tbxPager.Name = "tbxPager";
            this.tbxPager.ReadOnly = true;
            this.tbxPager.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxPager.Size = new System.Drawing.Size(328, 23);
            this.tbxPager.TabIndex = 41;
            this.tbxPager.TabStop = false;
            // 
            // pnlPager
            // 
            this.pnlPager.Controls.Add(this.lblPager);
            this.pnlPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPager.Location = new System.Drawing.Point(448, 54);
            this.pnlPager.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPager.Name = "pnlPager";
            this.pnlPager.Size = new System.Drawing.Size(107, 29);
            this.pnlPager.TabIndex = 8;
            // 
            // lblPager
            // 
            this.lblPager.AutoSize = true;
            this.lblPager.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPager.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPager.Location = new System.Drawing.Point(50, 0);
            this.lblPager.Name = "lblPager";
            this.lblPager.Size = new System.Drawing.Size(57, 18);
            this.lblPager.TabIndex = 17;
            this.lblPager.Text = "Pager:";
            // 
            // pnlNickData
            // 
            this.pnlNickData.Controls.Add(this.tbxNickName);
            this.pnlNickData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNickData.Location = new System.Drawing.Point(107, 54);
            this.pnlNickData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNickData.Name = "pnlNickData";
            this.pnlNickData.Size = new System.Drawing.Size(341, 29);
            this.pnlNickData.TabIndex = 7;
            // 
            // tbxNickName
            // 
            this.tbxNickName.BackColor = System.Drawing.Color.White;
            this.tbxNickName.Location = new System.Drawing.Point(5, 0);
            this.tbxNickName.Name = "tbxNickName";
            this.tbxNickName.ReadOnly = true;
            this.tbxNickName.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxNickName.Size = new System.Drawing.Size(328, 23);
            this.tbxNickName.TabIndex = 36;
            this.tbxNickName.TabStop = false;
            // 
            // pnlNick
            // 
            this.pnlNick.Controls.Add(this.lblNickName);
            this.pnlNick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNick.Location = new System.Drawing.Point(0, 54);
            this.pnlNick.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNick.Name = "pnlNick";
            this.pnlNick.Size = new System.Drawing.Size(107, 29);
            this.pnlNick.TabIndex = 6;
            // 
            // lblNickName
            // 
            this.lblNickName.AutoSize = true;
            this.lblNickName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNickName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNickName.Location = new System.Drawing.Point(12, 0);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new System.Drawing.Size(95, 18);
            this.lblNickName.TabIndex = 15;
            this.lblNickName.Text = "Nick Name:";
            // 
            // pnlCellData
            // 
            this.pnlCellData.Controls.Add(this.tbxCell);
            this.pnlCellData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCellData.Location = new System.Drawing.Point(555, 25);
            this.pnlCellData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCellData.Name = "pnlCellData";
            this.pnlCellData.Size = new System.Drawing.Size(343, 29);
            this.pnlCellData.TabIndex = 5;
            // 
            // tbxCell
            // 
            this.tbxCell.BackColor = System.Drawing.Color.White;
            this.tbxCell.Location = new System.Drawing.Point(6, 0);
            this.tbxCell.Name = "tbxCell";
            this.tbxCell.ReadOnly = true;
            this.tbxCell.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxCell.Size = new System.Drawing.Size(328, 23);
            this.tbxCell.TabIndex = 40;
            this.tbxCell.TabStop = false;
            // 
            // pnlCell
            // 
            this.pnlCell.Controls.Add(this.lblCell);
            this.pnlCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCell.Location = new System.Drawing.Point(448, 25);
            this.pnlCell.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCell.Name = "pnlCell";
            this.pnlCell.Size = new System.Drawing.Size(107, 29);
            this.pnlCell.TabIndex = 4;
            // 
            // lblCell
            // 
            this.lblCell.AutoSize = true;
            this.lblCell.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell.Location = new System.Drawing.Point(15, 0);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(92, 18);
            this.lblCell.TabIndex = 16;
            this.lblCell.Text = "Cell Phone:";
            // 
            // pnlNameData
            // 
            this.pnlNameData.Controls.Add(this.tbxName);
            this.pnlNameData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNameData.Location = new System.Drawing.Point(107, 25);
            this.pnlNameData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNameData.Name = "pnlNameData";
            this.pnlNameData.Size = new System.Drawing.Size(341, 29);
            this.pnlNameData.TabIndex = 3;
            // 
            // tbxName
            // 
            this.tbxName.BackColor = System.Drawing.Color.White;
            this.tbxName.Location = new System.Drawing.Point(5, 0);
            this.tbxName.Name = "tbxName";
            this.tbxName.ReadOnly = true;
            this.tbxName.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxName.Size = new System.Drawing.Size(328, 23);
            this.tbxName.TabIndex = 35;
            this.tbxName.TabStop = false;
            // 
            // pnlContact
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlContact, 2);
            this.pnlContact.Controls.Add(this.lblLineContact);
            this.pnlContact.Controls.Add(this.lblContactInfo);
            this.pnlContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContact.Location = new System.Drawing.Point(448, 0);
            this.pnlContact.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContact.Name = "pnlContact";
            this.pnlContact.Size = new System.Drawing.Size(450, 25);
            this.pnlContact.TabIndex = 1;
            // 
            // lblLineContact
            // 
            this.lblLineContact.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineContact.Location = new System.Drawing.Point(150, 13);
            this.lblLineContact.Name = "lblLineContact";
            this.lblLineContact.Size = new System.Drawing.Size(295, 2);
            this.lblLineContact.TabIndex = 16;
            this.lblLineContact.Text = "label1";
            // 
            // lblContactInfo
            // 
            this.lblContactInfo.AutoSize = true;
            this.lblContactInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactInfo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblContactInfo.Location = new System.Drawing.Point(3, 4);
            this.lblContactInfo.Name = "lblContactInfo";
            this.lblContactInfo.Size = new System.Drawing.Size(143, 18);
            this.lblContactInfo.TabIndex = 15;
            this.lblContactInfo.Text = "Contact Details: ";
            // 
            // pnlPersonal
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlPersonal, 2);
            this.pnlPersonal.Controls.Add(this.lblLinePersonal);
            this.pnlPersonal.Controls.Add(this.lblPersonalDetails);
            this.pnlPersonal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPersonal.Location = new System.Drawing.Point(0, 0);
            this.pnlPersonal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPersonal.Name = "pnlPersonal";
            this.pnlPersonal.Size = new System.Drawing.Size(448, 25);
            this.pnlPersonal.TabIndex = 0;
            // 
            // lblLinePersonal
            // 
            this.lblLinePersonal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLinePersonal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLinePersonal.Location = new System.Drawing.Point(158, 13);
            this.lblLinePersonal.Name = "lblLinePersonal";
            this.lblLinePersonal.Size = new System.Drawing.Size(290, 2);
            this.lblLinePersonal.TabIndex = 14;
            this.lblLinePersonal.Text = "label1";
            // 
            // lblPersonalDetails
            // 
            this.lblPersonalDetails.AutoSize = true;
            this.lblPersonalDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonalDetails.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPersonalDetails.Location = new System.Drawing.Point(3, 4);
            this.lblPersonalDetails.Name = "lblPersonalDetails";
            this.lblPersonalDetails.Size = new System.Drawing.Size(146, 18);
            this.lblPersonalDetails.TabIndex = 13;
            this.lblPersonalDetails.Text = "Personal Details:";
            // 
            // pnlName
            // 
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlName.Location = new System.Drawing.Point(0, 25);
            this.pnlName.Margin = new System.Windows.Forms.Padding(0);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(107, 29);
            this.pnlName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(48, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 18);
            this.lblName.TabIndex = 14;
            this.lblName.Text = "Name:";
            // 
            // DetailContactView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 434);
            this.Controls.Add(this.pnlDetailContactView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailContactView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detail Contact Information";
            this.Load += new System.EventHandler(this.DetailContactView_Load);
            this.pnlDetailContactView.ResumeLayout(false);
            this.tblContact.ResumeLayout(false);
            this.pnlEmail.ResumeLayout(false);
            this.pnlEmail.PerformLayout();
            this.pnlTask.ResumeLayout(false);
            this.pnlTask.PerformLayout();
            this.pnlHomeAddr.ResumeLayout(false);
            this.pnlHomeAddr.PerformLayout();
            this.pnlBusinessAddr.ResumeLayout(false);
            this.pnlBusinessAddr.PerformLayout();
            this.pnlAddrTitle.ResumeLayout(false);
            this.pnlAddrTitle.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlAnniData.ResumeLayout(false);
            this.pnlAnniData.PerformLayout();
            this.pnlAnni.ResumeLayout(false);
            this.pnlAnni.PerformLayout();
            this.pnlBusinessData.ResumeLayout(false);
            this.pnlBusinessData.PerformLayout();
            this.pnlBusiness.ResumeLayout(false);
            this.pnlBusiness.PerformLayout();
            this.pnlSpouseData.ResumeLayout(false);
            this.pnlSpouseData.PerformLayout();
            this.pnlSpouse.ResumeLayout(false);
            this.pnlSpouse.PerformLayout();
            this.pnlHomeData.ResumeLayout(false);
            this.pnlHomeData.PerformLayout();
            this.pnlHome.ResumeLayout(false);
            this.pnlHome.PerformLayout();
            this.pnlBirthData.ResumeLayout(false);
            this.pnlBirthData.PerformLayout();
            this.pnlBirth.ResumeLayout(false);
            this.pnlBirth.PerformLayout();
            this.pnlPagerData.ResumeLayout(false);
            this.pnlPagerData.PerformLayout();
            this.pnlPager.ResumeLayout(false);
            this.pnlPager.PerformLayout();
            this.pnlNickData.ResumeLayout(false);
            this.pnlNickData.PerformLayout();
            this.pnlNick.ResumeLayout(false);
            this.pnlNick.PerformLayout();
            this.pnlCellData.ResumeLayout(false);
            this.pnlCellData.PerformLayout();
            this.pnlCell.ResumeLayout(false);
            this.pnlCell.PerformLayout();
            this.pnlNameData.ResumeLayout(false);
            this.pnlNameData.PerformLayout();
            this.pnlContact.ResumeLayout(false);
            this.pnlContact.PerformLayout();
            this.pnlPersonal.ResumeLayout(false);
            this.pnlPersonal.PerformLayout();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The lblLine labels are 2-pixel-high Fixed3D-bordered labels drawn as separator rules,
        /// and all five are public fields.
        /// </summary>
        private System.Windows.Forms.Panel pnlDetailContactView;
        private System.Windows.Forms.TableLayoutPanel tblContact;
        private System.Windows.Forms.Panel pnlEmail;
        public System.Windows.Forms.Label lblLineEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblBusiness;
        private System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.Label lblLineAddress;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Panel pnlTask;
        public System.Windows.Forms.Label lblLineNote;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Panel pnlHomeAddr;
        private System.Windows.Forms.Panel pnlBusinessAddr;
        private System.Windows.Forms.Panel pnlAddrTitle;
        private System.Windows.Forms.TextBox tbxBAddr;
        private System.Windows.Forms.TextBox tbxEmails;
        private System.Windows.Forms.TextBox tbxNote;
        private System.Windows.Forms.TextBox tbxHAddr;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlAnniData;
        private System.Windows.Forms.TextBox tbxAnni;
        private System.Windows.Forms.Panel pnlAnni;
        private System.Windows.Forms.Label lblAnniversary;
        private System.Windows.Forms.Panel pnlBusinessData;
        private System.Windows.Forms.TextBox tbxBPhone;
        private System.Windows.Forms.Panel pnlBusiness;
        private System.Windows.Forms.Label lblBPhone;
        private System.Windows.Forms.Panel pnlSpouseData;
        private System.Windows.Forms.TextBox tbxSpouse;
        private System.Windows.Forms.Panel pnlSpouse;
        private System.Windows.Forms.Label lblSpouse;
        private System.Windows.Forms.Panel pnlHomeData;
        private System.Windows.Forms.TextBox tbxHPhone;
        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.Label lblHphone;
        private System.Windows.Forms.Panel pnlBirthData;
        private System.Windows.Forms.TextBox tbxBirthDate;
        private System.Windows.Forms.Panel pnlBirth;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.Panel pnlPagerData;
        private System.Windows.Forms.TextBox tbxPager;
        private System.Windows.Forms.Panel pnlPager;
        private System.Windows.Forms.Label lblPager;
        private System.Windows.Forms.Panel pnlNickData;
        private System.Windows.Forms.TextBox tbxNickName;
        private System.Windows.Forms.Panel pnlNick;
        private System.Windows.Forms.Label lblNickName;
        private System.Windows.Forms.Panel pnlCellData;
        private System.Windows.Forms.TextBox tbxCell;
        private System.Windows.Forms.Panel pnlCell;
        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.Panel pnlNameData;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Panel pnlContact;
        public System.Windows.Forms.Label lblLineContact;
        private System.Windows.Forms.Label lblContactInfo;
        private System.Windows.Forms.Panel pnlPersonal;
        public System.Windows.Forms.Label lblLinePersonal;
        private System.Windows.Forms.Label lblPersonalDetails;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.Label lblName;

        #endregion Designer
    }
}

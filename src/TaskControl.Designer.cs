using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SelriVel.Migration.Tools
{
    partial class TaskControl : System.Windows.Forms.UserControl
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlTask = new System.Windows.Forms.Panel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.tblData = new System.Windows.Forms.TableLayoutPanel();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlRemData = new System.Windows.Forms.Panel();
            this.tbxReminder = new System.Windows.Forms.TextBox();
            this.pnlREminder = new System.Windows.Forms.Panel();
            this.lblReminder = new System.Windows.Forms.Label();
            this.pnlPriorityData = new System.Windows.Forms.Panel();
            this.tbxPriority = new System.Windows.Forms.TextBox();
            this.pnlPriority = new System.Windows.Forms.Panel();
            this.lblPriority = new System.Windows.Forms.Label();
            this.pnlOtherDetails = new System.Windows.Forms.Panel();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblLineDetails = new System.Windows.Forms.Label();
            this.pnlRecData = new System.Windows.Forms.Panel();
            this.lblRecurrenceData = new System.Windows.Forms.Label();
            this.pnlRecName = new System.Windows.Forms.Panel();
            this.lblRec = new System.Windows.Forms.Label();
            this.pnlRecDetail = new System.Windows.Forms.Panel();
            this.lblRecurrence = new System.Windows.Forms.Label();
            this.lblLineRec = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlStatusdata = new System.Windows.Forms.Panel();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbxDueDate = new System.Windows.Forms.TextBox();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.pnlStartData = new System.Windows.Forms.Panel();
            this.tbxStartDate = new System.Windows.Forms.TextBox();
            this.pnlDueDate = new System.Windows.Forms.Panel();
            this.lblDuedate = new System.Windows.Forms.Label();
            this.pnlNoteData = new System.Windows.Forms.Panel();
            this.tbxNoteData = new System.Windows.Forms.TextBox();
            this.pnlSubject = new System.Windows.Forms.Panel();
            this.lblSubject = new System.Windows.Forms.Label();
            this.pnlTask.SuspendLayout();
            this.pnlData.SuspendLayout();
            this.tblData.SuspendLayout();
            this.pnlNote.SuspendLayout();
            this.pnlRemData.SuspendLayout();
            this.pnlREminder.SuspendLayout();
            this.pnlPriorityData.SuspendLayout();
            this.pnlPriority.SuspendLayout();
            this.pnlOtherDetails.SuspendLayout();
            this.pnlRecData.SuspendLayout();
            this.pnlRecName.SuspendLayout();
            this.pnlRecDetail.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlStatusdata.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlStartData.SuspendLayout();
            this.pnlDueDate.SuspendLayout();
            this.pnlNoteData.SuspendLayout();
            this.pnlSubject.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTask
            // 
            this.pnlTask.AutoScroll = true;
            this.pnlTask.BackColor = System.Drawing.Color.White;
            this.pnlTask.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.back;
            this.pnlTask.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlTask.Controls.Add(this.pnlData);
            this.pnlTask.Controls.Add(this.pnlSubject);
            this.pnlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTask.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTask.Location = new System.Drawing.Point(0, 0);
            this.pnlTask.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTask.Name = "pnlTask";
            this.pnlTask.Size = new System.Drawing.Size(710, 348);
            this.pnlTask.TabIndex = 0;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.Transparent;
            this.pnlData.Controls.Add(this.tblData);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 55);
            this.pnlData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(710, 293);
            this.pnlData.TabIndex = 30;
            // 
            // tblData
            // 
            this.tblData.ColumnCount = 2;
            this.tblData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tblData.Controls.Add(this.pnlNote, 0, 8);
            this.tblData.Controls.Add(this.pnlRemData, 1, 7);
            this.tblData.Controls.Add(this.pnlREminder, 0, 7);
            this.tblData.Controls.Add(this.pnlPriorityData, 1, 6);
            this.tblData.Controls.Add(this.pnlPriority, 0, 6);
            this.tblData.Controls.Add(this.pnlOtherDetails, 0, 2);
            this.tblData.Controls.Add(this.pnlRecData, 1, 1);
            this.tblData.Controls.Add(this.pnlRecName, 0, 1);
            this.tblData.Controls.Add(this.pnlRecDetail, 0, 0);
            this.tblData.Controls.Add(this.pnlStatus, 0, 5);
            this.tblData.Controls.Add(this.pnlStatusdata, 1, 5);
            this.tblData.Controls.Add(this.panel2, 1, 4);
            this.tblData.Controls.Add(this.pnlStartDate, 0, 3);
            this.tblData.Controls.Add(this.pnlStartData, 1, 3);
            this.tblData.Controls.Add(this.pnlDueDate, 0, 4);
            this.tblData.Controls.Add(this.pnlNoteData, 1, 8);
            this.tblData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblData.Location = new System.Drawing.Point(0, 0);
            this.tblData.Margin = new System.Windows.Forms.Padding(0);
            this.tblData.Name = "tblData";
            this.tblData.RowCount = 9;
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblData.Size = new System.Drawing.Size(710, 293);
            this.tblData.TabIndex = 65;
            // 
            // pnlNote
            // 
            this.pnlNote.Controls.Add(this.lblNote);
            this.pnlNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNote.Location = new System.Drawing.Point(0, 232);
            this.pnlNote.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNote.Name = "pnlNote";
            this.pnlNote.Size = new System.Drawing.Size(142, 61);
            this.pnlNote.TabIndex = 14;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNote.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(91, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(51, 18);
            this.lblNote.TabIndex = 39;
            this.lblNote.Text = "Note:";
            // 
            // pnlRemData
            // 
            this.pnlRemData.Controls.Add(this.tbxReminder);
            this.pnlRemData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRemData.Location = new System.Drawing.Point(142, 200);
            this.pnlRemData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRemData.Name = "pnlRemData";
            this.pnlRemData.Size = new System.Drawing.Size(568, 32);
            this.pnlRemData.TabIndex = 13;
            // 
            // tbxReminder
            // 
            this.tbxReminder.BackColor = System.Drawing.Color.White;
            this.tbxReminder.Location = new System.Drawing.Point(6, 1);
            this.tbxReminder.Name = "tbxReminder";
            this.tbxReminder.ReadOnly = true;
            this.tbxReminder.Size = new System.Drawing.Size(407, 23);
            this.tbxReminder.TabIndex = 16;
            // 
            // pnlREminder
            // 
            this.pnlREminder.Controls.Add(this.lblReminder);
            this.pnlREminder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlREminder.Location = new System.Drawing.Point(0, 200);
            this.pnlREminder.Margin = new System.Windows.Forms.Padding(0);
            this.pnlREminder.Name = "pnlREminder";
            this.pnlREminder.Size = new System.Drawing.Size(142, 32);
            this.pnlREminder.TabIndex = 12;
            // 
            // lblReminder
            // 
            this.lblReminder.AutoSize = true;
            this.lblReminder.BackColor = System.Drawing.Color.Transparent;
            this.lblReminder.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblReminder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminder.Location = new System.Drawing.Point(57, 0);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Size = new System.Drawing.Size(85, 18);
            this.lblReminder.TabIndex = 42;
            this.lblReminder.Text = "Reminder:";
            // 
            // pnlPriorityData
            // 
            this.pnlPriorityData.Controls.Add(this.tbxPriority);
            this.pnlPriorityData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPriorityData.Location = new System.Drawing.Point(142, 168);
            this.pnlPriorityData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriorityData.Name = "pnlPriorityData";
            this.pnlPriorityData.Size = new System.Drawing.Size(568, 32);
            this.pnlPriorityData.TabIndex = 11;
            // 
            // tbxPriority
            // 
            this.tbxPriority.BackColor = System.Drawing.Color.White;
            this.tbxPriority.Location = new System.Drawing.Point(6, 1);
            this.tbxPriority.Name = "tbxPriority";
            this.tbxPriority.ReadOnly = true;
            this.tbxPriority.Size = new System.Drawing.Size(407, 23);
            this.tbxPriority.TabIndex = 17;
            // 
            // pnlPriority
            // 
            this.pnlPriority.Controls.Add(this.lblPriority);
            this.pnlPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPriority.Location = new System.Drawing.Point(0, 168);
            this.pnlPriority.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriority.Name = "pnlPriority";
            this.pnlPriority.Size = new System.Drawing.Size(142, 32);
            this.pnlPriority.TabIndex = 10;
            // 
            // lblPriority
            // 
            this.lblPriority.AutoSize = true;
            this.lblPriority.BackColor = System.Drawing.Color.Transparent;
            this.lblPriority.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPriority.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriority.Location = new System.Drawing.Point(75, 0);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(67, 18);
            this.lblPriority.TabIndex = 40;
            this.lblPriority.Text = "Priority:";
            // 
            // pnlOtherDetails
            // 
            this.tblData.SetColumnSpan(this.pnlOtherDetails, 2);
            this.pnlOtherDetails.Controls.Add(this.lblOther);
            this.pnlOtherDetails.Controls.Add(this.lblLineDetails);
            this.pnlOtherDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOtherDetails.Location = new System.Drawing.Point(0, 58);
            this.pnlOtherDetails.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOtherDetails.Name = "pnlOtherDetails";
            this.pnlOtherDetails.Size = new System.Drawing.Size(710, 23);
            this.pnlOtherDetails.TabIndex = 7;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.BackColor = System.Drawing.Color.Transparent;
            this.lblOther.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOther.Location = new System.Drawing.Point(4, -1);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(122, 18);
            this.lblOther.TabIndex = 45;
            this.lblOther.Text = "Other Details:";
            // 
            // lblLineDetails
            // 
            this.lblLineDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineDetails.Location = new System.Drawing.Point(116, 8);
            this.lblLineDetails.Name = "lblLineDetails";
            this.lblLineDetails.Size = new System.Drawing.Size(48, 2);
            this.lblLineDetails.TabIndex = 48;
            this.lblLineDetails.Text = "label1";
            // 
            // pnlRecData
            // 
            this.pnlRecData.Controls.Add(this.lblRecurrenceData);
            this.pnlRecData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecData.Location = new System.Drawing.Point(142, 23);
            this.pnlRecData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecData.Name = "pnlRecData";
            this.pnlRecData.Size = new System.Drawing.Size(568, 35);
            this.pnlRecData.TabIndex = 6;
            // 
            // lblRecurrenceData
            // 
            this.lblRecurrenceData.AutoSize = true;
            this.lblRecurrenceData.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurrenceData.Location = new System.Drawing.Point(3, 0);
            this.lblRecurrenceData.Name = "lblRecurrenceData";
            this.lblRecurrenceData.Size = new System.Drawing.Size(70, 18);
            this.lblRecurrenceData.TabIndex = 57;
            this.lblRecurrenceData.Text = "RecData";
            // 
            // pnlRecName
            // 
            this.pnlRecName.Controls.Add(this.lblRec);
            this.pnlRecName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecName.Location = new System.Drawing.Point(0, 23);
            this.pnlRecName.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecName.Name = "pnlRecName";
            this.pnlRecName.Size = new System.Drawing.Size(142, 35);
            this.pnlRecName.TabIndex = 5;
            // 
            // lblRec
            // 
            this.lblRec.AutoSize = true;
            this.lblRec.BackColor = System.Drawing.Color.Transparent;
            this.lblRec.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRec.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRec.Location = new System.Drawing.Point(-10, 0);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(152, 18);
            this.lblRec.TabIndex = 46;
            this.lblRec.Text = "Recurrence Details:";
            // 
            // pnlRecDetail
            // 
            this.tblData.SetColumnSpan(this.pnlRecDetail, 2);
            this.pnlRecDetail.Controls.Add(this.lblRecurrence);
            this.pnlRecDetail.Controls.Add(this.lblLineRec);
            this.pnlRecDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecDetail.Location = new System.Drawing.Point(0, 0);
            this.pnlRecDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecDetail.Name = "pnlRecDetail";
            this.pnlRecDetail.Size = new System.Drawing.Size(710, 23);
            this.pnlRecDetail.TabIndex = 4;
            // 
            // lblRecurrence
            // 
            this.lblRecurrence.AutoSize = true;
            this.lblRecurrence.BackColor = System.Drawing.Color.Transparent;
            this.lblRecurrence.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurrence.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRecurrence.Location = new System.Drawing.Point(4, 3);
            this.lblRecurrence.Name = "lblRecurrence";
            this.lblRecurrence.Size = new System.Drawing.Size(106, 18);
            this.lblRecurrence.TabIndex = 36;
            this.lblRecurrence.Text = "Recurrence:";
            // 
            // lblLineRec
            // 
            this.lblLineRec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineRec.Location = new System.Drawing.Point(103, 12);
            this.lblLineRec.Name = "lblLineRec";
            this.lblLineRec.Size = new System.Drawing.Size(48, 2);
            this.lblLineRec.TabIndex = 35;
            this.lblLineRec.Text = "label1";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatus.Location = new System.Drawing.Point(0, 139);
            this.pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(142, 29);
            this.pnlStatus.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(79, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(63, 18);
            this.lblStatus.TabIndex = 41;
            this.lblStatus.Text = "Status:";
            // 
            // pnlStatusdata
            // 
            this.pnlStatusdata.Controls.Add(this.tbxStatus);
            this.pnlStatusdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatusdata.Location = new System.Drawing.Point(142, 139);
            this.pnlStatusdata.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatusdata.Name = "pnlStatusdata";
            this.pnlStatusdata.Size = new System.Drawing.Size(568, 29);
            this.pnlStatusdata.TabIndex = 1;
            // 
            // tbxStatus
            // 
            this.tbxStatus.BackColor = System.Drawing.Color.White;
            this.tbxStatus.Location = new System.Drawing.Point(6, 1);
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.ReadOnly = true;
            this.tbxStatus.Size = new System.Drawing.Size(407, 23);
            this.tbxStatus.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbxDueDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(142, 110);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(568, 29);
            this.panel2.TabIndex = 3;
            // 
            // tbxDueDate
            // 
            this.tbxDueDate.BackColor = System.Drawing.Color.White;
            this.tbxDueDate.Location = new System.Drawing.Point(6, 1);
            this.tbxDueDate.Name = "tbxDueDate";
            this.tbxDueDate.ReadOnly = true;
            this.tbxDueDate.Size = new System.Drawing.Size(407, 23);
            this.tbxDueDate.TabIndex = 18;
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.lblStartDate);
            this.pnlStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartDate.Location = new System.Drawing.Point(0, 81);
            this.pnlStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStartDate.Name = "pnlStartDate";
            this.pnlStartDate.Size = new System.Drawing.Size(142, 29);
            this.pnlStartDate.TabIndex = 8;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lblStartDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStartDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.Location = new System.Drawing.Point(50, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(92, 18);
            this.lblStartDate.TabIndex = 37;
            this.lblStartDate.Text = "Start Date:";
            // 
            // pnlStartData
            // 
            this.pnlStartData.Controls.Add(this.tbxStartDate);
            this.pnlStartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartData.Location = new System.Drawing.Point(142, 81);
            this.pnlStartData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStartData.Name = "pnlStartData";
            this.pnlStartData.Size = new System.Drawing.Size(568, 29);
            this.pnlStartData.TabIndex = 2;
            // 
            // tbxStartDate
            // 
            this.tbxStartDate.BackColor = System.Drawing.Color.White;
            this.tbxStartDate.Location = new System.Drawing.Point(6, 1);
            this.tbxStartDate.Name = "tbxStartDate";
            this.tbxStartDate.ReadOnly = true;
            this.tbxStartDate.Size = new System.Drawing.Size(407, 23);
            this.tbxStartDate.TabIndex = 18;
            // 
            // pnlDueDate
            // 
            this.pnlDueDate.Controls.Add(this.lblDuedate);
            this.pnlDueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDueDate.Location = new System.Drawing.Point(0, 110);
            this.pnlDueDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDueDate.Name = "pnlDueDate";
            this.pnlDueDate.Size = new System.Drawing.Size(142, 29);
            this.pnlDueDate.TabIndex = 9;
            // 
            // lblDuedate
            // 
            this.lblDuedate.AutoSize = true;
            this.lblDuedate.BackColor = System.Drawing.Color.Transparent;
            this.lblDuedate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDuedate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuedate.Location = new System.Drawing.Point(58, 0);
            this.lblDuedate.Name = "lblDuedate";
            this.lblDuedate.Size = new System.Drawing.Size(84, 18);
            this.lblDuedate.TabIndex = 38;
            this.lblDuedate.Text = "Due Date:";
            // 
            // pnlNoteData
            // 
            this.pnlNoteData.Controls.Add(this.tbxNoteData);
            this.pnlNoteData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNoteData.Location = new System.Drawing.Point(142, 232);
            this.pnlNoteData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNoteData.Name = "pnlNoteData";
            this.pnlNoteData.Size = new System.Drawing.Size(568, 61);
            this.pnlNoteData.TabIndex = 15;
            // 
            // tbxNoteData
            // 
            this.tbxNoteData.BackColor = System.Drawing.Color.White;
            this.tbxNoteData.Location = new System.Drawing.Point(6, 3);
            this.tbxNoteData.Multiline = true;
            this.tbxNoteData.Name = "tbxNoteData";
            this.tbxNoteData.ReadOnly = true;
            this.tbxNoteData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxNoteData.Size = new System.Drawing.Size(407, 50);
            this.tbxNoteData.TabIndex = 15;
            // 
            // pnlSubject
            // 
            this.pnlSubject.AutoScroll = true;
            this.pnlSubject.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubject.Controls.Add(this.lblSubject);
            this.pnlSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubject.Location = new System.Drawing.Point(0, 0);
            this.pnlSubject.Name = "pnlSubject";
            this.pnlSubject.Size = new System.Drawing.Size(710, 55);
            this.pnlSubject.TabIndex = 29;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(5, 3);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(19, 18);
            this.lblSubject.TabIndex = 21;
            this.lblSubject.Text = "*";
            // 
            // TaskControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTask);
            this.Name = "TaskControl";
            this.Size = new System.Drawing.Size(710, 348);
            this.Load += new System.EventHandler(this.TaskControl_Load);
            this.pnlTask.ResumeLayout(false);
            this.pnlData.ResumeLayout(false);
            this.tblData.ResumeLayout(false);
            this.pnlNote.ResumeLayout(false);
            this.pnlNote.PerformLayout();
            this.pnlRemData.ResumeLayout(false);
            this.pnlRemData.PerformLayout();
            this.pnlREminder.ResumeLayout(false);
            this.pnlREminder.PerformLayout();
            this.pnlPriorityData.ResumeLayout(false);
            this.pnlPriorityData.PerformLayout();
            this.pnlPriority.ResumeLayout(false);
            this.pnlPriority.PerformLayout();
            this.pnlOtherDetails.ResumeLayout(false);
            this.pnlOtherDetails.PerformLayout();
            this.pnlRecData.ResumeLayout(false);
            this.pnlRecData.PerformLayout();
            this.pnlRecName.ResumeLayout(false);
            this.pnlRecName.PerformLayout();
            this.pnlRecDetail.ResumeLayout(false);
            this.pnlRecDetail.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlStatusdata.ResumeLayout(false);
            this.pnlStatusdata.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlStartData.ResumeLayout(false);
            this.pnlStartData.PerformLayout();
            this.pnlDueDate.ResumeLayout(false);
            this.pnlDueDate.PerformLayout();
            this.pnlNoteData.ResumeLayout(false);
            this.pnlNoteData.PerformLayout();
            this.pnlSubject.ResumeLayout(false);
            this.pnlSubject.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Panel pnlTask;
        private Panel pnlSubject;
        private Label lblSubject;
        private Panel pnlData;
        private Label lblRec;
        private Label lblOther;
        private Label lblNote;
        private Label lblReminder;
        private Label lblStatus;
        private Label lblPriority;
        private Label lblDuedate;
        private Label lblStartDate;
        private Label lblRecurrence;
        public Label lblLineRec;
        public Label lblLineDetails;
        private Label lblRecurrenceData;
        private TableLayoutPanel tblData;
        private Panel pnlStatus;
        private Panel pnlStatusdata;
        private Panel pnlRecDetail;
        private Panel pnlStartData;
        private Panel panel2;
        private Panel pnlRecName;
        private Panel pnlOtherDetails;
        private Panel pnlRecData;
        private Panel pnlStartDate;
        private Panel pnlDueDate;
        private Panel pnlRemData;
        private Panel pnlREminder;
        private Panel pnlPriorityData;
        private Panel pnlPriority;
        private Panel pnlNote;
        private TextBox tbxNoteData;
        private TextBox tbxReminder;
        private TextBox tbxPriority;
        private TextBox tbxStatus;
        private TextBox tbxDueDate;
        private TextBox tbxStartDate;
        private Panel pnlNoteData;
    }
}

/*
 * A read-only dialog showing one calendar entry. The designer code builds a two-column table of
 * bold captions beside read-only text boxes, under a header panel holding the summary and
 * recipients. The caller creates the form and passes the entry to assignValues, which copies its
 * string properties into the controls. When the form loads, two thin divider labels are stretched
 * to the form's width. A logger created once per type is shared by all instances.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SelriVel.Migration.Tools;
using log4net;
namespace SelriVel.Migration.Tools
{
	public class CalView : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlCalBack;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblSummary;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.Panel pnlToData;
		private System.Windows.Forms.Label lblToData;
		private System.Windows.Forms.Label lblLine2;
		private System.Windows.Forms.Label lblRecurrence;
		private System.Windows.Forms.Label lblLine1;
		private System.Windows.Forms.Label lblTimeZone;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.Label lblEndTime;
		private System.Windows.Forms.Label lblStartTime;
		private System.Windows.Forms.TextBox txtNote;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.TextBox tbxTimeZone;
		private System.Windows.Forms.TextBox tbxLocation;
		private System.Windows.Forms.TextBox tbxEnd;
		private System.Windows.Forms.TextBox tbxStart;
		private System.Windows.Forms.TextBox tbxRecurrence;
		private System.Windows.Forms.Panel pnlCalData;
		private System.Windows.Forms.TableLayoutPanel tblCal;
		private System.Windows.Forms.Panel pnl;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlLine1;
		private System.Windows.Forms.Panel pnlRec;
		private System.Windows.Forms.Panel pnlRecData;
		private System.Windows.Forms.Panel pnlStartData;
		private System.Windows.Forms.Panel pnlLocationData;
		private System.Windows.Forms.Panel pnlLocation;
		private System.Windows.Forms.Panel pnlEndData;
		private System.Windows.Forms.Panel pnlEndTime;
		private System.Windows.Forms.Panel pnlNoteData;
		private System.Windows.Forms.Panel pnlNote;
		private System.Windows.Forms.Panel pnlTimeZoneData;
		private System.Windows.Forms.Panel pnlTimeZone;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by the static constructor, which runs before any instance constructor, so the
        /// constructor and assignValues can always log through it.
        /// </summary>
        public static log4net.ILog m_objLogFile;

		public CalView()
		{
			InitializeComponent();

			// Reads the log4net configuration each time a form is built, before the start message
			// is written.
			log4net.Config.XmlConfigurator.Configure();			
			m_objLogFile.Debug("Calendar iew Form start");
		}

        static CalView()
        {
            m_objLogFile = log4net.LogManager.GetLogger("CalView");
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalView));
			this.pnlCalBack = new System.Windows.Forms.Panel();
			this.pnlCalData = new System.Windows.Forms.Panel();
			this.tblCal = new System.Windows.Forms.TableLayoutPanel();
			this.pnlNoteData = new System.Windows.Forms.Panel();
			this.txtNote = new System.Windows.Forms.TextBox();
			this.pnlNote = new System.Windows.Forms.Panel();
			this.lblNote = new System.Windows.Forms.Label();
			this.pnlTimeZoneData = new System.Windows.Forms.Panel();
			this.tbxTimeZone = new System.Windows.Forms.TextBox();
			this.pnlTimeZone = new System.Windows.Forms.Panel();
			this.lblTimeZone = new System.Windows.Forms.Label();
			this.pnlLocationData = new System.Windows.Forms.Panel();
			this.tbxLocation = new System.Windows.Forms.TextBox();
			this.pnlLocation = new System.Windows.Forms.Panel();
			this.lblLocation = new System.Windows.Forms.Label();
			this.pnlEndData = new System.Windows.Forms.Panel();
			this.tbxEnd = new System.Windows.Forms.TextBox();
			this.pnlEndTime = new System.Windows.Forms.Panel();
			this.lblEndTime = new System.Windows.Forms.Label();
			this.pnlStartData = new System.Windows.Forms.Panel();
			this.tbxStart = new System.Windows.Forms.TextBox();
			this.pnl = new System.Windows.Forms.Panel();
			this.lblStartTime = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblLine2 = new System.Windows.Forms.Label();
			this.pnlLine1 = new System.Windows.Forms.Panel();
			this.lblLine1 = new System.Windows.Forms.Label();
			this.pnlRec = new System.Windows.Forms.Panel();
			this.lblRecurrence = new System.Windows.Forms.Label();
			this.pnlRecData = new System.Windows.Forms.Panel();
			this.tbxRecurrence = new System.Windows.Forms.TextBox();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlToData = new System.Windows.Forms.Panel();
			this.lblToData = new System.Windows.Forms.Label();
			this.lblTo = new System.Windows.Forms.Label();
			this.lblSummary = new System.Windows.Forms.Label();
			this.pnlCalBack.SuspendLayout();
			this.pnlCalData.SuspendLayout();
			this.tblCal.SuspendLayout();
			this.pnlNoteData.SuspendLayout();
			this.pnlNote.SuspendLayout();
			this.pnlTimeZoneData.SuspendLayout();
			this.pnlTimeZone.SuspendLayout();
			this.pnlLocationData.SuspendLayout();
			this.pnlLocation.SuspendLayout();
			this.pnlEndData.SuspendLayout();
			this.pnlEndTime.SuspendLayout();
			this.pnlStartData.SuspendLayout();
			this.pnl.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlLine1.SuspendLayout();
			this.pnlRec.SuspendLayout();
			this.pnlRecData.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlToData.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCalBack
			// 
			this.pnlCalBack.BackColor = System.Drawing.Color.Transparent;
			this.pnlCalBack.Controls.Add(this.pnlCalData);
			this.pnlCalBack.Controls.Add(this.pnlTop);
			this.pnlCalBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCalBack.Location = new System.Drawing.Point(0, 0);
			this.pnlCalBack.Margin = new System.Windows.Forms.Padding(0);
			this.pnlCalBack.Name = "pnlCalBack";
			this.pnlCalBack.Size = new System.Drawing.Size(782, 301);
			this.pnlCalBack.TabIndex = 0;
			// 
			// pnlCalData
			// 
			this.pnlCalData.Controls.Add(this.tblCal);
			this.pnlCalData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCalData.Location = new System.Drawing.Point(0, 76);
			this.pnlCalData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlCalData.Name = "pnlCalData";
			this.pnlCalData.Size = new System.Drawing.Size(782, 225);
			this.pnlCalData.TabIndex = 1;
			// 
			// tblCal
			// 
			this.tblCal.ColumnCount = 2;
			this.tblCal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblCal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tblCal.Controls.Add(this.pnlNoteData, 1, 7);
			this.tblCal.Controls.Add(this.pnlNote, 0, 7);
			this.tblCal.Controls.Add(this.pnlTimeZoneData, 1, 6);
			this.tblCal.Controls.Add(this.pnlTimeZone, 0, 6);
			this.tblCal.Controls.Add(this.pnlLocationData, 1, 5);
			this.tblCal.Controls.Add(this.pnlLocation, 0, 5);
			this.tblCal.Controls.Add(this.pnlEndData, 1, 4);
			this.tblCal.Controls.Add(this.pnlEndTime, 0, 4);
			this.tblCal.Controls.Add(this.pnlStartData, 1, 3);
			this.tblCal.Controls.Add(this.pnl, 0, 3);
			this.tblCal.Controls.Add(this.panel1, 0, 2);
			this.tblCal.Controls.Add(this.pnlLine1, 0, 0);
			this.tblCal.Controls.Add(this.pnlRec, 0, 1);
			this.tblCal.Controls.Add(this.pnlRecData, 1, 1);
			this.tblCal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblCal.Location = new System.Drawing.Point(0, 0);
			this.tblCal.Margin = new System.Windows.Forms.Padding(0);
			this.tblCal.Name = "tblCal";
			this.tblCal.RowCount = 8;
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tblCal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
			this.tblCal.Size = new System.Drawing.Size(782, 225);
			this.tblCal.TabIndex = 0;
			// 
			// pnlNoteData
			// 
			this.pnlNoteData.Controls.Add(this.txtNote);
			this.pnlNoteData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNoteData.Location = new System.Drawing.Point(156, 163);
			this.pnlNoteData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlNoteData.Name = "pnlNoteData";
			this.pnlNoteData.Size = new System.Drawing.Size(626, 62);
			this.pnlNoteData.TabIndex = 13;
			// 
			// txtNote
			// 
			this.txtNote.BackColor = System.Drawing.Color.White;
			this.txtNote.Location = new System.Drawing.Point(6, 0);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.ReadOnly = true;
			this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtNote.Size = new System.Drawing.Size(590, 53);
			this.txtNote.TabIndex = 31;
			this.txtNote.TabStop = false;
			// 
			// pnlNote
			// 
			this.pnlNote.Controls.Add(this.lblNote);
			this.pnlNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNote.Location = new System.Drawing.Point(0, 163);
			this.pnlNote.Margin = new System.Windows.Forms.Padding(0);
			this.pnlNote.Name = "pnlNote";
			this.pnlNote.Size = new System.Drawing.Size(156, 62);
			this.pnlNote.TabIndex = 12;
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblNote.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNote.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblNote.Location = new System.Drawing.Point(103, 0);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(53, 18);
			this.lblNote.TabIndex = 30;
			this.lblNote.Text = "Note:";
			// 
			// pnlTimeZoneData
			// 
			this.pnlTimeZoneData.Controls.Add(this.tbxTimeZone);
			this.pnlTimeZoneData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTimeZoneData.Location = new System.Drawing.Point(156, 136);
			this.pnlTimeZoneData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlTimeZoneData.Name = "pnlTimeZoneData";
			this.pnlTimeZoneData.Size = new System.Drawing.Size(626, 27);
			this.pnlTimeZoneData.TabIndex = 11;
			// 
			// tbxTimeZone
			// 
			this.tbxTimeZone.BackColor = System.Drawing.Color.White;
			this.tbxTimeZone.Location = new System.Drawing.Point(6, 0);
			this.tbxTimeZone.Name = "tbxTimeZone";
			this.tbxTimeZone.ReadOnly = true;
			this.tbxTimeZone.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbxTimeZone.Size = new System.Drawing.Size(590, 23);
			this.tbxTimeZone.TabIndex = 35;
			this.tbxTimeZone.TabStop = false;
			// 
			// pnlTimeZone
			// 
			this.pnlTimeZone.Controls.Add(this.lblTimeZone);
			this.pnlTimeZone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTimeZone.Location = new System.Drawing.Point(0, 136);
			this.pnlTimeZone.Margin = new System.Windows.Forms.Padding(0);
			this.pnlTimeZone.Name = "pnlTimeZone";
			this.pnlTimeZone.Size = new System.Drawing.Size(156, 27);
			this.pnlTimeZone.TabIndex = 10;
			// 
			// lblTimeZone
			// 
			this.lblTimeZone.AutoSize = true;
			this.lblTimeZone.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblTimeZone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTimeZone.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblTimeZone.Location = new System.Drawing.Point(57, 0);
			this.lblTimeZone.Name = "lblTimeZone";
			this.lblTimeZone.Size = new System.Drawing.Size(99, 18);
			this.lblTimeZone.TabIndex = 24;
			this.lblTimeZone.Text = "Time Zone:";
			// 
			// pnlLocationData
			// 
			this.pnlLocationData.Controls.Add(this.tbxLocation);
			this.pnlLocationData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLocationData.Location = new System.Drawing.Point(156, 109);
			this.pnlLocationData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlLocationData.Name = "pnlLocationData";
			this.pnlLocationData.Size = new System.Drawing.Size(626, 27);
			this.pnlLocationData.TabIndex = 9;
			// 
			// tbxLocation
			// 
			this.tbxLocation.BackColor = System.Drawing.Color.White;
			this.tbxLocation.Location = new System.Drawing.Point(6, 0);
			this.tbxLocation.Name = "tbxLocation";
			this.tbxLocation.ReadOnly = true;
			this.tbxLocation.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbxLocation.Size = new System.Drawing.Size(590, 23);
			this.tbxLocation.TabIndex = 34;
			this.tbxLocation.TabStop = false;
			// 
			// pnlLocation
			// 
			this.pnlLocation.Controls.Add(this.lblLocation);
			this.pnlLocation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLocation.Location = new System.Drawing.Point(0, 109);
			this.pnlLocation.Margin = new System.Windows.Forms.Padding(0);
			this.pnlLocation.Name = "pnlLocation";
			this.pnlLocation.Size = new System.Drawing.Size(156, 27);
			this.pnlLocation.TabIndex = 8;
			// 
			// lblLocation
			// 
			this.lblLocation.AutoSize = true;
			this.lblLocation.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblLocation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLocation.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblLocation.Location = new System.Drawing.Point(73, 0);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(83, 18);
			this.lblLocation.TabIndex = 23;
			this.lblLocation.Text = "Location:";
			// 
			// pnlEndData
			// 
			this.pnlEndData.Controls.Add(this.tbxEnd);
			this.pnlEndData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEndData.Location = new System.Drawing.Point(156, 82);
			this.pnlEndData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlEndData.Name = "pnlEndData";
			this.pnlEndData.Size = new System.Drawing.Size(626, 27);
			this.pnlEndData.TabIndex = 7;
			// 
			// tbxEnd
			// 
			this.tbxEnd.BackColor = System.Drawing.Color.White;
			this.tbxEnd.Location = new System.Drawing.Point(6, 0);
			this.tbxEnd.Name = "tbxEnd";
			this.tbxEnd.ReadOnly = true;
			this.tbxEnd.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbxEnd.Size = new System.Drawing.Size(590, 23);
			this.tbxEnd.TabIndex = 33;
			this.tbxEnd.TabStop = false;
			// 
			// pnlEndTime
			// 
			this.pnlEndTime.Controls.Add(this.lblEndTime);
			this.pnlEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEndTime.Location = new System.Drawing.Point(0, 82);
			this.pnlEndTime.Margin = new System.Windows.Forms.Padding(0);
			this.pnlEndTime.Name = "pnlEndTime";
			this.pnlEndTime.Size = new System.Drawing.Size(156, 27);
			this.pnlEndTime.TabIndex = 6;
			// 
			// lblEndTime
			// 
			this.lblEndTime.AutoSize = true;
			this.lblEndTime.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblEndTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEndTime.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblEndTime.Location = new System.Drawing.Point(67, 0);
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Size = new System.Drawing.Size(89, 18);
			this.lblEndTime.TabIndex = 22;
			this.lblEndTime.Text = "End Time:";
			// 
			// pnlStartData
			// 
			this.pnlStartData.Controls.Add(this.tbxStart);
			this.pnlStartData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlStartData.Location = new System.Drawing.Point(156, 55);
			this.pnlStartData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlStartData.Name = "pnlStartData";
			this.pnlStartData.Size = new System.Drawing.Size(626, 27);
			this.pnlStartData.TabIndex = 5;
			// 
			// tbxStart
			// 
			this.tbxStart.BackColor = System.Drawing.Color.White;
			this.tbxStart.Location = new System.Drawing.Point(6, 0);
			this.tbxStart.Name = "tbxStart";
			this.tbxStart.ReadOnly = true;
			this.tbxStart.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbxStart.Size = new System.Drawing.Size(590, 23);
			this.tbxStart.TabIndex = 32;
			this.tbxStart.TabStop = false;
			// 
			// pnl
			// 
			this.pnl.Controls.Add(this.lblStartTime);
			this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl.Location = new System.Drawing.Point(0, 55);
			this.pnl.Margin = new System.Windows.Forms.Padding(0);
			this.pnl.Name = "pnl";
			this.pnl.Size = new System.Drawing.Size(156, 27);
			this.pnl.TabIndex = 4;
			// 
			// lblStartTime
			// 
			this.lblStartTime.AutoSize = true;
			this.lblStartTime.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblStartTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartTime.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblStartTime.Location = new System.Drawing.Point(55, 0);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(101, 18);
			this.lblStartTime.TabIndex = 21;
			this.lblStartTime.Text = "Start Time:";
			// 
			// panel1
			// 
			this.tblCal.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.lblLine2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 42);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(782, 13);
			this.panel1.TabIndex = 3;
			// 
			// lblLine2
			// 
			this.lblLine2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLine2.Location = new System.Drawing.Point(3, 3);
			this.lblLine2.Name = "lblLine2";
			this.lblLine2.Size = new System.Drawing.Size(48, 2);
			this.lblLine2.TabIndex = 13;
			this.lblLine2.Text = "label1";
			// 
			// pnlLine1
			// 
			this.tblCal.SetColumnSpan(this.pnlLine1, 2);
			this.pnlLine1.Controls.Add(this.lblLine1);
			this.pnlLine1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLine1.Location = new System.Drawing.Point(0, 0);
			this.pnlLine1.Margin = new System.Windows.Forms.Padding(0);
			this.pnlLine1.Name = "pnlLine1";
			this.pnlLine1.Size = new System.Drawing.Size(782, 13);
			this.pnlLine1.TabIndex = 0;
			// 
			// lblLine1
			// 
			this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLine1.Location = new System.Drawing.Point(3, 6);
			this.lblLine1.Name = "lblLine1";
			this.lblLine1.Size = new System.Drawing.Size(48, 2);
			this.lblLine1.TabIndex = 11;
			this.lblLine1.Text = "label1";
			// 
			// pnlRec
			// 
			this.pnlRec.Controls.Add(this.lblRecurrence);
			this.pnlRec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRec.Location = new System.Drawing.Point(0, 13);
			this.pnlRec.Margin = new System.Windows.Forms.Padding(0);
			this.pnlRec.Name = "pnlRec";
			this.pnlRec.Size = new System.Drawing.Size(156, 29);
			this.pnlRec.TabIndex = 1;
			// 
			// lblRecurrence
			// 
			this.lblRecurrence.AutoSize = true;
			this.lblRecurrence.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblRecurrence.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecurrence.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblRecurrence.Location = new System.Drawing.Point(50, 0);
			this.lblRecurrence.Name = "lblRecurrence";
			this.lblRecurrence.Size = new System.Drawing.Size(106, 18);
			this.lblRecurrence.TabIndex = 12;
			this.lblRecurrence.Text = "Recurrence:";
			// 
			// pnlRecData
			// 
			this.pnlRecData.Controls.Add(this.tbxRecurrence);
			this.pnlRecData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRecData.Location = new System.Drawing.Point(156, 13);
			this.pnlRecData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlRecData.Name = "pnlRecData";
			this.pnlRecData.Size = new System.Drawing.Size(626, 29);
			this.pnlRecData.TabIndex = 2;
			// 
			// tbxRecurrence
			// 
			this.tbxRecurrence.BackColor = System.Drawing.Color.White;
			this.tbxRecurrence.Location = new System.Drawing.Point(6, 0);
			this.tbxRecurrence.Name = "tbxRecurrence";
			this.tbxRecurrence.ReadOnly = true;
			this.tbxRecurrence.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbxRecurrence.Size = new System.Drawing.Size(590, 23);
			this.tbxRecurrence.TabIndex = 36;
			this.tbxRecurrence.TabStop = false;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.pnlToData);
			this.pnlTop.Controls.Add(this.lblTo);
			this.pnlTop.Controls.Add(this.lblSummary);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(782, 76);
			this.pnlTop.TabIndex = 0;
			// 
			// pnlToData
			// 
			this.pnlToData.AutoScroll = true;
			this.pnlToData.Controls.Add(this.lblToData);
			this.pnlToData.Location = new System.Drawing.Point(71, 25);
			this.pnlToData.Name = "pnlToData";
			this.pnlToData.Size = new System.Drawing.Size(708, 51);
			this.pnlToData.TabIndex = 2;
			// 
			// lblToData
			// 
			this.lblToData.AutoSize = true;
			this.lblToData.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblToData.Location = new System.Drawing.Point(7, 7);
			this.lblToData.Name = "lblToData";
			this.lblToData.Size = new System.Drawing.Size(18, 18);
			this.lblToData.TabIndex = 0;
			this.lblToData.Text = "*";
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTo.ForeColor = System.Drawing.Color.Gray;
			this.lblTo.Location = new System.Drawing.Point(38, 32);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(34, 17);
			this.lblTo.TabIndex = 1;
			this.lblTo.Text = "To:";
			// 
			// lblSummary
			// 
			this.lblSummary.AutoSize = true;
			this.lblSummary.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSummary.Location = new System.Drawing.Point(4, 4);
			this.lblSummary.Name = "lblSummary";
			this.lblSummary.Size = new System.Drawing.Size(88, 18);
			this.lblSummary.TabIndex = 0;
			this.lblSummary.Text = "Summary";
			// 
			// CalView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(SelriVel.Migration.Tools.Properties.Resources.back));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(782, 301);
			this.Controls.Add(this.pnlCalBack);
			this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CalView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calendar Detail Information";
			this.Load += new System.EventHandler(this.CalView_Load);
			this.pnlCalBack.ResumeLayout(false);
			this.pnlCalData.ResumeLayout(false);
			this.tblCal.ResumeLayout(false);
			this.pnlNoteData.ResumeLayout(false);
			this.pnlNoteData.PerformLayout();
			this.pnlNote.ResumeLayout(false);
			this.pnlNote.PerformLayout();
			this.pnlTimeZoneData.ResumeLayout(false);
			this.pnlTimeZoneData.PerformLayout();
			this.pnlTimeZone.ResumeLayout(false);
			this.pnlTimeZone.PerformLayout();
			this.pnlLocationData.ResumeLayout(false);
			this.pnlLocationData.PerformLayout();
			this.pnlLocation.ResumeLayout(false);
			this.pnlLocation.PerformLayout();
			this.pnlEndData.ResumeLayout(false);
			this.pnlEndData.PerformLayout();
			this.pnlEndTime.ResumeLayout(false);
			this.pnlEndTime.PerformLayout();
			this.pnlStartData.ResumeLayout(false);
			this.pnlStartData.PerformLayout();
			this.pnl.ResumeLayout(false);
			this.pnl.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.pnlLine1.ResumeLayout(false);
			this.pnlRec.ResumeLayout(false);
			this.pnlRec.PerformLayout();
			this.pnlRecData.ResumeLayout(false);
			this.pnlRecData.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlToData.ResumeLayout(false);
			this.pnlToData.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private void CalView_Load(object sender, System.EventArgs e)
		{
			// lblLine1 and lblLine2 are 2-pixel labels with a 3D border that act as horizontal
			// rules. The designer makes them 48 wide, so they are widened here: 782 at the
			// designer's client size.
			lblLine1.Width = pnlCalBack.Width;
			lblLine2.Width = pnlCalBack.Width;		
		}

		/// <summary>
		/// Each call overwrites all eight displayed values. pnlToData auto-scrolls, so a long
		/// recipient list in lblToData can be scrolled.
		/// </summary>
		public void assignValues(object p_obj)
		{
			try
			{						
				// An argument of another type throws at this cast, so no field changes. A failure
				// in a later getter leaves the fields set before it.
				CalendarTempProp calObj = (CalendarTempProp)p_obj;
				lblSummary.Text = calObj.StrSummary;
				lblToData.Text = calObj.StrTo;
				tbxStart.Text = calObj.StrStart;
				tbxEnd.Text = calObj.StrEnd;
				tbxLocation.Text = calObj.StrLocation;
				tbxTimeZone.Text = calObj.StrTimeZone;
				tbxRecurrence.Text = calObj.StrRecurrence;
				txtNote.Text = calObj.StrNote;							
			}
			catch (Exception ex)
			{
				m_objLogFile.Error("CalView -> assignValues() :: " + ex.Message);
				m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
			}								
		}				
    }	
}

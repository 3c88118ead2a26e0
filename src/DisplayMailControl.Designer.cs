namespace SelriVel.Migration.Tools
{
    partial class DisplayMailControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayMailControl));
            this.tblControlShowMail = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTreeView = new System.Windows.Forms.Panel();
            this.trvFolder = new System.Windows.Forms.TreeView();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.pnlBack = new System.Windows.Forms.Panel();
            this.splitContainerBody = new System.Windows.Forms.SplitContainer();
            this.tableLayoutGrid = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDgvHeader = new System.Windows.Forms.Panel();
            this.lblFolderHeader = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.pnlGridView = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.tblCalView = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.msgPrevMails = new PrinoVex.UIFramework.MSGPreview();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblDisplayMailHead = new System.Windows.Forms.Label();
            this.backWorkerContact = new System.ComponentModel.BackgroundWorker();
            this.tblControlShowMail.SuspendLayout();
            this.pnlTreeView.SuspendLayout();
            this.pnlBack.SuspendLayout();
            this.splitContainerBody.Panel1.SuspendLayout();
            this.splitContainerBody.Panel2.SuspendLayout();
            this.splitContainerBody.SuspendLayout();
            this.tableLayoutGrid.SuspendLayout();
            this.pnlDgvHeader.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.tblCalView.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblControlShowMail
            // 
            this.tblControlShowMail.AutoScroll = true;
            this.tblControlShowMail.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tblControlShowMail.ColumnCount = 2;
            this.tblControlShowMail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblControlShowMail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83F));
            this.tblControlShowMail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblControlShowMail.Controls.Add(this.pnlTreeView, 0, 1);
            this.tblControlShowMail.Controls.Add(this.pnlBack, 1, 1);
            this.tblControlShowMail.Controls.Add(this.pnlHead, 0, 0);
            this.tblControlShowMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblControlShowMail.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblControlShowMail.Location = new System.Drawing.Point(0, 0);
            this.tblControlShowMail.Margin = new System.Windows.Forms.Padding(0);
            this.tblControlShowMail.Name = "tblControlShowMail";
            this.tblControlShowMail.RowCount = 2;
            this.tblControlShowMail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tblControlShowMail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 96F));
            this.tblControlShowMail.Size = new System.Drawing.Size(883, 601);
            this.tblControlShowMail.TabIndex = 1;
            // 
            // pnlTreeView
            // 
            this.pnlTreeView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTreeView.Controls.Add(this.trvFolder);
            this.pnlTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTreeView.Location = new System.Drawing.Point(0, 24);
            this.pnlTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTreeView.Name = "pnlTreeView";
            this.pnlTreeView.Size = new System.Drawing.Size(150, 577);
            this.pnlTreeView.TabIndex = 0;
            // 
            // trvFolder
            // 
            this.trvFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFolder.Font = new System.Drawing.Font("Verdana", 9F);
            this.trvFolder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.trvFolder.FullRowSelect = true;
            this.trvFolder.ImageIndex = 0;
            this.trvFolder.ImageList = this.imageListTreeView;
            this.trvFolder.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.trvFolder.Indent = 19;
            this.trvFolder.ItemHeight = 20;
            this.trvFolder.LineColor = System.Drawing.Color.RoyalBlue;
            this.trvFolder.Location = new System.Drawing.Point(0, 0);
            this.trvFolder.Margin = new System.Windows.Forms.Padding(0);
            this.trvFolder.Name = "trvFolder";
            this.trvFolder.SelectedImageIndex = 10;
            this.trvFolder.Size = new System.Drawing.Size(150, 577);
            this.trvFolder.TabIndex = 0;
            this.trvFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFolder_AfterSelect);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "home-icon.ico");
            this.imageListTreeView.Images.SetKeyName(1, "Inbox.ico");
            this.imageListTreeView.Images.SetKeyName(2, "JunkEmail.ico");
            this.imageListTreeView.Images.SetKeyName(3, "Outbox.ico");
            this.imageListTreeView.Images.SetKeyName(4, "SentItems.ico");
            this.imageListTreeView.Images.SetKeyName(5, "DeletedItems.ico");
            this.imageListTreeView.Images.SetKeyName(6, "Drafts.ico");
            this.imageListTreeView.Images.SetKeyName(7, "notes.ico");
            this.imageListTreeView.Images.SetKeyName(8, "Folder2.ico");
            this.imageListTreeView.Images.SetKeyName(9, "SearchFolder.ico");
            this.imageListTreeView.Images.SetKeyName(10, "Open.ico");
            this.imageListTreeView.Images.SetKeyName(11, "cal.ico");
            this.imageListTreeView.Images.SetKeyName(12, "Tasks.ico");
            this.imageListTreeView.Images.SetKeyName(13, "contact.ico");
            // 
            // pnlBack
            // 
            this.pnlBack.AutoScroll = true;
            this.pnlBack.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.loading_preview;
            this.pnlBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBack.Controls.Add(this.splitContainerBody);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(155, 29);
            this.pnlBack.Margin = new System.Windows.Forms.Padding(5);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(723, 567);
            this.pnlBack.TabIndex = 3;
            // 
            // splitContainerBody
            // 
            this.splitContainerBody.BackColor = System.Drawing.Color.White;
            this.splitContainerBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBody.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBody.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerBody.Name = "splitContainerBody";
            this.splitContainerBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBody.Panel1
            // 
            this.splitContainerBody.Panel1.Controls.Add(this.tableLayoutGrid);
            // 
            // splitContainerBody.Panel2
            // 
            this.splitContainerBody.Panel2.BackColor = System.Drawing.Color.Gray;
            this.splitContainerBody.Panel2.Controls.Add(this.pnlBody);
            this.splitContainerBody.Panel2.Margin = new System.Windows.Forms.Padding(3);
            this.splitContainerBody.Size = new System.Drawing.Size(723, 567);
            this.splitContainerBody.SplitterDistance = 242;
            this.splitContainerBody.TabIndex = 1;
            this.splitContainerBody.Visible = false;
            // 
            // tableLayoutGrid
            // 
            this.tableLayoutGrid.ColumnCount = 1;
            this.tableLayoutGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutGrid.Controls.Add(this.pnlDgvHeader, 0, 0);
            this.tableLayoutGrid.Controls.Add(this.pnlGridView, 0, 1);
            this.tableLayoutGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutGrid.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutGrid.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutGrid.Name = "tableLayoutGrid";
            this.tableLayoutGrid.RowCount = 2;
            this.tableLayoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91F));
            this.tableLayoutGrid.Size = new System.Drawing.Size(723, 242);
            this.tableLayoutGrid.TabIndex = 0;
            // 
            // pnlDgvHeader
            // 
            this.pnlDgvHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlDgvHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDgvHeader.BackgroundImage")));
            this.pnlDgvHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDgvHeader.Controls.Add(this.lblFolderHeader);
            this.pnlDgvHeader.Controls.Add(this.lblCount);
            this.pnlDgvHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDgvHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlDgvHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDgvHeader.Name = "pnlDgvHeader";
            this.pnlDgvHeader.Size = new System.Drawing.Size(723, 21);
            this.pnlDgvHeader.TabIndex = 2;
            // 
            // lblFolderHeader
            // 
            this.lblFolderHeader.AutoSize = true;
            this.lblFolderHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblFolderHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFolderHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderHeader.ForeColor = System.Drawing.SystemColors.Window;
            this.lblFolderHeader.Location = new System.Drawing.Point(0, 0);
            this.lblFolderHeader.Name = "lblFolderHeader";
            this.lblFolderHeader.Size = new System.Drawing.Size(112, 18);
            this.lblFolderHeader.TabIndex = 0;
            this.lblFolderHeader.Text = "Folder Name";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.SystemColors.Window;
            this.lblCount.Location = new System.Drawing.Point(608, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(115, 18);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "Mail Count: 0";
            // 
            // pnlGridView
            // 
            this.pnlGridView.BackColor = System.Drawing.Color.Transparent;
            this.pnlGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridView.Location = new System.Drawing.Point(0, 21);
            this.pnlGridView.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGridView.Name = "pnlGridView";
            this.pnlGridView.Size = new System.Drawing.Size(723, 221);
            this.pnlGridView.TabIndex = 3;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.tblCalView);
            this.pnlBody.Controls.Add(this.msgPrevMails);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(723, 321);
            this.pnlBody.TabIndex = 2;
            // 
            // tblCalView
            // 
            this.tblCalView.BackColor = System.Drawing.Color.Transparent;
            this.tblCalView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tblCalView.ColumnCount = 1;
            this.tblCalView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblCalView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblCalView.Controls.Add(this.pnlCalendar, 0, 0);
            this.tblCalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCalView.Location = new System.Drawing.Point(0, 0);
            this.tblCalView.Margin = new System.Windows.Forms.Padding(0);
            this.tblCalView.Name = "tblCalView";
            this.tblCalView.RowCount = 1;
            this.tblCalView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblCalView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblCalView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tblCalView.Size = new System.Drawing.Size(723, 321);
            this.tblCalView.TabIndex = 2;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.BackColor = System.Drawing.Color.White;
            this.pnlCalendar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendar.Location = new System.Drawing.Point(0, 0);
            this.pnlCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new System.Drawing.Size(723, 321);
            this.pnlCalendar.TabIndex = 0;
            // 
            // msgPrevMails
            // 
            this.msgPrevMails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.msgPrevMails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgPrevMails.Location = new System.Drawing.Point(0, 0);
            this.msgPrevMails.Margin = new System.Windows.Forms.Padding(0);
            this.msgPrevMails.Name = "msgPrevMails";
            this.msgPrevMails.Size = new System.Drawing.Size(723, 321);
            this.msgPrevMails.TabIndex = 1;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.Transparent;
            this.pnlHead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHead.BackgroundImage")));
            this.pnlHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tblControlShowMail.SetColumnSpan(this.pnlHead, 2);
            this.pnlHead.Controls.Add(this.lblDisplayMailHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(883, 24);
            this.pnlHead.TabIndex = 2;
            // 
            // lblDisplayMailHead
            // 
            this.lblDisplayMailHead.AutoSize = true;
            this.lblDisplayMailHead.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayMailHead.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayMailHead.ForeColor = System.Drawing.Color.White;
            this.lblDisplayMailHead.Location = new System.Drawing.Point(4, 4);
            this.lblDisplayMailHead.Name = "lblDisplayMailHead";
            this.lblDisplayMailHead.Size = new System.Drawing.Size(69, 17);
            this.lblDisplayMailHead.TabIndex = 0;
            this.lblDisplayMailHead.Text = "Step 1: ";
            // 
            // backWorkerContact
            // 
            this.backWorkerContact.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backWorkerContact_DoWork);
            // 
            // DisplayMailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblControlShowMail);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DisplayMailControl";
            this.Size = new System.Drawing.Size(883, 601);
            this.Load += new System.EventHandler(this.DisplayMailControl_Load);
            this.tblControlShowMail.ResumeLayout(false);
            this.pnlTreeView.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            this.splitContainerBody.Panel1.ResumeLayout(false);
            this.splitContainerBody.Panel2.ResumeLayout(false);
            this.splitContainerBody.ResumeLayout(false);
            this.tableLayoutGrid.ResumeLayout(false);
            this.pnlDgvHeader.ResumeLayout(false);
            this.pnlDgvHeader.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.tblCalView.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblControlShowMail;
        private System.Windows.Forms.Panel pnlTreeView;
        private System.Windows.Forms.TreeView trvFolder;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Label lblDisplayMailHead;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.Panel pnlBack;
        private System.ComponentModel.BackgroundWorker backWorkerContact;
        private System.Windows.Forms.SplitContainer splitContainerBody;
        private System.Windows.Forms.TableLayoutPanel tableLayoutGrid;
        private System.Windows.Forms.Panel pnlGridView;
        private System.Windows.Forms.Panel pnlDgvHeader;
        private System.Windows.Forms.Label lblFolderHeader;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.TableLayoutPanel tblCalView;
        private System.Windows.Forms.Panel pnlCalendar;
        private PrinoVex.UIFramework.MSGPreview msgPrevMails;
    }
}

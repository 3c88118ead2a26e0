/*
 * Main window of a desktop viewer for .olm mailbox files. It swaps the content of pnlMain between
 * a welcome screen, a list of earlier scans and a mail display control, and enables or disables
 * the toolbar and menu items to match. Opening a file starts backWorker, which runs
 * OLMManager.AddOLMToDatabase on a worker thread while a modal Processing dialog blocks the UI.
 * The importer's callbacks are marshalled back to the UI thread with Invoke, build the folder tree
 * and store contacts, tasks and calendar items. State is shared through the static Message class
 * and this class's static flags, and the Home button resets that state before the next scan.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using PrinoVex.Gadgets;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// This class called when application start and display various controls
    /// and allow user having a very friendly environment for file reading purpose.
    /// </summary>
    public class formMain : Form
    {
        #region Global Declaration
        /// <summary>
        /// Shared static logger; other handlers in this class reach it as formMain.m_objLogFile,
        /// and every catch block writes the message and then the stack trace to it.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("OLM Main Form");
        /// <summary>
        /// Path chosen in the open dialog; set on the UI thread before RunWorkerAsync and read by
        /// backWorker_DoWork on the worker thread.
        /// </summary>
        string m_strFileName;
        
        /// <summary>
        /// Created and started in backWorker_DoWork and stopped in f_objAddToDB_CompletionEvent, so
        /// it measures the whole import from zip read to completion callback.
        /// </summary>
        Stopwatch m_objStopWatch;
        /// <summary>
        /// Elapsed minutes cut to one decimal place, later saved with the file record as text such
        /// as "2.3 Min".
        /// </summary>
        string m_strScanTime;  
        public static bool IsFirstNode = false;
        /// <summary>
        /// True while no DisplayMailControl exists for the current scan; loadDisplayMailControl
        /// clears it and toolStripHome_Click sets it back, so each import callback creates the
        /// display control at most once per scan.
        /// </summary>
        public static bool bLoadDisplayCntrlOnce = true;
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Container disposed in Dispose; of the designer components here, only timer1 is added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        /// <summary>
        /// Hidden by the designer, so enabling it in the constructor does not make it visible on
        /// its own.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem activateProductToolStripMenuItem;
        private System.Windows.Forms.PictureBox pboxHeader;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripHome;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripOpen;
        private System.Windows.Forms.ToolStripButton toolStripSupport;
        private System.Windows.Forms.ToolStripButton toolStripHelp;
        private System.Windows.Forms.ToolStripButton toolStripExit;
        /// <summary>
        /// Only DoWork is wired; progress and completion reach the form through the
        /// AddOLMToDatabase events subscribed in backWorker_DoWork, not through the worker's own
        /// events.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backWorker;
        private System.Windows.Forms.StatusStrip statusStripMail;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatuslblName;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgBar;
        /// <summary>
        /// Docked fill host whose single child is replaced by the welcome, scanned-file or mail
        /// display control.
        /// </summary>
        internal System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripHistory;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripBuy;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, for example when the
            // constructor failed before it; the check avoids a NullReferenceException during
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSupport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBuy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExit = new System.Windows.Forms.ToolStripButton();
            this.backWorker = new System.ComponentModel.BackgroundWorker();
            this.statusStripMail = new System.Windows.Forms.StatusStrip();
            this.toolStripProgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatuslblName = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pboxHeader = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStripMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(982, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(42, 21);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::SelriVel.Migration.Tools.Properties.Resources.Open;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::SelriVel.Migration.Tools.Properties.Resources.Exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsToolStripMenuItem,
            this.activateProductToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(50, 21);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = global::SelriVel.Migration.Tools.Properties.Resources.m_about;
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // activateProductToolStripMenuItem
            // 
            this.activateProductToolStripMenuItem.Image = global::SelriVel.Migration.Tools.Properties.Resources.m_activate;
            this.activateProductToolStripMenuItem.Name = "activateProductToolStripMenuItem";
            this.activateProductToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.activateProductToolStripMenuItem.Text = "Activate Product";
            this.activateProductToolStripMenuItem.Visible = false;
            this.activateProductToolStripMenuItem.Click += new System.EventHandler(this.activateProductToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripHome,
            this.toolStripSeparator1,
            this.toolStripOpen,
            this.toolStripSeparator2,
            this.toolStripHistory,
            this.toolStripSeparator4,
            this.toolStripSupport,
            this.toolStripSeparator6,
            this.toolStripBuy,
            this.toolStripSeparator3,
            this.toolStripHelp,
            this.toolStripSeparator5,
            this.toolStripExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 123);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(982, 40);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripHome
            // 
            this.toolStripHome.Image = global::SelriVel.Migration.Tools.Properties.Resources.home1;
            this.toolStripHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripHome.Name = "toolStripHome";
            this.toolStripHome.Size = new System.Drawing.Size(52, 37);
            this.toolStripHome.Text = "Home";
            this.toolStripHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripHome.Click += new System.EventHandler(this.toolStripHome_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripOpen
            // 
            this.toolStripOpen.BackColor = System.Drawing.Color.Transparent;
            this.toolStripOpen.Image = global::SelriVel.Migration.Tools.Properties.Resources.Open;
            this.toolStripOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripOpen.Name = "toolStripOpen";
            this.toolStripOpen.Size = new System.Drawing.Size(49, 37);
            this.toolStripOpen.Text = "Open";
            this.toolStripOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripOpen.Click += new System.EventHandler(this.toolStripOpen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripHistory
            // 
            this.toolStripHistory.BackColor = System.Drawing.Color.Transparent;
            this.toolStripHistory.Image = global::SelriVel.Migration.Tools.Properties.Resources.scanfile;
            this.toolStripHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripHistory.Name = "toolStripHistory";
            this.toolStripHistory.Size = new System.Drawing.Size(62, 37);
            this.toolStripHistory.Text = "History";
            this.toolStripHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripHistory.Click += new System.EventHandler(this.toolStripScannedFile_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripSupport
            // 
            this.toolStripSupport.Image = global::SelriVel.Migration.Tools.Properties.Resources.m_suport;
            this.toolStripSupport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSupport.Name = "toolStripSupport";
            this.toolStripSupport.Size = new System.Drawing.Size(70, 37);
            this.toolStripSupport.Text = "Support";
            this.toolStripSupport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSupport.Click += new System.EventHandler(this.toolStripSupport_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripBuy
            // 
            this.toolStripBuy.BackColor = System.Drawing.Color.Transparent;
            this.toolStripBuy.Image = global::SelriVel.Migration.Tools.Properties.Resources.buy;
            this.toolStripBuy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBuy.Name = "toolStripBuy";
            this.toolStripBuy.Size = new System.Drawing.Size(39, 37);
            this.toolStripBuy.Text = "Buy";
            this.toolStripBuy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBuy.Visible = false;
            this.toolStripBuy.Click += new System.EventHandler(this.toolStripBuy_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripHelp
            // 
            this.toolStripHelp.Image = global::SelriVel.Migration.Tools.Properties.Resources.HELP;
            this.toolStripHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripHelp.Name = "toolStripHelp";
            this.toolStripHelp.Size = new System.Drawing.Size(42, 37);
            this.toolStripHelp.Text = "Help";
            this.toolStripHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripHelp.Click += new System.EventHandler(this.toolStripHelp_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripExit
            // 
            this.toolStripExit.Image = global::SelriVel.Migration.Tools.Properties.Resources.Exit;
            this.toolStripExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExit.Name = "toolStripExit";
            this.toolStripExit.Size = new System.Drawing.Size(39, 37);
            this.toolStripExit.Text = "Exit";
            this.toolStripExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripExit.Click += new System.EventHandler(this.toolStripExit_Click);
            // 
            // backWorker
            // 
            this.backWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backWorker_DoWork);
            // 
            // statusStripMail
            // 
            this.statusStripMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgBar,
            this.toolStripStatuslblName});
            this.statusStripMail.Location = new System.Drawing.Point(0, 533);
            this.statusStripMail.Name = "statusStripMail";
            this.statusStripMail.Size = new System.Drawing.Size(982, 22);
            this.statusStripMail.TabIndex = 4;
            this.statusStripMail.Text = "statusStrip1";
            // 
            // toolStripProgBar
            // 
            this.toolStripProgBar.Name = "toolStripProgBar";
            this.toolStripProgBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.toolStripProgBar.Visible = false;
            // 
            // toolStripStatuslblName
            // 
            this.toolStripStatuslblName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatuslblName.Name = "toolStripStatuslblName";
            this.toolStripStatuslblName.Size = new System.Drawing.Size(0, 17);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMain.Location = new System.Drawing.Point(0, 163);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(982, 370);
            this.pnlMain.TabIndex = 5;
            // 
            // pboxHeader
            // 
            this.pboxHeader.BackColor = System.Drawing.Color.Transparent;
            this.pboxHeader.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.HeaderOlmViewer;
            this.pboxHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pboxHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pboxHeader.Location = new System.Drawing.Point(0, 25);
            this.pboxHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pboxHeader.Name = "pboxHeader";
            this.pboxHeader.Size = new System.Drawing.Size(982, 98);
            this.pboxHeader.TabIndex = 1;
            this.pboxHeader.TabStop = false;
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 555);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.statusStripMail);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pboxHeader);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OLMViewer";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStripMail.ResumeLayout(false);
            this.statusStripMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxHeader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// This is Constructor of formMain class.
        /// </summary>
        public formMain()
        {
            // Empty rather than null, so string use before a file is chosen does not throw.
            m_strFileName = String.Empty;
            m_strScanTime = String.Empty;
            try
            {
                //Following Lines Initialize the Splash screen
                Splash objSplash = new Splash();
                // The splash is shown and the constructor thread sleeps for five seconds, so the
                // main form is not even built until the splash closes.
                objSplash.Show();//Instantiate and show the splash screen.
                System.Threading.Thread.Sleep(5000);
                objSplash.Close();

                // Controls must exist before the next lines set the title and the toolStripBuy and
                // activate-menu states.
                InitializeComponent();
                log4net.Config.XmlConfigurator.Configure();
                // Passing true is forwarded to Util.CheckPrerequisite as its CheckOnce argument.
                checkPrerequisite(true);
                // Both branches set the same title; only the enabled state of the buy button and
                // activate menu differs, off for the full version and on otherwise.
                if (Util.IsFullVersion())
                {
                    this.Text = Message.StrAppTitle;
                    toolStripBuy.Enabled = false;
                    activateProductToolStripMenuItem.Enabled = false;
                }
                else
                {
                    this.Text = Message.StrAppTitle;
                    toolStripBuy.Enabled = true;
                    activateProductToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including in the splash or the prerequisite check, is logged
                // and the form is still returned to the caller.
                m_objLogFile.Error("formMain -> formMain()[Constructor] :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion

        #region Form events

        /// <summary>
        /// This form load event
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler is attached on load; backWorker_DoWork raises this event when the
                // chosen file turns out to be scanned already.
                onLoadCntrl += new OnloadControl(formMain_onLoadCntrl);
                pnlMain.Controls.Clear();
                // The form is sized and placed to fill the primary screen's working area, so the
                // designer's 982x555 size is only a starting value.
                this.Size = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size;
                this.Location = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Location;
                // Publishes this form through Message so code outside this class can reach it.
                Message.objMailForm = this;
                generateWelcomeScreen();
                // Home stays disabled while the welcome screen is showing; other screens enable
                // it.
                toolStripHome.Enabled = false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("formMain Class -> formMain_Load() " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        
        /// <summary>
        /// This event calls when the selected file is found already scanned.
        /// </summary>
        private void formMain_onLoadCntrl()
        {
            try
            {
                // Raised from backWorker_DoWork on the worker thread, so the call re-enters itself
                // on the UI thread through Invoke and the else branch does the UI work.
                if (this.InvokeRequired)
                {
                    this.Invoke(new OnloadControl(formMain_onLoadCntrl));
                }
                else
                {
                    // Undoes the scanning state set in openOLMFileDialog, then leaves Open and
                    // History disabled because the scanned-file list is about to be shown.
                    toolStripProgBar.Visible = false;
                    toolStripStatuslblName.Visible = false;
                    menuStrip1.Enabled = true;
                    toolStrip1.Enabled = true;
                    toolStripHome.Enabled = true;
                    toolStripOpen.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    toolStripHistory.Enabled = false;
                    loadScannedFileControl();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("formMain Class -> formMain_onLoadCntrl() [event]" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// form closing event
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Answering No cancels the close; any other result lets the form close and goes on
                // to the process lookup below.
                if (DialogResult.No == Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Are you sure, you want to close the application?", Choice.YESNO, IconType.INFORMATION))
                {
                     e.Cancel = true;
                    return;
                }
                // The executing assembly's short name is passed to Util.FindAndKillProcess as the
                // process name to look for.
                string strName = Assembly.GetExecutingAssembly().GetName().Name; //Application Name.
                Util.FindAndKillProcess(strName);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("formMain Class -> formMain_FormClosing() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion

        #region Control events

        /// <summary>
        /// This event called when Open Menu is selected from the File.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike toolStripOpen_Click, the menu path does not disable the toolbar and menu
            // first; openOLMFileDialog sets both states itself once a file is chosen.
            openOLMFileDialog();
        }

        /// <summary>
        /// This event called when EXIT Menu is selected from the File.
        /// Use this function to close an application form.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the confirmation prompt in formMain_FormClosing still
            // applies.
            Close();
        }

        /// <summary>
        /// This event called when About Us Menu is selected from the Help.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.ShowAboutUs(Message.StrAppName, Message.StrAppVersion, Message.StrWeb);
        }

        /// <summary>
        /// This event called when Activate Product Menu is selected from the Help.
        /// </summary>
        private void activateProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.ActivateProduct(Message.StrAppName);
        }

        /// <summary>
        /// This event called when Buy image button is clicked.
        /// </summary>
        private void toolStripBuy_Click(object sender, EventArgs e)
        {
            // Starts an external process with the vendor page as its argument; there is no try
            // block here, so a failed start is not logged.
            Process.Start("IExplore.exe", "http://www.vendor.example");
        }

        /// <summary>
        /// This event called when Home image button is clicked.
        /// </summary>
        private void toolStripHome_Click(object sender, EventArgs e)
        {
            // Besides showing the welcome screen, this resets every per-scan flag in Message and
            // bLoadDisplayCntrlOnce, so the next import creates the display control again and
            // resolves the contact, task and calendar folders anew.
            generateWelcomeScreen();
            toolStripStatuslblName.Visible = false;
            toolStripHome.Enabled = false;
            toolStripHistory.Enabled = true;
            toolStripOpen.Enabled = true;
            openToolStripMenuItem.Enabled = true;
            // After a scan completes, Open and History stay disabled until this handler runs, so
            // returning Home is the way to start another scan.
            Message.bFileScanComplete = false;
            Message.bLoadTaskView = false;
            Message.bLoadContactView = false;
            Message.bContactScanOnce = true;
            Message.bTaskScanOnce = true;
            Message.bCalendarScanOnce = true;
            Message.bIsCopyDone = false;
            formMain.bLoadDisplayCntrlOnce = true;
            Message.StrComeFrom = String.Empty;
        }

        /// <summary>
        /// This event called when  Open Image button is clicked.
        /// </summary>
        private void toolStripOpen_Click(object sender, EventArgs e)
        {
            // Both bars are disabled before the dialog opens; openOLMFileDialog enables them again
            // if the user cancels.
            toolStrip1.Enabled = false;
            menuStrip1.Enabled = false;
            openOLMFileDialog();
        }


        /// <summary>
        /// This event called when Scanned History Image button is clicked.
        /// </summary>
        private void toolStripScannedFile_Click(object sender, EventArgs e)
        {
            // Shows the list of earlier scans and disables Open and History, leaving Home as the
            // way back.
            loadScannedFileControl();
            toolStripHome.Enabled = true;
            toolStripOpen.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            toolStripHistory.Enabled = false;
        }

        /// <summary>
        /// This event called when Support Image button is clicked.
        /// </summary>
        private void toolStripSupport_Click(object sender, EventArgs e)
        {
            // Opens an external support page; like the Buy button, this call is not inside a try
            // block.
            System.Diagnostics.Process.Start("IExplore.exe", "http://messenger.providesupport.com/messenger/SUPPORT_ACCOUNT_ID.html");
        }

        /// <summary>
        /// This event called when Help Image button is clicked.
        /// </summary>
        private void toolStripHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file is expected beside the executable, in Application.StartupPath; a
                // failed start is caught and logged.
                string strHelpPath = Path.Combine(Application.StartupPath, "Help.pdf");
                System.Diagnostics.Process.Start("IExplore.exe", strHelpPath);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("formMain Class -> toolStripHelp_Click() " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This event called when Exit Image button is clicked.
        /// </summary>
        private void toolStripExit_Click(object sender, EventArgs e)
        {
            // Same path as the Exit menu item, so the close confirmation still applies.
            Close();
        }
        #endregion

        #region functions
        /// <summary>
        /// This function is used to check prequisite.
        /// </summary>
        /// <param name="CheckOnce"></param>
        private void checkPrerequisite(bool CheckOnce)
        {
            try
            {
                // Only file-system access is requested; the check itself is done by
                // Util.CheckPrerequisite.
                Requisite objReq = new Requisite();
                objReq.AccessToFileSystem = true;
                Util.CheckPrerequisite(objReq, CheckOnce);
                // Processes pending window messages so the UI can repaint after the check.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("formMain Class -> checkPrerequisite() " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }

        }

        /// <summary>
        /// This function is used to generate welcome screen.
        /// </summary>
        public void generateWelcomeScreen()
        {
            // Disposing Controls[0] also removes it from pnlMain.Controls, so the while loop above
            // ends once the panel is empty and the old screen's resources are released.
            try
            {
                while (pnlMain.Controls.Count > 0) pnlMain.Controls[0].Dispose();
                PrinoVex.UIFramework.WelCome objWelcomeCntrl = new PrinoVex.UIFramework.WelCome();
                objWelcomeCntrl.FirstLink = "Scan Mac Outlook File";
                objWelcomeCntrl.FirstLinkText = "Start scanning Mac Outlook File for reading mails.";
                objWelcomeCntrl.SecondLink = "Help";
                objWelcomeCntrl.SecondLinkText = "Read about Prinovex OLM Viewer tool and its usage.";
                objWelcomeCntrl.Dock = System.Windows.Forms.DockStyle.Fill;
                // The help link opens an external help page and the product link starts the
                // file-open flow, both through the handlers below.
                objWelcomeCntrl.SendHelpLinkEvent += new PrinoVex.UIFramework.WelCome.SendEventHandler(f_objWelcomeCntrl_SendHelpLinkEvent);
                objWelcomeCntrl.SendProductLinkEvent += new PrinoVex.UIFramework.WelCome.SendEventHandler(f_objWelcomeCntrl_SendProductLinkEvent);
                pnlMain.Controls.Add(objWelcomeCntrl);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("formMain Class -> generateWelcomeScreen() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This function is used to generate Product link.
        /// </summary>
        private void f_objWelcomeCntrl_SendProductLinkEvent(object sender, PrinoVex.UIFramework.LinkEventArgs e)
        {
            try
            {
                // Message.bFileScanning is set in openOLMFileDialog and cleared on completion or
                // on an already-scanned file, so a second scan cannot be started while one is
                // running.
                if (!Message.bFileScanning)
                {
                    openOLMFileDialog();
                }
                else
                {
                    Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "File scanning is in progress.", Choice.OK, IconType.INFORMATION);
                }
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> f_objWelcomeCntrl_SendProductLinkEvent() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This function is used to generate help link.
        /// </summary>
        private void f_objWelcomeCntrl_SendHelpLinkEvent(object sender, PrinoVex.UIFramework.LinkEventArgs e)
        {
            try
            {
                // Starts an external process for the online help page; failures are caught and
                // logged.
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.product-help.example/");

            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> f_objWelcomeCntrl_SendHelpLinkEvent() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion
      
        #region Data base Scanning
        /// <summary>
        /// This function is used to open Mac Outlook File.
        /// </summary>
        public void openOLMFileDialog()
        {
            // Single .olm file selection; DefaultExt and Filter restrict the dialog to that
            // extension.
            OpenFileDialog dlgOpen = new OpenFileDialog();
            try
            {
                dlgOpen.Multiselect = false;
                dlgOpen.DefaultExt = "*.olm";
                dlgOpen.FileName = string.Empty;
                dlgOpen.Filter = "olm Files (*.olm)|*.olm";
               
                // Cancelling restores the toolbar and menu that toolStripOpen_Click disabled, and
                // nothing else changes.
                if (dlgOpen.ShowDialog() == DialogResult.Cancel)
                {
                    toolStripOpen.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    toolStrip1.Enabled = true;
                    menuStrip1.Enabled = true;
                    return;
                }
                // Set before the worker starts so the welcome link refuses a second scan while
                // this one is running.
                Message.bFileScanning = true;
                toolStripOpen.Enabled = false;
                openToolStripMenuItem.Enabled = false;
                // Kept in the field for the worker and in Message.StrFileName for the completion
                // handler, which uses it to look up the file's database row.
                m_strFileName = dlgOpen.FileName;
                Message.StrFileName = m_strFileName;
                toolStrip1.Enabled = false;
                menuStrip1.Enabled = false;
                toolStripProgBar.Visible = true;
                toolStripStatuslblName.Visible = true;
                toolStripStatuslblName.Text = "Scanning is in Progress";

                // Marks this scan as new until completion or the already-scanned branch clears the
                // flag.
                Message.bFirstTime = true;

                // RunWorkerAsync throws InvalidOperationException if the worker is still busy;
                // such an exception lands in the catch below and is logged.
                backWorker.RunWorkerAsync();
                // showProcess blocks in a modal dialog until f_objAddToDB_CompletionEvent disposes
                // it, so this method does not return while the scan runs.
                showProcess();
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> openOLMFileDialog() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This function open the processing screen for Scanning data.
        /// </summary>
        public void showProcess()
        {
            try
            {
                    // Cleared before every scan; the already-scanned branch of backWorker_DoWork
                    // sets it to true.
                    Message.bIsCopyDone = false;
                    Processing objProg = new Processing();
                    // Stored in Message so the completion handler, running later on the UI thread,
                    // can dispose the dialog and end ShowDialog.
                    Message.ObjProcessing = objProg;

                    // The dialog is owned by this form and modal, but the import callbacks can
                    // still update the form because they arrive through Invoke.
                    objProg.ShowDialog(this);
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> showProcess() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This function Load control DisplayMailControl.
        /// </summary>

        public void loadDisplayMailControl()
        {
            try
            {
                    while (pnlMain.Controls.Count > 0) pnlMain.Controls[0].Dispose();
                    // The new control is published in Message.f_objDisplayControl so that the
                    // import callbacks can add tree nodes to it.
                    DisplayMailControl objDisplayMailController = new DisplayMailControl();
                    objDisplayMailController.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(objDisplayMailController);
                    Message.f_objDisplayControl = objDisplayMailController;
                    // Cleared so that later callbacks in the same scan reuse this control instead
                    // of replacing it.
                    formMain.bLoadDisplayCntrlOnce = false;
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> loadDisplayMailControl() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This function is used to Load Scanned File Control.
        /// </summary>
        public void loadScannedFileControl()
        {
            try
            {
                while (pnlMain.Controls.Count > 0) pnlMain.Controls[0].Dispose();
                // Shown after an already-scanned file is detected and from the History button.
                ScannedFileCtrl objScannedFileCtrl = new ScannedFileCtrl();
                objScannedFileCtrl.Dock = DockStyle.Fill;
                pnlMain.Controls.Add(objScannedFileCtrl);
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> loadScannedFileControl() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

       #endregion

        #region BackgroundWorker
        /// <summary>
        /// Background Worker event to call Do_Work
        /// </summary>
     
        private void backWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Stays false if an exception is thrown, so the already-scanned branch is then
            // skipped.
            bool blnIsExist = false;
            try
            {
                
                // Runs on the worker thread; each importer callback subscribed below may fire on
                // that thread, which is why most handlers check InvokeRequired.
                OLMManager.AddOLMToDatabase objAdd2DB = new OLMManager.AddOLMToDatabase();
                // Published through Message for code outside this method.
                Message.f_objAddToDb = objAdd2DB;
                objAdd2DB.CompletionEvent += new OLMManager.AddOLMToDatabase.OnCompletion(f_objAddToDB_CompletionEvent);
                objAdd2DB.createTreeView += new OLMManager.AddOLMToDatabase.OnCreateTreeView(f_objAddToDB_createTreeView);
                objAdd2DB.raiseFileId += new OLMManager.AddOLMToDatabase.onFetchingFileId(f_objAddToDB_raiseFileId);
                objAdd2DB.CalendarComplition += new OLMManager.AddOLMToDatabase.OnCalendarComplition(f_objAddToDB_CalendarComplition);
                objAdd2DB.TaskComplition += new OLMManager.AddOLMToDatabase.OnTaskComplition(f_objAddToDB_TaskComplition);
                objAdd2DB.ContactComplition += new OLMManager.AddOLMToDatabase.OnContactComplition(f_objAddToDB_ContactComplition);

                // Started just before the zip read, so the saved scan time covers the full import.
                m_objStopWatch = new Stopwatch();
                m_objStopWatch.Start();
                // A true result means the file was scanned before; the alert text below shows
                // that. Otherwise completion is reported later through CompletionEvent.
                blnIsExist = objAdd2DB.callReadZipFile(m_strFileName, "");
                if (blnIsExist)
                {
                    Message.bFirstTime = false;
                    Message.bIsCopyDone = true;
                    Message.bFileScanning = false;
                    // This alert is raised from the worker thread, before the scanned-file list is
                    // shown through onLoadCntrl.
                    Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "File is already scanned.", Choice.OK, IconType.INFORMATION);
                    // The null check skips the call if no handler is attached; formMain_Load
                    // attaches formMain_onLoadCntrl, which marshals itself onto the UI thread.
                    if (onLoadCntrl != null)
                        onLoadCntrl();
                }
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> backWorker_DoWork() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This event callback from addOlmDataBase
        /// </summary>
        private void f_objAddToDB_ContactComplition(object p_obj)
        {
            int intFolderId;
            OLMManager.AddOLMToDatabase objAdd2DB;
            DisplayMailControl objDisplayCtrl;
            try
            {
                // Called from the importer, possibly on the worker thread; Invoke re-runs this
                // method on the UI thread with the same item and waits for it.
                if (this.InvokeRequired)
                {
                    OnContactComplition objContactComp = new OnContactComplition(f_objAddToDB_ContactComplition);
                    this.Invoke(objContactComp, new object[] { p_obj });
                }
                else
                {
                    // The cached contact folder id from an earlier call is used unless this is the
                    // first contact of the scan.
                    intFolderId = Message.IntContactFolderId;
                    objAdd2DB = new OLMManager.AddOLMToDatabase();
                    // The first callback of any kind in a scan creates the display control that
                    // the createTreeView call below needs.
                    if (formMain.bLoadDisplayCntrlOnce == true)
                    {
                        loadDisplayMailControl();
                    }
                    // Only the first contact of a scan looks up or creates the contact folder and
                    // adds its tree node; toolStripHome_Click sets the flag back.
                    if (Message.bContactScanOnce == true)
                    {
                        Message.bContactScanOnce = false;
                        intFolderId = objAdd2DB.fetchFolderIdFromPath(Message.StrContact, Message.IntFileId);
                        Message.IntContactFolderId = intFolderId;
                        // A lookup result of zero or less is treated as folder not found, so the
                        // folder is inserted and looked up again to get its new id.
                        if (intFolderId <= 0)
                        {
                            objAdd2DB.callInsertFolderInfo(Message.StrContact, Message.StrContact, Message.IntFileId);
                            intFolderId = objAdd2DB.fetchFolderIdFromPath(Message.StrContact, Message.IntFileId);
                            Message.IntContactFolderId = intFolderId;
                        }
                        objDisplayCtrl = Message.f_objDisplayControl;
                        objDisplayCtrl.createTreeView(Message.StrContact);
                    }
                    // Every contact, including the first, is stored under the resolved folder id
                    // and the current Message.IntFileId, which f_objAddToDB_raiseFileId sets.
                    objAdd2DB.callAddContactToDB(p_obj, Message.IntFileId.ToString(), intFolderId);
                }
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> f_objAddToDB_ContactComplition() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// This event callback for task complition from addOlmDataBase
        /// </summary>
        private void f_objAddToDB_TaskComplition(object p_obj)
        {
            int intFolderId;
            OLMManager.AddOLMToDatabase objAdd2DB;
            DisplayMailControl objDisplayCtrl;
            try
            {
                // Same pattern as the contact handler: marshal to the UI thread, then handle the
                // task there.
                if (this.InvokeRequired)
                {
                    OnTaskComplition objTaskCom = new OnTaskComplition(f_objAddToDB_TaskComplition);
                    this.Invoke(objTaskCom, new object[] { p_obj });
                }
                else
                {
                    // The task folder id is cached in Message.IntFolderId and is only resolved
                    // again while bTaskScanOnce is still true.
                    intFolderId = Message.IntFolderId;
                    objAdd2DB = new OLMManager.AddOLMToDatabase();
                    if (formMain.bLoadDisplayCntrlOnce == true)
                    {
                        loadDisplayMailControl();
                    }
                    // The first task of a scan looks up the task folder, inserts it if the lookup
                    // gives zero or less, and adds its tree node.
                    if (Message.bTaskScanOnce == true)
                    {
                        Message.bTaskScanOnce = false;
                        intFolderId = objAdd2DB.fetchFolderIdFromPath(Message.StrTask, Message.IntFileId);
                        Message.IntFolderId = intFolderId;
                        if (intFolderId <= 0)
                        {
                            objAdd2DB.callInsertFolderInfo(Message.StrTask, Message.StrTask, Message.IntFileId);
                            intFolderId = objAdd2DB.fetchFolderIdFromPath(Message.StrTask, Message.IntFileId);
                            Message.IntFolderId = intFolderId;
                        }
                        objDisplayCtrl = Message.f_objDisplayControl;
                        objDisplayCtrl.createTreeView(Message.StrTask);
                    }
                    // Each task is stored under the resolved folder id and the current file id.
                    objAdd2DB.callAddTaskToDB(p_obj, Message.IntFileId.ToString(), intFolderId);
                }
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> f_objAddToDB_TaskComplition() ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// This event callback for calendar complete the process
        /// </summary>
        private void f_objAddToDB_CalendarComplition(object p_obj)
        {
            int intFolderId;
            OLMManager.AddOLMToDatabase objAdd2DB;
            OLMManager.CalFields objCalField;
            DisplayMailControl objDisplayCtrl;
            ItemInfo objItemInfo;
            // No try block here, so an exception in this handler is not logged by this method.
            if (this.InvokeRequired)
            {
                OnCalendarComplition objCalComp = new OnCalendarComplition(f_objAddToDB_CalendarComplition);
                this.Invoke(objCalComp, new object[] { p_obj });
            }
            else
            {
                // Calendar items cache their folder id in Message.IntFolderId, the same field the
                // task handler uses.
                intFolderId = Message.IntFolderId;
                objAdd2DB = new OLMManager.AddOLMToDatabase();
                objCalField = new OLMManager.CalFields();
                DateTime dtStart = DateTime.Now;
                DateTime dtEnd = DateTime.Now;
                if (formMain.bLoadDisplayCntrlOnce == true)
                {
                    loadDisplayMailControl();
                }
                // The first calendar item of a scan resolves or creates the calendar folder and
                // adds its tree node before any item is stored.
                if (Message.bCalendarScanOnce == true)
                {

                    intFolderId = objAdd2DB.fetchFolderIdFromPath(Message.StrCal, Message.IntFileId);
                    Message.IntFolderId = intFolderId;
                    Message.bCalendarScanOnce = false;
                    if (intFolderId <= 0)
                    {
                        objAdd2DB.callInsertFolderInfo(Message.StrCal, Message.StrCal, Message.IntFileId);
                        intFolderId = objAdd2DB.fetchFolderIdFromPath(Message.StrCal, Message.IntFileId);
                        Message.IntFolderId = intFolderId;
                    }
                    objDisplayCtrl = Message.f_objDisplayControl;
                    objDisplayCtrl.createTreeView(Message.StrCal);
                }
                // The stored item's fields come back as strings and are turned into an ItemInfo
                // for Message.ObjLst.
                objCalField = objAdd2DB.callAddCalendarToDB(p_obj, Message.IntFileId.ToString(), intFolderId);
                objItemInfo = new ItemInfo();
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read.
                objItemInfo.StartTime = Convert.ToDateTime(objCalField.m_StrStart);
                objItemInfo.EndTime = Convert.ToDateTime(objCalField.m_StrEnd);
                objItemInfo.Text = objCalField.m_StrText;
                // Each stored calendar item is appended to Message.ObjLst.
                Message.ObjLst.Add(objItemInfo);
            }
        }

        /// <summary>
        /// This event callback for attaching fileid with main form to global variable
        /// </summary>
        private void f_objAddToDB_raiseFileId(object p_obj)
        {
            // Not marshalled; it only writes a static int, which later item callbacks read as the
            // id of the file being imported.
            try
            {
                // The value is parsed from its string form, so an argument of 42 or "42" both give
                // 42; text that is not an integer is logged and Message.IntFileId keeps its old
                // value.
                Message.IntFileId = int.Parse(p_obj.ToString());
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> f_objAddToDB_raiseFileId() [event]" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This event callback to create treeview
        /// </summary>
        private void f_objAddToDB_createTreeView(object p_obj)
        {
            try
            {
                DisplayMailControl objDisplayCtrl;

                // Folder callbacks arrive from the importer thread; Invoke re-runs this method on
                // the UI thread with the same argument.
                if (this.InvokeRequired)
                {
                    OnCreateTreeView objCreateTreeView = new OnCreateTreeView(f_objAddToDB_createTreeView);
                    this.Invoke(objCreateTreeView, new object[] { p_obj });
                }
                else
                {
                    // A folder may be the first callback of a scan, so the display control is
                    // created here if it does not exist yet.
                    if (formMain.bLoadDisplayCntrlOnce == true)
                    {
                        loadDisplayMailControl();
                    }
                    objDisplayCtrl = Message.f_objDisplayControl;
                    
                        // The argument goes to the display control unchanged as the tree node to
                        // create.
                        objDisplayCtrl.createTreeView(p_obj);

                        // The status shows the last path segment without its extension, so
                        // C:\x\Inbox.xml is shown as "Scanning Folder Inbox...".
                        toolStripStatuslblName.Text = "Scanning Folder " + Path.GetFileNameWithoutExtension(p_obj.ToString())+"...";
                }
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> f_objAddToDB_createTreeView()[event method] ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Below is the event call back function when the File scanning complition occured
        /// </summary>
        private void f_objAddToDB_CompletionEvent()
        {
            int intRow;
            OLMManager.AddOLMToDatabase objOlmDb;
            try
            {
                // Completion can be raised off the UI thread; Invoke runs the UI work below on the
                // UI thread.
                if (this.InvokeRequired)
                {
                    OnCompletion objOnCompletion = new OnCompletion(f_objAddToDB_CompletionEvent);
                    this.Invoke(objOnCompletion, new object[] { });
                }
                else
                {
                    // Disposing the Processing dialog ends its ShowDialog call, which lets
                    // showProcess and openOLMFileDialog return.
                    Message.ObjProcessing.Dispose();
                    Message.bFileScanning = false;
                    m_objStopWatch.Stop();
                    // Invariant culture guarantees '.' as the decimal separator, so the IndexOf
                    // below always finds it.
                    m_strScanTime = m_objStopWatch.Elapsed.TotalMinutes.ToString("F6", System.Globalization.CultureInfo.InvariantCulture);
                    // Keeps the digits before the point plus one digit after, cutting rather than
                    // rounding: 2.345678 becomes "2.3" and 0.049999 becomes "0.0".
                    m_strScanTime = m_strScanTime.Substring(0, m_strScanTime.IndexOf('.') + 2);
                    Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "File scanning is completed.", Choice.OK, IconType.INFORMATION);
                    toolStripStatuslblName.Text = "File Scanning is Completed";
                    toolStripProgBar.Visible = false;
                    intRow = -1;
                    objOlmDb = new OLMManager.AddOLMToDatabase();
                    // Answering No leaves the file record as it is and clears bSaveFile; any other
                    // answer marks the record as stored and saves the scan time with it.
                    if (DialogResult.No == Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Do you want to store scanned file?", Choice.YESNO, IconType.INFORMATION))
                    {
                        Message.bFileScanComplete = false;
                        Message.bFirstTime = false;
                        Message.bSaveFile = false;
                    }
                    else
                    {
                        // The record is looked up by the path saved in openOLMFileDialog together
                        // with the "no" argument, then updated with "yes" and the time, for
                        // example "2.3 Min".
                        intRow = objOlmDb.fetchFileId(Message.StrFileName, "no");
                        objOlmDb.updateFileInfo("yes", m_strScanTime + " Min", intRow);
                        Message.bFirstTime = false;
                        Message.bSaveFile = true;
                    }
                    toolStrip1.Enabled = true;
                    menuStrip1.Enabled = true;
                    // Open and History stay disabled after a scan, so the user must go Home, which
                    // resets the per-scan flags, before opening another file.
                    toolStripOpen.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    toolStripHistory.Enabled = false;
                    toolStripHome.Enabled = true;
                    toolStripStatuslblName.Text = "File Scanning is Completed";
                    toolStripProgBar.Visible = false;

                    // Set last, after both dialogs have closed and the toolbar state has been set.
                    Message.bFileScanComplete = true;

                }
            }
            catch (Exception ex)
            {
                formMain.m_objLogFile.Error("formMain Class -> f_objAddToDB_CompletionEvent()[event method] ::" + ex.Message);
                formMain.m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion

        #region Delegates and Events
        /// <summary>
        /// Below is the delegate created for the OnCompletion Method so that it completes its execution on end thread.
        /// </summary>
        public delegate void OnCompletion();
        /// <summary>
        /// Each delegate matches the signature of the handler it wraps, so that handler can be
        /// passed to Control.Invoke to run again on the UI thread.
        /// </summary>
        public delegate void OnCreateTreeView(object p_obj);
        public delegate void OnCalendarComplition(object p_obj);
        public delegate void OnTaskComplition(object p_obj);
        public delegate void OnContactComplition(object p_obj);
        /// <summary>
        /// OnloadControl is the type of onLoadCntrl and is also used to marshal
        /// formMain_onLoadCntrl.
        /// </summary>
        public delegate void OnloadControl();
        /// <summary>
        /// Raised only by backWorker_DoWork, and only when the chosen file was scanned before.
        /// </summary>
        public event OnloadControl onLoadCntrl;
        #endregion

        /// <summary>
        /// Adds two extended window style bits to the base parameters each time the window handle
        /// is created.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams param = base.CreateParams; param.ExStyle |= 0x02000000; param.ExStyle |= 0x00080000; return param; } }

    }
}

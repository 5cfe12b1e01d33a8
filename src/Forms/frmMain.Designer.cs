namespace SATAlignTool.Forms
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satelliteAnglesCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readingInspectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ssStatusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDownloadLink = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssTiles = new System.Windows.Forms.StatusStrip();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.btnCloseLog = new System.Windows.Forms.Button();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.SynchronizeDataWorker = new System.ComponentModel.BackgroundWorker();
            this.SynchroTimer = new System.Windows.Forms.Timer(this.components);
            this.SynchronizeVersionWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.ssStatusBar.SuspendLayout();
            this.pnlLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.miscToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.satelliteAnglesCalculatorToolStripMenuItem,
            this.readingInspectToolStripMenuItem,
            this.historyViewToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // satelliteAnglesCalculatorToolStripMenuItem
            // 
            this.satelliteAnglesCalculatorToolStripMenuItem.Name = "satelliteAnglesCalculatorToolStripMenuItem";
            this.satelliteAnglesCalculatorToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.satelliteAnglesCalculatorToolStripMenuItem.Text = "Satellite Angles Calculator";
            this.satelliteAnglesCalculatorToolStripMenuItem.Click += new System.EventHandler(this.satelliteAnglesCalculatorToolStripMenuItem_Click);
            // 
            // readingInspectToolStripMenuItem
            // 
            this.readingInspectToolStripMenuItem.Name = "readingInspectToolStripMenuItem";
            this.readingInspectToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.readingInspectToolStripMenuItem.Text = "Reading Inspect";
            this.readingInspectToolStripMenuItem.Click += new System.EventHandler(this.readingInspectToolStripMenuItem_Click);
            // 
            // historyViewToolStripMenuItem
            // 
            this.historyViewToolStripMenuItem.Name = "historyViewToolStripMenuItem";
            this.historyViewToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.historyViewToolStripMenuItem.Text = "History View";
            this.historyViewToolStripMenuItem.Click += new System.EventHandler(this.historyViewToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // miscToolStripMenuItem
            // 
            this.miscToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.testToolStripMenuItem});
            this.miscToolStripMenuItem.Name = "miscToolStripMenuItem";
            this.miscToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.miscToolStripMenuItem.Text = "Misc";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Visible = false;
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // ssStatusBar
            // 
            this.ssStatusBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ssStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslVersion,
            this.tsslDownloadLink,
            this.toolStripStatusLabel2});
            this.ssStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ssStatusBar.Name = "ssStatusBar";
            this.ssStatusBar.Size = new System.Drawing.Size(800, 32);
            this.ssStatusBar.TabIndex = 2;
            this.ssStatusBar.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(16, 27);
            this.toolStripStatusLabel1.Tag = "logs";
            this.toolStripStatusLabel1.Text = "...";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // tsslVersion
            // 
            this.tsslVersion.AutoSize = false;
            this.tsslVersion.BackColor = System.Drawing.Color.White;
            this.tsslVersion.ForeColor = System.Drawing.Color.Navy;
            this.tsslVersion.LinkColor = System.Drawing.Color.Red;
            this.tsslVersion.Name = "tsslVersion";
            this.tsslVersion.Size = new System.Drawing.Size(200, 27);
            this.tsslVersion.Text = "Version :";
            // 
            // tsslDownloadLink
            // 
            this.tsslDownloadLink.AutoSize = false;
            this.tsslDownloadLink.BackColor = System.Drawing.Color.White;
            this.tsslDownloadLink.ForeColor = System.Drawing.Color.Red;
            this.tsslDownloadLink.IsLink = true;
            this.tsslDownloadLink.LinkColor = System.Drawing.Color.Red;
            this.tsslDownloadLink.Name = "tsslDownloadLink";
            this.tsslDownloadLink.Size = new System.Drawing.Size(400, 27);
            this.tsslDownloadLink.Text = "New version available ---> Click here to download the same";
            this.tsslDownloadLink.Visible = false;
            this.tsslDownloadLink.Click += new System.EventHandler(this.tsslDownloadLink_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(118, 27);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Visible = false;
            // 
            // ssTiles
            // 
            this.ssTiles.AutoSize = false;
            this.ssTiles.GripMargin = new System.Windows.Forms.Padding(0);
            this.ssTiles.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ssTiles.Location = new System.Drawing.Point(0, 388);
            this.ssTiles.Name = "ssTiles";
            this.ssTiles.Size = new System.Drawing.Size(800, 30);
            this.ssTiles.TabIndex = 3;
            this.ssTiles.Text = "statusStrip2";
            // 
            // rtbLog
            // 
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbLog.Location = new System.Drawing.Point(0, 0);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.Size = new System.Drawing.Size(800, 50);
            this.rtbLog.TabIndex = 5;
            this.rtbLog.Text = "";
            // 
            // btnCloseLog
            // 
            this.btnCloseLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseLog.BackColor = System.Drawing.Color.Red;
            this.btnCloseLog.ForeColor = System.Drawing.Color.White;
            this.btnCloseLog.Location = new System.Drawing.Point(777, 0);
            this.btnCloseLog.Name = "btnCloseLog";
            this.btnCloseLog.Size = new System.Drawing.Size(20, 22);
            this.btnCloseLog.TabIndex = 7;
            this.btnCloseLog.Text = "X";
            this.btnCloseLog.UseVisualStyleBackColor = false;
            this.btnCloseLog.Click += new System.EventHandler(this.btnCloseLog_Click);
            // 
            // pnlLog
            // 
            this.pnlLog.Controls.Add(this.btnCloseLog);
            this.pnlLog.Controls.Add(this.rtbLog);
            this.pnlLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLog.Location = new System.Drawing.Point(0, 338);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(800, 50);
            this.pnlLog.TabIndex = 9;
            // 
            // SynchronizeDataWorker
            // 
            this.SynchronizeDataWorker.WorkerReportsProgress = true;
            this.SynchronizeDataWorker.WorkerSupportsCancellation = true;
            this.SynchronizeDataWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SynchronizeDataWorker_DoWork);
            this.SynchronizeDataWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.SynchronizeDataWorker_ProgressChanged);
            this.SynchronizeDataWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SynchronizeDataWorker_RunWorkerCompleted);
            // 
            // SynchroTimer
            // 
            this.SynchroTimer.Enabled = true;
            this.SynchroTimer.Interval = 9000;
            this.SynchroTimer.Tick += new System.EventHandler(this.SynchroTimer_Tick);
            // 
            // SynchronizeVersionWorker
            // 
            this.SynchronizeVersionWorker.WorkerReportsProgress = true;
            this.SynchronizeVersionWorker.WorkerSupportsCancellation = true;
            this.SynchronizeVersionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SynchronizeVersionWorker_DoWork);
            this.SynchronizeVersionWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.SynchronizeVersionWorker_ProgressChanged);
            this.SynchronizeVersionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SynchronizeVersionWorker_RunWorkerCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlLog);
            this.Controls.Add(this.ssTiles);
            this.Controls.Add(this.ssStatusBar);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "Satellite Align tool";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
            this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ssStatusBar.ResumeLayout(false);
            this.ssStatusBar.PerformLayout();
            this.pnlLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satelliteAnglesCalculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readingInspectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miscToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip ssStatusBar;
        private System.Windows.Forms.StatusStrip ssTiles;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.Button btnCloseLog;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.Panel pnlLog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslVersion;
        private System.Windows.Forms.ToolStripStatusLabel tsslDownloadLink;
        public System.ComponentModel.BackgroundWorker SynchronizeDataWorker;
        private System.Windows.Forms.Timer SynchroTimer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.ComponentModel.BackgroundWorker SynchronizeVersionWorker;
    }
}

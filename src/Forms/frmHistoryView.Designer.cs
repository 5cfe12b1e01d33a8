namespace SATAlignTool.Forms
{
    partial class frmHistoryView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistoryView));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnReset = new RichControls.VistaButton();
            this.pbReset = new System.Windows.Forms.PictureBox();
            this.chkDemoMode = new System.Windows.Forms.CheckBox();
            this.pbVolume = new System.Windows.Forms.PictureBox();
            this.cbAntennaSize = new System.Windows.Forms.ComboBox();
            this.pbStartStop = new System.Windows.Forms.PictureBox();
            this.lblModem = new System.Windows.Forms.Label();
            this.btSound = new RichControls.VistaButton();
            this.btLaunch = new RichControls.VistaButton();
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.txtModemIP = new System.Windows.Forms.TextBox();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.lblSatellite = new System.Windows.Forms.Label();
            this.lblAntennaSize = new System.Windows.Forms.Label();
            this.cbSatellite = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.pbWorking = new System.Windows.Forms.PictureBox();
            this.GraphLevel = new ZedGraph.ZedGraphControl();
            this.backgroundWorkerSound = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerEngine = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnReset);
            this.splitContainer1.Panel1.Controls.Add(this.pbReset);
            this.splitContainer1.Panel1.Controls.Add(this.chkDemoMode);
            this.splitContainer1.Panel1.Controls.Add(this.pbVolume);
            this.splitContainer1.Panel1.Controls.Add(this.cbAntennaSize);
            this.splitContainer1.Panel1.Controls.Add(this.pbStartStop);
            this.splitContainer1.Panel1.Controls.Add(this.lblModem);
            this.splitContainer1.Panel1.Controls.Add(this.btSound);
            this.splitContainer1.Panel1.Controls.Add(this.btLaunch);
            this.splitContainer1.Panel1.Controls.Add(this.cbCity);
            this.splitContainer1.Panel1.Controls.Add(this.txtModemIP);
            this.splitContainer1.Panel1.Controls.Add(this.cbCountry);
            this.splitContainer1.Panel1.Controls.Add(this.lblSatellite);
            this.splitContainer1.Panel1.Controls.Add(this.lblAntennaSize);
            this.splitContainer1.Panel1.Controls.Add(this.cbSatellite);
            this.splitContainer1.Panel1.Controls.Add(this.lblCity);
            this.splitContainer1.Panel1.Controls.Add(this.lblCountry);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pbWorking);
            this.splitContainer1.Panel2.Controls.Add(this.GraphLevel);
            this.splitContainer1.Size = new System.Drawing.Size(1054, 632);
            this.splitContainer1.SplitterDistance = 105;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnReset.ButtonColor = System.Drawing.Color.CornflowerBlue;
            this.btnReset.ButtonText = "Reset";
            this.btnReset.CornerRadius = 0;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.GlowColor = System.Drawing.Color.Aquamarine;
            this.btnReset.Location = new System.Drawing.Point(905, 67);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(139, 32);
            this.btnReset.TabIndex = 39;
            this.btnReset.ToolTipEnable = true;
            this.btnReset.ToolTipText = "Activate or deactivate sound";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // pbReset
            // 
            this.pbReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbReset.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pbReset.BackgroundImage = global::BriveTra.Properties.Resources.if_view_refresh_15329;
            this.pbReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbReset.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbReset.InitialImage")));
            this.pbReset.Location = new System.Drawing.Point(874, 67);
            this.pbReset.Name = "pbReset";
            this.pbReset.Size = new System.Drawing.Size(32, 32);
            this.pbReset.TabIndex = 38;
            this.pbReset.TabStop = false;
            this.pbReset.Click += new System.EventHandler(this.pbReset_Click);
            // 
            // chkDemoMode
            // 
            this.chkDemoMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDemoMode.AutoSize = true;
            this.chkDemoMode.BackColor = System.Drawing.Color.Transparent;
            this.chkDemoMode.Location = new System.Drawing.Point(714, 17);
            this.chkDemoMode.Name = "chkDemoMode";
            this.chkDemoMode.Size = new System.Drawing.Size(148, 22);
            this.chkDemoMode.TabIndex = 37;
            this.chkDemoMode.Text = "Enable Demo Mode";
            this.chkDemoMode.UseVisualStyleBackColor = false;
            this.chkDemoMode.CheckedChanged += new System.EventHandler(this.chkDemoMode_CheckedChanged);
            // 
            // pbVolume
            // 
            this.pbVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbVolume.BackColor = System.Drawing.Color.Transparent;
            this.pbVolume.BackgroundImage = global::BriveTra.Properties.Resources.playVolume32;
            this.pbVolume.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbVolume.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbVolume.InitialImage")));
            this.pbVolume.Location = new System.Drawing.Point(874, 35);
            this.pbVolume.Name = "pbVolume";
            this.pbVolume.Size = new System.Drawing.Size(31, 32);
            this.pbVolume.TabIndex = 36;
            this.pbVolume.TabStop = false;
            this.pbVolume.Click += new System.EventHandler(this.pbVolume_Click);
            // 
            // cbAntennaSize
            // 
            this.cbAntennaSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAntennaSize.FormattingEnabled = true;
            this.cbAntennaSize.Location = new System.Drawing.Point(645, 72);
            this.cbAntennaSize.Name = "cbAntennaSize";
            this.cbAntennaSize.Size = new System.Drawing.Size(225, 26);
            this.cbAntennaSize.TabIndex = 21;
            this.cbAntennaSize.SelectedIndexChanged += new System.EventHandler(this.cbAntennaSize_SelectedIndexChanged);
            // 
            // pbStartStop
            // 
            this.pbStartStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStartStop.BackColor = System.Drawing.Color.Transparent;
            this.pbStartStop.BackgroundImage = global::BriveTra.Properties.Resources.play32_2;
            this.pbStartStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStartStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStartStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbStartStop.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbStartStop.InitialImage")));
            this.pbStartStop.Location = new System.Drawing.Point(874, 3);
            this.pbStartStop.Name = "pbStartStop";
            this.pbStartStop.Size = new System.Drawing.Size(31, 32);
            this.pbStartStop.TabIndex = 35;
            this.pbStartStop.TabStop = false;
            this.pbStartStop.Click += new System.EventHandler(this.pbStartStop_Click);
            // 
            // lblModem
            // 
            this.lblModem.AutoSize = true;
            this.lblModem.Location = new System.Drawing.Point(177, 18);
            this.lblModem.Name = "lblModem";
            this.lblModem.Size = new System.Drawing.Size(78, 18);
            this.lblModem.TabIndex = 12;
            this.lblModem.Text = "Modem IP :";
            // 
            // btSound
            // 
            this.btSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSound.BackColor = System.Drawing.Color.Transparent;
            this.btSound.BaseColor = System.Drawing.Color.LimeGreen;
            this.btSound.ButtonColor = System.Drawing.Color.Green;
            this.btSound.ButtonText = "Turn on sound";
            this.btSound.CornerRadius = 0;
            this.btSound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSound.GlowColor = System.Drawing.Color.Aquamarine;
            this.btSound.Location = new System.Drawing.Point(905, 35);
            this.btSound.Name = "btSound";
            this.btSound.Size = new System.Drawing.Size(139, 32);
            this.btSound.TabIndex = 34;
            this.btSound.ToolTipEnable = true;
            this.btSound.ToolTipText = "Activate or deactivate sound";
            this.btSound.Click += new System.EventHandler(this.btSound_Click);
            // 
            // btLaunch
            // 
            this.btLaunch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLaunch.BackColor = System.Drawing.Color.Transparent;
            this.btLaunch.BaseColor = System.Drawing.Color.ForestGreen;
            this.btLaunch.ButtonColor = System.Drawing.Color.DarkGreen;
            this.btLaunch.ButtonText = "Start";
            this.btLaunch.CornerRadius = 0;
            this.btLaunch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLaunch.GlowColor = System.Drawing.Color.Aquamarine;
            this.btLaunch.Location = new System.Drawing.Point(905, 3);
            this.btLaunch.Name = "btLaunch";
            this.btLaunch.Size = new System.Drawing.Size(139, 32);
            this.btLaunch.TabIndex = 33;
            this.btLaunch.ToolTipEnable = true;
            this.btLaunch.ToolTipText = "Start or stop checking your level";
            this.btLaunch.Click += new System.EventHandler(this.btLaunch_Click);
            // 
            // cbCity
            // 
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.FormattingEnabled = true;
            this.cbCity.Location = new System.Drawing.Point(645, 43);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(225, 26);
            this.cbCity.TabIndex = 20;
            this.cbCity.SelectedIndexChanged += new System.EventHandler(this.cbCity_SelectedIndexChanged);
            // 
            // txtModemIP
            // 
            this.txtModemIP.Location = new System.Drawing.Point(259, 15);
            this.txtModemIP.Name = "txtModemIP";
            this.txtModemIP.Size = new System.Drawing.Size(143, 25);
            this.txtModemIP.TabIndex = 13;
            this.txtModemIP.Text = "127.0.0.1";
            // 
            // cbCountry
            // 
            this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new System.Drawing.Point(259, 72);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(225, 26);
            this.cbCountry.TabIndex = 19;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            // 
            // lblSatellite
            // 
            this.lblSatellite.AutoSize = true;
            this.lblSatellite.Location = new System.Drawing.Point(188, 47);
            this.lblSatellite.Name = "lblSatellite";
            this.lblSatellite.Size = new System.Drawing.Size(67, 18);
            this.lblSatellite.TabIndex = 14;
            this.lblSatellite.Text = "Satellite :";
            // 
            // lblAntennaSize
            // 
            this.lblAntennaSize.AutoSize = true;
            this.lblAntennaSize.Location = new System.Drawing.Point(547, 76);
            this.lblAntennaSize.Name = "lblAntennaSize";
            this.lblAntennaSize.Size = new System.Drawing.Size(96, 18);
            this.lblAntennaSize.TabIndex = 18;
            this.lblAntennaSize.Text = "Antenna Size :";
            // 
            // cbSatellite
            // 
            this.cbSatellite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSatellite.FormattingEnabled = true;
            this.cbSatellite.Location = new System.Drawing.Point(259, 43);
            this.cbSatellite.Name = "cbSatellite";
            this.cbSatellite.Size = new System.Drawing.Size(225, 26);
            this.cbSatellite.TabIndex = 15;
            this.cbSatellite.SelectedIndexChanged += new System.EventHandler(this.cbSatellite_SelectedIndexChanged);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(604, 48);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(39, 18);
            this.lblCity.TabIndex = 17;
            this.lblCity.Text = "City :";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(191, 76);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(64, 18);
            this.lblCountry.TabIndex = 16;
            this.lblCountry.Text = "Country :";
            // 
            // pbWorking
            // 
            this.pbWorking.Image = global::BriveTra.Properties.Resources.ajax_loader_3_;
            this.pbWorking.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbWorking.Location = new System.Drawing.Point(3, 2);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(32, 32);
            this.pbWorking.TabIndex = 31;
            this.pbWorking.TabStop = false;
            this.pbWorking.Visible = false;
            // 
            // GraphLevel
            // 
            this.GraphLevel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.GraphLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GraphLevel.BackgroundImage")));
            this.GraphLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphLevel.IsAutoScrollRange = false;
            this.GraphLevel.IsEnableHPan = true;
            this.GraphLevel.IsEnableHZoom = true;
            this.GraphLevel.IsEnableVPan = true;
            this.GraphLevel.IsEnableVZoom = true;
            this.GraphLevel.IsPrintFillPage = true;
            this.GraphLevel.IsPrintKeepAspectRatio = true;
            this.GraphLevel.IsScrollY2 = false;
            this.GraphLevel.IsShowContextMenu = true;
            this.GraphLevel.IsShowCopyMessage = true;
            this.GraphLevel.IsShowCursorValues = false;
            this.GraphLevel.IsShowHScrollBar = false;
            this.GraphLevel.IsShowPointValues = false;
            this.GraphLevel.IsShowVScrollBar = false;
            this.GraphLevel.IsZoomOnMouseCenter = false;
            this.GraphLevel.Location = new System.Drawing.Point(0, 0);
            this.GraphLevel.Name = "GraphLevel";
            this.GraphLevel.PanButtons = System.Windows.Forms.MouseButtons.Left;
            this.GraphLevel.PanButtons2 = System.Windows.Forms.MouseButtons.Middle;
            this.GraphLevel.PanModifierKeys2 = System.Windows.Forms.Keys.None;
            this.GraphLevel.PointDateFormat = "g";
            this.GraphLevel.PointValueFormat = "G";
            this.GraphLevel.ScrollMaxX = 0D;
            this.GraphLevel.ScrollMaxY = 0D;
            this.GraphLevel.ScrollMaxY2 = 0D;
            this.GraphLevel.ScrollMinX = 0D;
            this.GraphLevel.ScrollMinY = 0D;
            this.GraphLevel.ScrollMinY2 = 0D;
            this.GraphLevel.Size = new System.Drawing.Size(1054, 523);
            this.GraphLevel.TabIndex = 30;
            this.GraphLevel.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
            this.GraphLevel.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
            this.GraphLevel.ZoomModifierKeys = System.Windows.Forms.Keys.None;
            this.GraphLevel.ZoomModifierKeys2 = System.Windows.Forms.Keys.None;
            this.GraphLevel.ZoomStepFraction = 0.1D;
            // 
            // backgroundWorkerSound
            // 
            this.backgroundWorkerSound.WorkerReportsProgress = true;
            this.backgroundWorkerSound.WorkerSupportsCancellation = true;
            this.backgroundWorkerSound.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSound_DoWork);
            this.backgroundWorkerSound.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerSound_ProgressChanged);
            this.backgroundWorkerSound.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSound_RunWorkerCompleted);
            // 
            // backgroundWorkerEngine
            // 
            this.backgroundWorkerEngine.WorkerReportsProgress = true;
            this.backgroundWorkerEngine.WorkerSupportsCancellation = true;
            this.backgroundWorkerEngine.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerEngine_DoWork);
            this.backgroundWorkerEngine.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerEngine_ProgressChanged);
            this.backgroundWorkerEngine.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerEngine_RunWorkerCompleted);
            // 
            // frmHistoryView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1054, 632);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Calibri", 11F);
            this.Name = "frmHistoryView";
            this.Text = "History View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHistoryView_FormClosing);
            this.Load += new System.EventHandler(this.frmHistoryView_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pbWorking;
        private ZedGraph.ZedGraphControl GraphLevel;
        private System.Windows.Forms.ComboBox cbAntennaSize;
        private System.Windows.Forms.Label lblModem;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.TextBox txtModemIP;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.Label lblSatellite;
        private System.Windows.Forms.Label lblAntennaSize;
        private System.Windows.Forms.ComboBox cbSatellite;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.PictureBox pbVolume;
        private System.Windows.Forms.PictureBox pbStartStop;
        private RichControls.VistaButton btSound;
        private RichControls.VistaButton btLaunch;
        public System.ComponentModel.BackgroundWorker backgroundWorkerSound;
        public System.ComponentModel.BackgroundWorker backgroundWorkerEngine;
        private System.Windows.Forms.CheckBox chkDemoMode;
        private RichControls.VistaButton btnReset;
        private System.Windows.Forms.PictureBox pbReset;
    }
}

namespace SATAlignTool.Forms
{
    partial class frmReadingInspect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReadingInspect));
            this.label1 = new System.Windows.Forms.Label();
            this.lblStateLevel = new System.Windows.Forms.Label();
            this.pnlReading = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblLevelToObtain = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblCorrectLevel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblLevelNeeded = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblLevelNeededTitle = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblBestValueLevelNeeded = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblLevel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblBestValueLevel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblYourLevel = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnReset = new RichControls.VistaButton();
            this.pbReset = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btSound = new RichControls.VistaButton();
            this.pbVolume = new System.Windows.Forms.PictureBox();
            this.pnlStart = new System.Windows.Forms.Panel();
            this.btLaunch = new RichControls.VistaButton();
            this.pbStartStop = new System.Windows.Forms.PictureBox();
            this.btnShowHideFilter = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cbAntennaSize = new System.Windows.Forms.ComboBox();
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.lblAntennaSize = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cbSatellite = new System.Windows.Forms.ComboBox();
            this.lblSatellite = new System.Windows.Forms.Label();
            this.txtModemIP = new System.Windows.Forms.TextBox();
            this.lblModem = new System.Windows.Forms.Label();
            this.chkDemoMode = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imTrends = new System.Windows.Forms.PictureBox();
            this.aGauge1 = new AGaugeApp.AGauge();
            this.backgroundWorkerEngine = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSound = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlReading.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolume)).BeginInit();
            this.pnlStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imTrends)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(583, 422);
            this.label1.MinimumSize = new System.Drawing.Size(77, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 29);
            this.label1.TabIndex = 19;
            this.label1.Text = "Trends";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStateLevel
            // 
            this.lblStateLevel.AutoSize = true;
            this.lblStateLevel.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.lblStateLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStateLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.lblStateLevel.ForeColor = System.Drawing.Color.White;
            this.lblStateLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStateLevel.Location = new System.Drawing.Point(0, 0);
            this.lblStateLevel.Name = "lblStateLevel";
            this.lblStateLevel.Size = new System.Drawing.Size(292, 28);
            this.lblStateLevel.TabIndex = 26;
            this.lblStateLevel.Text = "Very bad : Must be improved";
            this.lblStateLevel.Visible = false;
            // 
            // pnlReading
            // 
            this.pnlReading.Controls.Add(this.panel8);
            this.pnlReading.Controls.Add(this.panel3);
            this.pnlReading.Controls.Add(this.panel2);
            this.pnlReading.Controls.Add(this.panel10);
            this.pnlReading.Controls.Add(this.panel1);
            this.pnlReading.Controls.Add(this.pnlStart);
            this.pnlReading.Controls.Add(this.btnShowHideFilter);
            this.pnlReading.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlReading.Location = new System.Drawing.Point(700, 0);
            this.pnlReading.Name = "pnlReading";
            this.pnlReading.Size = new System.Drawing.Size(280, 554);
            this.pnlReading.TabIndex = 17;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.lblLevelToObtain);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 476);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(280, 78);
            this.panel8.TabIndex = 32;
            // 
            // lblLevelToObtain
            // 
            this.lblLevelToObtain.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelToObtain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevelToObtain.Font = new System.Drawing.Font("Calibri", 50F, System.Drawing.FontStyle.Bold);
            this.lblLevelToObtain.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblLevelToObtain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLevelToObtain.Location = new System.Drawing.Point(0, 35);
            this.lblLevelToObtain.Name = "lblLevelToObtain";
            this.lblLevelToObtain.Size = new System.Drawing.Size(278, 41);
            this.lblLevelToObtain.TabIndex = 1;
            this.lblLevelToObtain.Text = "0 dB";
            this.lblLevelToObtain.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.lblCorrectLevel);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Font = new System.Drawing.Font("Comic Sans MS", 22F);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(278, 35);
            this.panel9.TabIndex = 3;
            // 
            // lblCorrectLevel
            // 
            this.lblCorrectLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblCorrectLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCorrectLevel.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblCorrectLevel.ForeColor = System.Drawing.Color.White;
            this.lblCorrectLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCorrectLevel.Location = new System.Drawing.Point(0, 0);
            this.lblCorrectLevel.Name = "lblCorrectLevel";
            this.lblCorrectLevel.Size = new System.Drawing.Size(276, 33);
            this.lblCorrectLevel.TabIndex = 1;
            this.lblCorrectLevel.Text = "Levels to achieve";
            this.lblCorrectLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblLevelNeeded);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 301);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(280, 175);
            this.panel3.TabIndex = 31;
            // 
            // lblLevelNeeded
            // 
            this.lblLevelNeeded.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelNeeded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevelNeeded.Font = new System.Drawing.Font("Calibri", 50F);
            this.lblLevelNeeded.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLevelNeeded.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLevelNeeded.Location = new System.Drawing.Point(0, 35);
            this.lblLevelNeeded.Name = "lblLevelNeeded";
            this.lblLevelNeeded.Size = new System.Drawing.Size(278, 103);
            this.lblLevelNeeded.TabIndex = 1;
            this.lblLevelNeeded.Text = "0 dB";
            this.lblLevelNeeded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lblLevelNeededTitle);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Font = new System.Drawing.Font("Comic Sans MS", 65F);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(278, 35);
            this.panel5.TabIndex = 3;
            // 
            // lblLevelNeededTitle
            // 
            this.lblLevelNeededTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelNeededTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevelNeededTitle.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblLevelNeededTitle.ForeColor = System.Drawing.Color.White;
            this.lblLevelNeededTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLevelNeededTitle.Location = new System.Drawing.Point(0, 0);
            this.lblLevelNeededTitle.Name = "lblLevelNeededTitle";
            this.lblLevelNeededTitle.Size = new System.Drawing.Size(276, 33);
            this.lblLevelNeededTitle.TabIndex = 1;
            this.lblLevelNeededTitle.Text = "Difference";
            this.lblLevelNeededTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.lblBestValueLevelNeeded);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.panel7.Location = new System.Drawing.Point(0, 138);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(278, 35);
            this.panel7.TabIndex = 29;
            // 
            // lblBestValueLevelNeeded
            // 
            this.lblBestValueLevelNeeded.BackColor = System.Drawing.Color.Transparent;
            this.lblBestValueLevelNeeded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBestValueLevelNeeded.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.lblBestValueLevelNeeded.ForeColor = System.Drawing.Color.Gray;
            this.lblBestValueLevelNeeded.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBestValueLevelNeeded.Location = new System.Drawing.Point(0, 0);
            this.lblBestValueLevelNeeded.Name = "lblBestValueLevelNeeded";
            this.lblBestValueLevelNeeded.Size = new System.Drawing.Size(276, 33);
            this.lblBestValueLevelNeeded.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblLevel);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 126);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 175);
            this.panel2.TabIndex = 30;
            // 
            // lblLevel
            // 
            this.lblLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel.Font = new System.Drawing.Font("Calibri", 50F);
            this.lblLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLevel.Location = new System.Drawing.Point(0, 35);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(278, 103);
            this.lblLevel.TabIndex = 0;
            this.lblLevel.Text = "0 dB";
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.lblBestValueLevel);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 138);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(278, 35);
            this.panel6.TabIndex = 28;
            // 
            // lblBestValueLevel
            // 
            this.lblBestValueLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblBestValueLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBestValueLevel.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.lblBestValueLevel.ForeColor = System.Drawing.Color.Gray;
            this.lblBestValueLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBestValueLevel.Location = new System.Drawing.Point(0, 0);
            this.lblBestValueLevel.Name = "lblBestValueLevel";
            this.lblBestValueLevel.Size = new System.Drawing.Size(276, 33);
            this.lblBestValueLevel.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblYourLevel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Font = new System.Drawing.Font("Comic Sans MS", 22F);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(278, 35);
            this.panel4.TabIndex = 2;
            // 
            // lblYourLevel
            // 
            this.lblYourLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblYourLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYourLevel.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblYourLevel.ForeColor = System.Drawing.Color.White;
            this.lblYourLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblYourLevel.Location = new System.Drawing.Point(0, 0);
            this.lblYourLevel.Name = "lblYourLevel";
            this.lblYourLevel.Size = new System.Drawing.Size(276, 33);
            this.lblYourLevel.TabIndex = 1;
            this.lblYourLevel.Text = "Current Levels";
            this.lblYourLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Controls.Add(this.btnReset);
            this.panel10.Controls.Add(this.pbReset);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 94);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(280, 32);
            this.panel10.TabIndex = 35;
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnReset.ButtonColor = System.Drawing.Color.CornflowerBlue;
            this.btnReset.ButtonText = "Reset";
            this.btnReset.CornerRadius = 0;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.GlowColor = System.Drawing.Color.Aquamarine;
            this.btnReset.Location = new System.Drawing.Point(32, 0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(248, 32);
            this.btnReset.TabIndex = 35;
            this.btnReset.ToolTipEnable = true;
            this.btnReset.ToolTipText = "Activate or deactivate sound";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // pbReset
            // 
            this.pbReset.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pbReset.BackgroundImage = global::BriveTra.Properties.Resources.if_view_refresh_15329;
            this.pbReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReset.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbReset.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbReset.InitialImage")));
            this.pbReset.Location = new System.Drawing.Point(0, 0);
            this.pbReset.Name = "pbReset";
            this.pbReset.Size = new System.Drawing.Size(32, 32);
            this.pbReset.TabIndex = 34;
            this.pbReset.TabStop = false;
            this.pbReset.Click += new System.EventHandler(this.pbReset_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btSound);
            this.panel1.Controls.Add(this.pbVolume);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 32);
            this.panel1.TabIndex = 34;
            // 
            // btSound
            // 
            this.btSound.BackColor = System.Drawing.Color.Transparent;
            this.btSound.BaseColor = System.Drawing.Color.LimeGreen;
            this.btSound.ButtonColor = System.Drawing.Color.Green;
            this.btSound.ButtonText = "Turn on sound";
            this.btSound.CornerRadius = 0;
            this.btSound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btSound.GlowColor = System.Drawing.Color.Aquamarine;
            this.btSound.Location = new System.Drawing.Point(31, 0);
            this.btSound.Name = "btSound";
            this.btSound.Size = new System.Drawing.Size(249, 32);
            this.btSound.TabIndex = 30;
            this.btSound.ToolTipEnable = true;
            this.btSound.ToolTipText = "Activate or deactivate sound";
            this.btSound.Click += new System.EventHandler(this.btSound_Click);
            // 
            // pbVolume
            // 
            this.pbVolume.BackColor = System.Drawing.Color.Transparent;
            this.pbVolume.BackgroundImage = global::BriveTra.Properties.Resources.playVolume32;
            this.pbVolume.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVolume.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbVolume.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbVolume.InitialImage")));
            this.pbVolume.Location = new System.Drawing.Point(0, 0);
            this.pbVolume.Name = "pbVolume";
            this.pbVolume.Size = new System.Drawing.Size(31, 32);
            this.pbVolume.TabIndex = 32;
            this.pbVolume.TabStop = false;
            this.pbVolume.Click += new System.EventHandler(this.pbVolume_Click);
            // 
            // pnlStart
            // 
            this.pnlStart.BackColor = System.Drawing.Color.Transparent;
            this.pnlStart.Controls.Add(this.btLaunch);
            this.pnlStart.Controls.Add(this.pbStartStop);
            this.pnlStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStart.Location = new System.Drawing.Point(0, 30);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new System.Drawing.Size(280, 32);
            this.pnlStart.TabIndex = 33;
            // 
            // btLaunch
            // 
            this.btLaunch.BackColor = System.Drawing.Color.Transparent;
            this.btLaunch.BaseColor = System.Drawing.Color.ForestGreen;
            this.btLaunch.ButtonColor = System.Drawing.Color.DarkGreen;
            this.btLaunch.ButtonText = "Start";
            this.btLaunch.CornerRadius = 0;
            this.btLaunch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLaunch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btLaunch.GlowColor = System.Drawing.Color.Aquamarine;
            this.btLaunch.Location = new System.Drawing.Point(31, 0);
            this.btLaunch.Name = "btLaunch";
            this.btLaunch.Size = new System.Drawing.Size(249, 32);
            this.btLaunch.TabIndex = 29;
            this.btLaunch.ToolTipEnable = true;
            this.btLaunch.ToolTipText = "Start or stop checking your level";
            this.btLaunch.Click += new System.EventHandler(this.btLaunch_Click);
            // 
            // pbStartStop
            // 
            this.pbStartStop.BackColor = System.Drawing.Color.Transparent;
            this.pbStartStop.BackgroundImage = global::BriveTra.Properties.Resources.play32_2;
            this.pbStartStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStartStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStartStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbStartStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbStartStop.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbStartStop.InitialImage")));
            this.pbStartStop.Location = new System.Drawing.Point(0, 0);
            this.pbStartStop.Name = "pbStartStop";
            this.pbStartStop.Size = new System.Drawing.Size(31, 32);
            this.pbStartStop.TabIndex = 31;
            this.pbStartStop.TabStop = false;
            this.pbStartStop.Click += new System.EventHandler(this.pbStartStop_Click);
            // 
            // btnShowHideFilter
            // 
            this.btnShowHideFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShowHideFilter.Location = new System.Drawing.Point(0, 0);
            this.btnShowHideFilter.Name = "btnShowHideFilter";
            this.btnShowHideFilter.Size = new System.Drawing.Size(280, 30);
            this.btnShowHideFilter.TabIndex = 28;
            this.btnShowHideFilter.Text = "Show/Hide filter";
            this.btnShowHideFilter.UseVisualStyleBackColor = true;
            this.btnShowHideFilter.Click += new System.EventHandler(this.btnShowHideFilter_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cbAntennaSize);
            this.splitContainer1.Panel1.Controls.Add(this.cbCity);
            this.splitContainer1.Panel1.Controls.Add(this.cbCountry);
            this.splitContainer1.Panel1.Controls.Add(this.lblAntennaSize);
            this.splitContainer1.Panel1.Controls.Add(this.lblCity);
            this.splitContainer1.Panel1.Controls.Add(this.lblCountry);
            this.splitContainer1.Panel1.Controls.Add(this.cbSatellite);
            this.splitContainer1.Panel1.Controls.Add(this.lblSatellite);
            this.splitContainer1.Panel1.Controls.Add(this.txtModemIP);
            this.splitContainer1.Panel1.Controls.Add(this.lblModem);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chkDemoMode);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.imTrends);
            this.splitContainer1.Panel2.Controls.Add(this.lblStateLevel);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.aGauge1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlReading);
            this.splitContainer1.Size = new System.Drawing.Size(984, 661);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 28;
            // 
            // cbAntennaSize
            // 
            this.cbAntennaSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAntennaSize.FormattingEnabled = true;
            this.cbAntennaSize.Location = new System.Drawing.Point(707, 54);
            this.cbAntennaSize.Name = "cbAntennaSize";
            this.cbAntennaSize.Size = new System.Drawing.Size(225, 26);
            this.cbAntennaSize.TabIndex = 11;
            this.cbAntennaSize.SelectedIndexChanged += new System.EventHandler(this.cbAntennaSize_SelectedIndexChanged);
            // 
            // cbCity
            // 
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.FormattingEnabled = true;
            this.cbCity.Location = new System.Drawing.Point(707, 23);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(225, 26);
            this.cbCity.TabIndex = 10;
            this.cbCity.SelectedIndexChanged += new System.EventHandler(this.cbCity_SelectedIndexChanged);
            // 
            // cbCountry
            // 
            this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new System.Drawing.Point(321, 54);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(225, 26);
            this.cbCountry.TabIndex = 9;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            // 
            // lblAntennaSize
            // 
            this.lblAntennaSize.AutoSize = true;
            this.lblAntennaSize.Location = new System.Drawing.Point(580, 58);
            this.lblAntennaSize.Name = "lblAntennaSize";
            this.lblAntennaSize.Size = new System.Drawing.Size(89, 18);
            this.lblAntennaSize.TabIndex = 8;
            this.lblAntennaSize.Text = "Antenna Size";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(580, 26);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(32, 18);
            this.lblCity.TabIndex = 6;
            this.lblCity.Text = "City";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(235, 58);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(57, 18);
            this.lblCountry.TabIndex = 4;
            this.lblCountry.Text = "Country";
            // 
            // cbSatellite
            // 
            this.cbSatellite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSatellite.FormattingEnabled = true;
            this.cbSatellite.Location = new System.Drawing.Point(321, 22);
            this.cbSatellite.Name = "cbSatellite";
            this.cbSatellite.Size = new System.Drawing.Size(225, 26);
            this.cbSatellite.TabIndex = 3;
            this.cbSatellite.SelectedIndexChanged += new System.EventHandler(this.cbSatellite_SelectedIndexChanged);
            // 
            // lblSatellite
            // 
            this.lblSatellite.AutoSize = true;
            this.lblSatellite.Location = new System.Drawing.Point(229, 26);
            this.lblSatellite.Name = "lblSatellite";
            this.lblSatellite.Size = new System.Drawing.Size(60, 18);
            this.lblSatellite.TabIndex = 2;
            this.lblSatellite.Text = "Satellite";
            // 
            // txtModemIP
            // 
            this.txtModemIP.Location = new System.Drawing.Point(39, 54);
            this.txtModemIP.Name = "txtModemIP";
            this.txtModemIP.Size = new System.Drawing.Size(143, 25);
            this.txtModemIP.TabIndex = 1;
            this.txtModemIP.Text = "127.0.0.1";
            // 
            // lblModem
            // 
            this.lblModem.AutoSize = true;
            this.lblModem.Location = new System.Drawing.Point(42, 26);
            this.lblModem.Name = "lblModem";
            this.lblModem.Size = new System.Drawing.Size(75, 18);
            this.lblModem.TabIndex = 0;
            this.lblModem.Text = "Modem IP:";
            // 
            // chkDemoMode
            // 
            this.chkDemoMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDemoMode.AutoSize = true;
            this.chkDemoMode.BackColor = System.Drawing.Color.Transparent;
            this.chkDemoMode.ForeColor = System.Drawing.Color.Red;
            this.chkDemoMode.Location = new System.Drawing.Point(596, 0);
            this.chkDemoMode.Name = "chkDemoMode";
            this.chkDemoMode.Size = new System.Drawing.Size(103, 22);
            this.chkDemoMode.TabIndex = 12;
            this.chkDemoMode.Text = "Demo Mode";
            this.chkDemoMode.UseVisualStyleBackColor = false;
            this.chkDemoMode.CheckedChanged += new System.EventHandler(this.chkDemoMode_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBox1.Image = global::BriveTra.Properties.Resources.RALVAVEL_LOGO_NEW;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(3, 433);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(198, 121);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // imTrends
            // 
            this.imTrends.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imTrends.Image = global::BriveTra.Properties.Resources.arrowEqual_4;
            this.imTrends.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imTrends.InitialImage = ((System.Drawing.Image)(resources.GetObject("imTrends.InitialImage")));
            this.imTrends.Location = new System.Drawing.Point(583, 452);
            this.imTrends.MinimumSize = new System.Drawing.Size(77, 59);
            this.imTrends.Name = "imTrends";
            this.imTrends.Size = new System.Drawing.Size(114, 106);
            this.imTrends.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imTrends.TabIndex = 18;
            this.imTrends.TabStop = false;
            // 
            // aGauge1
            // 
            this.aGauge1.BackgroundImage = global::BriveTra.Properties.Resources.bgYellow2;
            this.aGauge1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.aGauge1.BaseArcColor = System.Drawing.Color.Gray;
            this.aGauge1.BaseArcRadius = 200;
            this.aGauge1.BaseArcStart = 100;
            this.aGauge1.BaseArcSweep = 300;
            this.aGauge1.BaseArcWidth = 2;
            this.aGauge1.Cap_Idx = ((byte)(1));
            this.aGauge1.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.aGauge1.CapPosition = new System.Drawing.Point(1, 1);
            this.aGauge1.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(1, 1),
        new System.Drawing.Point(1, 1),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.aGauge1.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.aGauge1.CapText = "";
            this.aGauge1.Center = new System.Drawing.Point(381, 250);
            this.aGauge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aGauge1.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.aGauge1.Location = new System.Drawing.Point(0, 0);
            this.aGauge1.MaxValue = 14F;
            this.aGauge1.MinValue = 0F;
            this.aGauge1.Name = "aGauge1";
            this.aGauge1.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.aGauge1.NeedleColor2 = System.Drawing.Color.DimGray;
            this.aGauge1.NeedleRadius = 200;
            this.aGauge1.NeedleType = 0;
            this.aGauge1.NeedleWidth = 7;
            this.aGauge1.Range_Idx = ((byte)(2));
            this.aGauge1.RangeColor = System.Drawing.Color.NavajoWhite;
            this.aGauge1.RangeEnabled = true;
            this.aGauge1.RangeEndValue = 8F;
            this.aGauge1.RangeInnerRadius = 150;
            this.aGauge1.RangeOuterRadius = 200;
            this.aGauge1.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.DarkGreen,
        System.Drawing.Color.PaleGreen,
        System.Drawing.Color.NavajoWhite,
        System.Drawing.Color.LightCoral,
        System.Drawing.Color.PaleGreen};
            this.aGauge1.RangesEnabled = new bool[] {
        true,
        true,
        true,
        true,
        false};
            this.aGauge1.RangesEndValue = new float[] {
        14F,
        10F,
        8F,
        6.5F,
        14F};
            this.aGauge1.RangesInnerRadius = new int[] {
        150,
        150,
        150,
        150,
        70};
            this.aGauge1.RangesOuterRadius = new int[] {
        200,
        200,
        200,
        200,
        200};
            this.aGauge1.RangesStartValue = new float[] {
        10F,
        8F,
        6.5F,
        5F,
        0F};
            this.aGauge1.RangeStartValue = 6.5F;
            this.aGauge1.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.aGauge1.ScaleLinesInterInnerRadius = 200;
            this.aGauge1.ScaleLinesInterOuterRadius = 200;
            this.aGauge1.ScaleLinesInterWidth = 1;
            this.aGauge1.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.aGauge1.ScaleLinesMajorInnerRadius = 190;
            this.aGauge1.ScaleLinesMajorOuterRadius = 200;
            this.aGauge1.ScaleLinesMajorStepValue = 1F;
            this.aGauge1.ScaleLinesMajorWidth = 2;
            this.aGauge1.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.aGauge1.ScaleLinesMinorInnerRadius = 195;
            this.aGauge1.ScaleLinesMinorNumOf = 10;
            this.aGauge1.ScaleLinesMinorOuterRadius = 200;
            this.aGauge1.ScaleLinesMinorWidth = 1;
            this.aGauge1.ScaleNumbersColor = System.Drawing.Color.Black;
            this.aGauge1.ScaleNumbersFormat = null;
            this.aGauge1.ScaleNumbersRadius = 220;
            this.aGauge1.ScaleNumbersRotation = 0;
            this.aGauge1.ScaleNumbersStartScaleLine = 1;
            this.aGauge1.ScaleNumbersStepScaleLines = 10;
            this.aGauge1.Size = new System.Drawing.Size(700, 554);
            this.aGauge1.TabIndex = 16;
            this.aGauge1.Text = "aGauge1";
            this.aGauge1.Value = 0F;
            this.aGauge1.SizeChanged += new System.EventHandler(this.aGauge1_SizeChanged);
            // 
            // backgroundWorkerEngine
            // 
            this.backgroundWorkerEngine.WorkerReportsProgress = true;
            this.backgroundWorkerEngine.WorkerSupportsCancellation = true;
            this.backgroundWorkerEngine.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerEngine_DoWork);
            this.backgroundWorkerEngine.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerEngine_ProgressChanged);
            this.backgroundWorkerEngine.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerEngine_RunWorkerCompleted);
            // 
            // backgroundWorkerSound
            // 
            this.backgroundWorkerSound.WorkerReportsProgress = true;
            this.backgroundWorkerSound.WorkerSupportsCancellation = true;
            this.backgroundWorkerSound.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSound_DoWork);
            this.backgroundWorkerSound.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerSound_ProgressChanged);
            this.backgroundWorkerSound.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSound_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmReadingInspect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReadingInspect";
            this.Text = "Reading Inspection";
            this.Activated += new System.EventHandler(this.frmReadingInspect_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReadingInspect_FormClosing);
            this.Load += new System.EventHandler(this.frmReadingInspect_Load);
            this.pnlReading.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbVolume)).EndInit();
            this.pnlStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStartStop)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imTrends)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AGaugeApp.AGauge aGauge1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox imTrends;
        private System.Windows.Forms.Label lblStateLevel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblBestValueLevel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblBestValueLevelNeeded;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblCorrectLevel;
        private System.Windows.Forms.Label lblLevelToObtain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblYourLevel;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblLevelNeededTitle;
        private System.Windows.Forms.Label lblLevelNeeded;
        private System.Windows.Forms.Panel pnlReading;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnShowHideFilter;
        private System.Windows.Forms.Label lblSatellite;
        private System.Windows.Forms.TextBox txtModemIP;
        private System.Windows.Forms.Label lblModem;
        private System.Windows.Forms.ComboBox cbAntennaSize;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.Label lblAntennaSize;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cbSatellite;
        private System.Windows.Forms.PictureBox pbVolume;
        private System.Windows.Forms.PictureBox pbStartStop;
        private RichControls.VistaButton btSound;
        private RichControls.VistaButton btLaunch;
        public System.ComponentModel.BackgroundWorker backgroundWorkerEngine;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.ComponentModel.BackgroundWorker backgroundWorkerSound;
        private System.Windows.Forms.PictureBox pbReset;
        private RichControls.VistaButton btnReset;
        private System.Windows.Forms.CheckBox chkDemoMode;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlStart;
        private System.Windows.Forms.Timer timer1;
    }
}

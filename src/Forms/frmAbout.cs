using System;
using System.Drawing;
using System.Windows.Forms;
using SATAlignTool.Forms.Base;
using SATAlignTool.Util;

namespace SATAlignTool.Forms
{
    /// <summary>
    /// The program's title and version, opened as a dialog.
    /// </summary>
    public class frmAbout : frmBaseForm
    {
        private Label lblTitle;
        private Label lblVersion;
        private Button btnOk;

        public frmAbout()
        {
            InitializeComponent();
            // AppVersion comes from this assembly's version, so the label changes only when the
            // build's version does.
            lblVersion.Text = "Version : " + ServiceUtil.ApplicationSettings.AppVersion;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblVersion = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("Calibri", 16F, FontStyle.Bold);
            this.lblTitle.Location = new Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(340, 35);
            this.lblTitle.Text = "Satellite Align tool";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(20, 65);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(340, 23);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(260, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // frmAbout
            // 
            this.ClientSize = new Size(380, 150);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}

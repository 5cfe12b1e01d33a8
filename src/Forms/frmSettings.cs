using System;
using System.Drawing;
using System.Windows.Forms;
using BriveTra.Contracts;
using SATAlignTool.Contracts;
using SATAlignTool.Forms.Base;
using SATAlignTool.Util;

namespace SATAlignTool.Forms
{
    /// <summary>
    /// Shows the current settings and lets the user choose the language and the log level. Saving
    /// applies them for the rest of the run.
    /// </summary>
    public class frmSettings : frmBaseForm
    {
        private Label lblDataPath;
        private Label lblLanguage;
        private Label lblLogLevel;
        private ComboBox cbLanguage;
        private ComboBox cbLogLevel;
        private Button btnSave;

        public frmSettings()
        {
            InitializeComponent();
            var appSettings = ServiceUtil.ApplicationSettings;
            lblDataPath.Text = "Data folder : " + appSettings.AppDataPath;
            // Both boxes are DropDownList over enum values, so the casts in btnSave_Click see only
            // these values.
            cbLanguage.DataSource = Enum.GetValues(typeof(eLanguage));
            cbLanguage.SelectedItem = appSettings.Language;
            cbLogLevel.DataSource = Enum.GetValues(typeof(eLogLevel));
            cbLogLevel.SelectedItem = appSettings.AppLogLevel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On any failure the error is only logged and the form stays open, so nothing after
            // the failing step is applied.
            try
            {
                // If no item is selected, SelectedItem is null and this cast throws, which the
                // catch below logs.
                ServiceUtil.ApplicationSettings.Language = (eLanguage)cbLanguage.SelectedItem;
                ServiceUtil.ApplicationSettings.AppLogLevel = (eLogLevel)cbLogLevel.SelectedItem;
                // The logger keeps its own level, so setting only AppLogLevel would not change
                // what is logged in this run.
                ServiceUtil.log.LogLevel = ServiceUtil.ApplicationSettings.AppLogLevel;
                Close();
            }
            catch (Exception ex)
            {
                ServiceUtil.log.LogException(ex);
            }
        }

        private void InitializeComponent()
        {
            this.lblDataPath = new Label();
            this.lblLanguage = new Label();
            this.lblLogLevel = new Label();
            this.cbLanguage = new ComboBox();
            this.cbLogLevel = new ComboBox();
            this.btnSave = new Button();
            this.SuspendLayout();
            // 
            // lblDataPath
            // 
            this.lblDataPath.AutoSize = true;
            this.lblDataPath.Location = new Point(20, 20);
            this.lblDataPath.Name = "lblDataPath";
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new Point(20, 60);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new Size(100, 23);
            this.lblLanguage.Text = "Language";
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLanguage.Location = new Point(130, 57);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new Size(200, 23);
            // 
            // lblLogLevel
            // 
            this.lblLogLevel.Location = new Point(20, 100);
            this.lblLogLevel.Name = "lblLogLevel";
            this.lblLogLevel.Size = new Size(100, 23);
            this.lblLogLevel.Text = "Log level";
            // 
            // cbLogLevel
            // 
            this.cbLogLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLogLevel.Location = new Point(130, 97);
            this.cbLogLevel.Name = "cbLogLevel";
            this.cbLogLevel.Size = new Size(200, 23);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(230, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 30);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // frmSettings
            // 
            this.ClientSize = new Size(500, 200);
            this.Controls.Add(this.lblDataPath);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.lblLogLevel);
            this.Controls.Add(this.cbLogLevel);
            this.Controls.Add(this.btnSave);
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

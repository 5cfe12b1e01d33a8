/*
 * Builds a fixed-size dialog with a docked title bar, an anchored message label and a bottom panel
 * for buttons. The three-argument constructor stores the title, message and button list in
 * properties after the layout is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SATAlignTool.Controls
{
    public class frmCustomDialog : Form
    {
        private IContainer components = null;
        public Label label1;
        public Panel pnlButtons;
        public Label label2;

        public frmCustomDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so the labels and panel exist before
        /// the properties are set.
        /// </summary>
        public frmCustomDialog(string title, string message, List<CustomDialogButton> buttons) : this()
        {
            Buttons = buttons;
            this.Title = title;
            this.Message = message;
        }
        public List<CustomDialogButton> Buttons { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }

        private void frmCustomDialog_Load(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the form rather than closing it, so it stays undisposed and can be shown
                // again.
                this.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// label2 is anchored on all four sides, so it stretches as the form resizes, while the
        /// title and button panel stay docked.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.pnlButtons = new Panel();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.CornflowerBlue;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Times New Roman", 17F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(480, 75);
            this.label1.TabIndex = 1;
            this.label1.Text = "Title";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = Color.Transparent;
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 238);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(480, 36);
            this.pnlButtons.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Calibri", 12F);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(19, 96);
            this.label2.Name = "label2";
            this.label2.Size = new Size(444, 133);
            this.label2.TabIndex = 3;
            this.label2.Text = "content";
            // 
            // frmCustomDialog
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 274);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomDialog";
            this.Load += frmCustomDialog_Load;
            this.ResumeLayout(false);
        }
    }
}

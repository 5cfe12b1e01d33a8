using System.Drawing;
using System.Windows.Forms;
using SATAlignTool.Forms.Base;

namespace SATAlignTool.Forms
{
    /// <summary>
    /// A short read-only text on using the screens.
    /// </summary>
    public class frmHelp : frmBaseForm
    {
        private TextBox txtHelp;

        public frmHelp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text box is read-only and docked to fill the form, so it grows with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHelp = new TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Dock = DockStyle.Fill;
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.Text = "Reading Inspection: choose the satellite, country, city and antenna size, enter the modem's IP"
                + " address and press Start; the gauge shows the level and the band it reaches. Demo Mode plays"
                + " recorded levels.\r\n\r\nHistory View: the same choices; the graph shows the level over time."
                + "\r\n\r\nSatellite Angles Calculator: enter the position and the satellite's longitude and press"
                + " Calculate to get the azimuth, elevation and polarization.";
            // 
            // frmHelp
            // 
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.txtHelp);
            this.Name = "frmHelp";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

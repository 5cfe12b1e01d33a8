/*
 * A Button that can change its look while the mouse is over it. When Styled is set it turns flat
 * on enter and standard on leave; when AllowHoverStyle is set it saves its current colors, shows
 * the hover colors on enter and restores the saved colors on leave. Both handlers do nothing in
 * the designer, repaint the control, and swallow any exception they raise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SATAlignTool.Controls
{
    public class btnUpgraded : Button
    {

        /// <summary>
        /// Written only on a mouse enter with AllowHoverStyle on; if the flag is switched on while
        /// the pointer is already inside, leave restores whatever these last held, which is the
        /// default Color before any enter.
        /// </summary>
        private Color _originalForeColor;
        private Color _originalBackColor;

        public btnUpgraded()
        {
            this.MouseEnter += BtnUpgraded_MouseEnter;
            this.MouseLeave += BtnUpgraded_MouseLeave;
        }

        [Browsable(true)]
        public bool Styled { get; set; }

        [Browsable(true)]
        public bool AllowHoverStyle { get; set; }

        [Browsable(true)]
        public Color HoverForeColor { get; set; }

        [Browsable(true)]
        public Color HoverBackColor { get; set; }

        private void BtnUpgraded_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode)
                {
                    return;
                }
                Button sender_button = (sender as Button);
                if (this.Styled)
                {
                    // Standard is set whenever Styled is on, so any other FlatStyle chosen for a
                    // Styled button is replaced by Standard after the first hover.
                    sender_button.FlatStyle = FlatStyle.Standard;
                }

                if (AllowHoverStyle)
                {
                    sender_button.ForeColor = this._originalForeColor;
                    sender_button.BackColor = this._originalBackColor;
                }
                this.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        private void BtnUpgraded_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode)
                {
                    return;
                }
                Button sender_button = (sender as Button);
                if (Styled)
                {
                    sender_button.FlatStyle = FlatStyle.Flat;
                }

                if (AllowHoverStyle)
                {
                    // The colors are saved before the hover colors replace them; reversing this
                    // order would save the hover colors and leave could never restore the real
                    // ones.
                    this._originalForeColor = this.ForeColor;
                    sender_button.ForeColor = this.HoverForeColor;
                    this._originalBackColor = this.BackColor;
                    sender_button.BackColor = this.HoverBackColor;
                }
                this.Invalidate();
            }
            catch (Exception)
            {
            }
        }
    }
}

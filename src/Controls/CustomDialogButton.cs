/*
 * Provides a button that, when clicked, calls an optional callback with the button's click type
 * and custom name and then, by default, closes the form that contains it. The constructors chain
 * from the simplest one upward, so the text, styling and click wiring are set before the close
 * flag, handler and colours. Any exception thrown by the callback or by closing is passed to the
 * logger instead of leaving the click event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SATAlignTool.Controls
{
    public class CustomDialogButton : btnUpgraded
    {
        public delegate void Clicked(CustomButtonClickEventArgs e);
        public enum eClickType { Ok, Cancel, Next, Prev, Yes, No, Custom }
        /// <summary>
        /// Holds at most one subscriber when set through a constructor, but += can add more, and
        /// each one gets its own event-args instance per click.
        /// </summary>
        public event Clicked ClickHandler = null;
        public CustomDialogButton(string sText)
        {

            // Every overload reaches this constructor, so every button gets the styling and the
            // single Click subscription.
            this.Text = sText;
            this.AllowHoverStyle = true;
            this.Styled = true;
            this.FlatAppearance.BorderSize = 0;
            this.Click += CustomButton_Click;

        }
        public CustomDialogButton(string sText, bool closeOnClick, eClickType clickType, string customClickName)
            : this(sText)
        {
            CloseOnClick = closeOnClick;
            ClickType = clickType;
            CustomClickName = customClickName;
        }
        public CustomDialogButton(string sText, bool closeOnClick, eClickType clickType, string customClickName, Clicked handler)
            : this(sText, closeOnClick, clickType, customClickName)
        {
            ClickHandler = handler;

        }
        public CustomDialogButton(string sText, bool closeOnClick, eClickType clickType, string customClickName, Clicked clickHandler, Color ButtonTextColor, Color ButtonColor) :
            this(sText, closeOnClick, clickType, customClickName, clickHandler)
        {
            this.ForeColor = ButtonTextColor;
            this.BackColor = ButtonColor;
            // Hover swaps the two colours: white text on blue hovers as blue text on white.
            this.HoverBackColor = ButtonTextColor;
            this.HoverForeColor = ButtonColor;
        }
        public CustomDialogButton(string sText, bool closeOnClick, eClickType clickType, string customClickName, Clicked handler, Color FgColor, Color BgColor, Color HoverFgColor, Color HoverBgColor, int width = 100) :
            this(sText, closeOnClick, clickType, customClickName, handler, FgColor, BgColor)
        {
            // These run after the swapped hover colours from the chained constructor and replace
            // them; width defaults to 100.
            this.HoverForeColor = HoverFgColor;
            this.HoverBackColor = HoverBgColor;
            this.Width = width;
        }


        /// <summary>
        /// Defaults to true, so a button built from text alone closes its form.
        /// </summary>
        public bool CloseOnClick { get; set; } = true;
        public string CustomClickName { get; set; } = "";
        /// <summary>
        /// Defaults to Ok, the enum's first value, when no constructor sets it.
        /// </summary>
        public eClickType ClickType { get; set; }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        private void CustomButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The callback runs before the form closes, so it still sees the open form; if it
                // throws, the close is skipped.
                if (ClickHandler != null)
                    ClickHandler(new CustomButtonClickEventArgs(ClickType, CustomClickName));
                if (CloseOnClick)
                    this.FindForm()?.Close();

            }
            catch (Exception ex)
            {
                // If the logger is null, the exception is silently dropped.
                SATAlignTool.Util.ServiceUtil.log?.LogException(ex);
            }
        }
        public class CustomButtonClickEventArgs : EventArgs
        {
            public string CustomClickName { get; set; } = "";
            public CustomButtonClickEventArgs(eClickType clickType, string customClickName)
            {
                ClickType = clickType;
                CustomClickName = customClickName;
            }
            public eClickType ClickType { get; set; }
        }
    }
}

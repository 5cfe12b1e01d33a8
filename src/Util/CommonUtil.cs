using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SATAlignTool.Util
{
    /// <summary>
    /// Shared helpers of the screens: number checks, polling times and opening screens.
    /// </summary>
    public static class CommonUtil
    {
        /// <summary>
        /// Readings are averaged over this many seconds before one value is shown.
        /// </summary>
        public static double PollPeriodInSeconds = 5;

        /// <summary>
        /// A check of the level stops by itself after this many minutes.
        /// </summary>
        public static double PollDurationInMins = 30;

        public static bool HelpTourLoadedOnce = false;

        /// <summary>
        /// True when the text reads as a number the way double.Parse reads it in the current
        /// culture.
        /// </summary>
        public static bool IsNumeric(string sText)
        {
            double dValue;
            return double.TryParse(sText, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dValue);
        }

        /// <summary>
        /// The screen to open, the main window it belongs to, and the handler run when it shows
        /// and when it closes.
        /// </summary>
        public class OpenFormParams
        {
            public OpenFormParams(Form parent, Type formType, EventHandler callback, bool bShowDialog = false)
            {
                Parent = parent;
                FormType = formType;
                Callback = callback;
                ShowDialog = bShowDialog;
            }

            public Form Parent { get; set; }
            public Type FormType { get; set; }
            public EventHandler Callback { get; set; }
            public bool ShowDialog { get; set; }
        }

        /// <summary>
        /// Brings an open screen of that type to the front, else creates one and shows it as an
        /// MDI child of the parent, or as a dialog over it.
        /// </summary>
        public static void OpenForm(OpenFormParams param)
        {
            var frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == param.FormType);
            if (frm != null)
            {
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.BringToFront();
                frm.Activate();
                return;
            }

            frm = (Form)Activator.CreateInstance(param.FormType);
            if (param.Callback != null)
            {
                frm.Shown += param.Callback;
                frm.FormClosed += (sender, e) => param.Callback(sender, e);
            }
            if (param.ShowDialog)
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(param.Parent);
                frm.Dispose();
            }
            else
            {
                frm.MdiParent = param.Parent;
                frm.Show();
            }
        }
    }
}

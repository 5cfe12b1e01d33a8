/*
 * Builds frmCustomDialog instances with preset button sets and shows them modally at a computed
 * spot over a host form. The Get* factories only build a list of CustomDialogButton objects and
 * pass it, with the title and message, to the dialog's constructor. ShowDialog then copies the
 * dialog's Title and Message into its labels, loads its Buttons into the button panel, and places
 * it beside a highlighted control, at given coordinates, or centered. getAbsoluteLocation turns
 * the highlighted control's position into coordinates relative to the host form, which ShowDialog
 * converts to screen coordinates just before showing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SATAlignTool.Services
{
    public class CustomDialogService
    {
        public Controls.frmCustomDialog GetOkDialog(string title, string message, Controls.CustomDialogButton.Clicked okClickHandler = null)
        {
            // One OK button that closes the dialog when clicked; okClickHandler defaults to null
            // and is passed to the button as given.
            var buttons = new List<Controls.CustomDialogButton>() { new Controls.CustomDialogButton("OK", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Ok, customClickName: "OK", clickHandler: okClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White) };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        /// <summary>
        /// Static, unlike GetOkDialog, so it is called on the class rather than on an instance.
        /// </summary>
        public static Controls.frmCustomDialog GetOkCancelDialog(string title, string message, Controls.CustomDialogButton.Clicked okClickHandler = null, Controls.CustomDialogButton.Clicked cancelClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("OK", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Ok, customClickName: "OK", clickHandler: okClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("Cancel", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Cancel, customClickName: "CANCEL", clickHandler: cancelClickHandler, ButtonColor: Color.Red, ButtonTextColor: Color.White)
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        /// <summary>
        /// Also static; all three buttons close the dialog on click, each carrying its own click
        /// type and optional handler.
        /// </summary>
        public static Controls.frmCustomDialog GetYesNoCancelDialog(string title, string message, Controls.CustomDialogButton.Clicked yesClickHandler = null, Controls.CustomDialogButton.Clicked noClickHandler = null, Controls.CustomDialogButton.Clicked cancelClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("Yes", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Yes, customClickName: "YES", clickHandler: yesClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("No", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.No, customClickName: "NO", clickHandler: noClickHandler, ButtonColor: Color.DarkSalmon, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("Cancel", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Cancel, customClickName: "CANCEL", clickHandler: cancelClickHandler, ButtonColor: Color.Red, ButtonTextColor: Color.White)
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        public Controls.frmCustomDialog GetYesNoDialog(string title, string message, Controls.CustomDialogButton.Clicked yesClickHandler = null, Controls.CustomDialogButton.Clicked noClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("Yes", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Yes, customClickName: "YES", clickHandler: yesClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("No", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.No, customClickName: "NO", clickHandler: noClickHandler, ButtonColor: Color.DarkSalmon, ButtonTextColor: Color.White),
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        /// <summary>
        /// The Next handler comes before the Prev handler in the parameters, matching the order the
        /// buttons are listed in.
        /// </summary>
        public Controls.frmCustomDialog GetPrevNextDialog(string title, string message, Controls.CustomDialogButton.Clicked nextClickHandler = null, Controls.CustomDialogButton.Clicked prevClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("Next", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Next, customClickName: "NEXT", clickHandler: nextClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("Prev", closeOnClick: true, clickType: Controls.CustomDialogButton.eClickType.Prev, customClickName: "PREV", clickHandler: prevClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        /// <summary>
        /// Takes a dialog built by one of the Get* methods and shows it modally, placed relative to
        /// frm.
        /// </summary>
        public DialogResult ShowDialog(Controls.frmCustomDialog ctl, Form frm, Control ctrlToHighlight = null, bool bShowNearControl = true, bool bShowToRightOfControl = true, int nXPosition = -1, int nYPosition = -1)
        {
            //set title,message and add buttons
            
            ctl.label1.Text = ctl.Title;
            ctl.label2.Text = ctl.Message;
            // Empties the panel first so it holds only this dialog's Buttons when the same dialog
            // is shown again.
            ctl.pnlButtons.Controls.Clear();
            if (ctl.Buttons != null)
            {
                foreach (Controls.CustomDialogButton button in ctl.Buttons)
                {
                    // Every button is docked to the right, so the buttons line up against the
                    // panel's right edge.
                    button.Dock = DockStyle.Right;
                    ctl.pnlButtons.Controls.Add(button);

                }
            }

            //check if we need to show the dialog near some control which needs to be highlighted
            if (ctrlToHighlight != null & bShowNearControl)
            {
                Point p = getAbsoluteLocation(ctrlToHighlight, frm, bShowToRightOfControl);
                //check if any part of dialog will go off to the form or not. If its going off the form, then put it slightly down
                if (p.X + ctl.Width > frm.Width)
                {
                    p.X = frm.Width- ctl.Width;
                    p.Y = p.Y + 10;
                }
                // If the dialog is taller than the form, this makes Y negative.
                if (p.Y + ctl.Height > frm.Height)
                {
                    p.Y = frm.Height - ctl.Height;
                }
                // The computed spot replaces any nXPosition or nYPosition the caller passed.
                nXPosition = p.X;
                nYPosition = p.Y;
            }
            else
            {
                //if not called for control highlighting, check if any coordinates are specified , if not, then center the form
                if (nXPosition == -1)
                    nXPosition = ( frm.Width - ctl.Width) / 2;
                if (nYPosition == -1)
                    nYPosition = (frm.Height - ctl.Height) / 2;
            }

            //set location of the dialog
            ctl.StartPosition = FormStartPosition.Manual;
            // The position so far is relative to frm; PointToScreen turns it into the screen point
            // that Location expects.
            ctl.Location = frm.PointToScreen(new Point(nXPosition, nYPosition));
            // Blocks until the dialog closes and returns the DialogResult it ends with.
            return ctl.ShowDialog();
        }

        /// <summary>
        /// Returns where the dialog should go, in frm's coordinates: 20 pixels right of the control
        /// or 10 pixels below it.
        /// </summary>
        private Point getAbsoluteLocation(Control ctrlToHighlight, Form frm, bool bShowToRightOfControl)
        {
            int nY = ctrlToHighlight.Location.Y ;
            int nX = ctrlToHighlight.Location.X;
            //find abslute location of the control
            for (Control cTemp= ctrlToHighlight.Parent;cTemp!=null && cTemp != frm; cTemp = cTemp.Parent)
            {
                nX = nX + cTemp.Location.X;
                nY = nY + cTemp.Location.Y;
            }
            //check if we to place the dialog to the right of control or down the control
            if(bShowToRightOfControl)
            {
                // A control at absolute (100, 50) with width 80 gives (200, 50).
                nX = nX + ctrlToHighlight.Width + 20;
            }
            else
            {
                nY = nY + ctrlToHighlight.Height + 10;
            }
            return new Point(nX, nY);
        }
    }
}

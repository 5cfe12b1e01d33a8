using System;
using System.Drawing;
using Newtonsoft.Json;
using System.Data;
using System.Linq;
using System.Threading;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;
using SATAlignTool.Models;
using ZedGraph;
using SATAlignTool.Contracts;
using System.Net.Http;
using Microsoft.Win32;


namespace SATAlignTool.Forms
{
    #region NewBeep.cs


    public class NewBeep
    {
        /// <summary>
        /// Values are frequencies in Hz, passed straight to Console.Beep.
        /// </summary>
        protected enum Tone
        {
            REST = 0,
            GbelowC = 196,
           
            A = 220,
            Asharp = 233,
            B = 247,
            C = 262,
            Csharp = 277,
            D = 294,
            Dsharp = 311,
            E = 330,
            F = 349,
            Fsharp = 370,
            G = 392,
            Gsharp = 415
        }
        /// <summary>
        /// Values are milliseconds, each half the one above: 1600, 800, 400, 200, 100.
        /// </summary>
        protected enum Duration
        {
            WHOLE = 1600,
            HALF = WHOLE / 2,
            QUARTER = HALF / 2,
            EIGHTH = QUARTER / 2,
            SIXTEENTH = EIGHTH / 2
        }
        
        public void  Demo2()
        {
            Console.Beep(200, 200);
        }
        public void Demo()
        {
            Note[] tune =
             {
                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.A, Duration.QUARTER),
                 new Note(Tone.GbelowC, Duration.QUARTER),
                 new Note(Tone.A, Duration.QUARTER),

                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.B, Duration.HALF),

                 new Note(Tone.A, Duration.QUARTER),
                 new Note(Tone.A, Duration.QUARTER),
                 new Note(Tone.A, Duration.HALF),

                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.D, Duration.QUARTER),
                 new Note(Tone.D, Duration.HALF)
             };
            this.Play(tune);
        }

        protected void Play(Note[] tune)
        {
            // This blocks the calling thread for the whole tune. Demo's ten quarters and three
            // halves take 10*400 + 3*800 = 6400 ms.
            foreach (Note note in tune)
            {
                // Console.Beep throws ArgumentOutOfRangeException below 37 Hz, so REST (0) is
                // played as a silent sleep of the same length.
                if (note.NoteTone == Tone.REST)
                    Thread.Sleep((int)note.NoteDuration);
                else
                    Console.Beep((int)note.NoteTone, (int)note.NoteDuration);
            }
        }

        protected struct Note
        {
            Tone toneVal;
            Duration durVal;
            public Note(Tone frequency, Duration time)
            {
                toneVal = frequency;
                durVal = time;
            }

            public Tone NoteTone { get { return toneVal; } }
            public Duration NoteDuration { get { return durVal; } }
        }
    }
        #endregion NewBeep.cs
}

namespace SATAlignTool.Services
{
    public class CustomDialogService
    {
        public Controls.frmCustomDialog GetOkDialog(string title, string message, Controls.CustomDialogButton.Clicked okClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>() { new Controls.CustomDialogButton("OK", enable: true, eType: Controls.CustomDialogButton.eClickType.Ok, sReturnResult: "OK", clickHandler: okClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White) };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        public static Controls.frmCustomDialog GetOkCancelDialog(string title, string message, Controls.CustomDialogButton.Clicked okClickHandler = null, Controls.CustomDialogButton.Clicked cancelClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("OK", enable: true, eType: Controls.CustomDialogButton.eClickType.Ok, sReturnResult: "OK", clickHandler: okClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("Cancel", enable: true, eType: Controls.CustomDialogButton.eClickType.Cancel, sReturnResult: "CANCEL", clickHandler: cancelClickHandler, ButtonColor: Color.Red, ButtonTextColor: Color.White)
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        public static Controls.frmCustomDialog GetYesNoCancelDialog(string title, string message, Controls.CustomDialogButton.Clicked yesClickHandler = null, Controls.CustomDialogButton.Clicked noClickHandler = null, Controls.CustomDialogButton.Clicked cancelClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("Yes", enable: true, eType: Controls.CustomDialogButton.eClickType.Yes, sReturnResult: "YES", clickHandler: yesClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("No", enable: true, eType: Controls.CustomDialogButton.eClickType.No, sReturnResult: "NO", clickHandler: noClickHandler, ButtonColor: Color.DarkSalmon, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("Cancel", enable: true, eType: Controls.CustomDialogButton.eClickType.Cancel, sReturnResult: "CANCEL", clickHandler: cancelClickHandler, ButtonColor: Color.Red, ButtonTextColor: Color.White)
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        public Controls.frmCustomDialog GetYesNoDialog(string title, string message, Controls.CustomDialogButton.Clicked yesClickHandler = null, Controls.CustomDialogButton.Clicked noClickHandler = null)
        {
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("Yes", enable: true, eType: Controls.CustomDialogButton.eClickType.Yes, sReturnResult: "YES", clickHandler: yesClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("No", enable: true, eType: Controls.CustomDialogButton.eClickType.No, sReturnResult: "NO", clickHandler: noClickHandler, ButtonColor: Color.DarkSalmon, ButtonTextColor: Color.White),
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        public Controls.frmCustomDialog GetPrevNextDialog(string title, string message, Controls.CustomDialogButton.Clicked yesClickHandler = null, Controls.CustomDialogButton.Clicked noClickHandler = null)
        {
            // Next is added before Prev.
            var buttons = new List<Controls.CustomDialogButton>()
            {
                new Controls.CustomDialogButton("Next", enable: true, eType: Controls.CustomDialogButton.eClickType.Next, sReturnResult: "NEXT", clickHandler: yesClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
                new Controls.CustomDialogButton("Prev", enable: true, eType: Controls.CustomDialogButton.eClickType.Prev, sReturnResult: "PREV", clickHandler: noClickHandler, ButtonColor: Color.RoyalBlue, ButtonTextColor: Color.White),
            };
            return new Controls.frmCustomDialog(title, message, buttons);
        }

        public DialogResult ShowDialog(Controls.frmCustomDialog ctl, Form frm, Control ctrlToHighlight = null, bool bShowNearControl = true, bool bShowToRightOfControl = true, int nXPosition = -1, int nYPosition = -1)
        {
            //set title,message and add buttons
            
            ctl.label1.Text = ctl.Title;
            ctl.label2.Text = ctl.Message;
            // Clearing first lets the same dialog instance be shown again without its buttons
            // being added twice.
            ctl.pnlButtons.Controls.Clear();
            if (ctl.Buttons != null)
            {
                foreach (Controls.CustomDialogButton button in ctl.Buttons)
                {
                    // Docking lays out later-added controls first, so the last button in the list
                    // ends up at the far right.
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
                if (p.Y + ctl.Height > frm.Height)
                {
                    p.Y = frm.Height - ctl.Height;
                }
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
            ctl.Location = frm.PointToScreen(new Point(nXPosition, nYPosition));
            return ctl.ShowDialog();
        }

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
                // With right placement, that (110,70) point on a control 80 wide becomes (210,70).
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


namespace SATAlignTool.Services
{
    public class AntennaService : IAntennaService
    {
        private readonly ILevelService lvlService;

        public AntennaService(ILevelService lvlService)
        {
            this.lvlService = lvlService;
        }

        public List<AntennaSize> GetAntennaSizes(string sSatellite, string sCountry, string sCity)
        {
            var antennaSizeLst = new List<AntennaSize>();
            IReadOnlyList<Level> levelsLst = this.lvlService.GetLevels();
            Dictionary<double, AntennaSize> antennaSizesList = new Dictionary<double, AntennaSize>();
            // Matching ignores case on all three keys, so every argument and every Level's
            // Satellite, Country and City must be non-null or ToUpper throws
            // NullReferenceException. No match gives an empty list.
            List<Level> filteredLvlLst = levelsLst.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper() && s.Country.ToUpper() == sCountry.ToUpper() && s.City.ToUpper() == sCity.ToUpper()).ToList();
            // Each pass takes the first remaining size and refilters without the sizes already
            // taken, so the result holds distinct sizes in first-seen order. For example, 1.2,
            // 0.9, 1.2, 1.8 gives 1.2, 0.9, 1.8. Every pass rescans all levels.
            while (filteredLvlLst != null && filteredLvlLst.Count > 0)
            {
                double size = filteredLvlLst[0].AntennaSize;
                if (antennaSizesList.ContainsKey(size))
                {
                    break;
                }
                var sizeOb = new AntennaSize(size: size);
                antennaSizesList.Add(size, sizeOb);
                antennaSizeLst.Add(sizeOb);
                filteredLvlLst = levelsLst.Where(s => s.Satellite.ToUpper() == sSatellite.ToUpper() && s.Country.ToUpper() == sCountry.ToUpper() && s.City.ToUpper() == sCity.ToUpper()
                && !(antennaSizesList.ContainsKey(s.AntennaSize))).ToList();
            }
            return antennaSizeLst;
        }

        public void AddAntennaSizesToComboBox(string sSatellite, string sCountry, string sCity, ComboBox box)
        {
            // A null box returns before any levels are read.
            if (box == null)
            {
                return;
            }

            // Cleared before the lookup, so a city with no sizes leaves the box empty rather than
            // showing the previous city's sizes.
            box.Items.Clear();
            List<AntennaSize> antSizesLst = this.GetAntennaSizes(sSatellite: sSatellite, sCountry: sCountry, sCity: sCity);
            foreach (AntennaSize antSize in antSizesLst)
            {
                box.Items.Add(antSize.Size);
            }
        }
    }
}

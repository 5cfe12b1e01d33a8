/*
 * Turns an earth station's position and a satellite longitude into the antenna azimuth, elevation
 * and polarization angles, shows them as text, and draws them as pictures. Loading the form fills
 * the satellite list; picking a satellite fills its longitude, and the Calculate button, the Enter
 * key or the polarization radio button start checkValue. checkValue reads decimal or
 * degrees-minutes-seconds input and passes the result to calculateValues, which passes the angles
 * on to drawDiagrams. drawDiagrams builds the bitmaps from getEzap, getStnMap and ResizeImage, and
 * keeps them in fields that the thumbnail click handlers show again. pbSize and pbPoint hold
 * pbAntenna's starting size and position, so the zoomed view can be undone.
 */
using SATAlignTool.Contracts;
using SATAlignTool.Forms.Base;
using SATAlignTool.Models;
using SATAlignTool.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SATAlignTool.Forms
{
    /// <summary>
    /// The last rendered diagrams stay in bitmap fields, so clicking a thumbnail shows a stored
    /// image and does not calculate again.
    /// </summary>
    public class frmSatelliteCalculator : frmBaseForm
    {
        /// <summary>
        /// Taken from ServiceUtil in the constructor. Only the Load handler uses it, to record
        /// exceptions rather than show them.
        /// </summary>
        private readonly ILog log;

        protected IFormatProvider myFormat = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// drawDiagrams replaces btEzapFin, btMapFin and btAll on every run. It draws over btLosFin
        /// in place, so btLosFin's 1000×1000 size sets the size of the line-of-sight diagram.
        /// </summary>
        private Bitmap btEzapFin = new Bitmap(850, 1128);
        private Bitmap btMapFin = new Bitmap(1280, 1280);
        private Bitmap btLosFin = new Bitmap(1000, 1000);
        private Bitmap btAll = new Bitmap(1280, 800);
        private readonly ISatelliteService satelliteService;
        /// <summary>
        /// Maps a satellite name to its position text. cbSatellites_SelectedIndexChanged splits
        /// that text at '°' into a number and a direction word.
        /// </summary>
        Dictionary<string, string> sats = new Dictionary<string, string>();
        /// <summary>
        /// Load overwrites both with pbAntenna's size and location from the designer. replaceImg
        /// centres on pbPoint, and pbAntenna_Click and btCalculate_Click use both to restore
        /// pbAntenna after zooming.
        /// </summary>
        System.Drawing.Size pbSize = new Size(1006, 802);
        System.Drawing.Point pbPoint = new Point(0, 0);

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cbLngDir;
        private System.Windows.Forms.ComboBox cbLatDir;
        private System.Windows.Forms.TextBox txtLngSec;
        private System.Windows.Forms.TextBox txtLngMin;
        private System.Windows.Forms.TextBox txtLngDeg;
        private System.Windows.Forms.TextBox txtLatSec;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.Panel pnlDec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtStnLat;
        private System.Windows.Forms.TextBox txtStnLng;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLatMin;
        private System.Windows.Forms.Panel pnlResult;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblPolarization;
        private System.Windows.Forms.Label lblElevation;
        private System.Windows.Forms.Label lblAzimuth;
        private RichControls.VistaButton btCalculate;
        private System.Windows.Forms.TextBox txtLatDeg;
        private System.Windows.Forms.Panel pnlThumbs;
        private System.Windows.Forms.Label lblZoomIn;
        private System.Windows.Forms.PictureBox pbLos;
        private System.Windows.Forms.PictureBox pbEzap;
        private System.Windows.Forms.PictureBox pbMap;
        private System.Windows.Forms.PictureBox pbAntenna;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbSatellites;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSatLong;
        private System.Windows.Forms.RadioButton rbPolHor;
        private System.Windows.Forms.RadioButton rbPolVert;
        private System.Windows.Forms.Panel pnlDms;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private RichControls.VistaButton btnShowHide;
        private System.Windows.Forms.Panel pnlTop;
        private List<string> sat = new List<string>();
        
        /// <summary>
        /// InitializeComponent has to run first, because the fields it creates are the controls the
        /// Load handler later sets up.
        /// </summary>
        public frmSatelliteCalculator()
        {
            InitializeComponent();
            log = ServiceUtil.log;
            satelliteService = ServiceUtil.satelliteService;
        }

        /// <summary>
        /// Setting SelectedIndex on these combos raises their change handlers right away. So cbMode
        /// picks the decimal panel, and the satellite list load fills or clears txtSatLong, which
        /// replaces the designer's default of 68. Any exception is logged and the form stays open.
        /// </summary>
        private void frmSatelliteCalculator_Load(object sender, EventArgs e)
        {
            try
            {
                lblAzimuth.Text = "";
                lblPolarization.Text = "";
                lblElevation.Text = "";
                string strCalculate = ServiceUtil.resourceService.GetResourceValue("MESSAGE_013", ServiceUtil.ApplicationSettings.Language, "calculate");
                btCalculate.ButtonText = strCalculate;

                // The Enter key starts a calculation only from the decimal-degree fields and the
                // satellite longitude. The degrees-minutes-seconds text boxes are not hooked.
                txtStnLat.KeyUp += coords_KeyUp;
                txtStnLng.KeyUp += coords_KeyUp;
                txtSatLong.KeyUp += coords_KeyUp;

                // Must be captured before any zoom changes pbAntenna, because every later restore
                // returns to these values.
                pbSize = pbAntenna.Size;
                pbPoint = pbAntenna.Location;
                cbMode.SelectedIndex = 0;
                cbMode.Size = new System.Drawing.Size(607, 26);
                cbLatDir.SelectedIndex = 0;
                cbLngDir.SelectedIndex = 0;
                loadRALVAVELSatellites();
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Adds each satellite from the service once. If two share a name, the first position wins,
        /// because later ones fail the ContainsKey check. That check also lets a repeat call pass
        /// without an exception.
        /// </summary>
        private void loadSatellites()
        {
            foreach (Satellite satellite in satelliteService.GetSatellites())
            {
                if (!sats.ContainsKey(satellite.Name))
                {
                    sats.Add(satellite.Name, satellite.Position);
                }
            }
        }

        /// <summary>
        /// Rebuilds the combo list from the service and ends it with "others". Selecting index 0
        /// raises cbSatellites_SelectedIndexChanged, so txtSatLong is updated at once.
        /// </summary>
        private void loadRALVAVELSatellites()
        {
            cbSatellites.Items.Clear();

            if (sat.Count == 0)
            {
                loadSatellites();
            }
            // The item text the service adds must match a key in sats, ignoring case, or choosing
            // it leaves txtSatLong unchanged.
            satelliteService.AddSatellitesToComboBox(cbSatellites);

            // "others" is the one entry that makes the satellite longitude editable and clears it
            // for typing.
            cbSatellites.Items.Add("others");
            cbSatellites.SelectedIndex = 0;
        }

        /// <summary>
        /// Differs from loadRALVAVELSatellites in one way: it lets the service fill the combo, and
        /// appends "others", only when the sat list has entries.
        /// </summary>
        private void loadAllSatellites()
        {
            cbSatellites.Items.Clear();

            if (sat.Count == 0)
            {
                loadSatellites();
            }
            
            if (sat.Count > 0)
            {
                satelliteService.AddSatellitesToComboBox(cbSatellites);
                cbSatellites.Items.Add("others");
            }
            cbSatellites.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the same validation and calculation as the Calculate button. Unlike
        /// btCalculate_Click, it does not first restore pbAntenna or show the thumbnails.
        /// </summary>
        private void coords_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                checkValue();
            }
        }

        /// <summary>
        /// Every input problem is raised as an Exception carrying the localized message. The catch
        /// shows it in a warning box, so nothing is calculated and pnlResult keeps its previous
        /// visibility. Exceptions from calculateValues and drawDiagrams end up in the same box.
        /// </summary>
        private void checkValue()
        {
            try
            {
                string strError = ServiceUtil.resourceService.GetResourceValue("VALIDLONGLAT", ServiceUtil.ApplicationSettings.Language, "Please enter valid latitude/longitude information");

                // Each starting value is overwritten before use on the success path.
                double stnLat = double.MinValue;
                double stnLng = double.MinValue;
                double satLng = double.MinValue;

                // Index 1 of cbMode is degrees-minutes-seconds mode. cbMode_SelectedIndexChanged
                // uses the same index to choose which panel is visible.
                if (cbMode.SelectedIndex == 1)
                {
                    List<string> inputs = new List<string>();
                    inputs.Add(txtLatDeg.Text.Replace(",", "."));
                    inputs.Add(txtLatMin.Text.Replace(",", "."));
                    inputs.Add(txtLatSec.Text.Replace(",", "."));
                    inputs.Add(txtLngDeg.Text.Replace(",", "."));
                    inputs.Add(txtLngMin.Text.Replace(",", "."));
                    inputs.Add(txtLngSec.Text.Replace(",", "."));

                    foreach (string input in inputs)
                    {
                        if (string.IsNullOrEmpty(input))
                            throw new Exception(strError);

                        double tmp = double.MinValue;
                        // Validation parses with myFormat, as the values actually used are parsed
                        // below, so a comma typed as the decimal sign reads as the dot it became.
                        if (!double.TryParse(input, System.Globalization.NumberStyles.Float, myFormat, out tmp))
                            throw new Exception(strError);

                        // Negative parts are refused because the sign comes only from the
                        // North/South and East/West combos.
                        if (tmp < 0)
                            throw new Exception(strError);
                    }
                    // Example: 50° 30' 36" gives 50 + 30/60 + 36/3600 = 50.51. Minutes and seconds
                    // are not limited to below 60, so 10° 75' gives 11.25 and is accepted.
                    stnLat = double.Parse(inputs[0], myFormat) + double.Parse(inputs[1], myFormat) / 60 + double.Parse(inputs[2], myFormat) / 3600;
                    // The upper-cased combo text is compared with "SOUTH". South negates the
                    // latitude, so 50.51 becomes −50.51; likewise "WEST" negates the longitude
                    // below.
                    stnLat = string.Equals(cbLatDir.Text.ToUpper(), "south".ToUpper()) ? stnLat * -1 : stnLat;

                    stnLng = double.Parse(inputs[3], myFormat) + double.Parse(inputs[4], myFormat) / 60 + double.Parse(inputs[5], myFormat) / 3600;
                    stnLng = string.Equals(cbLngDir.Text.ToUpper(), "west".ToUpper()) ? stnLng * -1 : stnLng;
                }
                else
                {
                    // In decimal mode the sign is typed directly, negative for south or west, so
                    // negative values pass here.
                    List<string> inputs = new List<string>();
                    inputs.Add(txtStnLat.Text.Replace(",", "."));
                    inputs.Add(txtStnLng.Text.Replace(",", "."));

                    foreach (string input in inputs)
                    {
                        if (string.IsNullOrEmpty(input))
                            throw new Exception(strError);

                        double tmp = double.MinValue;
                        if (!double.TryParse(input, System.Globalization.NumberStyles.Float, myFormat, out tmp))
                        {
                            throw new Exception(strError);
                        }
                    }

                    stnLat = Convert.ToDouble(txtStnLat.Text.Replace(",", "."), myFormat);
                    stnLng = Convert.ToDouble(txtStnLng.Text.Replace(",", "."), myFormat);
                }

                // This range check covers both modes, after any sign has been applied.
                if (Math.Abs(stnLat) > 90 || Math.Abs(stnLng) > 180)
                    throw new Exception(strError);

                if (string.IsNullOrEmpty(txtSatLong.Text) || Math.Abs(Convert.ToDouble(txtSatLong.Text.Replace(",", "."), myFormat)) > 180)
                    throw new Exception(strError);
                else
                    satLng = Convert.ToDouble(txtSatLong.Text.Replace(",", "."), myFormat);

                // At exactly zero latitude, with the station longitude equal to the satellite's,
                // tan(0)/sin(0) would be 0/0 and the azimuth would be NaN. The tiny value makes it
                // 0 and sends calculateValues down the northern branch, with 180 as the base.
                // getStnMap receives this changed latitude too.
                if (stnLat == 0)
                    stnLat = 0.000001;

                calculateValues(stnLat, stnLng, satLng);

                pnlResult.Visible = true;
            }
            catch (Exception ex)
            {
                // Uses the localized warning title. The message is whatever the exception carried.
                string strTitleWarning = ServiceUtil.resourceService.GetResourceValue("TITLE_002", ServiceUtil.ApplicationSettings.Language, "Warning!");
                System.Windows.Forms.MessageBox.Show(ex.Message, strTitleWarning, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Undoes any zoom from replaceImg and shows the three thumbnails before calculating.
        /// drawDiagrams then hides pbAntenna again.
        /// </summary>
        private void btCalculate_Click(object sender, EventArgs e)
        {
            pbAntenna.Size = pbSize;
            pbAntenna.Location = pbPoint;
            pbEzap.Visible = true;
            pbMap.Visible = true;
            pbLos.Visible = true;
            lblZoomIn.Visible = true;

            checkValue();
        }

        /// <summary>
        /// Takes degrees, with north and east positive. Let Δ be station longitude minus satellite
        /// longitude and φ the station latitude. Azimuth is the base plus atan(tan Δ / sin φ).
        /// Elevation is atan((cos Δ cos φ − 0.15126) / √(1 − cos²Δ cos²φ)). Polarization is
        /// atan(sin Δ / tan φ). Example for latitude 50, longitude 4, satellite 68: Δ = −64°,
        /// giving azimuth ≈ 110.49, elevation ≈ 7.75 and polarization ≈ −37.02.
        /// </summary>
        private void calculateValues(double earthLat, double earthLong, double satelliteLong)
        {
            //To Radian
            double earthLati = (Math.PI / 180) * earthLat;
            double earthLongi = (Math.PI / 180) * earthLong;
            double satelliteLongi = (Math.PI / 180) * satelliteLong;

            double azimuth = 0;
            // The base is 180 only for a northern latitude; zero and southern latitudes keep 0.
            // Because atan lies between −90 and 90, the azimuth falls between 90 and 270 in the
            // north and between −90 and 90 otherwise.
            if (earthLat > 0)
            {
                azimuth = 180;
            }
            else if (earthLat == 0)
            {
                azimuth = 0;
            }
            azimuth = azimuth + (180 / Math.PI) * Math.Atan((Math.Tan(earthLongi - satelliteLongi)) / Math.Sin(earthLati));
            azimuth = Math.Round(azimuth, 2);

            //elev
            double elevation = (180 / Math.PI) * Math.Atan((Math.Cos(earthLongi - satelliteLongi) * Math.Cos(earthLati) - 0.15126) / Math.Sqrt(1 - Math.Pow(Math.Cos(earthLongi - satelliteLongi), 2) * Math.Pow(Math.Cos(earthLati), 2)));
            elevation = Math.Round(elevation, 2);

            //pol
            double polarization = (180 / Math.PI) * Math.Atan(Math.Sin(earthLongi - satelliteLongi) / Math.Tan(earthLati));
            polarization = Math.Round(polarization, 2);

            // Horizontal polarization moves the angle 90° toward zero: −37.02 becomes 52.98, and
            // 20 becomes −70. Exactly 0 is left unchanged.
            if (rbPolHor.Checked)
            {
                if (polarization > 0)
                    polarization = polarization - 90;
                else if (polarization < 0)
                    polarization = polarization + 90;
            }

            // The values are already rounded to two places here, so the text shows at most two
            // decimals.
            azimuth = Math.Round(azimuth, 3);
            elevation = Math.Round(elevation, 3);
            polarization = Math.Round(polarization, 3);


            string strAzAngle = ServiceUtil.resourceService.GetResourceValue("MESSAGE_AZANGLE", ServiceUtil.ApplicationSettings.Language, "azAngle");
            string strElevation = ServiceUtil.resourceService.GetResourceValue("MESSAGE_ELEVATION", ServiceUtil.ApplicationSettings.Language, "elevation");
            string strPolAngle = ServiceUtil.resourceService.GetResourceValue("MESSAGE_POLANGLE", ServiceUtil.ApplicationSettings.Language, "polAngle");
            string strDegrees = ServiceUtil.resourceService.GetResourceValue("MESSAGE_DEGREES", ServiceUtil.ApplicationSettings.Language, "degrees");

            // double.ToString uses the current culture, so the decimal sign shown can be a comma
            // even though input is parsed as en-US.
            lblAzimuth.Text = strAzAngle+" : " + azimuth.ToString() + " " + strDegrees;
            lblElevation.Text = strElevation + " : " + elevation.ToString() + " " + strDegrees;
            lblPolarization.Text = strPolAngle + " : " + polarization.ToString() + " " + strDegrees;

            drawDiagrams(azimuth, elevation, polarization, earthLat, earthLong, satelliteLong);
        }

        /// <summary>
        /// Chooses one of three map images by the largest absolute coordinate among the station
        /// latitude, station longitude and satellite longitude, plus a third of that value. It
        /// draws dashed axes and a red cross at (0°,0°), the station and satellite icons with
        /// labels, and an origin label. The returned bitmap is new and belongs to the caller.
        /// </summary>
        private Bitmap getStnMap(double stnLat, double stnLng, double satLng)
        {
            double maxLngLat = 0;
            // The nested comparisons pick the largest of the three absolute values. Example: 50, 4
            // and 68 give 68, and adding a third gives 90.67.
            double lat_lat = Math.Abs(stnLat - 0);
            double lng_lng = Math.Abs(stnLng - 0);
            double gap = Math.Abs(satLng - 0);
            if (gap > lat_lat)
            {
                if (gap > lng_lng)
                {
                    maxLngLat = gap;
                }
                else
                {
                    maxLngLat = lng_lng;
                }
            }
            else if (lat_lat > lng_lng)
            {
                maxLngLat = lat_lat;
            }
            else
            {
                maxLngLat = lng_lng;
            }
            maxLngLat = maxLngLat + (maxLngLat / 3);

            int zoomLevel = 1;
            System.Drawing.Image map = null;
            // 90 and above uses zoom 1, 45 up to 90 uses zoom 2, and below 45 uses zoom 3. So
            // 90.67 picks zoom 1.
            if (maxLngLat >= 90)
            {
                zoomLevel = 1;
                map = BriveTra.Properties.Resources.mapZoom1;
            }
            else if (maxLngLat >= 45 && maxLngLat < 90)
            {
                zoomLevel = 2;
                map = BriveTra.Properties.Resources.mapZoom2;
            }
            else
            {
                zoomLevel = 3;
                map = BriveTra.Properties.Resources.mapZoom3;
            }
            // Without a map image, the canvas falls back to 1280×1280 with only the background
            // colour.
            SizeF mapsize = map != null ? map.Size : new SizeF(1280, 1280);

            int sumHeight = 0;
            int width = Convert.ToInt32(mapsize.Width);
            int height = Convert.ToInt32(mapsize.Height);
            Bitmap Maps = new Bitmap(width, height);
            using (Graphics gr = Graphics.FromImage(Maps))
            {
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The fill shows wherever the map image does not cover the canvas.
                gr.Clear(Color.FromArgb(29, 44, 77));

                if (map != null)
                    gr.DrawImage(new Bitmap(map), 0, 0);

                Pen axisPen = new Pen(Color.FromArgb(136, 137, 137), 3);
                axisPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                Pen redPen = new Pen(new SolidBrush(Color.Red), 5);

                SolidBrush whiteBrush = new SolidBrush(Color.White);

                SolidBrush originBrush = new SolidBrush(Color.White);

                Font drawFont = new Font("Arial", 40, FontStyle.Bold);
                Font drawFont4 = new Font("Arial", 30, FontStyle.Bold);
                
                // The dashed lines cross at the canvas centre, which is the (0°,0°) point in every
                // zoom level.
                gr.DrawLine(axisPen, width / 2, 0, width / 2, height);
                gr.DrawLine(axisPen, 0, height / 2, width, height / 2);
                gr.DrawLine(redPen, width / 2, (height / 2) - 10, width / 2, (height / 2) + 10);
                gr.DrawLine(redPen, (width / 2) - 10, (height / 2), (width / 2) + 10, (height / 2));

                Image satImage = BriveTra.Properties.Resources.satellite;
                Image stnImage = BriveTra.Properties.Resources.station;
                Image satImage2 = BriveTra.Properties.Resources.satellite2;
                Image stnImage2 = BriveTra.Properties.Resources.station2;

                // The branches are tested in order and the first match wins. Any station off the
                // equator whose longitude differs from the satellite's is handled in the first
                // four. Equal longitudes, or a latitude of exactly zero, fall through to the later
                // branches, which use the second icon pair. RotateFlip changes the image in place.
                if (stnLat > 0 && stnLng > satLng)
                {
                    stnImage.RotateFlip(RotateFlipType.Rotate90FlipX);
                    satImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                }
                else if (stnLat > 0 && stnLng < satLng)
                {
                    stnImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    satImage.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                else if (stnLat < 0 && stnLng > satLng)
                {
                    stnImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    satImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (stnLat < 0 && stnLng < satLng)
                {
                }
                else if (stnLng == satLng && stnLat > 0)
                {


                    stnImage2.RotateFlip(RotateFlipType.Rotate180FlipX);
                    stnImage = stnImage2;
                    satImage = satImage2;
                }
                else if (stnLng == satLng && stnLat < 0)
                {

                    satImage2.RotateFlip(RotateFlipType.Rotate180FlipX);
                    stnImage = stnImage2;
                    satImage = satImage2;
                }
                else if (stnLat == 0 && stnLng < satLng)
                {
                    stnImage2.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    satImage2.RotateFlip(RotateFlipType.Rotate90FlipX);
                    stnImage = stnImage2;
                    satImage = satImage2;
                }
                else if (stnLat == 0 && stnLng > satLng)
                {
                    satImage2.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    stnImage2.RotateFlip(RotateFlipType.Rotate90FlipX);
                    stnImage = stnImage2;
                    satImage = satImage2;
                }
                else if (stnLat == 0 || stnLng == satLng)
                {
                    satImage2.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    stnImage2.RotateFlip(RotateFlipType.Rotate90FlipX);
                    stnImage = stnImage2;
                    satImage = satImage2;
                }

                // Zoom 1 maps latitude ±90 onto the height less 256 pixels, shifted down by 128,
                // and maps longitude ±180 onto the full width. The other zoom levels use
                // ±maxLngLat on both axes.
                double zoom = maxLngLat;
                if (zoomLevel == 1)
                {
                    height = height - 256;
                    sumHeight = 128;
                    zoom = 90;
                    maxLngLat = 180;
                }

                // Longitude −maxLngLat goes to x = 0 and +maxLngLat to x = width. Example with a
                // 1280-wide map at zoom 1: a longitude of 4 gives (4 + 180) × 1280 / 360 ≈ 654.
                int x_Station = Convert.ToInt32((stnLng - (0 - maxLngLat)) * width / (2 * maxLngLat));
                // Latitude +zoom is at the top. Example at zoom 1 with height 1024: a latitude of
                // 50 gives (90 − 50) × 1024 / 180 ≈ 228, drawn at 228 + 128.
                int y_Station = Convert.ToInt32((zoom - stnLat) * height / (2 * zoom));

                // The satellite always sits on the equator line, so only its x depends on the
                // input. Example: 68 gives (68 + 180) × 1280 / 360 ≈ 882.
                int x_Satellite = Convert.ToInt32((satLng - (0 - maxLngLat)) * width / (2 * maxLngLat));

                SizeF sztxtStation = gr.MeasureString(string.Format("({0}°,{1}°)", stnLat, stnLng), drawFont4);
                SizeF sztxtSatellite = gr.MeasureString(string.Format("({0}°,{1}°)", 0, satLng), drawFont4);
                SizeF sztxtZero = gr.MeasureString(string.Format("(0°,0°)"), drawFont);

                // A label is centred on its icon unless it would run past the right edge; then it
                // ends at the icon's x instead.
                float x_coord = (x_Station + (sztxtStation.Width / 2) > width) ? (x_Station - sztxtStation.Width) : (x_Station - (sztxtStation.Width / 2));
                float x_coord2 = (x_Satellite + (sztxtSatellite.Width / 2)) > width ? (x_Satellite - sztxtSatellite.Width) : (x_Satellite - (sztxtSatellite.Width / 2));

                // The station label sits above its icon, held at the top edge if it would go
                // higher. sumHeight is added only when drawing.
                float y_coord = (y_Station - ((stnImage.Height / 2) + sztxtStation.Height)) < 0 ? 0 : (y_Station - ((stnImage.Height / 2) + sztxtStation.Height));
                float y_coord2 = (height / 2) - ((satImage.Height / 2) + sztxtSatellite.Height);

                gr.DrawImage(new Bitmap(satImage), x_Satellite - (satImage.Width / 2), (height / 2) - (satImage.Height / 2) + sumHeight);
                gr.DrawImage(new Bitmap(stnImage), x_Station - (stnImage.Width / 2), y_Station - (stnImage.Height / 2) + sumHeight);

                // Both halves of this condition together amount to |stnLat| < 5. A station that
                // close to the equator gets its label below its icon rather than above.
                if (Math.Abs(stnLat - 0) < 5 && Math.Abs(stnLng - satLng) >= 15 || (Math.Abs(stnLat - 0) < 5 && Math.Abs(stnLng - satLng) < 15))
                    y_coord = y_Station + (stnImage.Height / 2);
                gr.DrawString(string.Format("({0}°,{1}°)", Math.Round(stnLat, 2), Math.Round(stnLng, 2)), drawFont4, whiteBrush, x_coord, y_coord + sumHeight);

                gr.DrawString(string.Format("({0}°,{1}°)", 0, satLng), drawFont4, whiteBrush, x_coord2, y_coord2 + sumHeight);

                // The centre includes sumHeight, so at zoom 1 it matches the shifted drawing area.
                PointF center = new PointF(width / 2, (height / 2) + sumHeight);
                PointF textOrigin = new PointF(center.X, center.Y);
                int offset = 10;

                // The "(0°,0°)" label goes into a corner chosen by the sign of stnLat × stnLng and
                // of satLng. Example: 50 × 4 > 0 with satLng 68 ≥ 0 places it up and to the left
                // of the centre. When the product is zero and satLng is negative, the label turns
                // red and moves only if one of the three distances is under 15. In other
                // zero-product cases it stays white at the centre.
                if (stnLat * stnLng > 0 && satLng >= 0)
                {
                    textOrigin = new PointF(center.X - (sztxtZero.Width + offset), center.Y - (sztxtZero.Height + (offset)));
                }
                else if (stnLat * stnLng > 0 && satLng < 0)
                {
                    textOrigin = new PointF(center.X + offset, center.Y + (offset));
                }
                else if (stnLat * stnLng < 0 && satLng >= 0)
                {
                    textOrigin = new PointF(center.X - (sztxtZero.Width + 10), center.Y + offset);
                }
                else if (stnLat * stnLng < 0 && satLng < 0)
                {
                    textOrigin = new PointF(center.X + 10, center.Y - (sztxtZero.Height + offset));
                }
                else if (stnLat * stnLng == 0 && satLng < 0)
                {
                    if (gap < 15 || lat_lat < 15 || lng_lng < 15)
                    {
                        originBrush = new SolidBrush(Color.Red);
                        textOrigin = new PointF(center.X + offset, center.Y - (sztxtZero.Height + offset));
                    }
                }

                gr.DrawString("(0°,0°)", drawFont, originBrush, textOrigin);

                // The resource images are disposed here because DrawImage drew copies made with
                // new Bitmap.
                map.Dispose();
                satImage.Dispose();
                satImage2.Dispose();
                stnImage.Dispose();
                stnImage2.Dispose();
            }

            return Maps;
        }

        /// <summary>
        /// Scales the whole source to exactly width × height, without keeping the aspect ratio,
        /// into a new bitmap that belongs to the caller.
        /// </summary>
        public static Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            // Copying the source DPI keeps later DrawImage(image, point) calls from rescaling by
            // resolution; drawDiagrams draws these results that way. Under Mono a new Bitmap has
            // no DPI (0), which SetResolution refuses, so such a source keeps the default.
            if (image.HorizontalResolution > 0)
                destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes source pixels over the destination instead of blending them
                // with it.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Mirroring pixels past the edges stops bicubic sampling from pulling a faint
                    // border into the scaled image.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width,image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// Draws the three angles over the resized background image, each with a localized caption,
        /// in fixed colours at fixed pixel positions. The canvas is 50 pixels wider than the
        /// 800×1074 background, leaving room for text on the right. The result gets a 10-pixel
        /// white border, making it 870×1094.
        /// </summary>
        private Bitmap getEzap(double azimuth, double elevation, double polarization)
        {
            Image backGroundImg = ResizeImage(BriveTra.Properties.Resources.ezap, 800, 1074);


            var bmpSize = new Size(backGroundImg.Width + 50, backGroundImg.Height);

            Bitmap bmp = new Bitmap(bmpSize.Width, bmpSize.Height);

            using (Graphics gr = Graphics.FromImage(bmp))
            {
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                Point elvMessage = new Point(410, 182);
                Point polMessage = new Point(625, 310);
                Point aziMessage = new Point(410, 770);

                int loc = 8;

                Font elvDrawFont = new Font("Arial", 35, FontStyle.Bold);
                Font drawFont = new Font("Arial", 20, FontStyle.Bold);

                SolidBrush redBrush = new SolidBrush(Color.FromArgb(205, 59, 31));
                SolidBrush blueBrush = new SolidBrush(Color.FromArgb(110, 0, 118));
                SolidBrush greenBrush = new SolidBrush(Color.FromArgb(41, 151, 48));

                // The elevation text's height sets the vertical spacing for all three value lines.
                SizeF elvSize = gr.MeasureString(string.Format("{0}", elevation), elvDrawFont);

                string strPolAngle = ServiceUtil.resourceService.GetResourceValue("MESSAGE_POLANGLE", ServiceUtil.ApplicationSettings.Language, "polAngle");
                SizeF sznumSize = gr.MeasureString(string.Format("{0}", strPolAngle), drawFont);


                gr.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bmp.Width, bmp.Height));
                gr.DrawImage(backGroundImg, 0f, 0f);

                PointF polPoint = new PointF(polMessage.X, polMessage.Y);
                // The polarization caption starts at x = 625 on an 850-wide canvas. If it would
                // overflow, it is split at spaces into two lines, and polPoint moves up a line so
                // the value is drawn above the upper line.
                if ((polMessage.X + sznumSize.Width) > bmp.Width)
                {

                    string[] strParsing = strPolAngle.Split(' ');


                    // A single word is drawn as is. With two words, the second stays on the base
                    // line and the first goes above it. With three words, the first two go above
                    // if they fit when measured in the larger font; otherwise only the first word
                    // goes above. With four or more words no case matches, so no caption is drawn
                    // and the value keeps its original position.
                    switch (strParsing.Length)
                    {
                        case 1:
                            gr.DrawString(string.Format("{0} ", strParsing[0]), drawFont, blueBrush, polMessage);
                            break;
                        case 2:
                            gr.DrawString(string.Format("{0} ", strParsing[1]), drawFont, blueBrush, polMessage);
                            // One text line up is the caption height plus 4 pixels.
                            polPoint = new PointF(polMessage.X, polMessage.Y - (sznumSize.Height + (loc / 2)));
                            gr.DrawString(string.Format("{0} ", strParsing[0]), drawFont, blueBrush, polPoint);
                            break;
                        case 3:
                            if ((gr.MeasureString(string.Format("{0} {1}", strParsing[0], strParsing[1]), elvDrawFont).Width + polMessage.X) < bmp.Width)
                            {
                                gr.DrawString(string.Format("{0}", strParsing[2]), drawFont, blueBrush, polMessage);
                                polPoint = new PointF(polMessage.X, polMessage.Y - (sznumSize.Height + (loc / 2)));
                                gr.DrawString(string.Format("{0} {1} ", strParsing[0], strParsing[1]), drawFont, blueBrush, polPoint);
                            }
                            else
                            {
                                gr.DrawString(string.Format("{0} {1}", strParsing[1], strParsing[2]), drawFont, blueBrush, polMessage);
                                polPoint = new PointF(polMessage.X, polMessage.Y - (sznumSize.Height + (loc / 2)));
                                gr.DrawString(string.Format("{0}", strParsing[0]), drawFont, blueBrush, polPoint);
                            }
                            break;
                    }
                }
                else
                {
                    gr.DrawString(string.Format("{0} ", strPolAngle), drawFont, blueBrush, polMessage);
                }

                string strElevation = ServiceUtil.resourceService.GetResourceValue("MESSAGE_ELEVATION", ServiceUtil.ApplicationSettings.Language, "elevation");
                string strAzAngle = ServiceUtil.resourceService.GetResourceValue("MESSAGE_AZANGLE", ServiceUtil.ApplicationSettings.Language, "azAngle");

                gr.DrawString(string.Format("{0}", strElevation), drawFont, redBrush, elvMessage);
                gr.DrawString(string.Format("{0}", strAzAngle), drawFont, greenBrush, aziMessage);

                // Each value is drawn one value-line height plus 8 pixels above its caption.
                gr.DrawString(string.Format("{0}°", elevation), elvDrawFont, redBrush, new PointF((elvMessage.X), elvMessage.Y - (elvSize.Height + loc)));
                gr.DrawString(string.Format("{0}°", polarization), elvDrawFont, blueBrush, new PointF(polPoint.X, polPoint.Y - (elvSize.Height + loc)));
                gr.DrawString(string.Format("{0}°", azimuth), elvDrawFont, greenBrush, new PointF((aziMessage.X), aziMessage.Y - (elvSize.Height + loc)));
            }

            Bitmap bmpFinish = new Bitmap(bmp.Width + 20, bmp.Height + 20);

            using (Graphics gr = Graphics.FromImage(bmpFinish))
            {
                gr.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bmpFinish.Width, bmpFinish.Height));
                gr.DrawImage(bmp, 10, 10);
            }

            return bmpFinish;
        }

        /// <summary>
        /// Builds a 1280×800 composite. getEzap's image is scaled to 880×800 on the left, and two
        /// 400×400 squares sit on the right: the map on top and the line-of-sight diagram below.
        /// Lines separate the three parts. The separate bitmaps also become the thumbnail images.
        /// </summary>
        private void drawDiagrams(double azimuth, double elevation, double polarization, double stnLat, double stnLng, double satLng)
        {
            Size bmpSize = new Size(1280, 800);

            //EZAP Size
            Size ezapSize = new Size(bmpSize.Width - (bmpSize.Height / 2), bmpSize.Height);
            Size mapsize = new Size(bmpSize.Height / 2, bmpSize.Height / 2);



            btEzapFin = getEzap(azimuth, elevation, polarization);

            btMapFin = getStnMap(stnLat, stnLng, satLng);


            // btLosFin is cleared to white and redrawn each time. Its background is resized to
            // 900×900 and then stretched to 1000×1000, and two fixed captions are drawn over it
            // without localization.
            using (Graphics gr = Graphics.FromImage(btLosFin))
            {
                Font drawFont = new Font("Arial", 25, FontStyle.Bold);
                SolidBrush blackBrush = new SolidBrush(Color.Black);

                Image backgroundImg = ResizeImage(BriveTra.Properties.Resources.los, 900, 900);

                gr.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, btLosFin.Width, btLosFin.Height));
                gr.DrawImage(ResizeImage(backgroundImg, btLosFin.Width, btLosFin.Height), 0, 0);

                Point msg1Point = new Point(256, 110);
                Point msg2Point = new Point(256, 568);

                gr.DrawString(string.Format("{0}", "obstructedLOS"), drawFont, blackBrush, msg1Point);
                gr.DrawString(string.Format("{0}", "clearLOS"), drawFont, blackBrush, msg2Point);
            }

            Point pointEzapFin = new Point(0, 0);

            btAll = new Bitmap(bmpSize.Width, bmpSize.Height);
            using (Graphics gr = Graphics.FromImage(btAll))
            {
                // mapLoc is (880, 0) and losLoc is (880, 400). The two separator lines run from
                // (880, 0) to (880, 800) and from (880, 400) to (1280, 400).
                Point mapLoc = new Point(ezapSize.Width, 0);
                Point losLoc = new Point(ezapSize.Width, mapsize.Height);
                Point losLoc2 = new Point(ezapSize.Width, ezapSize.Height);
                Point losLoc3 = new Point(bmpSize.Width, mapsize.Height);

                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                gr.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, btAll.Width, btAll.Height));

                gr.DrawImage(ResizeImage(btEzapFin, ezapSize.Width, ezapSize.Height), pointEzapFin);
                gr.DrawImage(ResizeImage(btMapFin, mapsize.Width, mapsize.Height), mapLoc);
                gr.DrawImage(ResizeImage(btLosFin, mapsize.Width, mapsize.Height), losLoc);

                Pen separateLine = new Pen(new SolidBrush(Color.FromArgb(29, 44, 77)), 3);
                gr.DrawLine(separateLine, mapLoc, losLoc2);
                gr.DrawLine(separateLine, losLoc, losLoc3);
            }

            // The thumbnails panel first appears here. The zoom hint is centred over it, and
            // pbAntenna gets the composite but stays hidden until replaceImg shows a single
            // diagram.
            pnlThumbs.Visible = true;
            lblZoomIn.Location = new Point((pnlThumbs.Width - lblZoomIn.Size.Width) / 2, lblZoomIn.Location.Y);
            pbAntenna.Image = btAll;
            pbEzap.Image = btEzapFin;
            pbMap.Image = btMapFin;
            pbLos.Image = btLosFin;

            pbAntenna.Visible = false;
            lblZoomIn.Visible = true;
        }

        /// <summary>
        /// Returns the widest measured string plus 5 pixels, or −1 for an empty list. Each element
        /// is cast to string.
        /// </summary>
        private int calculMaxSize(ArrayList alElement, Font f, Graphics Gr)
        {
            IEnumerator e = alElement.GetEnumerator();
            int result = -1;

            while (e.MoveNext())
            {
                int size = Convert.ToInt32(Gr.MeasureString((string)e.Current, f).Width) + 5;
                if (result < size)
                {
                    result = size;
                }
            }
            return result;
        }

        /// <summary>
        /// Wired only to rbPolHor. Because it changes state whenever either radio button is chosen,
        /// every switch reruns validation and calculation. An invalid field at that moment brings
        /// up the warning box.
        /// </summary>
        private void polarisation_CheckedChanged(object sender, EventArgs e)
        {
            checkValue();
        }

        /// <summary>
        /// Leaves the zoomed view: puts the composite back, restores pbAntenna's captured size and
        /// position, hides it, and shows the three thumbnails again.
        /// </summary>
        private void pbAntenna_Click(object sender, EventArgs e)
        {
            pbAntenna.Image = btAll;
            pbAntenna.Size = pbSize;
            pbAntenna.Location = pbPoint;

            pbAntenna.Visible = false;
            pbEzap.Visible = true;
            pbMap.Visible = true;
            pbLos.Visible = true;
            lblZoomIn.Visible = true;
        }

        /// <summary>
        /// Enlarges one diagram in pbAntenna. The mode "ezap" gets width W − H/2 and height H; any
        /// other mode gets a square H×H, where W×H is pbAntenna's current size. Example from
        /// 1006×802 at x = 34: "ezap" becomes 605×802 at x = 34 + 401/2 = 234, and "map" becomes
        /// 802×802 at x = 136.
        /// </summary>
        private void replaceImg(Bitmap bt, string mode)
        {
            Size sizePicAntenna = pbAntenna.Size;
            Size pnlSize;

            pnlSize = new Size();
            if (mode.Equals("ezap"))
                pnlSize = new Size(sizePicAntenna.Width - (sizePicAntenna.Height / 2), sizePicAntenna.Height);
            else
                pnlSize = new Size(sizePicAntenna.Height, sizePicAntenna.Height);

            Point pnlPoint = new Point((pbPoint.X + (sizePicAntenna.Width - pnlSize.Width) / 2), 0);

            pbAntenna.Size = pnlSize;
            pbAntenna.Location = pnlPoint;
            pbAntenna.Image = bt;
            lblZoomIn.Location = new Point(pbPoint.X + (sizePicAntenna.Width - lblZoomIn.Size.Width) / 2, lblZoomIn.Location.Y);

            pbAntenna.Visible = true;
            pbEzap.Visible = false;
            pbMap.Visible = false;
            pbLos.Visible = false;
            lblZoomIn.Visible = true;
        }

        private void pbEzap_Click(object sender, EventArgs e)
        {
            replaceImg(btEzapFin, "ezap");
        }

        private void pbMap_Click(object sender, EventArgs e)
        {
            replaceImg(btMapFin, "map");
        }

        private void pbLos_Click(object sender, EventArgs e)
        {
            replaceImg(btLosFin, "los");
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// pnlDec and pnlDms sit at the same position, so showing one hides the other. checkValue
        /// reads the same index to decide which fields to parse.
        /// </summary>
        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMode.SelectedIndex == 1)
            {
                pnlDec.Visible = false;
                pnlDms.Visible = true;
            }
            else
            {
                pnlDec.Visible = true;
                pnlDms.Visible = false;
            }
        }

        /// <summary>
        /// Only "others" makes the longitude editable. For a named satellite, the matching sats
        /// entry is found ignoring case and split at '°'. Example: "19.2° West" gives −19.2,
        /// because "west" anywhere in the direction text negates the number. Text with no '°'
        /// throws at index 1 and shows "Data unavailable". A number that does not parse, or a name
        /// not found in sats, leaves the previous text.
        /// </summary>
        private void cbSatellites_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSatLong.ReadOnly = !cbSatellites.SelectedItem.ToString().Equals("others");
            if (cbSatellites.SelectedItem.ToString().Equals("List not available.") || cbSatellites.SelectedItem.ToString().Equals("others"))
            {
                txtSatLong.Text = string.Empty;
                return;
            }
            
            if (sats.Count != 0)
            {
                foreach (KeyValuePair<string, string> satellite in sats)
                {
                    if (satellite.Key.ToLower().Equals(cbSatellites.SelectedItem.ToString().ToLower()))
                    {
                        try
                        {
                            string strLong = satellite.Value.Split('°')[0];
                            string direction = satellite.Value.Split('°')[1].Trim();

                            double longitude = double.MinValue;

                            if (double.TryParse(strLong, System.Globalization.NumberStyles.Float, myFormat, out longitude))
                            {
                                longitude = direction.ToLower().Contains("west") ? longitude * -1 : longitude;
                                // Convert.ToString uses the current culture and may write a comma.
                                // checkValue's comma-to-dot replacement reads it back correctly.
                                txtSatLong.Text = Convert.ToString(longitude);
                                return;
                            }
                        }
                        catch (Exception)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("Data unavailable for {0}", cbSatellites.SelectedItem.ToString()));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides or shows the whole input area. pnlThumbs is docked Fill, so it takes over any
        /// space freed.
        /// </summary>
        private void btnShowHide_Click(object sender, EventArgs e)
        {
            try
            {
                pnlTop.Visible = !pnlTop.Visible;
            }
            catch (Exception)
            {

            }
        }

        #region Designer

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlTop is docked at the top and holds the inputs, the result panel and
        /// Calculate. pnlThumbs fills the rest and holds the four picture boxes. The defaults are
        /// latitude 50, longitude 4, satellite longitude 68 (read-only) and horizontal polarization
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSatelliteCalculator));
            this.cbLngDir = new System.Windows.Forms.ComboBox();
            this.cbLatDir = new System.Windows.Forms.ComboBox();
            this.txtLngSec = new System.Windows.Forms.TextBox();
            this.txtLngMin = new System.Windows.Forms.TextBox();
            this.txtLngDeg = new System.Windows.Forms.TextBox();
            this.txtLatSec = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.pnlDec = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtStnLat = new System.Windows.Forms.TextBox();
            this.txtStnLng = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLatMin = new System.Windows.Forms.TextBox();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.lblPolarization = new System.Windows.Forms.Label();
            this.lblElevation = new System.Windows.Forms.Label();
            this.lblAzimuth = new System.Windows.Forms.Label();
            this.btCalculate = new RichControls.VistaButton();
            this.txtLatDeg = new System.Windows.Forms.TextBox();
            this.pnlThumbs = new System.Windows.Forms.Panel();
            this.btnShowHide = new RichControls.VistaButton();
            this.lblZoomIn = new System.Windows.Forms.Label();
            this.pbLos = new System.Windows.Forms.PictureBox();
            this.pbEzap = new System.Windows.Forms.PictureBox();
            this.pbMap = new System.Windows.Forms.PictureBox();
            this.pbAntenna = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cbSatellites = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSatLong = new System.Windows.Forms.TextBox();
            this.rbPolHor = new System.Windows.Forms.RadioButton();
            this.rbPolVert = new System.Windows.Forms.RadioButton();
            this.pnlDms = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlDec.SuspendLayout();
            this.pnlResult.SuspendLayout();
            this.pnlThumbs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEzap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAntenna)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlDms.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbLngDir
            // 
            this.cbLngDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLngDir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbLngDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cbLngDir.FormattingEnabled = true;
            this.cbLngDir.Items.AddRange(new object[] {
            "East",
            "West"});
            this.cbLngDir.Location = new System.Drawing.Point(500, 30);
            this.cbLngDir.Name = "cbLngDir";
            this.cbLngDir.Size = new System.Drawing.Size(81, 24);
            this.cbLngDir.TabIndex = 52;
            // 
            // cbLatDir
            // 
            this.cbLatDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLatDir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbLatDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cbLatDir.FormattingEnabled = true;
            this.cbLatDir.Items.AddRange(new object[] {
            "North",
            "South"});
            this.cbLatDir.Location = new System.Drawing.Point(193, 28);
            this.cbLatDir.Name = "cbLatDir";
            this.cbLatDir.Size = new System.Drawing.Size(77, 24);
            this.cbLatDir.TabIndex = 51;
            // 
            // txtLngSec
            // 
            this.txtLngSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLngSec.Location = new System.Drawing.Point(437, 32);
            this.txtLngSec.Name = "txtLngSec";
            this.txtLngSec.Size = new System.Drawing.Size(41, 22);
            this.txtLngSec.TabIndex = 44;
            this.txtLngSec.Text = "0";
            // 
            // txtLngMin
            // 
            this.txtLngMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLngMin.Location = new System.Drawing.Point(381, 32);
            this.txtLngMin.Name = "txtLngMin";
            this.txtLngMin.Size = new System.Drawing.Size(41, 22);
            this.txtLngMin.TabIndex = 43;
            this.txtLngMin.Text = "0";
            // 
            // txtLngDeg
            // 
            this.txtLngDeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLngDeg.Location = new System.Drawing.Point(324, 32);
            this.txtLngDeg.Name = "txtLngDeg";
            this.txtLngDeg.Size = new System.Drawing.Size(41, 22);
            this.txtLngDeg.TabIndex = 42;
            this.txtLngDeg.Text = "0";
            // 
            // txtLatSec
            // 
            this.txtLatSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLatSec.Location = new System.Drawing.Point(130, 30);
            this.txtLatSec.Name = "txtLatSec";
            this.txtLatSec.Size = new System.Drawing.Size(41, 22);
            this.txtLatSec.TabIndex = 41;
            this.txtLatSec.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(3, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 16);
            this.label9.TabIndex = 37;
            this.label9.Text = "Modem latitude:";
            // 
            // cbMode
            // 
            this.cbMode.BackColor = System.Drawing.SystemColors.Window;
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.cbMode.ForeColor = System.Drawing.Color.Black;
            this.cbMode.FormattingEnabled = true;
            this.cbMode.Items.AddRange(new object[] {
            "Geographic coordinates in decimal degrees (DD)",
            "Geographic coordinates in degrees, minutes, seconds (DMS)"});
            this.cbMode.Location = new System.Drawing.Point(11, 8);
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(607, 26);
            this.cbMode.TabIndex = 23;
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // pnlDec
            // 
            this.pnlDec.BackColor = System.Drawing.Color.Transparent;
            this.pnlDec.Controls.Add(this.label1);
            this.pnlDec.Controls.Add(this.label3);
            this.pnlDec.Controls.Add(this.label7);
            this.pnlDec.Controls.Add(this.label8);
            this.pnlDec.Controls.Add(this.txtStnLat);
            this.pnlDec.Controls.Add(this.txtStnLng);
            this.pnlDec.Controls.Add(this.label4);
            this.pnlDec.Controls.Add(this.label2);
            this.pnlDec.Location = new System.Drawing.Point(11, 40);
            this.pnlDec.Name = "pnlDec";
            this.pnlDec.Size = new System.Drawing.Size(607, 65);
            this.pnlDec.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Modem latitude";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(211, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 18;
            this.label3.Text = "degrees";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(304, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(247, 15);
            this.label7.TabIndex = 22;
            this.label7.Text = "Use NEGATIVE number for WEST longitude.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(3, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(244, 15);
            this.label8.TabIndex = 23;
            this.label8.Text = "Use NEGATIVE number for SOUTH latitude.";
            // 
            // txtStnLat
            // 
            this.txtStnLat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtStnLat.Location = new System.Drawing.Point(131, 9);
            this.txtStnLat.Name = "txtStnLat";
            this.txtStnLat.Size = new System.Drawing.Size(74, 22);
            this.txtStnLat.TabIndex = 20;
            this.txtStnLat.Text = "50";
            // 
            // txtStnLng
            // 
            this.txtStnLng.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtStnLng.Location = new System.Drawing.Point(444, 9);
            this.txtStnLng.Name = "txtStnLng";
            this.txtStnLng.Size = new System.Drawing.Size(74, 22);
            this.txtStnLng.TabIndex = 21;
            this.txtStnLng.Text = "4";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(530, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "degrees";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(304, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "Modem longitude";
            // 
            // txtLatMin
            // 
            this.txtLatMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLatMin.Location = new System.Drawing.Point(74, 30);
            this.txtLatMin.Name = "txtLatMin";
            this.txtLatMin.Size = new System.Drawing.Size(41, 22);
            this.txtLatMin.TabIndex = 40;
            this.txtLatMin.Text = "0";
            // 
            // pnlResult
            // 
            this.pnlResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResult.BackColor = System.Drawing.Color.Honeydew;
            this.pnlResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResult.Controls.Add(this.label21);
            this.pnlResult.Controls.Add(this.lblPolarization);
            this.pnlResult.Controls.Add(this.lblElevation);
            this.pnlResult.Controls.Add(this.lblAzimuth);
            this.pnlResult.Location = new System.Drawing.Point(3, 127);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(981, 52);
            this.pnlResult.TabIndex = 26;
            this.pnlResult.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(5, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(135, 18);
            this.label21.TabIndex = 6;
            this.label21.Text = "Alignment details";
            // 
            // lblPolarization
            // 
            this.lblPolarization.AutoSize = true;
            this.lblPolarization.BackColor = System.Drawing.Color.Transparent;
            this.lblPolarization.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblPolarization.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPolarization.Location = new System.Drawing.Point(582, 27);
            this.lblPolarization.Name = "lblPolarization";
            this.lblPolarization.Size = new System.Drawing.Size(62, 18);
            this.lblPolarization.TabIndex = 2;
            this.lblPolarization.Text = "Result...";
            // 
            // lblElevation
            // 
            this.lblElevation.AutoSize = true;
            this.lblElevation.BackColor = System.Drawing.Color.Transparent;
            this.lblElevation.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblElevation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblElevation.Location = new System.Drawing.Point(312, 27);
            this.lblElevation.Name = "lblElevation";
            this.lblElevation.Size = new System.Drawing.Size(62, 18);
            this.lblElevation.TabIndex = 1;
            this.lblElevation.Text = "Result...";
            // 
            // lblAzimuth
            // 
            this.lblAzimuth.AutoSize = true;
            this.lblAzimuth.BackColor = System.Drawing.Color.Transparent;
            this.lblAzimuth.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblAzimuth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAzimuth.Location = new System.Drawing.Point(8, 27);
            this.lblAzimuth.Name = "lblAzimuth";
            this.lblAzimuth.Size = new System.Drawing.Size(62, 18);
            this.lblAzimuth.TabIndex = 0;
            this.lblAzimuth.Text = "Result...";
            // 
            // btCalculate
            // 
            this.btCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCalculate.BackColor = System.Drawing.Color.Transparent;
            this.btCalculate.BaseColor = System.Drawing.Color.ForestGreen;
            this.btCalculate.ButtonColor = System.Drawing.Color.DarkGreen;
            this.btCalculate.ButtonText = "Calculate";
            this.btCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btCalculate.GlowColor = System.Drawing.Color.Aquamarine;
            this.btCalculate.Location = new System.Drawing.Point(990, 125);
            this.btCalculate.Name = "btCalculate";
            this.btCalculate.Size = new System.Drawing.Size(156, 52);
            this.btCalculate.TabIndex = 24;
            this.btCalculate.ToolTipText = null;
            this.btCalculate.Click += new System.EventHandler(this.btCalculate_Click);
            // 
            // txtLatDeg
            // 
            this.txtLatDeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLatDeg.Location = new System.Drawing.Point(17, 30);
            this.txtLatDeg.Name = "txtLatDeg";
            this.txtLatDeg.Size = new System.Drawing.Size(41, 22);
            this.txtLatDeg.TabIndex = 39;
            this.txtLatDeg.Text = "0";
            // 
            // pnlThumbs
            // 
            this.pnlThumbs.BackColor = System.Drawing.Color.White;
            this.pnlThumbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlThumbs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlThumbs.Controls.Add(this.btnShowHide);
            this.pnlThumbs.Controls.Add(this.lblZoomIn);
            this.pnlThumbs.Controls.Add(this.pbLos);
            this.pnlThumbs.Controls.Add(this.pbEzap);
            this.pnlThumbs.Controls.Add(this.pbMap);
            this.pnlThumbs.Controls.Add(this.pbAntenna);
            this.pnlThumbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlThumbs.Location = new System.Drawing.Point(0, 183);
            this.pnlThumbs.Name = "pnlThumbs";
            this.pnlThumbs.Size = new System.Drawing.Size(1149, 878);
            this.pnlThumbs.TabIndex = 25;
            this.pnlThumbs.Visible = false;
            // 
            // btnShowHide
            // 
            this.btnShowHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowHide.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHide.BaseColor = System.Drawing.Color.Brown;
            this.btnShowHide.ButtonColor = System.Drawing.Color.Brown;
            this.btnShowHide.ButtonText = "Show/Hide";
            this.btnShowHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnShowHide.GlowColor = System.Drawing.Color.Aquamarine;
            this.btnShowHide.Location = new System.Drawing.Point(992, -1);
            this.btnShowHide.Name = "btnShowHide";
            this.btnShowHide.Size = new System.Drawing.Size(156, 35);
            this.btnShowHide.TabIndex = 27;
            this.btnShowHide.ToolTipText = null;
            this.btnShowHide.Click += new System.EventHandler(this.btnShowHide_Click);
            // 
            // lblZoomIn
            // 
            this.lblZoomIn.AutoSize = true;
            this.lblZoomIn.BackColor = System.Drawing.Color.White;
            this.lblZoomIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblZoomIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lblZoomIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblZoomIn.Location = new System.Drawing.Point(414, 15);
            this.lblZoomIn.Name = "lblZoomIn";
            this.lblZoomIn.Size = new System.Drawing.Size(346, 31);
            this.lblZoomIn.TabIndex = 25;
            this.lblZoomIn.Text = "Click any image to zoom in/out.";
            this.lblZoomIn.Visible = false;
            // 
            // pbLos
            // 
            this.pbLos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLos.BackColor = System.Drawing.Color.White;
            this.pbLos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLos.Image = ((System.Drawing.Image)(resources.GetObject("pbLos.Image")));
            this.pbLos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbLos.Location = new System.Drawing.Point(710, 464);
            this.pbLos.Name = "pbLos";
            this.pbLos.Size = new System.Drawing.Size(401, 401);
            this.pbLos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLos.TabIndex = 19;
            this.pbLos.TabStop = false;
            this.pbLos.Click += new System.EventHandler(this.pbLos_Click);
            // 
            // pbEzap
            // 
            this.pbEzap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbEzap.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pbEzap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbEzap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbEzap.Location = new System.Drawing.Point(34, 0);
            this.pbEzap.Name = "pbEzap";
            this.pbEzap.Size = new System.Drawing.Size(676, 865);
            this.pbEzap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEzap.TabIndex = 21;
            this.pbEzap.TabStop = false;
            this.pbEzap.Click += new System.EventHandler(this.pbEzap_Click);
            // 
            // pbMap
            // 
            this.pbMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMap.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pbMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbMap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbMap.Location = new System.Drawing.Point(710, 0);
            this.pbMap.Name = "pbMap";
            this.pbMap.Size = new System.Drawing.Size(401, 464);
            this.pbMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMap.TabIndex = 20;
            this.pbMap.TabStop = false;
            this.pbMap.Click += new System.EventHandler(this.pbMap_Click);
            // 
            // pbAntenna
            // 
            this.pbAntenna.BackColor = System.Drawing.Color.White;
            this.pbAntenna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAntenna.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbAntenna.Location = new System.Drawing.Point(34, 0);
            this.pbAntenna.Name = "pbAntenna";
            this.pbAntenna.Size = new System.Drawing.Size(1006, 802);
            this.pbAntenna.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAntenna.TabIndex = 24;
            this.pbAntenna.TabStop = false;
            this.pbAntenna.Click += new System.EventHandler(this.pbAntenna_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cbSatellites);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtSatLong);
            this.panel1.Controls.Add(this.rbPolHor);
            this.panel1.Controls.Add(this.rbPolVert);
            this.panel1.Controls.Add(this.cbMode);
            this.panel1.Controls.Add(this.pnlDec);
            this.panel1.Controls.Add(this.pnlDms);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1149, 121);
            this.panel1.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(658, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 16);
            this.label11.TabIndex = 32;
            this.label11.Text = "Satellite:";
            // 
            // cbSatellites
            // 
            this.cbSatellites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSatellites.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSatellites.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.cbSatellites.ForeColor = System.Drawing.Color.Black;
            this.cbSatellites.FormattingEnabled = true;
            this.cbSatellites.Location = new System.Drawing.Point(723, 8);
            this.cbSatellites.Name = "cbSatellites";
            this.cbSatellites.Size = new System.Drawing.Size(229, 26);
            this.cbSatellites.TabIndex = 31;
            this.cbSatellites.SelectedIndexChanged += new System.EventHandler(this.cbSatellites_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(896, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 16);
            this.label5.TabIndex = 29;
            this.label5.Text = "degrees";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(658, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 16);
            this.label6.TabIndex = 28;
            this.label6.Text = "Satellite longitude:";
            // 
            // txtSatLong
            // 
            this.txtSatLong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSatLong.Location = new System.Drawing.Point(809, 41);
            this.txtSatLong.Name = "txtSatLong";
            this.txtSatLong.ReadOnly = true;
            this.txtSatLong.Size = new System.Drawing.Size(81, 22);
            this.txtSatLong.TabIndex = 30;
            this.txtSatLong.Text = "68";
            // 
            // rbPolHor
            // 
            this.rbPolHor.AutoSize = true;
            this.rbPolHor.BackColor = System.Drawing.Color.Transparent;
            this.rbPolHor.Checked = true;
            this.rbPolHor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbPolHor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPolHor.Location = new System.Drawing.Point(661, 86);
            this.rbPolHor.Name = "rbPolHor";
            this.rbPolHor.Size = new System.Drawing.Size(340, 20);
            this.rbPolHor.TabIndex = 27;
            this.rbPolHor.TabStop = true;
            this.rbPolHor.Text = "Horizontal Polarization - RX (for all ObdeZo network)";
            this.rbPolHor.UseVisualStyleBackColor = false;
            this.rbPolHor.CheckedChanged += new System.EventHandler(this.polarisation_CheckedChanged);
            // 
            // rbPolVert
            // 
            this.rbPolVert.AutoSize = true;
            this.rbPolVert.BackColor = System.Drawing.Color.Transparent;
            this.rbPolVert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbPolVert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPolVert.Location = new System.Drawing.Point(661, 68);
            this.rbPolVert.Name = "rbPolVert";
            this.rbPolVert.Size = new System.Drawing.Size(175, 20);
            this.rbPolVert.TabIndex = 26;
            this.rbPolVert.Text = "Vertical Polarization - RX ";
            this.rbPolVert.UseVisualStyleBackColor = false;
            // 
            // pnlDms
            // 
            this.pnlDms.BackColor = System.Drawing.Color.Transparent;
            this.pnlDms.Controls.Add(this.cbLngDir);
            this.pnlDms.Controls.Add(this.cbLatDir);
            this.pnlDms.Controls.Add(this.txtLngSec);
            this.pnlDms.Controls.Add(this.txtLngMin);
            this.pnlDms.Controls.Add(this.txtLngDeg);
            this.pnlDms.Controls.Add(this.txtLatSec);
            this.pnlDms.Controls.Add(this.txtLatMin);
            this.pnlDms.Controls.Add(this.label9);
            this.pnlDms.Controls.Add(this.txtLatDeg);
            this.pnlDms.Controls.Add(this.label14);
            this.pnlDms.Controls.Add(this.label10);
            this.pnlDms.Controls.Add(this.label13);
            this.pnlDms.Controls.Add(this.label15);
            this.pnlDms.Controls.Add(this.label16);
            this.pnlDms.Controls.Add(this.label17);
            this.pnlDms.Controls.Add(this.label18);
            this.pnlDms.Location = new System.Drawing.Point(11, 40);
            this.pnlDms.Name = "pnlDms";
            this.pnlDms.Size = new System.Drawing.Size(607, 65);
            this.pnlDms.TabIndex = 24;
            this.pnlDms.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(301, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 16);
            this.label14.TabIndex = 38;
            this.label14.Text = "Modem Longitude:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(56, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 25);
            this.label10.TabIndex = 45;
            this.label10.Text = "°";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(362, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 25);
            this.label13.TabIndex = 46;
            this.label13.Text = "°";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(112, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 25);
            this.label15.TabIndex = 47;
            this.label15.Text = "\'";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(420, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 25);
            this.label16.TabIndex = 48;
            this.label16.Text = "\'";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(169, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 25);
            this.label17.TabIndex = 49;
            this.label17.Text = "\"";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(474, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 25);
            this.label18.TabIndex = 50;
            this.label18.Text = "\"";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlResult);
            this.pnlTop.Controls.Add(this.panel1);
            this.pnlTop.Controls.Add(this.btCalculate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1149, 183);
            this.pnlTop.TabIndex = 27;
            // 
            // frmSatelliteCalculator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1149, 1061);
            this.Controls.Add(this.pnlThumbs);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSatelliteCalculator";
            this.Text = "Satellite calculator";
            this.Load += new System.EventHandler(this.frmSatelliteCalculator_Load);
            this.pnlDec.ResumeLayout(false);
            this.pnlDec.PerformLayout();
            this.pnlResult.ResumeLayout(false);
            this.pnlResult.PerformLayout();
            this.pnlThumbs.ResumeLayout(false);
            this.pnlThumbs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEzap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAntenna)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlDms.ResumeLayout(false);
            this.pnlDms.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows a live graph of a satellite modem's reception level, with an optional beep whose pitch and
 * pace follow that level. The user picks satellite, country and city, then antenna size, in
 * cascading combo boxes; the antenna choice loads three level thresholds into topConfig, which
 * feed the graph and the beep curve. A start request checks the choices and the modem IP, then
 * runs backgroundWorkerEngine, which averages up to NBRCHECK readings per poll period and reports
 * each average; the UI-thread handler stores it in level and plots it through addPoint.
 * backgroundWorkerSound reads level and topConfig in its own loop, and each worker is restarted by
 * its RunWorkerCompleted handler while isCheckingLevel or hasSound stays true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using SATAlignTool.Util;
using RichControls;
using System.Net.NetworkInformation;
using System.Data.SQLite;
using SATAlignTool.Contracts;
using System.Net;
using SATAlignTool.Models;
using SATAlignTool.Forms.Base;
using Lextm.SharpSnmpLib;
using BriveTra.Contracts;

namespace SATAlignTool.Forms
{
    public partial class frmHistoryView : frmBaseForm, ISync
    {
        #region variables
        /// <summary>
        /// Running mean of the points now on the curve, kept by addPoint. The starting value drops
        /// out: with an empty curve addPoint multiplies it by a count of zero, so the first point
        /// becomes the average.
        /// </summary>
        private double average = int.MinValue;
        /// <summary>
        /// maximum and minimum start at opposite extremes so the first value passed to addPoint
        /// replaces both; runCheckLevel resets only maximum on each start.
        /// </summary>
        private double maximum = int.MinValue;
        private double minimum = int.MaxValue;

        /// <summary>
        /// The curve is trimmed only once it holds more than MAXPOINTS points, so it settles at
        /// 201: at 201 points addPoint removes the oldest before adding the new one.
        /// </summary>
        private const int MAXPOINTS = 200;
        /// <summary>
        /// Number of valid readings the engine averages into one plotted value; fewer are used when
        /// the poll period runs out first.
        /// </summary>
        private const int NBRCHECK = 10;

        /// <summary>
        /// Last averaged reading, written on the UI thread by
        /// backgroundWorkerEngine_ProgressChanged and read by the sound loop on its worker thread
        /// to choose pitch and pace.
        /// </summary>
        private double level = 0;
        /// <summary>
        /// While true, backgroundWorkerEngine_RunWorkerCompleted starts the engine again;
        /// stopCheckLevel clears it to end polling.
        /// </summary>
        public bool isCheckingLevel;
        /// <summary>
        /// While true, backgroundWorkerSound_RunWorkerCompleted restarts the sound loop; set by
        /// runSound, cleared by stopSound and stopCheckLevel.
        /// </summary>
        public bool hasSound;
        public bool isLevelsUptoDate = false;
        public bool isLatestVersion = true;

        public bool isGIAcess = false;

        /// <summary>
        /// Start of the current polling run; addPoint stops checking once more than
        /// PollDurationInMins minutes have passed since it.
        /// </summary>
        private DateTime dateStartPolling = DateTime.Now;
        private string webServiceURL = String.Empty;
        /// <summary>
        /// Holds the acceptable, commissioning and optimal thresholds copied from the selected
        /// level; initGraph reads the optimal one and the sound loop reads all three.
        /// </summary>
        private TopConfig topConfig = new TopConfig();


        /// <summary>
        /// Service references copied from ServiceUtil by ResetCaches; code on both the UI thread
        /// and the worker threads reads them through these fields.
        /// </summary>
        private ILog log;
        private ISatelliteService satelliteService;
        private ICountryService countryService;
        private ICityService cityService;
        private IAntennaService antennaService;
        private ILevelService levelService;
        private IModemReadingService modemService;

        #endregion

        #region constructor

        /// <summary>
        /// Controls must exist before anything else, and the services are taken from ServiceUtil
        /// here; the graph itself is built later, in the Load handler.
        /// </summary>
        public frmHistoryView()
        {
            InitializeComponent();
            ResetCaches();
        }

        /// <summary>
        /// Copies every service reference from ServiceUtil again, so a later call, as from
        /// RefreshScreenNow, makes the form use whatever services ServiceUtil holds at that moment.
        /// </summary>
        public void ResetCaches()
        {
            log = ServiceUtil.log;
            levelService = ServiceUtil.levelService;
            satelliteService = ServiceUtil.satelliteService;
            countryService = ServiceUtil.countryService;
            cityService = ServiceUtil.cityService;
            antennaService = ServiceUtil.antennaService;
            modemService = ServiceUtil.modemService;

        }

        /// <summary>
        /// First step of a cascade: a new satellite empties the three lower combos and fills the
        /// countries, and selecting index 0 raises cbCountry_SelectedIndexChanged, which continues
        /// down to the antenna sizes and the gauge levels. An empty satellite text only clears the
        /// lower combos. Any exception is logged and the cascade stops at that step.
        /// </summary>
        private void cbSatellite_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                #region clean combos

                String selSat = cbSatellite.Text;
                cbCountry.Items.Clear();
                cbCity.Items.Clear();
                cbAntennaSize.Items.Clear();

                #endregion

                if (!string.IsNullOrEmpty(selSat))
                {
                    countryService.AddCountriesToComboBox(selSat, cbCountry);
                    if (cbCountry.Items.Count > 0)
                    {
                        cbCountry.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exc)
            {
                log.LogException(exc);
            }
        }

        /// <summary>
        /// Keeps the satellite choice, refills the cities for the satellite and country pair and
        /// selects the first one, which in turn raises cbCity_SelectedIndexChanged.
        /// </summary>
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                #region clean combos

                cbCity.Items.Clear();
                cbAntennaSize.Items.Clear();

                #endregion

                #region variables

                String selSat = cbSatellite.Text;
                String selCountry = cbCountry.Text;

                #endregion

                if (!string.IsNullOrEmpty(selCountry) && !string.IsNullOrEmpty(selSat))
                {
                    cityService.AddCitiesToComboBox(selSat, selCountry, cbCity);
                    if (cbCity.Items.Count > 0)
                    {
                        cbCity.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exc)
            {
                log.LogException(exc);
            }
        }

        /// <summary>
        /// Last fill step: antenna sizes depend on all three earlier choices, and selecting the
        /// first size raises cbAntennaSize_SelectedIndexChanged to load the thresholds.
        /// </summary>
        private void cbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                #region clean combos

                cbAntennaSize.Items.Clear();

                #endregion

                #region variables

                String selSat = cbSatellite.Text;
                String selCountry = cbCountry.Text;
                String selCity = cbCity.Text;
                #endregion

                if (!string.IsNullOrEmpty(selCountry) && !string.IsNullOrEmpty(selSat) && !string.IsNullOrEmpty(selCity))
                {
                    antennaService.AddAntennaSizesToComboBox(selSat, selCountry, selCity, cbAntennaSize);
                    if (cbAntennaSize.Items.Count > 0)
                    {
                        cbAntennaSize.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exc)
            {
                log.LogException(exc);
            }
        }

        private void cbAntennaSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                fnChkAndChangeGaugeLevels();
            }
            catch (Exception exc)
            {
                log.LogException(exc);

            }
        }

        /// <summary>
        /// Loads thresholds only when all three text choices are set and the antenna size passes
        /// CommonUtil.IsNumeric, which guards the double.Parse below. A null result from the cache
        /// leaves topConfig and the graph as they were; on a hit the thresholds are copied and the
        /// graph is set up again.
        /// </summary>
        private void fnChkAndChangeGaugeLevels()
        {
            if (
              !string.IsNullOrEmpty(cbSatellite.Text) &&
              !string.IsNullOrEmpty(cbCountry.Text) &&
              !string.IsNullOrEmpty(cbCity.Text) &&
              CommonUtil.IsNumeric(cbAntennaSize.Text)
              )
            {

                Level level = levelService.GetLevelFromCache(new LevelInputParams(cbSatellite.Text, cbCountry.Text, cbCity.Text, double.Parse(cbAntennaSize.Text)));

                if (level != null)
                {
                    topConfig.LevelAcceptable = level.LevelOutboundAcceptable;
                    topConfig.LevelCommissioning = level.LevelOutboundCommissioning;
                    topConfig.LevelOptimal = level.LevelOutboundOptimal;

                    initGraph();
                }

            }
        }

        /// <summary>
        /// Writes each gateway address of every network interface into txtModemIP in turn, so the
        /// last gateway found wins; with none found, or on any exception, the text keeps its
        /// earlier value, initially the designer's 127.0.0.1.
        /// </summary>
        private void lookDefaultGateway()
        {
            try
            {
                foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                {
                    GatewayIPAddressInformationCollection addrCol = n.GetIPProperties().GatewayAddresses;
                    if (addrCol.Count > 0)
                    {
                        foreach (GatewayIPAddressInformation a in addrCol)
                        {
                            txtModemIP.Text = a.Address.ToString();
                        }

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the pane's look and its date-based X axis from CommonUtil.PollPeriodInSeconds, then
        /// adds the level curve and the large text readout.
        /// </summary>
        private void initGraph()
        {
            // Labels show time only, as HH:mm:ss, for periods under 40000 seconds, and day plus
            // time above that.
            if (CommonUtil.PollPeriodInSeconds < 40000)
            {
                GraphLevel.GraphPane.XAxis.Scale.Format = "HH:mm:ss";
            }
            else
            {
                GraphLevel.GraphPane.XAxis.Scale.Format = "dd MMM HH:mm";
            }
            GraphLevel.GraphPane.XAxis.Type = AxisType.Date;

            GraphLevel.GraphPane.Title.IsVisible = false;
            GraphLevel.GraphPane.Chart.Fill = new Fill(Color.FromArgb(255, 255, 255), Color.FromArgb(245, 245, 245), 90.0f);
            GraphLevel.GraphPane.Fill = new Fill(Color.FromArgb(245, 245, 245), Color.FromArgb(232, 232, 232), 90.0f);
            GraphLevel.GraphPane.XAxis.Scale.FontSpec.Angle = 5;
            GraphLevel.GraphPane.Legend.IsVisible = false;
            GraphLevel.GraphPane.YAxis.Title.Text = "Current Reception Level(RX) [dB]";
            GraphLevel.GraphPane.XAxis.Title.IsVisible = false;
            // Grid units step up with the period: under one hour, seconds and minutes; under a
            // day, minutes and hours; under 246400 seconds, hours and days; above that only the
            // major unit, days, is set.
            if (CommonUtil.PollPeriodInSeconds < 60 * 60)
            {
                GraphLevel.GraphPane.XAxis.Scale.MinorUnit = DateUnit.Second;
                GraphLevel.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Minute;
                GraphLevel.GraphPane.XAxis.MajorGrid.IsVisible = true;
            }
            else if (CommonUtil.PollPeriodInSeconds < 24 * 60 * 60)
            {
                GraphLevel.GraphPane.XAxis.Scale.MinorUnit = DateUnit.Minute;
                GraphLevel.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Hour;
                GraphLevel.GraphPane.XAxis.MajorGrid.IsVisible = true;
            }
            else if (CommonUtil.PollPeriodInSeconds < 246400)
            {
                GraphLevel.GraphPane.XAxis.Scale.MinorUnit = DateUnit.Hour;
                GraphLevel.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Day;
                GraphLevel.GraphPane.XAxis.MajorGrid.IsVisible = true;
            }
            else
            {
                GraphLevel.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Day;
                GraphLevel.GraphPane.XAxis.MajorGrid.IsVisible = true;
            }

            // Empty arrays give a curve with no points; points arrive later through addPoint.
            double[] xal = new double[] { };
            double[] yal = new double[] { };


            // addPoint, runCheckLevel and fnResetValues address this curve as CurveList[0] and the
            // readout as GraphObjList[0], so both must remain the first curve and the first item
            // added to the pane. Each call adds another pair, and index 0 stays the first.
            LineItem curveAvgLine = GraphLevel.GraphPane.AddCurve(("Current Reception Level (RX)"), xal, yal, Color.DarkBlue);
            // A thick, smoothed line with zero-size symbols draws the level as a continuous trace;
            // the low tension keeps the smoothing close to the points.
            curveAvgLine.Line.Width = 2.5f;
            curveAvgLine.Symbol.Size = 0;
            curveAvgLine.Line.IsSmooth = true;
            curveAvgLine.Line.SmoothTension = 0.05f;

            //creation du texte pour le niveau á  l'affichage du graph

            TextObj tValue = new TextObj("0 dB", 0.02f, 0.15f, CoordType.ChartFraction);
            // Chart-fraction coordinates keep the readout 2% from the left and 15% down from the
            // top of the chart area whatever the zoom or scale; addPoint and fnResetValues replace
            // its text.
            tValue.Location.AlignH = AlignH.Left;
            tValue.Location.AlignV = AlignV.Center;
            tValue.FontSpec.Border.IsVisible = true;
            tValue.FontSpec.FontColor = Color.Black;
            tValue.FontSpec.IsBold = true;
            tValue.FontSpec.Size = 40;
            tValue.FontSpec.Fill = new Fill(Color.White, Color.LightGray, 45);
            tValue.FontSpec.StringAlignment = StringAlignment.Center;
            GraphLevel.GraphPane.GraphObjList.Add(tValue);


            GraphLevel.GraphPane.YAxis.Scale.Max = topConfig.LevelOptimal + 1;
            GraphLevel.GraphPane.YAxis.Scale.MinorStep = 1;
            GraphLevel.GraphPane.YAxis.Scale.MajorStep = 1;
            // Step sizes and the maximum end under automatic scaling, which addPoint's AxisChange
            // call recomputes from the plotted points.
            GraphLevel.GraphPane.YAxis.Scale.MinorStepAuto = true;
            GraphLevel.GraphPane.YAxis.Scale.MajorStepAuto = true;
            GraphLevel.GraphPane.YAxis.Scale.MaxAuto = true;

            // Invalidating both the graph and the form forces a repaint with the new pane
            // settings.
            GraphLevel.Invalidate();
            Invalidate();
        }

        #endregion

        #region UI Events

        /// <summary>
        /// initGraph must run before anything can call addPoint, because the plotting code reaches
        /// the curve as CurveList[0]. The splitter distance here replaces the designer's 105, and
        /// the modem IP is then prefilled with a gateway address.
        /// </summary>
        private void frmHistoryView_Load(object sender, EventArgs e)
        {
            try
            {
                initGraph();
                loadSatellites();
                splitContainer1.SplitterDistance = 80;
                lookDefaultGateway();
                Invalidate();
            }
            catch (Exception exc)
            {
                log.LogException(exc);

            }
        }

        /// <summary>
        /// Clearing the selection leaves no satellite chosen, so the cascade waits for the user; if
        /// this does raise cbSatellite_SelectedIndexChanged, the empty text only clears the lower
        /// combos.
        /// </summary>
        private void loadSatellites()
        {
            satelliteService.AddSatellitesToComboBox(cbSatellite);
            cbSatellite.SelectedIndex = -1;
        }

        private void pbStartStop_Click(object sender, EventArgs e)
        {
            toggleStartStop();
        }

        private void btLaunch_Click(object sender, EventArgs e)
        {
            toggleStartStop();
        }

        private void pbVolume_Click(object sender, EventArgs e)
        {
            toggleSound();
        }

        private void btSound_Click(object sender, EventArgs e)
        {
            toggleSound();
        }

        /// <summary>
        /// The picture box and the button share each toggle, so the flag alone decides whether a
        /// click starts or stops.
        /// </summary>
        private void toggleSound()
        {
            if (!hasSound)
            {
                runSound();
            }
            else
            {
                stopSound(true);
            }
        }

        private void toggleStartStop()
        {
            if (!isCheckingLevel)
            {
                runCheckLevel();
            }
            else
            {
                stopCheckLevel();
            }
        }

        /// <summary>
        /// Checks the choices and modem address, then starts polling and switches the start control
        /// to its stop look. The graph is cleared and seeded before the checks, so even a rejected
        /// start leaves it reset.
        /// </summary>
        private void runCheckLevel()
        {
            //set valeurs á  0 en attendant que les données de polling se mettent á  jour
            GraphLevel.GraphPane.CurveList[0].Clear();

            // addPoint measures PollDurationInMins from this moment, so the seeding below cannot
            // reach the limit of an earlier run.
            dateStartPolling = DateTime.Now;
            // Seeds 50 zero points at 50 down to 1 seconds ago; because the curve was just
            // emptied, the first addPoint call sets average to 0, and each call also pumps
            // messages through Application.DoEvents.
            for (int i = 50; i > 0; i--)
            {
                addPoint(0, System.DateTime.Now.AddSeconds(-i));
            }

            #region variables

            String selSat = cbSatellite.Text;
            String selCountry = cbCountry.Text;
            String selCity = cbCity.Text;
            String antSize = cbAntennaSize.Text;
            IPAddress outValue;
            string userHost = txtModemIP.Text;

            #endregion

            if (string.IsNullOrEmpty(antSize) ||
                   string.IsNullOrEmpty(selCity) ||
                   string.IsNullOrEmpty(selCountry) ||
                   string.IsNullOrEmpty(selSat)
              )
            {
                // Only the first missing choice is reported, checked in the order satellite,
                // country, city, antenna; caption and texts come from the resource service in the
                // configured language, with English fallbacks.
                string errorCaption = ServiceUtil.resourceService.GetResourceValue("TITLE_001", ServiceUtil.ApplicationSettings.Language, "Error");

                if (string.IsNullOrEmpty(selSat))
                {
                    MessageBox.Show(
                        ServiceUtil.resourceService.GetResourceValue("MESSAGE_001", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the satellite"),
                        errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(selCountry))
                {
                    MessageBox.Show(
                              ServiceUtil.resourceService.GetResourceValue("MESSAGE_002", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the country"),
                              errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(selCity))
                {
                    MessageBox.Show(
                               ServiceUtil.resourceService.GetResourceValue("MESSAGE_003", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the city"),
                               errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (string.IsNullOrEmpty(antSize))
                {
                    MessageBox.Show(
                               ServiceUtil.resourceService.GetResourceValue("MESSAGE_004", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the antenna"),
                               errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            else if (!IPAddress.TryParse(userHost, out outValue))
            {
                // The address must parse as an IPv4 or IPv6 literal, so a host name is rejected
                // here.
                MessageBox.Show("Invalid IP address - Kindly check", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Only maximum restarts for the new run; minimum keeps its value from earlier
                // runs.
                maximum = int.MinValue;

                // Set before the worker is started or cancelled, so that RunWorkerCompleted,
                // seeing it true, restarts the engine.
                isCheckingLevel = true;

                // A worker still ending the last run is started again by its RunWorkerCompleted.
                if (backgroundWorkerEngine.IsBusy)
                {
                    backgroundWorkerEngine.CancelAsync();
                }
                else
                {
                    backgroundWorkerEngine.RunWorkerAsync();
                }

                string txtChange = ServiceUtil.resourceService.GetResourceValue("BUTTON_STOP", ServiceUtil.ApplicationSettings.Language, "Stop");
                btLaunch.ButtonText = txtChange;
                pbStartStop.BackgroundImage = global::BriveTra.Properties.Resources.stop32;
                btLaunch.BaseColor = Color.Red;
                btLaunch.ButtonColor = Color.DarkRed;
                btLaunch.GlowColor = Color.GhostWhite;
            }
        }

        /// <summary>
        /// Stopping the level check also mutes the beeps: both flags are cleared before the
        /// cancels, so neither RunWorkerCompleted handler restarts its worker, and both controls
        /// return to their start and sound-on looks.
        /// </summary>
        private void stopCheckLevel()
        {
            isCheckingLevel = false;
            pbWorking.Visible = false;
            backgroundWorkerEngine.CancelAsync();
            string txtChange = ServiceUtil.resourceService.GetResourceValue("BUTTON_START", ServiceUtil.ApplicationSettings.Language, "Start");
            btLaunch.ButtonText = txtChange;
            pbStartStop.BackgroundImage = global::BriveTra.Properties.Resources.play32_2;
            btLaunch.BaseColor = Color.ForestGreen;
            btLaunch.ButtonColor = Color.DarkGreen;
            btLaunch.GlowColor = Color.Cyan;

            hasSound = false;
            backgroundWorkerSound.CancelAsync();
            txtChange = ServiceUtil.resourceService.GetResourceValue("BUTTON_TURN_ON_SOUND", ServiceUtil.ApplicationSettings.Language, "Turn on Sound");
            btSound.ButtonText = txtChange;
            pbVolume.BackgroundImage = global::BriveTra.Properties.Resources.playVolume32;
            btSound.BaseColor = Color.LimeGreen;
            btSound.ButtonColor = Color.Green;
            btSound.GlowColor = Color.Cyan;
        }

        private void backgroundWorkerSound_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Logs any error from the sound loop, then restarts it while hasSound is true and the form
        /// is not disposed.
        /// </summary>
        private void backgroundWorkerSound_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    log.LogException(new Exception("err in sound runworker completed", e.Error));
                }
                if (hasSound && !IsDisposed)
                {
                    backgroundWorkerSound.RunWorkerAsync();
                }
            }
            catch (Exception exc)
            {
                log.LogException(exc);

            }
        }

        /// <summary>
        /// Beeps until cancelled, mapping level through piecewise-linear segments bounded by 5 and
        /// the three topConfig thresholds; with thresholds in rising order, a higher level gives a
        /// higher and shorter tone with shorter pauses. Any exception in one pass is swallowed and
        /// the loop goes on.
        /// </summary>
        private void backgroundWorkerSound_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = (sender as BackgroundWorker);
            while (!backgroundWorker.CancellationPending)
            {
                try
                {
                    double minLevel, midLevel, maxLevel, optimalLevel;
                    double frequency, duration;

                    minLevel = 5;
                    midLevel = topConfig.LevelAcceptable;
                    maxLevel = topConfig.LevelCommissioning;
                    optimalLevel = topConfig.LevelOptimal;

                    frequency = 0;
                    duration = 0;

                    // Below 5, frequency is 80 times the level and duration 2000 minus 200 times
                    // the level; e.g. level 2 gives 160 Hz for 1600 ms, while any level at or
                    // below 1.25 gives 100 Hz or less and stays silent.
                    if (level < minLevel)
                    {
                        frequency = (400 / (minLevel - 0)) * (level - 0) + 0;
                        duration = (1000 / (0 - minLevel)) * (level - minLevel) + 1000;
                    }
                    else if (level < midLevel)
                    {
                        frequency = (100 / (midLevel - minLevel)) * (level - minLevel) + 400;
                        duration = (-300 / (midLevel - minLevel)) * (level - minLevel) + 1000;
                    }
                    else if (level < maxLevel)
                    {
                        // Between the acceptable and commissioning thresholds pitch climbs from
                        // 500 to 600 Hz while duration falls from 700 to 500 ms; e.g. with
                        // thresholds 8 and 10, level 9 gives 550 Hz and 600 ms.
                        frequency = (100 / (maxLevel - midLevel)) * (level - midLevel) + 500;
                        duration = (-200 / (maxLevel - midLevel)) * (level - midLevel) + 700;
                    }
                    else if (level < optimalLevel)
                    {
                        frequency = (200 / (optimalLevel - maxLevel)) * (level - maxLevel) + 600;
                        duration = (-250 / (optimalLevel - maxLevel)) * (level - maxLevel) + 500;
                    }
                    else
                    {
                        // At or above the optimal threshold the pitch uses twice the third
                        // segment's slope, counted from the acceptable threshold and 600 Hz, and
                        // duration is 250 times the commissioning threshold divided by the level.
                        frequency = (200 / (maxLevel - midLevel)) * (level - midLevel) + 600;
                        duration = 250 * maxLevel / level;
                    }

                    // Console.Beep blocks for the tone; 125 ms is added to both the tone and the
                    // pause after it, so each cycle lasts twice duration plus 250 ms, e.g. 1450 ms
                    // for a 600 ms duration. Silent passes still sleep.
                    if (!backgroundWorker.CancellationPending && frequency > 100)
                    {
                        int[] sequence = { Convert.ToInt32(frequency), Convert.ToInt32(duration) };

                        Console.Beep(sequence[0], sequence[1] + 125);
                        Console.WriteLine("Beep : f-" + sequence[0] + " d-" + sequence[1]);
                    }
                    if (!backgroundWorker.CancellationPending)
                    {
                        System.Threading.Thread.Sleep(Convert.ToInt32(duration + 125));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// True when the ProgramFiles(x86) environment variable exists, which Windows sets on
        /// 64-bit systems.
        /// </summary>
        public bool Is64bitOS
        {
            get { return (Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null); }
        }

        /// <summary>
        /// Sets hasSound before touching the worker so the restart rule in
        /// backgroundWorkerSound_RunWorkerCompleted applies; a cancel sent to an idle worker has no
        /// effect on the new run, because RunWorkerAsync clears the pending cancellation.
        /// </summary>
        private void runSound()
        {
            hasSound = true;
            backgroundWorkerSound.CancelAsync();
            // A worker still ending its last beep or pause is started again by its
            // RunWorkerCompleted.
            if (!backgroundWorkerSound.IsBusy)
            {
                backgroundWorkerSound.RunWorkerAsync();
            }

            string txtChange = ServiceUtil.resourceService.GetResourceValue("BUTTON_MUTE", ServiceUtil.ApplicationSettings.Language, "Mute");
            btSound.ButtonText = txtChange;
            pbVolume.BackgroundImage = global::BriveTra.Properties.Resources.stopVolume32;
            btSound.BaseColor = Color.Red;
            btSound.ButtonColor = Color.DarkRed;
            btSound.GlowColor = Color.GhostWhite;
        }

        /// <summary>
        /// Clearing hasSound keeps RunWorkerCompleted from restarting the loop; the running loop
        /// itself ends only on cancellation, which is requested when refreshWorker is true.
        /// </summary>
        private void stopSound(bool refreshWorker)
        {
            hasSound = false;
            if (refreshWorker)
            {
                backgroundWorkerSound.CancelAsync();
            }
            string txtChange = ServiceUtil.resourceService.GetResourceValue("BUTTON_TURN_ON_SOUND", ServiceUtil.ApplicationSettings.Language, "Turn On sound");
            btSound.ButtonText = txtChange;
            pbVolume.BackgroundImage = global::BriveTra.Properties.Resources.playVolume32;
            btSound.BaseColor = Color.LimeGreen;
            btSound.ButtonColor = Color.Green;
            btSound.GlowColor = Color.Cyan;
        }

        /// <summary>
        /// Runs on the UI thread; the boxed double from ReportProgress becomes the shared level
        /// used by the sound loop and the next plotted point. Any exception here is swallowed and
        /// the point is skipped.
        /// </summary>
        private void backgroundWorkerEngine_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                level = (double)(e.UserState);
                addPoint(level, System.DateTime.Now);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Produces one averaged value per poll period until cancelled: up to NBRCHECK valid
        /// readings are spread over CommonUtil.PollPeriodInSeconds, averaged, and reported to the
        /// UI thread.
        /// </summary>
        private void backgroundWorkerEngine_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = (sender as BackgroundWorker);

            while (!backgroundWorker.CancellationPending)
            {
                DateTime timeToCheckLevelStarted = System.DateTime.Now;
                bool isCalculated = false;
                int indexSample = 0;
                double value = 0;
                double readingLevel = 0;

                while (!isCalculated)
                {
                    DateTime thisCheckStartDate = System.DateTime.Now;

                    // A new params object is built for every sample, on the UI thread that owns the
                    // controls, so a changed modem address or demo mode state takes effect at the
                    // next reading. The request uses SNMP v2c.
                    ModemReadingParams mrParams = (ModemReadingParams)Invoke(new Func<ModemReadingParams>(() => new ModemReadingParams(
                        txtModemIP.Text.Trim(), VersionCode.V2, "1.3.6.1.4.1.7352.3.5.9.2.88.1.0", false, chkDemoMode.Checked)));

                    // A reading of -1 counts as failed and is left out of both the average and the
                    // sample count.
                    readingLevel = modemService.getLevelValue(mrParams);

                    if (readingLevel != -1)
                    {
                        indexSample++;
                        // Incremental mean over valid readings only; e.g. readings 10, 12 and 11
                        // give 10, then (10*1+12)/2 = 11, then (11*2+11)/3 = 11.
                        value = ((value * (indexSample - 1)) + readingLevel) / indexSample;
                    }

                    int lastTimeOfCheck = (int)(System.DateTime.Now.Subtract(thisCheckStartDate).TotalMilliseconds);

                    int timeWaitedSinceBegining = (int)(System.DateTime.Now.Subtract(timeToCheckLevelStarted).TotalMilliseconds);

                    // Milliseconds of the poll period still unused, negative once the period is
                    // exceeded.
                    int timeLeft = ((Convert.ToInt32(CommonUtil.PollPeriodInSeconds * 1000)) - timeWaitedSinceBegining);

                    Console.WriteLine("TimeToCheck = " + lastTimeOfCheck + " - TimeWaited = "
                        + timeWaitedSinceBegining + "  - timeLeft = " + timeLeft);

                    // A batch ends on a spent period, a full set of NBRCHECK samples, or
                    // cancellation.
                    if (timeLeft < 0 || indexSample == NBRCHECK || backgroundWorker.CancellationPending)
                    {
                        isCalculated = true;
                    }
                    else
                    {
                        // Spreads the remaining samples evenly by sleeping the leftover time after
                        // reserving one reading's duration for each; e.g. a 10 s period with the
                        // first 200 ms reading done at 200 ms gives (9800 - 9*200)/9 = 888 ms.
                        int speedToNextCalcul = (timeLeft - ((NBRCHECK - indexSample) * lastTimeOfCheck)) / (NBRCHECK - indexSample);

                        if (speedToNextCalcul > 0)
                        {
                            System.Threading.Thread.Sleep(speedToNextCalcul);
                        }
                    }

                    // dans le cas d'un premier traitement soumis a un timeout on par pour un demarrage automatique 
                    // afin de pouvoir prendre des elements de mesure
                    if (indexSample == 0 && !backgroundWorker.CancellationPending)
                    {
                        // With no valid reading the batch is forced to continue; once the period
                        // is spent the sleep branch is skipped, so readings follow back to back
                        // until one succeeds or a cancel arrives.
                        isCalculated = false;
                    }

                }
                if (!backgroundWorker.CancellationPending)
                {
                    // A cancelled batch is never reported, so stopping adds no partial point.
                    backgroundWorker.ReportProgress(0, value);
                }


            }
        }

        /// <summary>
        /// Adds a value to the level curve, keeps average as the mean of the points currently
        /// plotted, updates the readout and ends the run once the poll duration has passed. It must
        /// run on the UI thread, since it touches the graph and can call stopCheckLevel.
        /// </summary>
        private void addPoint(double value, DateTime date)
        {
            if (value > maximum)
            {
                maximum = value;
            }
            if (value < minimum)
            {
                minimum = value;
            }
            if (GraphLevel.GraphPane.CurveList[0].Points.Count > MAXPOINTS)
            {
                // Sliding window: the oldest point's Y leaves the sum and the new value enters at
                // an unchanged count; e.g. 201 points averaging 10, oldest 4, new 7, give (2010 -
                // 4 + 7)/201, about 10.01.
                average = ((average * GraphLevel.GraphPane.CurveList[0].Points.Count) - GraphLevel.GraphPane.CurveList[0].Points[0].Y + value) / GraphLevel.GraphPane.CurveList[0].Points.Count;
                GraphLevel.GraphPane.CurveList[0].RemovePoint(0);
                GraphLevel.GraphPane.CurveList[0].AddPoint(new XDate(date), value);
            }
            else
            {
                // Growing curve: e.g. 2 points averaging 5 plus a new 8 give (10 + 8)/3 = 6.
                average = ((average * GraphLevel.GraphPane.CurveList[0].Points.Count) + value) / (GraphLevel.GraphPane.CurveList[0].Points.Count + 1);
                GraphLevel.GraphPane.CurveList[0].AddPoint(new XDate(date), value);
            }

            (GraphLevel.GraphPane.GraphObjList[0] as TextObj).Text = Math.Round(value, 2).ToString() + " dB";

            // The readout above shows the value rounded to two decimals in the current culture's
            // format, e.g. 12.3456 becomes 12.35 dB; AxisChange then recomputes the scales for the
            // new point.
            GraphLevel.AxisChange();
            GraphLevel.Invalidate();


            TimeSpan timeToPoll = System.DateTime.Now.Subtract(dateStartPolling);
            // Once the run exceeds PollDurationInMins, e.g. beyond 1800 s for 30 minutes, the
            // first point after that stops checking and sound.
            if (timeToPoll.TotalSeconds > CommonUtil.PollDurationInMins * 60)
            {
                stopCheckLevel();
            }

            // Pumps pending messages so the graph repaints during loops such as the 50-point
            // seeding in runCheckLevel.
            Application.DoEvents();
        }

        /// <summary>
        /// Requests cancellation of both workers on close; their RunWorkerCompleted handlers do not
        /// restart them once the form is disposed.
        /// </summary>
        private void frmHistoryView_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (backgroundWorkerEngine.IsBusy)
                {
                    backgroundWorkerEngine.CancelAsync();
                }
                if (backgroundWorkerSound.IsBusy)
                {
                    backgroundWorkerSound.CancelAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Checking demo mode starts level checking if it is not running; unchecking does not stop
        /// it, and the engine picks up the new state at its next reading.
        /// </summary>
        private void chkDemoMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDemoMode.Checked && !isCheckingLevel)
                {
                    toggleStartStop();
                }
            }
            catch (Exception exc)
            {
                log.LogException(exc);
            }
        }

        /// <summary>
        /// This restart is how polling resumes after a cancel in runCheckLevel, and how
        /// stopCheckLevel ends it: once isCheckingLevel is false the worker stays stopped. The
        /// outcome, error or not, is not inspected.
        /// </summary>
        private void backgroundWorkerEngine_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (isCheckingLevel && !IsDisposed)
            {
                backgroundWorkerEngine.RunWorkerAsync();
            }
        }

        private void pbReset_Click(object sender, EventArgs e)
        {
            try
            {
                fnResetValues();
            }
            catch (Exception exc)
            {
                log.LogException(exc);
            }

        }

        /// <summary>
        /// initGraph adds a fresh curve and readout at the end of the lists, but the clear and the
        /// text reset act on the first ones, which the plotting code uses. average needs no reset:
        /// with the curve empty, the next addPoint starts it again from a count of zero.
        /// </summary>
        private void fnResetValues()
        {
            initGraph();
            GraphLevel.GraphPane.CurveList[0].Clear();

            (GraphLevel.GraphPane.GraphObjList[0] as TextObj).Text = "0 dB";

            modemService.ResetDemoReadingLevel();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                fnResetValues();
            }
            catch (Exception exc)
            {
                log.LogException(exc);
            }
        }
        /// <summary>
        /// Reloads the service references and the satellite list; any failure is swallowed, leaving
        /// the screen as it stood after the last step that succeeded.
        /// </summary>
        public void RefreshScreenNow()
        {
            try
            {
                ResetCaches();
                loadSatellites();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}

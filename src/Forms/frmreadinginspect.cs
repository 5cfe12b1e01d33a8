/*
 * Operator screen for aiming a dish by live signal level. The user picks satellite, country, city
 * and antenna size in linked combo boxes, and those choices fetch the acceptable, commissioning
 * and optimal thresholds that colour the gauge ranges and grade each reading. Start launches
 * backgroundWorkerEngine, which averages modem readings over each poll period and reports them to
 * the UI thread. addPoint then updates the needle, difference labels, quality band, trend arrow
 * and max hold, and stops polling after the poll duration. A second worker beeps with a pitch and
 * rhythm that follow the shared level field, and both workers restart themselves from
 * RunWorkerCompleted while their flag stays set.
 */
using AGaugeApp;
using SATAlignTool.Contracts;
using SATAlignTool.Forms.Base;
using SATAlignTool.Models;
using SATAlignTool.Util;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace SATAlignTool.Forms
{
    public partial class frmReadingInspect : frmBaseForm, BriveTra.Contracts.ISync
    {
        /// <summary>
        /// Highest averaged reading of the current run. It starts at int.MinValue so the first
        /// reading always exceeds it, and runCheckLevel resets it for each new run.
        /// </summary>
        private double maximum = int.MinValue;

        // Level history
        private ArrayList alLevelHistory = new ArrayList();

        protected bool wantToChangeView = false;
        /// <summary>
        /// True while polling is wanted. toggleStartStop reads it, and
        /// backgroundWorkerEngine_RunWorkerCompleted restarts the worker only while it is still
        /// set.
        /// </summary>
        public bool isCheckingLevel = false;
        /// <summary>
        /// True while beeping is wanted. backgroundWorkerSound_RunWorkerCompleted restarts the
        /// sound worker only while it is set.
        /// </summary>
        public bool hasSound = false;
        private ILog log;
        private ILevelService levelService;
        private ISatelliteService satelliteService;
        private ICountryService countryService;
        private ICityService cityService;
        private IAntennaService antennaService;
        private IModemReadingService modemService;

        /// <summary>
        /// Start of the current run, set in runCheckLevel. addPoint measures elapsed time from it
        /// to end the run automatically.
        /// </summary>
        private DateTime dateStartPolling = DateTime.Now;
        /// <summary>
        /// Number of modem readings averaged into one reported value per poll period.
        /// </summary>
        private const int NBRCHECK = 10;
        /// <summary>
        /// Latest averaged level. It is written on the UI thread by
        /// backgroundWorkerEngine_ProgressChanged and read by the sound worker's loop to choose
        /// tone and period.
        /// </summary>
        private double level = 0;
        /// <summary>
        /// Holds the three thresholds copied from the selected level record. addPoint and the sound
        /// loop use them to classify a reading.
        /// </summary>
        private TopConfig topConfig = new TopConfig();
        /// <summary>
        /// Stays true until frmReadingInspect_Load ends, so gauge resize work is skipped while the
        /// designer code and Load are still running.
        /// </summary>
        private bool m_bFormLoading = true;

        public frmReadingInspect()
        {
            InitializeComponent();
            ResetCaches();
        }

        /// <summary>
        /// Copies the service references from ServiceUtil into fields. It runs in the constructor
        /// and again from RefreshScreenNow, so services replaced in ServiceUtil take effect on the
        /// next refresh.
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

        private void aGauge1_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // SizeChanged can fire inside InitializeComponent before Load has run, so resizing
                // is skipped until loading ends.
                if (m_bFormLoading)
                    return;
                adjustGaugeSize();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Scales the gauge geometry to the smaller side of its control. The radii and font change
        /// in three size bands, and the changes are skipped entirely when the control is too small.
        /// </summary>
        private void adjustGaugeSize()
        {
            try
            {
                this.SuspendLayout();
                this.aGauge1.SuspendLayout();
                int diameterDrawArea = aGauge1.Width;
                int heightDrawArea = aGauge1.Height;

                int refSize = diameterDrawArea;
                if (diameterDrawArea > heightDrawArea)
                {
                    refSize = heightDrawArea;
                }

                // Leaves 100 pixels around the dial for the scale numbers. With the designer size
                // of 700 x 554, the smaller side is 554, so refSize is 454 and the radius is 227.
                refSize = refSize - 100;

                // Needs a radius of at least 80, so the smaller side must be 260 pixels or more.
                // Below that, the previous geometry is kept.
                if ((refSize > 0) && ((refSize / 2) >= 80))
                {
                    int nDivisor = (refSize / 2);
                    int rangeInnerRadius = nDivisor;
                    int rangeOuterRadius = nDivisor;
                    int scaleLinesMajorOuterRadius = nDivisor;
                    int scaleLinesMajorInnerRadius = nDivisor;
                    int scaleLinesMinorOuterRadius = nDivisor;
                    int scaleLinesMinorInnerRadius = nDivisor;
                    int fontSize = 25;

                    this.aGauge1.BaseArcRadius = nDivisor;
                    // Centres the dial in the control. For 700 x 554 the centre is (350, 277).
                    this.aGauge1.Center = new Point(diameterDrawArea / 2, heightDrawArea / 2);

                    // Numbers sit 20 pixels outside the base arc, giving 247 for a radius of 227.
                    int scaleNumbersRadius = (nDivisor + 20);
                    this.aGauge1.ScaleNumbersRadius = scaleNumbersRadius;

                    int needleRadius = nDivisor;
                    this.aGauge1.NeedleRadius = needleRadius;

                    //
                    // Adjust the numbers
                    //

                    if ((refSize >= 0) && (refSize <= 500))
                    {
                        // Small dials (refSize up to 500) get a 15 pt font and a 30-pixel range
                        // band. With radius 227, the ranges span 197 to 227, minor ticks 222 to
                        // 227 and major ticks 217 to 227.
                        fontSize = 15;
                        rangeInnerRadius = rangeInnerRadius - 30;
                        scaleLinesMinorInnerRadius = scaleLinesMinorInnerRadius - 5;
                        scaleLinesMajorInnerRadius = scaleLinesMajorInnerRadius - 10;
                    }
                    else if ((refSize > 500) && (refSize <= 1000))
                    {
                        fontSize = 20;
                        rangeInnerRadius = rangeInnerRadius - 80;
                        scaleLinesMinorInnerRadius = scaleLinesMinorInnerRadius - 10;
                        scaleLinesMajorInnerRadius = scaleLinesMajorInnerRadius - 20;
                    }
                    else
                    {
                        fontSize = 25;
                        rangeInnerRadius = rangeInnerRadius - 110;
                        scaleLinesMinorInnerRadius = scaleLinesMinorInnerRadius - 15;
                        scaleLinesMajorInnerRadius = scaleLinesMajorInnerRadius - 25;
                    }

                    aGauge1.Font = new Font(new FontFamily("Comic Sans MS"), fontSize);

                    // The first four ranges share the computed inner radius, while the fifth keeps
                    // a fixed inner radius of 70.
                    int[] rangesInnerRadius = { rangeInnerRadius, rangeInnerRadius, rangeInnerRadius, rangeInnerRadius, 70 };
                    this.aGauge1.RangesInnerRadius = rangesInnerRadius;

                    int[] rangesOuterRadius = { rangeOuterRadius, rangeOuterRadius, rangeOuterRadius, rangeOuterRadius };
                    this.aGauge1.RangesOuterRadius = rangesOuterRadius;

                    //
                    // Settings for the major tick lines.
                    //
                    this.aGauge1.ScaleLinesMajorOuterRadius = scaleLinesMajorOuterRadius;
                    this.aGauge1.ScaleLinesMajorInnerRadius = scaleLinesMajorInnerRadius;

                    //
                    // Now the settings for the minor tick lines.
                    //
                    this.aGauge1.ScaleLinesMinorOuterRadius = scaleLinesMinorOuterRadius;
                    this.aGauge1.ScaleLinesMinorInnerRadius = scaleLinesMinorInnerRadius;
                }
                
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
            finally
            {
                // Layout resumes and the gauge repaints in finally, so a failed resize never
                // leaves layout suspended.
                aGauge1.ResumeLayout();
                this.ResumeLayout();
                this.aGauge1.Invalidate();
                this.Invalidate();
            }
        }

        private void btnShowHideFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // Re-expanding sets the splitter distance to 100 before showing the filter panel
                // again.
                if (splitContainer1.Panel1Collapsed)
                {
                    splitContainer1.SplitterDistance = 100;
                    splitContainer1.Panel1Collapsed = false;
                }
                else
                {
                    splitContainer1.Panel1Collapsed = true;
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Fills txtModemIP with a gateway address from the network interfaces. Every gateway of
        /// every interface is written in turn, so the last one enumerated wins. With no gateways
        /// the designer default stays, and any exception is ignored.
        /// </summary>
        private void lookDefaultGateway()
        {
            try
            {
                // Get gateways info
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    GatewayIPAddressInformationCollection addresses = nic.GetIPProperties().GatewayAddresses;
                    if (addresses.Count > 0)
                    {
                        foreach (GatewayIPAddressInformation address in addresses)
                        {
                            this.txtModemIP.Text = address.Address.ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void frmReadingInspect_Load(object sender, EventArgs e)
        {
            try
            {
                loadSatellites();
                // Loads satellites first, then shows the filter panel at height 80 and guesses the
                // modem IP. The timer is disabled here.
                splitContainer1.SplitterDistance = 80;
                splitContainer1.Panel1Collapsed = false;
                this.lookDefaultGateway();
                timer1.Enabled = false;

                this.Invalidate();
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
            finally
            {
                // Cleared in finally so gauge resizing works even if Load throws. The gauge is
                // only rescaled on the next size change after this.
                m_bFormLoading = false;
            }
        }

        private void frmReadingInspect_Activated(object sender, EventArgs e)
        {
        }

        private void StartHelpTour()
        {
            try
            {
               
            }
            catch
            {
            }
        }

        /// <summary>
        /// Start and stop share one button and icon, and the action depends only on
        /// isCheckingLevel.
        /// </summary>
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
        /// Refuses to start unless all four selections are made. The message names the first
        /// missing one in the order satellite, country, city, antenna.
        /// </summary>
        private void runCheckLevel()
        {
            IPAddress hostIP;
            if (string.IsNullOrEmpty(this.cbAntennaSize.Text) || string.IsNullOrEmpty(this.cbCity.Text) || string.IsNullOrEmpty(this.cbCountry.Text) || string.IsNullOrEmpty(this.cbSatellite.Text))
            {
                string msgTitle = ServiceUtil.resourceService.GetResourceValue("TITLE_001", ServiceUtil.ApplicationSettings.Language, "Error");

                if (string.IsNullOrEmpty(this.cbSatellite.Text))
                {
                    MessageBox.Show(ServiceUtil.resourceService.GetResourceValue("MESSAGE_001", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the satellite"),
                        msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (string.IsNullOrEmpty(this.cbCountry.Text))
                {
                    MessageBox.Show(ServiceUtil.resourceService.GetResourceValue("MESSAGE_002", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the country"),
                        msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (string.IsNullOrEmpty(this.cbCity.Text))
                {
                    MessageBox.Show(ServiceUtil.resourceService.GetResourceValue("MESSAGE_003", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the city"),
                       msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (string.IsNullOrEmpty(this.cbAntennaSize.Text))
                {
                    MessageBox.Show(ServiceUtil.resourceService.GetResourceValue("MESSAGE_004", ServiceUtil.ApplicationSettings.Language, "Before checking the level, you must select the antenna"),
                      msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return;
            }

            // The IP text must parse as an address. The worker reads the text again for each
            // reading, so a later edit is not validated here.
            if (!IPAddress.TryParse(this.txtModemIP.Text, out hostIP))
            {
                MessageBox.Show("Invalid IP address - Kindly check", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Clears the max hold, the trend history and the max labels, and restarts the run
            // clock before the worker begins reporting.
            this.maximum = int.MinValue;
            this.alLevelHistory.Clear();
            this.lblBestValueLevelNeeded.Text = "";
            this.lblBestValueLevel.Text = "";
            this.isCheckingLevel = true;
            this.dateStartPolling = DateTime.Now;

            // A worker still ending the last run is started again by its RunWorkerCompleted.
            if (backgroundWorkerEngine.IsBusy)
            {
                backgroundWorkerEngine.CancelAsync();
            }
            else
            {
                backgroundWorkerEngine.RunWorkerAsync();
            }

            string buttonText = ServiceUtil.resourceService.GetResourceValue("BUTTON_STOP", ServiceUtil.ApplicationSettings.Language, "Stop");
            // Turns the launch button into a red Stop button.
            this.btLaunch.ButtonText = buttonText;
            this.pbStartStop.BackgroundImage = BriveTra.Properties.Resources.stop32;
            this.btLaunch.BaseColor = Color.Red;
            this.btLaunch.ButtonColor = Color.DarkRed;
            this.btLaunch.GlowColor = Color.GhostWhite;
        }

        private void stopCheckLevel()
        {
            // The flag is cleared before CancelAsync so RunWorkerCompleted does not restart the
            // engine worker.
            this.isCheckingLevel = false;
            backgroundWorkerEngine.CancelAsync();

            string buttonText =  ServiceUtil.resourceService.GetResourceValue("BUTTON_START", ServiceUtil.ApplicationSettings.Language, "Start");
            this.btLaunch.ButtonText = buttonText;
            this.pbStartStop.BackgroundImage = BriveTra.Properties.Resources.play32_2;
            this.btLaunch.BaseColor = Color.ForestGreen;
            this.btLaunch.ButtonColor = Color.DarkGreen;
            this.btLaunch.GlowColor = Color.Cyan;

            // Stopping the level check also silences the sound worker and resets the sound button
            // to its Turn On state.
            this.hasSound = false;
            backgroundWorkerSound.CancelAsync();
            buttonText = ServiceUtil.resourceService.GetResourceValue("BUTTON_TURN_ON_SOUND", ServiceUtil.ApplicationSettings.Language, "Turn On sound");
            this.btSound.ButtonText = buttonText;
            this.pbVolume.BackgroundImage = BriveTra.Properties.Resources.playVolume32;
            this.btSound.BaseColor = Color.LimeGreen;
            this.btSound.ButtonColor = Color.Green;
            this.btSound.GlowColor = Color.Cyan;
        }

        private void backgroundWorkerSound_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                int[] args = (int[])e.UserState;
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Logs any worker error, then restarts the tone loop while hasSound is still set and the
        /// form is not disposed. This restart is what lets runSound cancel a busy worker and have
        /// it start fresh.
        /// </summary>
        private void backgroundWorkerSound_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    log.LogException(e.Error);
                }
                if (this.hasSound && !this.IsDisposed)
                {
                    backgroundWorkerSound.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Loops until cancelled. Each pass maps the shared level onto a tone frequency and period
        /// with piecewise-linear bands split at 5 and the three thresholds, beeps, and then sleeps
        /// for that period.
        /// </summary>
        private void backgroundWorkerSound_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                while (!worker.CancellationPending)
                {
                    try
                    {


                        double LEVEL_MIN = 5D;
                        double level_s = this.topConfig.LevelAcceptable;
                        double level_c = this.topConfig.LevelCommissioning;
                        double level_o = this.topConfig.LevelOptimal;

                        double freq = 0, period = 0;
                       
                        // Below 5, frequency climbs from 0 to 400 Hz and period falls from 1000 to
                        // 0 ms. Level 2.5 gives 200 Hz and 500 ms.
                        if (level < LEVEL_MIN)
                        {
                            freq = ((400.0 - 0.0) / (LEVEL_MIN - 0.0)) * (level - 0.0) + 0.0;
                            period = (1000.0 / (0.0 - LEVEL_MIN)) * (level - LEVEL_MIN) + 1000.0;
                        }
                        else if (level < level_s)
                        {
                            // From 5 to acceptable, frequency goes 400 to 500 Hz and period 1000
                            // to 700 ms. With acceptable at 6.5, level 5.75 gives 450 Hz and 850
                            // ms.
                            freq = ((500.0 - 400.0) / (level_s - LEVEL_MIN)) * (level - LEVEL_MIN) + 400.0;
                            period = ((700.0 - 1000.0) / (level_s - LEVEL_MIN)) * (level - LEVEL_MIN) + 1000.0;
                        }
                        else if (level < level_c)
                        {
                            // From acceptable to commissioning, frequency goes 500 to 600 Hz and
                            // period 700 to 500 ms. With 6.5 and 8, level 7.25 gives 550 Hz and
                            // 600 ms.
                            freq = ((600.0 - 500.0) / (level_c - level_s)) * (level - level_s) + 500.0;
                            period = ((500.0 - 700.0) / (level_c - level_s)) * (level - level_s) + 700.0;
                        }
                        else if (level < level_o)
                        {
                            // From commissioning to optimal, frequency goes 600 to 800 Hz and
                            // period 500 to 250 ms. With 8 and 10, level 9 gives 700 Hz and 375
                            // ms.
                            freq = ((800.0 - 600.0) / (level_o - level_c)) * (level - level_c) + 600.0;
                            period = ((250.0 - 500.0) / (level_o - level_c)) * (level - level_c) + 500.0;
                        }
                        else
                        {
                            // At or above optimal, period shrinks as 250 times commissioning over
                            // level. With commissioning 8 and level 10, that is 200 ms.
                            freq = ((800.0 - 600.0) / (level_c - level_s)) * (level - level_s) + 600.0;
                            period = 250.0 * level_c / level;
                        }

                        // If a band has zero width, the division gives infinity or NaN and
                        // Convert.ToInt32 throws. The inner catch then drops that tone and the
                        // loop goes round again.
                        int intFreq = Convert.ToInt32(freq);
                        int intPeriod = Convert.ToInt32(period);

                        // Tones of 100 Hz or less are skipped, which in the lowest band means
                        // levels up to 1.25. Each beep lasts 100 ms longer than the following
                        // pause.
                        if (!worker.CancellationPending && (freq > 100))
                        {
                            Console.Beep(intFreq, intPeriod + 100);
                        }

                        if (!worker.CancellationPending)
                        {
                            // The sleep length equals the computed period, so higher levels give
                            // faster beeps.
                            Thread.Sleep(intPeriod);
                        }
                    }
                    catch
                    {

                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Treats the presence of the ProgramFiles(x86) environment variable, which 64-bit Windows
        /// defines, as a 64-bit OS.
        /// </summary>
        public bool Is64bitOS
        {
            get
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null;
            }
        }

        private void runSound()
        {
            // The flag is set first so that, if the worker is still finishing, its
            // RunWorkerCompleted sees it and starts the loop again.
            this.hasSound = true;

            // A worker still ending its last tone is started again by its RunWorkerCompleted.
            if (backgroundWorkerSound.IsBusy)
            {
                backgroundWorkerSound.CancelAsync();
            }
            else
            {
                backgroundWorkerSound.RunWorkerAsync();
            }

            string buttonText = ServiceUtil.resourceService.GetResourceValue("BUTTON_MUTE", ServiceUtil.ApplicationSettings.Language, "Mute");
            this.btSound.ButtonText = buttonText;
            this.pbVolume.BackgroundImage = BriveTra.Properties.Resources.stopVolume32;
            this.btSound.BaseColor = Color.Red;
            this.btSound.ButtonColor = Color.DarkRed;
            this.btSound.GlowColor = Color.GhostWhite;
        }

        private void stopSound()
        {
            // The flag is cleared before cancelling so RunWorkerCompleted does not restart the
            // tone loop.
            this.hasSound = false;
            if (backgroundWorkerSound.IsBusy)
            {
                backgroundWorkerSound.CancelAsync();
            }

            string buttonText = ServiceUtil.resourceService.GetResourceValue("BUTTON_TURN_ON_SOUND", ServiceUtil.ApplicationSettings.Language, "Turn On sound");
            this.btSound.ButtonText = buttonText;
            this.pbVolume.BackgroundImage = BriveTra.Properties.Resources.playVolume32;
            this.btSound.BaseColor = Color.LimeGreen;
            this.btSound.ButtonColor = Color.Green;
            this.btSound.GlowColor = Color.Cyan;
        }

        private void backgroundWorkerEngine_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. It stores the averaged value for the sound loop before
            // updating the display.
            this.level = (double)e.UserState;
            addPoint(this.level, DateTime.Now);
        }

        private void backgroundWorkerEngine_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    log.LogException(e.Error);
                }
                // Logs any error, then starts another polling cycle while a run is active and the
                // form is alive. Cancelling a busy worker in runCheckLevel relies on this restart.
                if (this.isCheckingLevel && !this.IsDisposed)
                {
                    backgroundWorkerEngine.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread. Each outer pass averages up to NBRCHECK readings spread across
        /// PollPeriodInSeconds and reports one averaged value. Passes repeat until cancellation.
        /// </summary>
        private void backgroundWorkerEngine_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            while (!worker.CancellationPending)
            {
                DateTime startTime = DateTime.Now;
                bool hasToStop = false;
                // Per-pass counters: valid readings so far, the target count, and the running mean
                // of the valid readings.
                int nIterations = 0, nTotIterations = NBRCHECK;
                double total = 0;
                double currentLevel = 0;

                while (!hasToStop)
                {
                    DateTime tmpTime = DateTime.Now;

                    // Built anew for each reading on the UI thread that owns the controls, so the
                    // IP text and the demo-mode box are read at that moment and a change applies to
                    // the next reading.
                    ModemReadingParams readingParams = (ModemReadingParams)this.Invoke(new Func<ModemReadingParams>(() => new ModemReadingParams(txtModemIP.Text.Trim(), Lextm.SharpSnmpLib.VersionCode.V2, "1.3.6.1.4.1.7352.3.5.9.2.88.1.0", false, this.chkDemoMode.Checked)));
                    // A return of -1 is treated as a failed reading. It is not counted in the mean
                    // or the iteration count.
                    currentLevel = modemService.getLevelValue(readingParams);

                    if (currentLevel != -1)
                    {
                        nIterations++;

                        // Incremental mean. For readings 6 then 8, the total becomes 6 and then (6
                        // * 1 + 8) / 2 = 7.
                        total = (total * (nIterations - 1) + currentLevel) / nIterations;
                    }

                    int timeToCheck = (int)DateTime.Now.Subtract(tmpTime).TotalMilliseconds;
                    int timeWaited = (int)DateTime.Now.Subtract(startTime).TotalMilliseconds;
                    // Time still available in this poll period, measured from the pass start. It
                    // can go negative when readings are slow.
                    int timeLeft = Convert.ToInt32(CommonUtil.PollPeriodInSeconds * 1000) - timeWaited;

                    Console.WriteLine("TimeToCheck = " + timeToCheck + " - TimeWaited = " + timeWaited + "  - timeLeft = " + timeLeft);

                    // A pass ends when the period runs out, NBRCHECK valid readings are collected,
                    // or cancellation is requested.
                    if ((timeLeft < 0) || (nIterations == nTotIterations) || worker.CancellationPending)
                    {
                        hasToStop = true;
                    }
                    else
                    {
                        // Spreads the remaining time over the readings still needed, less the time
                        // each reading took. With a 2000 ms period and a first 50 ms reading, this
                        // gives (1950 - 9 * 50) / 9 = 166 ms.
                        int nSleep = (timeLeft - (nTotIterations - nIterations) * timeToCheck) / (nTotIterations - nIterations);
                        if (nSleep > 0)
                        {
                            System.Threading.Thread.Sleep(nSleep);
                        }
                    }
                    // Until one valid reading exists and no cancellation is pending, the pass
                    // keeps polling even after its time is used up. Nothing is reported without
                    // data.
                    if ((nIterations == 0) &!worker.CancellationPending)
                    {
                        hasToStop = false;
                    }
                }

                // No value is reported once cancelled. The boxed double is unboxed in
                // backgroundWorkerEngine_ProgressChanged.
                if (!worker.CancellationPending)
                {
                    worker.ReportProgress(0, total);
                }
            }
        }

        /// <summary>
        /// Applies one averaged reading to every display element. It runs on the UI thread and may
        /// end the run through stopCheckLevel.
        /// </summary>
        private void addPoint(double value, DateTime date)
        {
            lblLevel.Text = Math.Round(value, 2) + " dB";
            // Positive means the reading is above the optimal level. With optimal 10 and value
            // 8.734, the difference is -1.266.
            double difference = value - this.topConfig.LevelOptimal;
            string tempMsg = "";

            if (difference > 0)
            {
                lblLevelNeeded.ForeColor = Color.DarkGreen;
                lblLevelNeeded.Text = "+ " + Convert.ToString(Math.Round(difference, 2)) + " dB";
                tempMsg = ServiceUtil.resourceService.GetResourceValue("MESSAGE_006", ServiceUtil.ApplicationSettings.Language, "Difference");
                lblLevelNeededTitle.Text = tempMsg;
            }
            else if (difference < 0)
            {
                lblLevelNeeded.ForeColor = Color.Maroon;
                // A space is inserted after the minus sign, so -1.266 is shown as "- 1.27 dB".
                lblLevelNeeded.Text = Convert.ToString(Math.Round(difference,2)).Replace("-", "- ") + " dB";
                tempMsg = ServiceUtil.resourceService.GetResourceValue("MESSAGE_007", ServiceUtil.ApplicationSettings.Language, "What's missing");
                lblLevelNeededTitle.Text = tempMsg;
            }
            else
            {
                lblLevelNeeded.ForeColor = Color.DarkGray;
                lblLevelNeeded.Text = Convert.ToString(0) + " dB";
                tempMsg = ServiceUtil.resourceService.GetResourceValue("MESSAGE_008", ServiceUtil.ApplicationSettings.Language, "Level to achieve");
                lblLevelNeededTitle.Text = tempMsg;
            }

            //
            // We display some description concerning the quality of the level received.
            // We choose the appropriate label and colors according to the different cases. 
            //

            lblStateLevel.Text = "";
            lblStateLevel.Visible = true;

            // The band is chosen from the level field, which
            // backgroundWorkerEngine_ProgressChanged set to this same value just before the call.
            if (level < topConfig.LevelAcceptable)
            {
                tempMsg = ServiceUtil.resourceService.GetResourceValue("MESSAGE_009", ServiceUtil.ApplicationSettings.Language, "Poor : Must be improved");
                lblStateLevel.Text = tempMsg;
                lblStateLevel.BackColor = Color.LightCoral;
            }
            else if (level < topConfig.LevelCommissioning)
            {
                tempMsg = ServiceUtil.resourceService.GetResourceValue("MESSAGE_010", ServiceUtil.ApplicationSettings.Language, "Average : must be improved");
                lblStateLevel.Text = tempMsg;
                lblStateLevel.BackColor = Color.NavajoWhite;
            }
            else if (level < this.topConfig.LevelOptimal)
            {
                tempMsg = ServiceUtil.resourceService.GetResourceValue("MESSAGE_011", ServiceUtil.ApplicationSettings.Language, "Good but can be improved");
                lblStateLevel.Text = tempMsg;
                lblStateLevel.BackColor = Color.PaleGreen;
            }
            else if (level >= this.topConfig.LevelOptimal)
            {
                tempMsg = ServiceUtil.resourceService.GetResourceValue("MESSAGE_012", ServiceUtil.ApplicationSettings.Language, "Very good : well aimed");
                lblStateLevel.Text = tempMsg;
                lblStateLevel.BackColor = Color.MediumSeaGreen;
            }
            else
            {
                lblStateLevel.Text = "";
                lblStateLevel.Visible = false;
            }

            //
            // We modify the trends up/down according to the calculated average
            //

            displayTrends(level);

            // Only a new maximum updates the max-hold labels. Its difference label uses this
            // reading's difference, which belongs to the new maximum.
            if (value > maximum)
            {
                string maxLabel = "Max hold";
                maximum = value;
                lblBestValueLevel.Text = maxLabel + " : " + Math.Round(value, 2) + " dB";

                if (difference > 0)
                {
                    lblBestValueLevelNeeded.ForeColor = System.Drawing.Color.FromArgb(135, 188, 129);
                    lblBestValueLevelNeeded.Text = maxLabel + " : + " + Convert.ToString(Math.Round(difference, 2)) + " dB";
                }
                else if (difference < 0)
                {
                    lblBestValueLevelNeeded.ForeColor = System.Drawing.Color.FromArgb(188, 135, 129);
                    lblBestValueLevelNeeded.Text = maxLabel + " : " + Convert.ToString(Math.Round(difference, 2)).Replace("-", "- ") + " dB";
                }
                else
                {
                    lblBestValueLevelNeeded.Text = "";                    
                }
            }

            //
            // We prepare the needle on the gauge.
            //
            aGauge1.Value = (float)value;

            // Ends the run once PollDurationInMins has passed since runCheckLevel. The check only
            // runs when a reading arrives.
            TimeSpan elapsedSpan = DateTime.Now.Subtract(this.dateStartPolling);
            if (elapsedSpan.TotalSeconds > (CommonUtil.PollDurationInMins * 60))
            {
                stopCheckLevel();
            }
        }

        /// <summary>
        /// Chooses a trend arrow by comparing the mean of the three oldest stored levels with the
        /// mean of the three newest.
        /// </summary>
        private void displayTrends(double level)
        {
            // The first six readings are only stored. Later calls compare and shift the history
            // instead of adding to it, so after the first six, a comparison happens on every
            // fourth reading.
            if (alLevelHistory.Count < 6)
            {
                this.alLevelHistory.Add(level);
                return;
            }
            else
            {
                //
                // Calculate the recent average and the old average.
                // 
                double mediumValue1 = (double)(alLevelHistory[0]) + (double)(alLevelHistory[1]) + (double)(alLevelHistory[2]);
                mediumValue1 = mediumValue1 / 3;

                double mediumValue2 = (double)(alLevelHistory[3]) + (double)(alLevelHistory[4]) + (double)(alLevelHistory[5]);
                mediumValue2 = mediumValue2 / 3;

                //
                // We erase the 3 first elements. 
                //

                alLevelHistory[0] = alLevelHistory[3];
                alLevelHistory[1] = alLevelHistory[4];
                alLevelHistory[2] = alLevelHistory[5];

                // The three newer values now sit in slots 0 to 2 and the count is back to three.
                // The reading passed in on this call is not stored.
                alLevelHistory.RemoveAt(5);
                alLevelHistory.RemoveAt(4);
                alLevelHistory.RemoveAt(3);

                //
                // Then, we display the appropriate image corresponding to the comparison between 
                // the recent average and an old average.
                //
                double gap = mediumValue2 - mediumValue1;
                // Gap is new mean minus old mean. With an old mean of 6 and a new mean of 7.5, the
                // gap is 1.5 and the half-up arrow is shown.
                if (gap < -2)
                {
                    imTrends.Image = BriveTra.Properties.Resources.arrowDown_4;
                }
                else if ((gap >= -2) && (gap < -0.25))
                {
                    imTrends.Image = BriveTra.Properties.Resources.arrowDown45_4;
                }
                else if ((gap >= 0.25) && (gap < 0.25))
                {
                    imTrends.Image = BriveTra.Properties.Resources.arrowEqual_4;
                }
                else if ((gap >= 0.25) && (gap < 2))
                {
                    imTrends.Image = BriveTra.Properties.Resources.arrowUp45_4;
                }
                else if (gap >= 2)
                {
                    imTrends.Image = BriveTra.Properties.Resources.arrowUp_4;
                }
                else
                {
                    imTrends.Image = BriveTra.Properties.Resources.arrowEqual_4;
                }
            }
        }

        /// <summary>
        /// Fills the satellite list and leaves nothing selected, so the country, city and antenna
        /// lists stay empty until the user chooses.
        /// </summary>
        public void loadSatellites()
        {
            satelliteService.AddSatellitesToComboBox(cbSatellite);

            cbSatellite.SelectedIndex = -1;
        }

        /// <summary>
        /// Each selection clears every list below it and fills only the next one, so the four boxes
        /// are filled strictly in the order satellite, country, city, antenna.
        /// </summary>
        private void cbSatellite_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedSatellite = cbSatellite.Text;

                cbCountry.Items.Clear();
                cbCity.Items.Clear();
                cbAntennaSize.Items.Clear();

                if (!string.IsNullOrEmpty(selectedSatellite))
                {
                    countryService.AddCountriesToComboBox(selectedSatellite, cbCountry);
                    cbCountry.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Cities depend on both satellite and country, so both must be non-empty before the city
        /// list is filled.
        /// </summary>
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbCity.Items.Clear();
                cbAntennaSize.Items.Clear();

                string selectedSatellite = cbSatellite.Text;
                string selectedCountry = cbCountry.Text;

                if (!string.IsNullOrEmpty(selectedCountry) && !string.IsNullOrEmpty(selectedSatellite))
                {
                    cityService.AddCitiesToComboBox(selectedSatellite, selectedCountry, cbCity);
                    cbCity.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Antenna sizes are looked up by satellite, country and city together.
        /// </summary>
        private void cbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbAntennaSize.Items.Clear();

                string selectedSatellite = cbSatellite.Text;
                string selectedCountry = cbCountry.Text;
                string selectedCity = cbCity.Text;

                if (!string.IsNullOrEmpty(selectedCountry) && !string.IsNullOrEmpty(selectedSatellite) && !string.IsNullOrEmpty(selectedCity))
                {
                    antennaService.AddAntennaSizesToComboBox(selectedSatellite, selectedCountry, selectedCity, cbAntennaSize);
                    cbAntennaSize.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void cbAntennaSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                fnChkAndChangeGaugeLevels();
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Looks up the thresholds for the current selection and rebuilds the gauge ranges from
        /// them. It does nothing unless the first three boxes are filled and the antenna text is
        /// numeric.
        /// </summary>
        private void fnChkAndChangeGaugeLevels()
        {
            if (string.IsNullOrEmpty(this.cbSatellite.Text) || string.IsNullOrEmpty(this.cbCountry.Text) || string.IsNullOrEmpty(this.cbCity.Text))
            {
                return;
            }

            if (!CommonUtil.IsNumeric(cbAntennaSize.Text))
            {
                return;
            }

            Level level = levelService.GetLevelFromCache(
                new LevelInputParams(cbSatellite.Text, cbCountry.Text, cbCity.Text, double.Parse(cbAntennaSize.Text)));

            // With no matching record, the target label shows 0 dB, while topConfig and the gauge
            // keep their previous thresholds.
            if (level == null)
            {
                this.lblLevelToObtain.Text = "0 dB";
                return;
            }

            // These copies drive the quality grading in addPoint and the tone bands in the sound
            // loop.
            this.topConfig.LevelAcceptable = level.LevelOutboundAcceptable;
            this.topConfig.LevelCommissioning = level.LevelOutboundCommissioning;
            this.topConfig.LevelOptimal = level.LevelOutboundOptimal;

            // In the designer colours, range 3 (LightCoral) runs from 5 to acceptable, range 2
            // (NavajoWhite) to commissioning, range 1 (PaleGreen) to optimal, and range 0
            // (DarkGreen) above that.
            aGauge1.RangesStartValue[3] = 5;
            aGauge1.RangesEndValue[3] = (float)level.LevelOutboundAcceptable;

            aGauge1.RangesStartValue[2] = (float)level.LevelOutboundAcceptable;
            aGauge1.RangesEndValue[2] = (float)level.LevelOutboundCommissioning;

            aGauge1.RangesStartValue[1] = (float)level.LevelOutboundCommissioning;
            aGauge1.RangesEndValue[1] = (float)level.LevelOutboundOptimal;

            aGauge1.RangesStartValue[0] = (float)level.LevelOutboundOptimal;
            // The scale ends 3.5 above optimal, so an optimal level of 10 gives a gauge maximum of
            // 13.5.
            aGauge1.RangesEndValue[0] = (float)level.LevelOutboundOptimal + 3.5f;
            aGauge1.MaxValue = (float)level.LevelOutboundOptimal + 3.5f;

            this.lblLevelToObtain.Text = Convert.ToString((float)level.LevelOutboundOptimal) + " dB";

            aGauge1.resetBackground();

            aGauge1.Invalidate();
            this.Invalidate();
        }

        /// <summary>
        /// Only requests cancellation of both workers. Their RunWorkerCompleted handlers check
        /// IsDisposed before starting again.
        /// </summary>
        private void frmReadingInspect_FormClosing(object sender, FormClosingEventArgs e)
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
            catch
            {
            }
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
        /// Sound on and off share one button and icon, and the action depends only on hasSound.
        /// </summary>
        private void toggleSound()
        {
            if (!this.hasSound)
            {
                runSound();
            }
            else
            {
                stopSound();
            }
        }

        private void pbReset_Click(object sender, EventArgs e)
        {
            try
            {
                fnResetValues();
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Clears the needle, the current label and the trend arrow, and copies the target level
        /// into the difference label. The max hold and the trend history are left unchanged.
        /// </summary>
        private void fnResetValues()
        {
            aGauge1.Value = 0;
            lblLevel.Text = "0 db";
            lblLevelNeeded.Text = lblLevelToObtain.Text;
            imTrends.Image = BriveTra.Properties.Resources.arrowEqual_4;
            modemService.ResetDemoReadingLevel();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                fnResetValues();
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void chkDemoMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Turning demo mode on while idle picks the first entry of each list and starts a
                // run. Turning it off only changes what later readings request.
                if (this.chkDemoMode.Checked && !this.isCheckingLevel)
                {
                    //Select first items!
                    fnSetToFirstIndexValue(this.cbSatellite);
                    // Each selection fires its SelectedIndexChanged, which fills the next box, so
                    // these calls must stay in this order to find items to pick.
                    fnSetToFirstIndexValue(this.cbCountry);
                    fnSetToFirstIndexValue(this.cbCity);
                    fnSetToFirstIndexValue(this.cbAntennaSize);

                    toggleStartStop();
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Keeps an existing selection and only picks index 0 when the box has items and nothing is
        /// selected.
        /// </summary>
        private void fnSetToFirstIndexValue(ComboBox cb)
        {
            if (cb.Items.Count > 0 && cb.SelectedIndex == -1)
            {
                cb.SelectedIndex = 0;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping the timer first makes the prompt appear once per start of the timer.
                timer1.Stop();

                SATAlignTool.Services.CustomDialogService cd = new SATAlignTool.Services.CustomDialogService();
                cd.GetYesNoDialog("Start virtual tour?", "Do you want to check the screen, Press yes to proceed with screen guide", null, null);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Recorded in finally so the flag is set whether or not the dialog call succeeds.
                CommonUtil.HelpTourLoadedOnce = true;
            }
        }

        #region ISync Members

        /// <summary>
        /// Rebinds the services from ServiceUtil and reloads the satellite list, which leaves no
        /// satellite selected. Errors are ignored.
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

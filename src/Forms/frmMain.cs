/*
 * Acts as the application's main MDI window. On load it builds the settings and shared services,
 * creates or tops up the SQLite database from embedded scripts, and opens the reading-inspect
 * form. Menu items open child forms through CommonUtil, and a tile strip lists the open forms
 * after each child activation. Two background workers keep the local data current: one reloads the
 * level table at most weekly, the other checks the server for a newer version every four days.
 * Both record their last run in the Settings table, and a timer restarts them each minute until
 * they report success. Log messages from the log service appear in a panel that can be closed.
 */
using SATAlignTool.Contracts;
using SATAlignTool.Forms.Base;
using SATAlignTool.Models;
using SATAlignTool.Services;
using SATAlignTool.Util;
using BriveTra.Contracts;
using BriveTra.Models;
using BriveTra.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace SATAlignTool.Forms
{
    public partial class frmMain : frmBaseForm
    {
        #region private constructs
        /// <summary>
        /// Local copies of the ServiceUtil statics, assigned at the end of InitializeServices and
        /// replaced when it runs again after a data sync.
        /// </summary>
        private ILog log = null;
        private ISqlLiteService dbService = null;
        private IResourceService resourceService = null;
        /// <summary>
        /// Set only from the data worker's progress handler on the UI thread; while false,
        /// SynchroTimer_Tick keeps restarting the data worker.
        /// </summary>
        bool m_bDataSynchronized = false;
        /// <summary>
        /// Set from the version worker's progress handler; while false and the download link is
        /// hidden, the timer keeps restarting the version check.
        /// </summary>
        bool m_bVersionSynchronized = false;
        #endregion

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The order matters: settings come first because InitializeServices and InitializeDb
            // read ServiceUtil.ApplicationSettings, and services come before the database because
            // InitializeDb uses dbService.
            try
            { 
                #region Environment initialization
                InitializeSettings();
                InitializeServices();
                #endregion

                #region ui initialization
                SetMdiBackColor(Color.White);
                #endregion

                #region Database initialization
                InitializeDb();
                #endregion

                OpenForm(typeof(frmReadingInspect));
            }
            catch (Exception ex)
            {
                // Only the message is shown. log is null if the failure happened before
                // InitializeServices assigned it, so the exception is logged only when the logger
                // exists.
                MessageBox.Show("Exception : " + ex.Message);
                if (log != null)
                {
                    log.LogException(ex);
                }
            }finally
            {
                // Placed in finally, so both workers start whether or not setup succeeded. Later
                // retries come from SynchroTimer_Tick.
                SynchronizeDataWorker.RunWorkerAsync();
                SynchronizeVersionWorker.RunWorkerAsync();
            }
        }

        private void InitializeDb()
        {
            var appSettings = ServiceUtil.ApplicationSettings;

            var initialCommands = new List<SaveDbCommand>();
            // The file is tested before OpenConnection, so the choice reflects whether the file
            // existed at startup. A missing file seeds every table; an existing one fills only the
            // tables that are missing or empty.
            if (!System.IO.File.Exists(appSettings.DbFilePath))
            {
                initialCommands = fnGetInitialCommands();
            }
            else
            {
                initialCommands = fnGetInitialCommands(false);
            }
            // The seeding commands go to SaveData as one list, and .Result blocks the UI thread
            // until it finishes. A false result only shows a message, and startup continues.
            dbService.OpenConnection();
            if (initialCommands != null 
                && initialCommands.Count > 0
                && dbService.SaveData(initialCommands).Result == false)
            {
                MessageBox.Show("Unhandled error occurred in the application" + Environment.NewLine 
                    + "Kindly inform the supervisor");
            }
        }

        /// <summary>
        /// Scripts are added in a fixed order: levelinfo, satellite_position, resource_data, then
        /// Settings. When dbMissing is true, the || short-circuits, so no table is queried.
        /// Otherwise each script is included only if its table is missing or has no rows. Settings
        /// is checked for existence alone, so an empty Settings table is not reseeded.
        /// </summary>
        private List<SaveDbCommand> fnGetInitialCommands(bool dbMissing = true)
        {
            var initialCommands = new List<SaveDbCommand>();
            var tableScriptData = BriveTra.Properties.Resources._01_LevelInfo;
            if (dbMissing || !dbService.ContainsTable("levelinfo") || !dbService.TableHasRecords("levelinfo"))
            {
                initialCommands.AddRange(fnGetCommandFromText(tableScriptData));
            }
            tableScriptData = BriveTra.Properties.Resources._02_SatellitePosition;
            if (dbMissing || !dbService.ContainsTable("satellite_position") || !dbService.TableHasRecords("satellite_position"))
            {
                initialCommands.AddRange(fnGetCommandFromText(tableScriptData));
            }
            tableScriptData = BriveTra.Properties.Resources._03_Resource;
            if (dbMissing || !dbService.ContainsTable("resource_data") || !dbService.TableHasRecords("resource_data"))
            {
                initialCommands.AddRange(fnGetCommandFromText(tableScriptData));
            }
            tableScriptData = BriveTra.Properties.Resources._04_SyncDetails;
            if (dbMissing || !dbService.ContainsTable("Settings"))
            {
                initialCommands.AddRange(fnGetCommandFromText(tableScriptData));
            }
            return initialCommands;
        }

        /// <summary>
        /// Turns a script into one command per ';'-separated statement. For example, "CREATE TABLE
        /// a(x);INSERT INTO a VALUES(1);" gives two commands. RemoveEmptyEntries drops only
        /// zero-length pieces, so whitespace after the last ';' still becomes a command.
        /// </summary>
        private IEnumerable<SaveDbCommand> fnGetCommandFromText(string scriptData)
        {
            var initialCommands = new List<SaveDbCommand>();
            foreach (var commandText in scriptData.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var initialCommand = new SaveDbCommand();
                initialCommand.SQL = commandText;
                initialCommands.Add(initialCommand);
            }
            return initialCommands;
        }

        private void InitializeServices()
        {
            var appSettings = ServiceUtil.ApplicationSettings;
            // The log service gets WorkerLog_ProgressChanged as its callback; that is how logged
            // messages reach the rtbLog panel.
            ServiceUtil.log = new RichTextLogService(appSettings.AppLogLevel,
                new ProgressChangedEventHandler(WorkerLog_ProgressChanged));

            // Services are built in dependency order, because later constructors take earlier
            // instances: the db service, then the level service, then those that use the level
            // service. Running this again replaces every ServiceUtil instance. The data-sync
            // handler relies on that, so the services reload from the refreshed tables.
            ServiceUtil.dbService = new SqlLiteService(appSettings.ConnectionString);
            ServiceUtil.levelService = new LevelService(ServiceUtil.dbService);
            ServiceUtil.satelliteService = new SatelliteService(ServiceUtil.levelService, ServiceUtil.dbService);
            ServiceUtil.countryService = new CountryService(ServiceUtil.levelService);
            ServiceUtil.cityService = new CityService(ServiceUtil.levelService);
            ServiceUtil.antennaService = new AntennaService(ServiceUtil.levelService);
            ServiceUtil.modemService = new ModemReadingService();

            ServiceUtil.resourceService = new ResourceService(ServiceUtil.dbService, ServiceUtil.log);

            log = ServiceUtil.log;
            dbService = ServiceUtil.dbService;
            resourceService= ServiceUtil.resourceService;
        }

        private void WorkerLog_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Only reports at 100 percent are shown. If UserState is not a
                // LogWorkerOutputArgument, args is null, the access throws, and the empty catch
                // drops the message.
                var args = e.UserState as RichTextLogService.LogWorkerOutputArgument;
                if (e.ProgressPercentage == 100)
                {
                    ShowLog(args.Message, args.LogColor);
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void InitializeSettings()
        {
            var appSettings = new AppSetting();
            // The data folder sits under the user's roaming ApplicationData and is created if
            // absent. The database file lives inside it.
            var appPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ObdeZo_SATApp");
            appSettings.AppDataPath = appPath;
            if (!System.IO.Directory.Exists(appPath))
            {
                System.IO.Directory.CreateDirectory(appPath);
            }

            var dbPath = Path.Combine(appPath, "SatelliteAlign_db.db");
            appSettings.DbFilePath = dbPath;
            // The connection string is built from the same path stored in DbFilePath, so
            // InitializeDb's existence check and the connection refer to the same file.
            appSettings.ConnectionString = "Data Source=" + dbPath + ";Version=3;New=True;Compress=True;";

            //Log Level
            appSettings.AppLogLevel = eLogLevel.Debug;
            appSettings.Language = eLanguage.English;

            //Log external control
            HideLog();

            ServiceUtil.ApplicationSettings = appSettings;
            // AppVersion is read from AppSetting and not set here; the same value is compared
            // against the server in the version check.
            tsslVersion.Text = "Version : " + appSettings.AppVersion;
        }
        private void SetMdiBackColor(Color objColor)
        {
            // Setting IsMdiContainer adds an MdiClient to Controls, and that control paints the
            // area behind child forms. The loop recolours the first one found and stops.
            foreach (Control ctrl in this.Controls)
            {
                MdiClient mdi = ctrl as MdiClient;
                if (mdi != null)
                {
                    mdi.BackColor = objColor;
                    break;
                }
            }
        }

        private void satelliteAnglesCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenForm(typeof(frmSatelliteCalculator));
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenForm(typeof(frmSqlite_ImportLevelSample));
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Resolves a type from the FullName stored in a tile's Tag. Type.GetType with a name that
        /// is not assembly-qualified searches only the calling assembly and the core library. An
        /// unresolved name gives null, and the call then does nothing.
        /// </summary>
        private void OpenForm(string sType)
        {
            Type t = Type.GetType(sType);
            if (t != null)
            {
                // SetTilesPanel is passed as the callback, so the tile strip can be rebuilt once
                // the form is opened.
                SATAlignTool.Util.CommonUtil.OpenForm(
                      new SATAlignTool.Util.CommonUtil.OpenFormParams(this, t, SetTilesPanel));
            }
        }

        public void OpenForm(Type objType)
        {
            if (objType != null)
            {
                SATAlignTool.Util.CommonUtil.OpenForm(
                     new SATAlignTool.Util.CommonUtil.OpenFormParams(this, objType, SetTilesPanel));
            }
        }
        private void OpenFormDialog(Type objType)
        {
            if (objType != null)
            {
                // Passes no tile callback and asks for a modal dialog, so the About form is shown
                // modally instead of joining the tile strip as a child.
                SATAlignTool.Util.CommonUtil.OpenForm(
                     new SATAlignTool.Util.CommonUtil.OpenFormParams(this, objType,
                        null, bShowDialog: true));
            }
        }

        private void readingInspectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenForm(typeof(frmReadingInspect));
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void historyViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenForm(typeof(frmHistoryView));
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // ToList takes a snapshot, because closing forms removes them from
                // Application.OpenForms while the loop runs. Forms are compared by Name, so any
                // form named like this one is skipped and closed only by the final Close.
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Name != this.Name)
                    {
                        form.Close();
                    }
                }
                Close();
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenForm(typeof(frmSettings));
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenForm(typeof(frmHelp));
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFormDialog(typeof(frmAbout));
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            try
            {
                SetTilesPanel(sender, e);
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the whole tile strip on each call. There is one label per open form, and the
        /// MDI container itself is skipped.
        /// </summary>
        private void SetTilesPanel(object sender, EventArgs e)
        {
            ssTiles.Visible = true;
            ssTiles.Items.Clear();
            foreach (var form in Application.OpenForms)
            {
                var childForm = form as Form;
                if (childForm.IsMdiContainer)
                {
                    continue;
                }

                var activeMdiClient = false;
                // The active child is matched by type name, so if two forms of the same type are
                // open, both tiles are highlighted.
                if (ActiveMdiChild != null && ActiveMdiChild.GetType().Name == childForm.GetType().Name)
                {
                    activeMdiClient = true;
                }

                var sslbl = fnGetToolStripLabel(childForm, activeMdiClient);
                ssTiles.Items.Add(sslbl);

                // Only the active child is maximized, and only from the Normal state, so a
                // minimized child keeps its state.
                if (activeMdiClient && childForm.WindowState == System.Windows.Forms.FormWindowState.Normal)
                {
                    childForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                }
            }
        }

        /// <summary>
        /// Makes a fixed 200-pixel tile: blue with a border for the active child, grey without one
        /// for the others. The Tag holds the form's type FullName, which TsslLabel_Click passes to
        /// OpenForm(string).
        /// </summary>
        private ToolStripStatusLabel fnGetToolStripLabel(Form frm, bool bIsActiveMdiChild)
        {
            var tsslFormName = new ToolStripStatusLabel();
            tsslFormName.AutoSize = false;
            tsslFormName.Text = frm.Text;
            tsslFormName.Width = 200;
            tsslFormName.Margin = new Padding(1);
            if (bIsActiveMdiChild)
            {
                tsslFormName.BorderSides = ToolStripStatusLabelBorderSides.All;
                tsslFormName.BackColor = Color.CornflowerBlue;
                tsslFormName.ForeColor = Color.White;
            }
            else
            {
                tsslFormName.BorderSides = ToolStripStatusLabelBorderSides.None;
                tsslFormName.BackColor = Color.LightGray;
                tsslFormName.ForeColor = Color.Black;
            }

            tsslFormName.Tag = frm.GetType().FullName;
            tsslFormName.Click += TsslLabel_Click;
            return tsslFormName;
        }
        private void TsslLabel_Click(object sender, EventArgs e)
        {
            try
            {
                var tsslFormName = (ToolStripStatusLabel)sender;
                // A tile built by fnGetToolStripLabel always has a Tag, so a null Tag throws and
                // goes to the catch, where it is logged.
                if (!String.IsNullOrEmpty(tsslFormName.Tag.ToString()))
                {
                    OpenForm(tsslFormName.Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
        }

        private void btnCloseLog_Click(object sender, EventArgs e)
        {
            try
            {
                HideLog();
            }
            catch (Exception ex)
            {
            }
        }

        private void HideLog()
        {
            pnlLog.Visible = false;
        }

        private void ShowLog(string sMsg, Color color)
        {
            pnlLog.Visible = true;
            // Placing a zero-length selection at the end and setting SelectionColor before
            // SelectedText makes the new text appear at the end in that colour. Earlier text keeps
            // its colour.
            rtbLog.Select(rtbLog.TextLength, 0);
            rtbLog.SelectionColor = color;
            rtbLog.SelectedText = sMsg;
        }
        /// <summary>
        /// Shows the panel without appending anything; used by the status-label toggle.
        /// </summary>
        private void ShowLog()
        {
            pnlLog.Visible = true;
        }

        private void frmMain_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                this.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                // toolStripStatusLabel1 acts as a show/hide toggle for the log panel.
                if (pnlLog.Visible)
                {
                    HideLog();
                }
                else
                {
                    ShowLog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void tsslDownloadLink_Click(object sender, EventArgs e)
        {
            try
            {
                // The download address comes from the NewVersionDownloadLink app setting. Any
                // failure to start it is ignored silently.
                Process.Start(ConfigurationManager.AppSettings["NewVersionDownloadLink"]);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Convert.ToString returns an empty string for null.
        /// </summary>
        private static string fnEscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs on a worker thread and talks to the UI only through ReportProgress. It reads the
        /// LastSynchedLevelInfo timestamp and skips the download if that is under 7 days old.
        /// Otherwise it fetches the level list and replaces the levelinfo table. Any exception ends
        /// the run with no report, so m_bDataSynchronized stays false and the timer starts another
        /// run a minute later.
        /// </summary>
        private void SynchronizeDataWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var bCheckIfSynchroNeeded = true;
                var bSyncRecordExisted = false;

                var sql = new StringBuilder();
                sql.AppendLine($@"SELECT SettingsValue FROM Settings WHERE SettingsName='LastSynchedLevelInfo';");

                var dt = dbService.GetDataInDataTable(sql.ToString());
                if (dt.Rows.Count > 0)
                {
                    // The value must be in the round-trip "O" format written below from
                    // DateTime.UtcNow, and is read back as UTC; any other text throws and the run
                    // ends in the catch.
                    var lastSynced = DateTime.ParseExact(dt.Rows[0][0].ToString(), "O", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                    // Example: a last sync 3 days ago skips the download and reports done without
                    // a service reload; a last sync 8 days ago goes on to fetch.
                    if ((DateTime.UtcNow-lastSynced).TotalDays<7)
                    {
                        bCheckIfSynchroNeeded = false;
                    }
                    bSyncRecordExisted = true;
                }
                if (bCheckIfSynchroNeeded)
                {
                    using var httpClient = new HttpClient();
                    // .Result blocks this worker thread, not the UI. EnsureSuccessStatusCode
                    // throws on a non-success status, which ends the run in the catch.
                    using var response = httpClient.GetAsync($"{ConfigurationManager.AppSettings["WebApiBasicUrl"]}/api/Synchronize/GetLevelInfo").Result;
                    response.EnsureSuccessStatusCode();
                    var content = response.Content.ReadAsStringAsync().Result;
                    var levelData = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DbLevels>>(content);
                    //Save to database.
                    var lstScripts = new List<SaveDbCommand>();
                    var initialCommand = new SaveDbCommand();
                    sql = new StringBuilder();
                    // The delete and the insert go to SaveData as one list, so levelinfo is
                    // emptied and refilled in a single call.
                    sql.AppendLine("DELETE FROM levelinfo;");
                    initialCommand.SQL = sql.ToString();
                    lstScripts.Add(initialCommand);

                    sql = new StringBuilder();
                    // One multi-row insert, e.g. two rows give "VALUES ('A', ...), ('B', ...)".
                    // Text columns are quoted and escaped; the numeric ones are written as they
                    // are, with a dot whatever the machine's locale.
                    sql.AppendLine("Insert into levelinfo(SATELLITE,COUNTRY,CITY,ANTENNASIZE,LVL_OUTBOUND_OPTIMAL,LVL_OUTBOUND_COMM,LVL_OUTBOUND_ACPT,LVL_INBOUND_OPTIMAL,LVL_INBOUND_COMM,LVL_INBOUND_ACPT) VALUES ");
                    var data = new List<string>();
                    foreach (var row in levelData)
                    {
                        data.Add(FormattableString.Invariant($@"('{fnEscapeSqlText(row.SATELLITE)}', '{fnEscapeSqlText(row.COUNTRY)}', '{fnEscapeSqlText(row.CITY)}', {row.ANTENNASIZE}, {row.LVL_OUTBOUND_OPTIMAL}, {row.LVL_OUTBOUND_COMM}, {row.LVL_OUTBOUND_ACPT}, {row.LVL_INBOUND_OPTIMAL}, {row.LVL_INBOUND_COMM}, {row.LVL_INBOUND_ACPT})"));
                    }
                    sql.AppendLine(string.Join(",", data));
                    sql.AppendLine(";");

                    initialCommand = new SaveDbCommand();
                    initialCommand.SQL = sql.ToString();
                    lstScripts.Add(initialCommand);

                    // The timestamp is written and success reported only when the replacement
                    // returns true. On false nothing is reported, so the timer retries a minute
                    // later.
                    if (this.dbService.SaveData(lstScripts).Result == true)
                    {
                        initialCommand = new SaveDbCommand();
                        sql = new StringBuilder();
                        // Choosing update or insert depends on whether the timestamp row was found
                        // at the start of this run. The value is written with the "O" format that
                        // the read above expects.
                        if (bSyncRecordExisted)
                        {
                            sql.AppendLine($"update Settings set SettingsValue='{DateTime.UtcNow.ToString("O")}' where SettingsName='LastSynchedLevelInfo'");
                        }
                        else
                        {
                            sql.AppendLine("insert into Settings(SettingsName, SettingsValue)");
                            sql.AppendLine($"values('LastSynchedLevelInfo', '{DateTime.UtcNow.ToString("O")}')");
                        }

                        initialCommand.SQL = sql.ToString();
                        this.dbService.SaveData(initialCommand);

                        // Asks the UI thread to rebuild the services and refresh open forms, since
                        // the level data behind them has just changed.
                        SynchronizeDataWorker.ReportProgress(100,
                            new SynchroDataProgress()
                            {
                                bReInitializeService = true,
                                bDataSynchronized = true
                            });
                    }
                }else
                {
                    SynchronizeDataWorker.ReportProgress(100,
                        new SynchroDataProgress()
                        {
                            bReInitializeService = false,
                            bDataSynchronized=true
                        });
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void SynchronizeDataWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // ReportProgress from a worker started on the UI thread raises this handler on the
                // UI thread, so services and forms can be touched here.
                var progress = e.UserState as SynchroDataProgress;
                if (progress != null)
                {
                    if (progress.bReInitializeService)
                    {
                        this.InitializeServices();
                        // Each open form that implements ISync redraws itself from the newly
                        // rebuilt services. ToList takes a snapshot of OpenForms before any form
                        // reacts.
                        foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                        {
                            var syncForm = frm as ISync;
                            if (syncForm != null)
                            {
                                syncForm.RefreshScreenNow();
                            }
                        }
                    }
                    if (progress.bDataSynchronized)
                    {
                        m_bDataSynchronized= true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void SynchronizeDataWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        private void SynchroTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first keeps the timer from ticking again while this handler runs. The
                // finally block restarts it.
                SynchroTimer.Stop();
                // IsBusy is checked because RunWorkerAsync throws if the worker is still running.
                if (this.SynchronizeDataWorker.IsBusy == false 
                    && m_bDataSynchronized==false)
                {
                    this.SynchronizeDataWorker.RunWorkerAsync();
                }
                // Once the download link is visible, a new version is already known, so no further
                // check starts.
                if (this.SynchronizeVersionWorker.IsBusy == false
                    &&  tsslDownloadLink.Visible==false
                    && m_bVersionSynchronized==false)
                {
                    this.SynchronizeVersionWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The designer starts the timer at 9 seconds, so the first retry comes 9 seconds
                // after load. After that, every tick uses a one-minute interval.
                SynchroTimer.Interval = 60 * 1000;
                SynchroTimer.Start();
            }
        }

        /// <summary>
        /// A NewVersionAvailable row stored by this version shows the link without contacting the
        /// server. Otherwise the server is asked at most once every 4 days.
        /// </summary>
        private void SynchronizeVersionWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var sql = new StringBuilder();
                sql.AppendLine($@"SELECT SettingsValue FROM Settings WHERE SettingsName='NewVersionAvailable';");
                var dt = dbService.GetDataInDataTable(sql.ToString());
                // The row holds the version that saw the news; another version, once installed,
                // drops it and is checked again.
                if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString() != ServiceUtil.ApplicationSettings.AppVersion)
                {
                    // The stale row is deleted and the local table cleared, so the code below
                    // treats this run as having no stored news and asks the server again.
                    dbService.SaveData(new SaveDbCommand() { SQL = "delete from Settings where SettingsName='NewVersionAvailable'" });
                    dt.Rows.Clear();
                }
                // No NewVersionAvailable row for this version: fall back to the time-based check,
                // using its own LastSynchedVersionInfo timestamp.
                if(dt.Rows.Count == 0)
                {
                    //as long as no one else update the settings table that there
                    //was a new version, we will keep checking
                    var bCheckIfSynchroNeeded = true;
                    var bSyncRecordExisted = false;

                    sql = new StringBuilder();
                    sql.AppendLine($@"SELECT SettingsValue FROM Settings WHERE SettingsName='LastSynchedVersionInfo';");

                    dt = dbService.GetDataInDataTable(sql.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        var lastSynced = DateTime.ParseExact(dt.Rows[0][0].ToString(), "O", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                        // Example: a check 2 days ago reports done without contacting the server
                        // and shows no link; a check 5 days ago asks the server.
                        if ((DateTime.UtcNow - lastSynced).TotalDays < 4)
                        {
                            bCheckIfSynchroNeeded = false;
                        }
                        bSyncRecordExisted = true;
                    }
                    if (bCheckIfSynchroNeeded)
                    {
                        using var httpClient = new HttpClient();
                        using var response = httpClient.GetAsync($"{ConfigurationManager.AppSettings["WebApiBasicUrl"]}/api/Synchronize/GetSoftwareVersion").Result;
                        response.EnsureSuccessStatusCode();
                        var content = response.Content.ReadAsStringAsync().Result;
                        var webHostVersion = Newtonsoft.Json.JsonConvert.DeserializeObject<String>(content);
                        // This is a plain string comparison, so any difference from the local
                        // version counts as a new version, not only a higher one.
                        if (webHostVersion != ServiceUtil.ApplicationSettings.AppVersion)
                        {
                            sql = new StringBuilder();
                            sql.AppendLine("insert into Settings(SettingsName, SettingsValue)");
                            // Once stored, this row makes every later run of this version show the
                            // link without asking the server.
                            sql.AppendLine($"values('NewVersionAvailable', @version)");
                            var initialCommand = new SaveDbCommand();
                            initialCommand.SQL = sql.ToString();
                            // The value stored is the local version, not the server's; the
                            // comparison at the top of this method relies on this.
                            initialCommand.Parameters.Add("@version", new DbParam() { ParamValue = ServiceUtil.ApplicationSettings.AppVersion, ParamType = eDbParamType.String });
                            dbService.SaveData(initialCommand);

                            SynchronizeVersionWorker.ReportProgress(100,
                                new VersionCheckedStatus()
                                {
                                    bEnableNewVersionAvailableLink =true,
                                    bVersionSynchronized =true
                                });
                        }
                        else
                        {
                            SynchronizeVersionWorker.ReportProgress(100,
                                new VersionCheckedStatus()
                                {
                                    bEnableNewVersionAvailableLink=false,
                                    bVersionSynchronized = true
                                });
                        }

                        // The timestamp is refreshed after every successful server answer, whether
                        // or not a new version was found. A failed request throws before this
                        // point and leaves the old timestamp.
                        sql = new StringBuilder();
                        if (bSyncRecordExisted)
                        {
                            sql.AppendLine($"update Settings set SettingsValue='{DateTime.UtcNow.ToString("O")}' where SettingsName='LastSynchedVersionInfo'");
                        }
                        else
                        {
                            sql.AppendLine("insert into Settings(SettingsName, SettingsValue)");
                            sql.AppendLine($"values('LastSynchedVersionInfo', '{DateTime.UtcNow.ToString("O")}')");
                        }
                        var initialCommand1 = new SaveDbCommand();
                        initialCommand1.SQL = sql.ToString();
                        dbService.SaveData(initialCommand1);
                    }
                    else
                    {
                        SynchronizeVersionWorker.ReportProgress(100,
                                new VersionCheckedStatus()
                                {
                                    bEnableNewVersionAvailableLink = false,
                                    bVersionSynchronized = true
                                });
                    }
                }else
                {
                    SynchronizeVersionWorker.ReportProgress(100,
                        new VersionCheckedStatus()
                        {
                            bEnableNewVersionAvailableLink = true,
                            bVersionSynchronized = true
                        });
                }
            }
            catch (Exception ex)
            {
                // Failures report bVersionSynchronized as false, so m_bVersionSynchronized stays
                // false and the timer tries again a minute later.
                SynchronizeVersionWorker.ReportProgress(100,
                        new VersionCheckedStatus()
                        {
                            bEnableNewVersionAvailableLink = false,
                            bVersionSynchronized =false
                        });
            }
        }

        private void SynchronizeVersionWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                var versionStatus = e.UserState as VersionCheckedStatus;
                // The link is only ever made visible here, never hidden again during the session.
                if (versionStatus != null && e.ProgressPercentage == 100)
                {
                    if (versionStatus.bEnableNewVersionAvailableLink)
                    {
                        tsslDownloadLink.Visible = true;
                    }
                    if (versionStatus.bVersionSynchronized)
                    {
                        m_bVersionSynchronized = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void SynchronizeVersionWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        /// <summary>
        /// The payload that the data worker passes through ReportProgress to its ProgressChanged
        /// handler.
        /// </summary>
        private class SynchroDataProgress
        {
            public bool bReInitializeService;
            public bool bDataSynchronized;
        }

        /// <summary>
        /// The payload that the version worker passes through ReportProgress. Each path through the
        /// version worker sends exactly one.
        /// </summary>
        private class VersionCheckedStatus
        {
            public bool bEnableNewVersionAvailableLink;
            public bool bVersionSynchronized;
        }
    }
}

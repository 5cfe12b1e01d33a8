/*
 * A Windows Forms tool over a local SQLite file that moves level and satellite-position data
 * between CSV files, a grid and database tables, and runs ad hoc SQL typed into the script tab.
 * One SqlLiteService, opened when the form loads, serves every handler. The main grid
 * dgvFromExcelOrScript is the shared hand-off: CSV imports, table reads, script queries and the
 * table definition lookup fill it, and the two save paths read it back row by row to build a
 * single multi-row INSERT. Saves go to SaveData as a list of SaveDbCommand, and LogOutput writes
 * their result and timing metrics to rtbLog. Handlers catch their own exceptions and append the
 * message to the log instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

using SATAlignTool.Models;
using SATAlignTool.Services;
using SATAlignTool.Util;
using System.ComponentModel.Design;
using System.Data.SQLite;

namespace SATAlignTool.Forms
{
    /// <summary>
    /// The service field is built at construction and opened in the Load handler, so every button
    /// handler assumes the connection was opened first; if opening failed, the later calls run
    /// against whatever state the service was left in.
    /// </summary>
    public class frmSqlite_ImportLevelSample : Form
    {
        /// <summary>
        /// The database file name is relative, so it resolves against the process's current
        /// directory rather than the executable's folder.
        /// </summary>
        private const string CONNECTION_STRING = "Data Source=SatelliteAlign_db.db;Version=3;New=True;Compress=True;";

        /// <summary>
        /// Holds designer components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by most handlers: imports and queries write its DataSource, and both save paths
        /// read its rows and cells back.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvFromExcelOrScript;
        private System.Windows.Forms.Button btnCreateFromSCript;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox rtbScripts;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Table name used by read, save, column and definition lookups; each use escapes embedded
        /// quotes before placing it in SQL.
        /// </summary>
        private System.Windows.Forms.TextBox txtTableName;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvColMap;
        private System.Windows.Forms.Button btnReadFromTable;
        private System.Windows.Forms.Button btnImportExcel;
        private System.Windows.Forms.Button btnSaveToTable;
        private System.Windows.Forms.Button btnReadFromScript;
        private System.Windows.Forms.Button btnTablecolumns;
        private System.Windows.Forms.Button btnTableDefn;
        private System.Windows.Forms.Button btnSetDgv;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtCols;
        private System.Windows.Forms.TextBox txtRows;
        private System.Windows.Forms.Button btnCreateResourceTemplate;
        private System.Windows.Forms.Button btnImportFromSatelliteCsv;

        /// <summary>
        /// The single service instance shared by all handlers for queries and saves.
        /// </summary>
        SqlLiteService service = new SqlLiteService(CONNECTION_STRING);
        public frmSqlite_ImportLevelSample()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Opens the connection once for the form's lifetime; a failure is shown in a message box
        /// and the form still opens.
        /// </summary>
        private void frmSqlite_ImportLevelSample_Load(object sender, EventArgs e)
        {
            try
            {
                service.OpenConnection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnCreateFromSCript_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole script box goes in as one command, so several statements are passed
                // together in one SQL string.
                List<SaveDbCommand> cmds = new List<SaveDbCommand>();
                SaveDbCommand cmd = new SaveDbCommand();
                cmd.SQL = rtbScripts.Text;
                cmds.Add(cmd);
                var result = service.SaveData(cmds);
                // The result is logged whether it succeeded or not; the message box only adds a
                // visible alert on failure.
                if (!result.Result)
                {
                    System.Windows.Forms.MessageBox.Show("Create err: " + result.ErrorMessage);
                }
                LogOutput(result);
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }

        private void btnReadFromScript_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first result table is shown; any later result sets from the script are
                // ignored.
                DataSet ds = service.GetDataInDataSet(rtbScripts.Text);
                dgvFromExcelOrScript.DataSource = ds.Tables[0];

                dgvFromExcelOrScript.Refresh();
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }
        private void btnReadFromTable_Click(object sender, EventArgs e)
        {
            try
            {
                string query;

                // The name is wrapped in double quotes as an identifier and embedded double quotes
                // are doubled, so a name typed as my"t becomes "my""t".
                query = "select * from \"" + txtTableName.Text.Replace("\"", "\"\"") + "\"";
                DataSet ds = service.GetDataInDataSet(query);
                dgvFromExcelOrScript.DataSource = ds.Tables[0];
                dgvFromExcelOrScript.Refresh();
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }

        }
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1;
            String strLevelExcelFile;
            strLevelExcelFile = "";
            try
            {
                openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "CSV files (*.csv)|*.csv|All (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strLevelExcelFile = openFileDialog1.FileName;
                    DataTable dtLevels;
                    // Whatever rows parsed are shown even if some lines failed, since
                    // fnGetListLevel logs errors and still returns its table.
                    dtLevels = fnGetListLevel(strLevelExcelFile);
                    dgvFromExcelOrScript.DataSource = dtLevels;
                }

            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }
        /// <summary>
        /// Reads a comma-separated file into a ten-column table: three text columns followed by
        /// seven numbers. Each line can hold several blocks of ten fields, and each block whose
        /// first field is not empty becomes one row.
        /// </summary>
        private DataTable fnGetListLevel(string fileName)
        {
            StreamReader streamReader = null;
            DataTable dt = new DataTable();
            try
            {
                // The column order here is the order btnSaveToTable relies on when it writes grid
                // values by position.
                dt.Columns.Add("SATELLITE", System.Type.GetType("System.String"));
                dt.Columns.Add("COUNTRY", System.Type.GetType("System.String"));
                dt.Columns.Add("CITY", System.Type.GetType("System.String"));
                dt.Columns.Add("ANTENNASIZE", System.Type.GetType("System.Double"));
                dt.Columns.Add("LVL_OUTBOUND_OPTIMAL", System.Type.GetType("System.Double"));
                dt.Columns.Add("LVL_OUTBOUND_COMM", System.Type.GetType("System.Double"));
                dt.Columns.Add("LVL_OUTBOUND_ACPT", System.Type.GetType("System.Double"));
                dt.Columns.Add("LVL_INBOUND_OPTIMAL", System.Type.GetType("System.Double"));
                dt.Columns.Add("LVL_INBOUND_COMM", System.Type.GetType("System.Double"));
                dt.Columns.Add("LVL_INBOUND_ACPT", System.Type.GetType("System.Double"));

                streamReader = new StreamReader(fileName);
                string inputLine = "";
                CultureInfo culture = new System.Globalization.CultureInfo("en-US"); //<- uses prober delimiter

                while ((inputLine = streamReader.ReadLine()) != null)
                {
                    try
                    {
                        // Fields are split on every comma with no quote handling, and temp.Length
                        // / 10 rounds down, so a line of 11 fields gives one block that reads
                        // fields 1 through 10.
                        string[] temp = inputLine.Split(',');

                        //10 colms for each loop
                        for (int i = 0; i < temp.Length / 10; i++)
                        {
                            int iStarIndex = i * 10;
                            // The first field of a block only decides whether the block is read;
                            // its value is never stored, and an empty first field skips the block.
                            if (temp[iStarIndex] != "")
                            {
                                DataRow dr = dt.NewRow();
                                dr["SATELLITE"] = temp[1 + iStarIndex];
                                dr["COUNTRY"] = temp[2 + iStarIndex];
                                dr["CITY"] = temp[3 + iStarIndex];
                                // The en-US culture pins the decimal separator to a dot, so "12.5"
                                // parses as 12.5 even on a machine whose locale uses a comma.
                                dr["ANTENNASIZE"] = Convert.ToDouble(temp[4 + iStarIndex], culture);
                                dr["LVL_OUTBOUND_OPTIMAL"] = Convert.ToDouble(temp[5 + iStarIndex], culture);
                                dr["LVL_OUTBOUND_COMM"] = Convert.ToDouble(temp[6 + iStarIndex], culture);
                                dr["LVL_OUTBOUND_ACPT"] = Convert.ToDouble(temp[7 + iStarIndex], culture);
                                dr["LVL_INBOUND_OPTIMAL"] = Convert.ToDouble(temp[8 + iStarIndex], culture);
                                dr["LVL_INBOUND_COMM"] = Convert.ToDouble(temp[9 + iStarIndex], culture);
                                dr["LVL_INBOUND_ACPT"] = Convert.ToDouble(temp[10 + iStarIndex], culture);

                                // The row is added only after all seven conversions have succeeded,
                                // so a field that fails to parse leaves no half-filled row. Rows
                                // from earlier blocks of the same line stay.
                                dt.Rows.Add(dr);
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Per-line catch: a header line whose numbers fail to parse, or a line
                        // with too few fields, only logs its message, and reading continues with
                        // the next line.
                        rtbLog.Text += ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the file itself cannot be opened or read; the table is still
                // returned, with its columns and any rows read so far.
                rtbLog.Text += ex.Message;
            }
            finally
            {
                // The reader is closed whether reading finished or an exception was caught.
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }
            return dt;

        }
        private void btnSaveToTable_Click(object sender, EventArgs e)
        {
            try
            {
                // The column list is fixed, while the values come from the grid by position, so
                // the grid must hold SATELLITE, COUNTRY, CITY and the seven numbers in that order,
                // as fnGetListLevel produces.
                StringBuilder sb = new StringBuilder();
                sb.Append("SATELLITE,");
                sb.Append("COUNTRY,");
                sb.Append("CITY,");
                sb.Append("ANTENNASIZE,");
                sb.Append("LVL_OUTBOUND_OPTIMAL,");
                sb.Append("LVL_OUTBOUND_COMM,");
                sb.Append("LVL_OUTBOUND_ACPT,");
                sb.Append("LVL_INBOUND_OPTIMAL,");
                sb.Append("LVL_INBOUND_COMM,");
                sb.AppendLine("LVL_INBOUND_ACPT");

                List<SaveDbCommand> commands = new List<SaveDbCommand>();
                StringBuilder sb2 = new StringBuilder();
                // The table name is quoted as an identifier with embedded double quotes doubled,
                // the same way as in btnReadFromTable_Click.
                sb2.AppendLine("Insert into \"" + txtTableName.Text.Replace("\"", "\"\"") + "\"(" + sb.ToString() + ") values ");

                for (int r = 0; r < dgvFromExcelOrScript.Rows.Count; r++)
                {
                    // The grid's blank entry row for new input is left out of the insert.
                    if (dgvFromExcelOrScript.Rows[r].IsNewRow)
                    { continue; }
                    // A comma goes before every row after the first, giving a list such as
                    // ('A','B','C',1.5,...),\r\n('D','E','F',2,...).
                    if (r > 0)
                    { sb2.AppendLine(","); }
                    for (int c = 0; c < dgvFromExcelOrScript.Columns.Count; c++)
                    {
                        // A null cell ends that row's values at that column, so later columns of
                        // the row are not written.
                        if (dgvFromExcelOrScript.Rows[r].Cells[dgvFromExcelOrScript.Columns[c].Name].Value == null)
                        {
                            break;
                        }

                        if (c != 0)
                        { sb2.Append(","); }
                        if (c == 0)
                        { sb2.Append("("); }

                        // Only the first three columns, SATELLITE, COUNTRY and CITY, are quoted as
                        // text. The numeric columns go in unquoted, written with a dot whatever the
                        // machine's locale.
                        if (c < 3)
                        { sb2.Append("'"); }
                        // Invariant formatting writes a double such as 1.5 as "1.5" regardless of
                        // the machine's locale, which keeps the unquoted numbers valid SQL.
                        string value = Convert.ToString(dgvFromExcelOrScript.Rows[r].Cells[dgvFromExcelOrScript.Columns[c].Name].Value, CultureInfo.InvariantCulture);
                        // Doubling single quotes keeps text inside its quotes: O'Neil is written
                        // as 'O''Neil'.
                        if (value.Contains("'"))
                        {
                            value = value.Replace("'", "''");
                        }
                        sb2.Append(value);

                        if (c < 3)
                        { sb2.Append("'"); }

                    }
                    sb2.Append(")");
                }
                sb2.Append(";");

                SaveDbCommand cmd = new SaveDbCommand();
                cmd.SQL = sb2.ToString();
                commands.Add(cmd);

                // All rows go in one command, so the whole grid is sent as a single INSERT
                // statement.
                var result = service.SaveData(commands);
                if (!result.Result)
                {
                    System.Windows.Forms.MessageBox.Show("Create err: " + result.ErrorMessage);
                }
                LogOutput(result);
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Formats a save result into the log box: overall result and error, total, open, commit
        /// and rollback times, then for each command its SQL, status, timing, affected rows and
        /// parameters.
        /// </summary>
        private void LogOutput(BasicOutput<DbSaveOutputMetrics> output)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("______________________________________");
            sb.AppendLine("Result : " + output.Result.ToString());
            if (!string.IsNullOrEmpty(output.ErrorMessage))
            {
                sb.AppendLine("ErrorMessage : " + output.ErrorMessage);
            }
            sb.AppendLine("______________________________________");
            DbSaveOutputMetrics metrics = output.Value;
            sb.AppendLine("Total Exec time (milli sec) : " + metrics.TotalExecutionTimeInMilliseconds.ToString());
            sb.AppendLine("Total Exec time (sec) : " + metrics.TotalExecutionTimeInSeconds.ToString());
            sb.AppendLine("Conn open time (milli sec) : " + metrics.OpenConnectionTime.ToString());
            sb.AppendLine("Commit time (milli sec) : " + metrics.CommitTime.ToString());
            sb.AppendLine("Rollback time (milli sec) : " + metrics.RollbackTime.ToString());
            foreach (SaveDbCommandStatus cmd in metrics.CommandStatusList)
            {
                sb.AppendLine("******************************");
                sb.AppendLine("\t" + "Sql: " + cmd.SQL);
                sb.AppendLine("\t" + cmd.Status.ToString());
                sb.AppendLine("\t" + "Exec time (milli sec) : " + cmd.ExecutionTimeInMilliseconds.ToString());
                sb.AppendLine("\t" + "Exec time (sec) : " + cmd.ExecutionTimeInSeconds.ToString());
                sb.AppendLine("\t" + "Affected Rows : " + cmd.AffectedRows.ToString());
                // The expected count is printed only for commands flagged with FixedUpdateOfRows.
                if (cmd.FixedUpdateOfRows)
                {
                    sb.AppendLine("\t" + "Expected to affect Rows : " + cmd.ExpectedRowstoAffect.ToString());
                }
                foreach (KeyValuePair<string, DbParam> eachParam in cmd.Parameters)
                {
                    // A null parameter value prints as an empty string because of the
                    // null-conditional ToString.
                    sb.AppendLine("\t\t" + eachParam.Key + " : " + eachParam.Value.ParamValue?.ToString() +
                        " (type - " + eachParam.Value.ParamType.ToString() + ")");
                }
                sb.AppendLine("******************************");
            }
            sb.AppendLine("______________________________________");
            this.rtbLog.Text += sb.ToString();
        }

        private void btnTablecolumns_Click(object sender, EventArgs e)
        {
            try
            {
                string query;

                query = "";
                query = query + "PRAGMA TABLE_INFO('" + txtTableName.Text.Replace("'", "''") + "')";
                DataSet ds = service.GetDataInDataSet(query);
                dgvColMap.DataSource = ds.Tables[0];
                dgvColMap.Refresh();
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }

        private void btnTableDefn_Click(object sender, EventArgs e)
        {
            try
            {
                string query;

                query = "SELECT sql FROM sqlite_master ";
                // Reads the stored CREATE statement for the named table from sqlite_master; type =
                // 'table' leaves out indexes and views sharing the same tbl_name.
                query = query + "WHERE tbl_name = '" + txtTableName.Text.Replace("'", "''") + "' AND type = 'table'";
                DataSet ds = service.GetDataInDataSet(query);
                dgvFromExcelOrScript.DataSource = ds.Tables[0];
                dgvFromExcelOrScript.Refresh();
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }

        /// <summary>
        /// Builds an unbound grid with columns named col0, col1 and so on, and a given number of
        /// empty rows.
        /// </summary>
        private void btnSetDgv_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is unbound before its columns are cleared, so the columns added below
                // are unbound ones.
                dgvFromExcelOrScript.DataSource = null;
                dgvFromExcelOrScript.Columns.Clear();

                // Defaults of five apply when a box is not numeric. For example, txtCols "3" with
                // txtRows empty gives columns col0, col1, col2 and five rows.
                int rows = 5;
                int cols = 5;
                if (CommonUtil.IsNumeric(txtCols.Text))
                {
                    cols = int.Parse(txtCols.Text);
                }
                if (CommonUtil.IsNumeric(txtRows.Text))
                {
                    rows = int.Parse(txtRows.Text);
                }
                // Zero or negative counts fall back to five as well; if int.Parse throws, the
                // catch below logs the message.
                if (cols <= 0)
                {
                    cols = 5;
                }
                if (rows <= 0)
                {
                    rows = 5;
                }
                for (int j = 0; j < cols; j++)
                {
                    String strCol = "col" + j.ToString();
                    dgvFromExcelOrScript.Columns.Add(strCol, strCol);
                }
                // Adds the requested number of empty rows in one call.
                dgvFromExcelOrScript.Rows.Add(rows);
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }

        private void btnImportFromSatelliteCsv_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1;
            String strLevelExcelFile;
            strLevelExcelFile = "";
            try
            {
                openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "CSV files (*.csv)|*.csv|All (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strLevelExcelFile = openFileDialog1.FileName;
                    DataTable dtSats;
                    // The parsed positions are bound to the grid first, so the user sees them
                    // before choosing whether to save.
                    dtSats = fnGetSatellitePositions(strLevelExcelFile);
                    dgvFromExcelOrScript.DataSource = dtSats;
                    // Answering No leaves the rows in the grid and writes nothing to the database.
                    if (MessageBox.Show("Proceed with save ? ", "yes no", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.fnSaveSatellitePositions();
                    }
                }

            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }
        /// <summary>
        /// Builds one multi-row INSERT into SATELLITE_POSITION from the main grid, using the same
        /// row, comma and null-cell rules as btnSaveToTable_Click, but with every value quoted as
        /// text.
        /// </summary>
        private void fnSaveSatellitePositions()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SATELLITE,");
                sb.Append("POSITION");

                List<SaveDbCommand> commands = new List<SaveDbCommand>();
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine("Insert into SATELLITE_POSITION" + "(" + sb.ToString() + ") values ");

                for (int r = 0; r < dgvFromExcelOrScript.Rows.Count; r++)
                {
                    if (dgvFromExcelOrScript.Rows[r].IsNewRow)
                    { continue; }
                    if (r > 0)
                    { sb2.AppendLine(","); }
                    for (int c = 0; c < dgvFromExcelOrScript.Columns.Count; c++)
                    {
                        if (dgvFromExcelOrScript.Rows[r].Cells[dgvFromExcelOrScript.Columns[c].Name].Value == null)
                        {
                            break;
                        }

                        if (c != 0)
                        { sb2.Append(","); }
                        if (c == 0)
                        { sb2.Append("("); }

                        // Both the SATELLITE and the POSITION values are written as quoted
                        // strings, whatever their content.
                        sb2.Append("'");
                        string value = dgvFromExcelOrScript.Rows[r].Cells[dgvFromExcelOrScript.Columns[c].Name].Value.ToString();
                        if (value.Contains("'"))
                        {
                            value = value.Replace("'", "''");
                        }
                        sb2.Append(value);
                        sb2.Append("'");
                    }
                    sb2.Append(")");
                }
                sb2.Append(";");

                SaveDbCommand cmd = new SaveDbCommand();
                cmd.SQL = sb2.ToString();
                commands.Add(cmd);

                var result = service.SaveData(commands);
                if (!result.Result)
                {
                    System.Windows.Forms.MessageBox.Show("Create err: " + result.ErrorMessage);
                }
                LogOutput(result);
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
        }
        /// <summary>
        /// Reads the satellite file into a two-column string table, taking the second and third
        /// fields of each line.
        /// </summary>
        private DataTable fnGetSatellitePositions(string fileName)
        {
            StreamReader streamReader = null;
            DataTable dt = new DataTable();
            try
            {
                dt.Columns.Add("SATELLITE", System.Type.GetType("System.String"));
                dt.Columns.Add("POSITION", System.Type.GetType("System.String"));

                streamReader = new StreamReader(fileName);
                string inputLine = "";
                while ((inputLine = streamReader.ReadLine()) != null)
                {
                    try
                    {
                        string[] temp = inputLine.Split(',');
                        // As in fnGetListLevel, the first field is only a marker: an empty first
                        // field skips the line, and a line with fewer than three fields throws, is
                        // logged by the inner catch, and is skipped.
                        if (temp[0] != "")
                        {
                            DataRow dr = dt.NewRow();
                            dr["SATELLITE"] = temp[1];
                            dr["POSITION"] = temp[2];
                            dt.Rows.Add(dr);

                        }
                    }
                    catch (Exception ex)
                    {
                        rtbLog.Text += ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                rtbLog.Text += ex.Message;
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }
            // The table is returned even after errors, with the rows read before any failure.
            return dt;

        }

        private void btnCreateResourceTemplate_Click(object sender, EventArgs e)
        {
            // Only creates an instance and calls its Demo method; nothing here touches the grid or
            // the database.
            NewBeep nb = new NewBeep();
            nb.Demo();
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose() rather than from a finalizer,
        /// then lets the base Form release its controls.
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
        /// Designer layout: the top row holds the table name box and the query and save buttons,
        /// the split container holds the four tabs above the log box, and the grid sizing, import
        /// and demo buttons sit on the fourth tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvFromExcelOrScript = new System.Windows.Forms.DataGridView();
            this.btnCreateFromSCript = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvColMap = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rtbScripts = new System.Windows.Forms.RichTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtCols = new System.Windows.Forms.TextBox();
            this.txtRows = new System.Windows.Forms.TextBox();
            this.btnSetDgv = new System.Windows.Forms.Button();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTableName = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnReadFromTable = new System.Windows.Forms.Button();
            this.btnImportExcel = new System.Windows.Forms.Button();
            this.btnSaveToTable = new System.Windows.Forms.Button();
            this.btnReadFromScript = new System.Windows.Forms.Button();
            this.btnTablecolumns = new System.Windows.Forms.Button();
            this.btnTableDefn = new System.Windows.Forms.Button();
            this.btnImportFromSatelliteCsv = new System.Windows.Forms.Button();
            this.btnCreateResourceTemplate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromExcelOrScript)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColMap)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFromExcelOrScript
            // 
            this.dgvFromExcelOrScript.AccessibleDescription = "";
            this.dgvFromExcelOrScript.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFromExcelOrScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFromExcelOrScript.Location = new System.Drawing.Point(3, 3);
            this.dgvFromExcelOrScript.Name = "dgvFromExcelOrScript";
            this.dgvFromExcelOrScript.Size = new System.Drawing.Size(762, 152);
            this.dgvFromExcelOrScript.TabIndex = 2;
            // 
            // btnCreateFromSCript
            // 
            this.btnCreateFromSCript.Location = new System.Drawing.Point(669, 10);
            this.btnCreateFromSCript.Name = "btnCreateFromSCript";
            this.btnCreateFromSCript.Size = new System.Drawing.Size(112, 23);
            this.btnCreateFromSCript.TabIndex = 3;
            this.btnCreateFromSCript.Text = "Create from script";
            this.btnCreateFromSCript.UseVisualStyleBackColor = true;
            this.btnCreateFromSCript.Click += new System.EventHandler(this.btnCreateFromSCript_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 69);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rtbLog);
            this.splitContainer1.Size = new System.Drawing.Size(776, 369);
            this.splitContainer1.SplitterDistance = 184;
            this.splitContainer1.TabIndex = 12;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 184);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvFromExcelOrScript);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(768, 158);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "from excel or script";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvColMap);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(768, 158);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Col Map";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvColMap
            // 
            this.dgvColMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvColMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvColMap.Location = new System.Drawing.Point(3, 3);
            this.dgvColMap.Name = "dgvColMap";
            this.dgvColMap.Size = new System.Drawing.Size(762, 152);
            this.dgvColMap.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.rtbScripts);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(768, 158);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "script";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rtbScripts
            // 
            this.rtbScripts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbScripts.Location = new System.Drawing.Point(3, 3);
            this.rtbScripts.Name = "rtbScripts";
            this.rtbScripts.Size = new System.Drawing.Size(762, 152);
            this.rtbScripts.TabIndex = 0;
            this.rtbScripts.Text = "";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnCreateResourceTemplate);
            this.tabPage4.Controls.Add(this.btnImportFromSatelliteCsv);
            this.tabPage4.Controls.Add(this.txtCols);
            this.tabPage4.Controls.Add(this.txtRows);
            this.tabPage4.Controls.Add(this.btnSetDgv);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(768, 158);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtCols
            // 
            this.txtCols.Location = new System.Drawing.Point(331, 26);
            this.txtCols.Name = "txtCols";
            this.txtCols.Size = new System.Drawing.Size(100, 20);
            this.txtCols.TabIndex = 23;
            // 
            // txtRows
            // 
            this.txtRows.Location = new System.Drawing.Point(225, 26);
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new System.Drawing.Size(100, 20);
            this.txtRows.TabIndex = 22;
            // 
            // btnSetDgv
            // 
            this.btnSetDgv.Location = new System.Drawing.Point(37, 24);
            this.btnSetDgv.Name = "btnSetDgv";
            this.btnSetDgv.Size = new System.Drawing.Size(109, 23);
            this.btnSetDgv.TabIndex = 22;
            this.btnSetDgv.Text = "set dgv";
            this.btnSetDgv.UseVisualStyleBackColor = true;
            this.btnSetDgv.Click += new System.EventHandler(this.btnSetDgv_Click);
            // 
            // rtbLog
            // 
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.Location = new System.Drawing.Point(0, 0);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.Size = new System.Drawing.Size(776, 181);
            this.rtbLog.TabIndex = 0;
            this.rtbLog.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(115, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Table";
            // 
            // txtTableName
            // 
            this.txtTableName.Location = new System.Drawing.Point(155, 12);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(100, 20);
            this.txtTableName.TabIndex = 15;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 12);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            // 
            // btnReadFromTable
            // 
            this.btnReadFromTable.Location = new System.Drawing.Point(274, 12);
            this.btnReadFromTable.Name = "btnReadFromTable";
            this.btnReadFromTable.Size = new System.Drawing.Size(129, 23);
            this.btnReadFromTable.TabIndex = 16;
            this.btnReadFromTable.Text = "Read from table";
            this.btnReadFromTable.UseVisualStyleBackColor = true;
            this.btnReadFromTable.Click += new System.EventHandler(this.btnReadFromTable_Click);
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Location = new System.Drawing.Point(274, 40);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(129, 23);
            this.btnImportExcel.TabIndex = 17;
            this.btnImportExcel.Text = "Import from excel";
            this.btnImportExcel.UseVisualStyleBackColor = true;
            this.btnImportExcel.Click += new System.EventHandler(this.btnImportExcel_Click);
            // 
            // btnSaveToTable
            // 
            this.btnSaveToTable.Location = new System.Drawing.Point(409, 40);
            this.btnSaveToTable.Name = "btnSaveToTable";
            this.btnSaveToTable.Size = new System.Drawing.Size(129, 23);
            this.btnSaveToTable.TabIndex = 18;
            this.btnSaveToTable.Text = "save to table";
            this.btnSaveToTable.UseVisualStyleBackColor = true;
            this.btnSaveToTable.Click += new System.EventHandler(this.btnSaveToTable_Click);
            // 
            // btnReadFromScript
            // 
            this.btnReadFromScript.Location = new System.Drawing.Point(669, 39);
            this.btnReadFromScript.Name = "btnReadFromScript";
            this.btnReadFromScript.Size = new System.Drawing.Size(112, 23);
            this.btnReadFromScript.TabIndex = 19;
            this.btnReadFromScript.Text = "Read from script";
            this.btnReadFromScript.UseVisualStyleBackColor = true;
            this.btnReadFromScript.Click += new System.EventHandler(this.btnReadFromScript_Click);
            // 
            // btnTablecolumns
            // 
            this.btnTablecolumns.Location = new System.Drawing.Point(409, 12);
            this.btnTablecolumns.Name = "btnTablecolumns";
            this.btnTablecolumns.Size = new System.Drawing.Size(129, 23);
            this.btnTablecolumns.TabIndex = 20;
            this.btnTablecolumns.Text = "table columns";
            this.btnTablecolumns.UseVisualStyleBackColor = true;
            this.btnTablecolumns.Click += new System.EventHandler(this.btnTablecolumns_Click);
            // 
            // btnTableDefn
            // 
            this.btnTableDefn.Location = new System.Drawing.Point(544, 12);
            this.btnTableDefn.Name = "btnTableDefn";
            this.btnTableDefn.Size = new System.Drawing.Size(109, 23);
            this.btnTableDefn.TabIndex = 21;
            this.btnTableDefn.Text = "table defn";
            this.btnTableDefn.UseVisualStyleBackColor = true;
            this.btnTableDefn.Click += new System.EventHandler(this.btnTableDefn_Click);
            // 
            // btnImportFromSatelliteCsv
            // 
            this.btnImportFromSatelliteCsv.Location = new System.Drawing.Point(37, 87);
            this.btnImportFromSatelliteCsv.Name = "btnImportFromSatelliteCsv";
            this.btnImportFromSatelliteCsv.Size = new System.Drawing.Size(129, 23);
            this.btnImportFromSatelliteCsv.TabIndex = 24;
            this.btnImportFromSatelliteCsv.Text = "import from satellite csv";
            this.btnImportFromSatelliteCsv.UseVisualStyleBackColor = true;
            this.btnImportFromSatelliteCsv.Click += new System.EventHandler(this.btnImportFromSatelliteCsv_Click);
            // 
            // btnCreateResourceTemplate
            // 
            this.btnCreateResourceTemplate.Location = new System.Drawing.Point(37, 116);
            this.btnCreateResourceTemplate.Name = "btnCreateResourceTemplate";
            this.btnCreateResourceTemplate.Size = new System.Drawing.Size(129, 23);
            this.btnCreateResourceTemplate.TabIndex = 25;
            this.btnCreateResourceTemplate.Text = "create resource";
            this.btnCreateResourceTemplate.UseVisualStyleBackColor = true;
            this.btnCreateResourceTemplate.Click += new System.EventHandler(this.btnCreateResourceTemplate_Click);
            // 
            // frmSqlite_ImportLevelSample
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnTableDefn);
            this.Controls.Add(this.btnTablecolumns);
            this.Controls.Add(this.btnReadFromScript);
            this.Controls.Add(this.btnSaveToTable);
            this.Controls.Add(this.btnImportExcel);
            this.Controls.Add(this.btnReadFromTable);
            this.Controls.Add(this.txtTableName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCreateFromSCript);
            this.Name = "frmSqlite_ImportLevelSample";
            this.Text = "Sqlite test";
            this.Load += new System.EventHandler(this.frmSqlite_ImportLevelSample_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromExcelOrScript)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvColMap)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

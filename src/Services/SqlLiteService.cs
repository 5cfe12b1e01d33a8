/*
 * Manages a single SQLite connection that every method in this class shares. The data methods open
 * it on first use when the field is null, and it then stays open until CloseConnection disposes it
 * and clears the field. Queries go through GetDataInDataSet; the table checks build their own SQL
 * and read a count from the first cell. SaveData runs a list of commands inside one transaction
 * and stops with a rollback on the first failure, recording per-command status and timings in the
 * returned metrics.
 */
using SATAlignTool.Contracts;
using SATAlignTool.Models;
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// This connection use System.Data.SQLite
/// </summary>
namespace SATAlignTool.Services
{
    public class SqlLiteService : ISqlLiteService
    {
        /// <summary>
        /// Null until an open succeeds and again after CloseConnection; the data methods test only
        /// for null, so any non-null connection is reused as it is.
        /// </summary>
        private SQLiteConnection conn;
        private readonly string sConnectionString;

        public SqlLiteService(string sConnectionString)
        {
            this.sConnectionString = sConnectionString;
        }

        /// <summary>
        /// The field is set only after Open succeeds, so a failed open disposes the new connection,
        /// leaves conn null and the next call tries again.
        /// </summary>
        public void OpenConnection()
        {
            var conn = new SQLiteConnection(sConnectionString);
            try
            {
                conn.Open();
                this.conn = conn;
            }
            catch (Exception ex)
            {
                conn.Dispose();
                // The SQLite error is kept as the InnerException; the outer message only names the
                // step that failed.
                throw new Exception("Error in CreateConn", ex);
            }
        }

        public void CloseConnection()
        {
            try
            {
                // Only a connection that is not already Closed gets closed, disposed and cleared;
                // a non-null connection in Closed state stays in the field.
                if (conn != null && conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in CloseConnection", ex);
            }
        }

        public BasicOutput<DbSaveOutputMetrics> SaveData(SaveDbCommand command)
        {
            // Wrapping the single command in a list runs it through the same transaction and
            // metrics path as a batch.
            var cmds = new List<SaveDbCommand>();
            cmds.Add(command);
            return this.SaveData(cmds);
        }

        /// <summary>
        /// This method will save all the insert, update and delete command in a transaction and commited at the end if all other are successful.
        /// </summary>
        /// <param name="commands"></param>
        /// <returns></returns>
        public BasicOutput<DbSaveOutputMetrics> SaveData(List<SaveDbCommand> commands)
        {
            // The metrics object is attached before any work starts, so statuses and timings
            // gathered before a failure are still returned to the caller.
            var retVal = new BasicOutput<DbSaveOutputMetrics>();
            var dbMetric = new DbSaveOutputMetrics();
            retVal.Value = dbMetric;
            SQLiteTransaction transaction = null;
            // One stopwatch is restarted for each phase, and each phase's time is also added to
            // the running total; for example, an open of 5 ms, commands of 3 and 4 ms and a commit
            // of 2 ms give 14 ms.
            var sw = new Stopwatch();
            long totalExecutionTime = 0;
            try
            {
                sw.Start();
                if (this.conn == null)
                {
                    this.OpenConnection();
                }
                // The open time covers the open, if one was needed, plus BeginTransaction;
                // stopping the watch here keeps the command loop out of that figure.
                transaction = conn.BeginTransaction();
                sw.Stop();
                totalExecutionTime += sw.ElapsedMilliseconds;
                dbMetric.OpenConnectionTime = sw.ElapsedMilliseconds;

                // One command object is reused for every item, which is why its parameters are
                // cleared at the start of each pass; without that, bindings from the previous item
                // would remain.
                using var cmd = new SQLiteCommand(conn);
                SaveDbCommandStatus commandStatus;
                foreach (var item in commands)
                {
                    // Each status starts as not executed and not successful, copying the item's
                    // SQL, parameters and fixed-row settings; its fields are completed only after
                    // the statement runs.
                    commandStatus = new SaveDbCommandStatus(item.SQL, item.AffectedRows, false, false, item.Parameters, 0
                        , item.FixedUpdateOfRowsEnabled, item.FixedUpdateOfRowsCount);
                    sw.Restart();
                    cmd.Parameters.Clear();
                    cmd.CommandText = item.SQL;
                    // Set before execution, so after an exception LastSql names the statement that
                    // was running.
                    dbMetric.LastSql = item.SQL;
                    foreach (var customParam in item.Parameters)
                    {
                        // The declared parameter type chooses the DbType of the binding; a value
                        // outside the listed cases is bound as String, the same as the String
                        // case.
                        switch (customParam.Value.ParamType)
                        {
                            case eDbParamType.Integer:
                                cmd.Parameters.AddWithValue(customParam.Key, customParam.Value.ParamValue).DbType = DbType.Int32;
                                break;
                            case eDbParamType.Float:
                                cmd.Parameters.AddWithValue(customParam.Key, customParam.Value.ParamValue).DbType = DbType.Double;
                                break;
                            case eDbParamType.Date:
                                cmd.Parameters.AddWithValue(customParam.Key, customParam.Value.ParamValue).DbType = DbType.DateTime;
                                break;
                            case eDbParamType.String:
                                cmd.Parameters.AddWithValue(customParam.Key, customParam.Value.ParamValue).DbType = DbType.String;
                                break;
                            default:
                                cmd.Parameters.AddWithValue(customParam.Key, customParam.Value.ParamValue).DbType = DbType.String;
                                break;
                        }
                    }
                    // ExecuteNonQuery returns the number of rows the statement changed; that count
                    // is compared with the expected one only when the item enables the fixed-row
                    // check.
                    var affectedRows = cmd.ExecuteNonQuery();
                    commandStatus.AffectedRows = affectedRows;
                    // Example: an update expected to touch 1 row that touches 0 rolls back every
                    // earlier command in this call as well and returns Result false with the
                    // message Expected 1 records to be affected, Actually affected : 0.
                    if (item.FixedUpdateOfRowsEnabled && affectedRows != item.FixedUpdateOfRowsCount)
                    {
                        transaction.Rollback();
                        retVal.Result = false;
                        retVal.ErrorMessage = string.Format("Expected {0} records to be affected, Actually affected : {1}", item.FixedUpdateOfRowsCount, affectedRows);
                        commandStatus.ExecutionTimeInMilliseconds = sw.ElapsedMilliseconds;
                        commandStatus.CommandExecuted = true;
                        commandStatus.Status = false;
                        dbMetric.CommandStatusList.Add(commandStatus);
                        totalExecutionTime += sw.ElapsedMilliseconds;
                        dbMetric.TotalExecutionTimeInMilliseconds = totalExecutionTime;
                        // This early return leaves CommitTime and RollbackTime unset, and the
                        // remaining commands get no status entries.
                        return retVal;
                    }
                    commandStatus.ExecutionTimeInMilliseconds = sw.ElapsedMilliseconds;
                    commandStatus.CommandExecuted = true;
                    commandStatus.Status = true;
                    dbMetric.CommandStatusList.Add(commandStatus);

                    totalExecutionTime += sw.ElapsedMilliseconds;
                }
                // Reached only after every command has passed; the commit is timed separately as
                // CommitTime.
                sw.Restart();
                transaction.Commit();
                retVal.Result = true;
                totalExecutionTime += sw.ElapsedMilliseconds;
                dbMetric.CommitTime = sw.ElapsedMilliseconds;
                dbMetric.TotalExecutionTimeInMilliseconds = totalExecutionTime;
            }
            catch (Exception ex)
            {
                // Rollback is attempted only when a transaction was begun; if the open or
                // BeginTransaction threw, the error is still reported but there is nothing to
                // undo.
                sw.Restart();
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                retVal.Result = false;
                // Only the message is kept; if the open failed, this reads Error in save : Error
                // in CreateConn, because OpenConnection wraps the SQLite error.
                retVal.ErrorMessage = "Error in save : " + ex.Message;
                totalExecutionTime += sw.ElapsedMilliseconds;
                dbMetric.RollbackTime = sw.ElapsedMilliseconds;
                dbMetric.TotalExecutionTimeInMilliseconds = totalExecutionTime;
            }
            return retVal;
        }

        public DataSet GetDataInDataSet(string SQL)
        {
            DataSet ds = new DataSet();
            try
            {
                if (this.conn == null)
                {
                    this.OpenConnection();
                }
                using SQLiteDataAdapter adp = new SQLiteDataAdapter(SQL, conn);
                // Fill adds one DataTable to the DataSet for each result set the SQL returns.
                adp.Fill(ds);
            }
            catch (Exception ex)
            {
                // Any failure here, including one from OpenConnection, is passed on to the caller.
                throw ex;
            }
            return ds;
        }

        public DataTable GetDataInDataTable(string SQL)
        {
            // Only the first result table is returned; SQL that produces no result set leaves
            // Tables empty, and this index then throws.
            return GetDataInDataSet(SQL).Tables[0];
        }

        public bool TruncateTable(string sTableName)
        {
            try
            {
                if (this.conn == null)
                {
                    this.OpenConnection();
                }
                // The name is wrapped in double quotes with each embedded double quote doubled,
                // which is how SQLite quotes identifiers; for example, a"b becomes "a""b". A
                // DELETE with no WHERE removes every row but keeps the table.
                string SQL = "DELETE FROM \"" + sTableName.Replace("\"", "\"\"") + "\"";
                using SQLiteCommand cmd = new SQLiteCommand(conn);
                cmd.Parameters.Clear();
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();
                // Returns true whenever the delete runs without error, even on an empty table;
                // failures throw rather than returning false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ContainsTable(string sTableName)
        {
            try
            {
                var sb = new StringBuilder();
                // Names are compared in lower case, so the check ignores case; the input is also
                // trimmed and its single quotes doubled for the literal, so " Levels " matches a
                // table named LEVELS.
                sb.AppendLine("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table'");
                sb.AppendLine("AND LOWER(name)= '" + sTableName.ToLower().Trim().Replace("'", "''") + "'");

                DataTable dt = GetDataInDataTable(sb.ToString());
                // COUNT(*) yields a single row, whose value is read as text and parsed; any count
                // above zero means the table exists.
                if (dt.Rows.Count > 0 && int.Parse(dt.Rows[0][0].ToString()) > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        public bool TableHasRecords(string sTableName)
        {
            try
            {
                var sb = new StringBuilder();
                // Quoted the same way as in TruncateTable but, unlike ContainsTable, the name is
                // not trimmed or lower-cased; a missing table makes the query fail and the
                // exception propagates.
                sb.AppendLine("SELECT COUNT(*) FROM \"" + sTableName.Replace("\"", "\"\"") + "\"");

                DataTable dt = GetDataInDataTable(sb.ToString());
                // True for any count above zero, so 3 rows gives true while 0 falls through to
                // false.
                if (dt.Rows.Count > 0 && int.Parse(dt.Rows[0][0].ToString()) > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
    }
}

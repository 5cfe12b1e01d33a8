using System.Collections.Generic;

namespace SATAlignTool.Models
{
    /// <summary>
    /// What became of one command of a save: whether it ran, its result and its time.
    /// </summary>
    public class SaveDbCommandStatus
    {
        public SaveDbCommandStatus(string sql, int affectedRows, bool commandExecuted, bool status,
            Dictionary<string, DbParam> parameters, long executionTimeInMilliseconds,
            bool fixedUpdateOfRows, int expectedRowstoAffect)
        {
            SQL = sql;
            AffectedRows = affectedRows;
            CommandExecuted = commandExecuted;
            Status = status;
            // A null parameter set becomes an empty dictionary, so Parameters can be enumerated
            // without a null check.
            Parameters = parameters ?? new Dictionary<string, DbParam>();
            ExecutionTimeInMilliseconds = executionTimeInMilliseconds;
            FixedUpdateOfRows = fixedUpdateOfRows;
            ExpectedRowstoAffect = expectedRowstoAffect;
        }

        public string SQL { get; set; }
        public int AffectedRows { get; set; }
        public bool CommandExecuted { get; set; }
        public bool Status { get; set; }
        public Dictionary<string, DbParam> Parameters { get; set; }
        public long ExecutionTimeInMilliseconds { get; set; }
        /// <summary>
        /// Computed on each read: 1500 ms gives 1.5. The 1000.0 keeps the fraction that integer
        /// division would drop.
        /// </summary>
        public double ExecutionTimeInSeconds { get { return ExecutionTimeInMilliseconds / 1000.0; } }
        public bool FixedUpdateOfRows { get; set; }
        public int ExpectedRowstoAffect { get; set; }
    }
}

using System.Collections.Generic;

namespace SATAlignTool.Models
{
    /// <summary>
    /// Timings of one SaveData call, in milliseconds, and the status of each command run.
    /// </summary>
    public class DbSaveOutputMetrics
    {
        public long OpenConnectionTime { get; set; }
        public long CommitTime { get; set; }
        public long RollbackTime { get; set; }
        public long TotalExecutionTimeInMilliseconds { get; set; }
        public double TotalExecutionTimeInSeconds { get { return TotalExecutionTimeInMilliseconds / 1000.0; } }
        public string LastSql { get; set; }
        public List<SaveDbCommandStatus> CommandStatusList { get; set; } = new List<SaveDbCommandStatus>();
    }
}

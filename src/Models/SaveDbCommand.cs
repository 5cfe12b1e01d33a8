using System.Collections.Generic;

namespace SATAlignTool.Models
{
    /// <summary>
    /// One statement for SqlLiteService.SaveData, with its parameters by name. With
    /// FixedUpdateOfRowsEnabled, any other count of affected rows than FixedUpdateOfRowsCount rolls
    /// the whole save back.
    /// </summary>
    public class SaveDbCommand
    {
        public string SQL { get; set; }
        public int AffectedRows { get; set; }
        public Dictionary<string, DbParam> Parameters { get; set; } = new Dictionary<string, DbParam>();
        public bool FixedUpdateOfRowsEnabled { get; set; }
        public int FixedUpdateOfRowsCount { get; set; }
    }
}

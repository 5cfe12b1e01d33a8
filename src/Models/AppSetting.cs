using BriveTra.Contracts;
using SATAlignTool.Contracts;

namespace SATAlignTool.Models
{
    /// <summary>
    /// Settings of the running program, filled by frmMain.InitializeSettings.
    /// </summary>
    public class AppSetting
    {
        public string AppDataPath { get; set; }
        public string DbFilePath { get; set; }
        public string ConnectionString { get; set; }
        public eLogLevel AppLogLevel { get; set; }
        public eLanguage Language { get; set; }
        /// <summary>
        /// Read once when the object is created and never set afterwards; Version.ToString gives
        /// its set parts, e.g. 1.0.0.0.
        /// </summary>
        public string AppVersion { get; } = typeof(AppSetting).Assembly.GetName().Version.ToString();
    }
}

/*
 * Defines the log severity levels, numbered 0 to 4, and the logging contract, which holds a
 * current level and has one method per severity plus one for exceptions.
 */
using System;

namespace SATAlignTool.Contracts
{
    public enum eLogLevel 
    { 
        None = 0,
        Danger = 1,
        Warning = 2,
        Info = 3,
        Debug = 4
    }

    public interface ILog
    {
        eLogLevel LogLevel { get; set; }

        void LogException(Exception ex);
        void LogDanger(string sMsg);
        void LogInfo(string sMsg);
        void LogWarning(string sMsg);
        void LogDebug(string sMsg);
    }
}

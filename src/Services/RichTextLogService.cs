/*
 * Formats log messages on a BackgroundWorker, adding a level prefix, a timestamp and a colour.
 * Each result goes to the ProgressChanged handler given to the constructor. The public Log methods
 * drop a message when its severity is above the configured LogLevel in eLogLevel order, and
 * logMessage queues the rest. The worker runs one job at a time, so a message either starts it at
 * once or waits in pending until Worker_RunWorkerCompleted starts the next one, and entries come
 * out in the order they were logged.
 */
using SATAlignTool.Contracts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;

namespace SATAlignTool.Services
{
    public class RichTextLogService : ITextLogService, ILog
    {
        private class LogWorkerInputArgument
        {
            public LogWorkerInputArgument(string message, eLogLevel logLevel)
            {
                Message = message;
                LogLevel = logLevel;
            }

            public string Message { get; set; }
            public eLogLevel LogLevel { get; set; }
        }

        /// <summary>
        /// Carries the finished line and its colour as the UserState of the progress report.
        /// </summary>
        public class LogWorkerOutputArgument
        {
            public LogWorkerOutputArgument(string message, Color logColor)
            {
                Message = message;
                LogColor = logColor;
            }
            public string Message { get; set; }
            public Color LogColor { get; set; }
        }
        public RichTextLogService(eLogLevel logLevel, ProgressChangedEventHandler progressHandler)
        {
            // Overrides the Info default set by the property initializer, which runs before this
            // constructor body.
            LogLevel = logLevel;
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += Worker_DoWork;
            // The caller's handler is the only consumer of formatted output; without it the text
            // is built and lost.
            worker.ProgressChanged += progressHandler;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        /// <summary>
        /// Starts the worker on the oldest entry that came while it was busy.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock (pending)
            {
                if (pending.Count > 0 && !worker.IsBusy)
                {
                    worker.RunWorkerAsync(pending.Dequeue());
                }
            }
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A missing or wrong-typed argument leaves args null. The exception that follows
                // is swallowed by the catch below, so nothing is reported.
                LogWorkerInputArgument args = e.Argument as LogWorkerInputArgument;
                // None produces no output even though it reached the worker.
                if (args.LogLevel == eLogLevel.None)
                {
                    return;
                }

                StringBuilder sbText = new StringBuilder();
                Color clrText = Color.CornflowerBlue;
                string msg = args.Message;
                // Starts each entry with a line break, so entries appended one after another each
                // sit on their own line.
                sbText.AppendLine();
                switch (args.LogLevel)
                {
                    case eLogLevel.Warning:
                        {
                            clrText = Color.Brown;
                            sbText.Append("WARNING: " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + " - " + msg);
                        }
                        break;
                    case eLogLevel.Danger:
                        {
                            clrText = Color.Red;
                            sbText.Append("DANGER: " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + " - " + msg);
                        }
                        break;
                    case eLogLevel.Info:
                        {
                            clrText = Color.Blue;
                            sbText.Append("INFO: " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + " - " + msg);
                        }
                        break;
                    case eLogLevel.Debug:
                        {
                            clrText = Color.Navy;
                            sbText.Append("DEBUG: " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + " - " + msg);
                        }
                        break;
                    // Any other level is shown the same as Debug.
                    default:
                        {
                            clrText = Color.Navy;
                            sbText.Append("DEBUG: " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + " - " + msg);
                        }
                        break;
                }

                // The percentage is fixed at 100; only the UserState carries data.
                worker.ReportProgress(100, new LogWorkerOutputArgument(sbText.ToString(), clrText));

            }
            catch (Exception)
            {
                // ignore
            }


        }


        public eLogLevel LogLevel { get; set; } = eLogLevel.Info;

        private BackgroundWorker worker;
        /// <summary>
        /// Holds entries waiting for the worker. It is also the lock object that keeps the enqueue,
        /// the busy check and the dequeue together across threads.
        /// </summary>
        private readonly Queue<LogWorkerInputArgument> pending = new Queue<LogWorkerInputArgument>();

        public void LogException(Exception ex)
        {
            var severity = eLogLevel.Danger;
            StringBuilder sbMessage = new StringBuilder();
            // An exception "A" wrapping "B" logs "Unhandled exception: " followed by A and B on
            // separate lines. LogDanger then checks the same threshold again.
            if (LogLevel >= severity)
            {
                sbMessage.AppendLine("Unhandled exception: ");
                while (ex != null)
                {
                    sbMessage.AppendLine(ex.Message);
                    ex = ex.InnerException;
                }
                LogDanger(sbMessage.ToString());
            }
        }
        public void LogDanger(string sMsg)
        {
            var severity = eLogLevel.Danger;
            if (LogLevel >= severity)
            {
                logMessage(severity, sMsg);
            }
        }

        public void LogWarning(string sMsg)
        {
            var severity = eLogLevel.Warning;
            if (LogLevel >= severity)
            {
                logMessage(severity, sMsg);
            }

        }


        public void LogInfo(string sMsg)
        {
            var severity = eLogLevel.Info;

            if (LogLevel >= severity)
            {
                logMessage(severity, sMsg);
            }
        }

        public void LogDebug(string sMsg)
        {
            var severity = eLogLevel.Debug;
            if (LogLevel >= severity)
            {
                logMessage(severity, sMsg);
            }
        }



        private void logMessage(eLogLevel logLevel, string sMsg)
        {
            // Any failure here is ignored, so logging never throws back to the caller.
            try
            {
                // BackgroundWorker runs one job at a time, so an entry that comes while an earlier
                // one is still being formatted waits in the queue, and entries keep their order.
                lock (pending)
                {
                    pending.Enqueue(new LogWorkerInputArgument(sMsg, logLevel));
                    if (!worker.IsBusy)
                    {
                        worker.RunWorkerAsync(pending.Dequeue());
                    }
                }
            }
            catch (Exception)
            {
                // ignore
            }
        }
    }

}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SATAlignTool.Forms;
using Xunit;

// The program keeps its services in static fields and the modem stand-in holds UDP port 161, so
// the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BriveTra.Tests
{
    /// <summary>
    /// Starts the program as Main does, on an app-data folder of the test's own, and reaches into
    /// its screens.
    /// </summary>
    internal static class TestApp
    {
        private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// How long a test waits on a worker, a timer or the log: ample for a slow, cold or
        /// two-core machine. Pump returns as soon as its condition holds, so a passing run takes
        /// no longer.
        /// </summary>
        public const int WAIT_MS = 30000;

        public static string NewFolder()
        {
            var path = Path.Combine(Path.GetTempPath(), "satalign-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static frmMain Start(string appData = null)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData ?? NewFolder());
            UseMessageLoop();
            var frm = new frmMain();
            frm.Show();
            Pump(200);
            return frm;
        }

        /// <summary>
        /// As under Application.Run, the screens' workers report to this thread's message loop.
        /// xunit sets its own context before each test method, so a test that starts a worker
        /// from a constructor's form calls this first.
        /// </summary>
        public static void UseMessageLoop()
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            }
        }

        public static string DbPath
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), "ObdeZo_SATApp", "SatelliteAlign_db.db"); }
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(int ms, Func<bool> until = null)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until != null && until())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return until == null;
        }

        public static T Get<T>(object obj, string name)
        {
            var field = obj.GetType().GetField(name, ALL);
            return (T)(field != null ? field.GetValue(obj) : obj.GetType().GetProperty(name, ALL).GetValue(obj));
        }

        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, ALL).Invoke(obj, args);
        }

        public static void Click(object form, string handler)
        {
            UseMessageLoop();
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action and closes the first message box it shows; returns the box's title and
        /// texts, or null when none showed.
        /// </summary>
        public static string CloseMessageBox(Action action)
        {
            return CloseModal("MessageBox", action);
        }

        /// <summary>
        /// Runs the action and closes the first modal window whose type name holds the given name;
        /// returns its title, its texts and its controls' texts, or null when none showed.
        /// </summary>
        public static string CloseModal(string typeName, Action action)
        {
            string shown = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains(typeName) && f.Modal);
                if (box != null)
                {
                    timer.Stop();
                    shown = box.Text + "|" + string.Join("|", box.GetType().GetFields(ALL)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)))
                        + "|" + string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// Starts a stand-in from stubs/ (copied beside the tests) under mono; dispose to stop it.
        /// </summary>
        public static Process StartStandIn(string exe, string args)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            var process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, exe) + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = dir
            });
            // Each stand-in prints one line once it listens.
            process.StandardOutput.ReadLine();
            return process;
        }

        public static void Stop(Process process)
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            process.Dispose();
        }
    }
}

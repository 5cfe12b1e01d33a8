/*
 * Tests the history view screen, which plots reception readings over time. Each test opens a fresh
 * main window with the view as an MDI child. Dispose puts back the static poll period a test may
 * shorten, then closes the window. The demo test runs the screen's engine and sound background
 * workers while TestApp pumps messages, and checks that quick Stop/Start and sound toggles leave
 * each worker running rather than cancelled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SATAlignTool.Forms;
using SATAlignTool.Util;
using Xunit;
using ZedGraph;

namespace BriveTra.Tests
{
    public class HistoryViewTests : IDisposable
    {
        /// <summary>
        /// Read when the test object is built, before any test shortens the static period, so
        /// Dispose can restore it for the tests that follow.
        /// </summary>
        private readonly double pollPeriod = CommonUtil.PollPeriodInSeconds;
        private frmMain main;

        public void Dispose()
        {
            CommonUtil.PollPeriodInSeconds = pollPeriod;
            main.Close();
        }

        private frmHistoryView Open()
        {
            main = TestApp.Start();
            main.OpenForm(typeof(frmHistoryView));
            return main.MdiChildren.OfType<frmHistoryView>().Single();
        }

        [Fact]
        public void DemoReadingsArePlottedWithTheirReadout()
        {
            // A shorter poll period makes demo readings pile up quickly; Dispose restores it.
            CommonUtil.PollPeriodInSeconds = 0.3;
            var screen = Open();
            // Choosing the first satellite also selects the first antenna size, as the next assert
            // checks.
            TestApp.Get<ComboBox>(screen, "cbSatellite").SelectedIndex = 0;
            Assert.Equal(0, TestApp.Get<ComboBox>(screen, "cbAntennaSize").SelectedIndex);
            var pane = TestApp.Get<ZedGraphControl>(screen, "GraphLevel").GraphPane;
            Assert.Equal("Current Reception Level(RX) [dB]", pane.YAxis.Title.Text);
            Assert.Equal("HH:mm:ss", pane.XAxis.Scale.Format);

            // Set up before demo mode starts the background workers, whose progress and completion
            // events reach the form through the message loop that TestApp.Pump then runs.
            TestApp.UseMessageLoop();
            TestApp.Get<CheckBox>(screen, "chkDemoMode").Checked = true;
            var curve = pane.CurveList[0];
            Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => curve.Points.Count > 50));
            // The newest point must be a real reading, and the readout shows it rounded to two
            // places plus " dB", for example 7.456 gives "7.46 dB".
            var last = curve.Points[curve.Points.Count - 1].Y;
            Assert.NotEqual(0, last);
            Assert.Equal(Math.Round(last, 2) + " dB", ((TextObj)pane.GraphObjList[0]).Text);

            // Sound on, mute and on again while its worker still ends its tone: the sound starts
            // again and polling goes on.
            foreach (var name in new[] { "btSound_Click", "btSound_Click", "btSound_Click" })
            {
                TestApp.Click(screen, name);
            }
            // Toggling sound must not cancel the engine, and the sound worker must end up busy
            // with no cancel pending, so the third click restarted it.
            Assert.False(screen.backgroundWorkerEngine.CancellationPending);
            Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => screen.backgroundWorkerSound.IsBusy && !screen.backgroundWorkerSound.CancellationPending));

            // Stop and Start again while the engine still waits on a modem that does not answer:
            // it starts again once that reading ends.
            TestApp.Get<TextBox>(screen, "txtModemIP").Text = "127.0.0.1";
            // The 500 ms pump lets the engine get into a reading from that address before the two
            // clicks stop it and start it again.
            TestApp.Get<CheckBox>(screen, "chkDemoMode").Checked = false;
            TestApp.Pump(500);
            TestApp.Click(screen, "btLaunch_Click");
            TestApp.Click(screen, "btLaunch_Click");
            var engine = screen.backgroundWorkerEngine;
            Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => engine.IsBusy && !engine.CancellationPending));

            TestApp.Click(screen, "btLaunch_Click");
            TestApp.Click(screen, "btnReset_Click");
            // Reset after Stop empties the curve and sets the readout back to "0 dB".
            Assert.Equal(0, pane.CurveList[0].Points.Count);
            Assert.Equal("0 dB", ((TextObj)pane.GraphObjList[0]).Text);
        }

        [Fact]
        public void StartWithNothingChosenShowsTheMessage()
        {
            var screen = Open();
            // Without a satellite, Start only shows the message and leaves isCheckingLevel false.
            Assert.Contains("you must select the satellite", TestApp.CloseMessageBox(() => TestApp.Click(screen, "btLaunch_Click")));
            Assert.False(screen.isCheckingLevel);
        }
    }
}

/*
 * Tests how a modem level reading travels from SNMP to the reading screen. The shared modem
 * service is called directly in three setups: against a ModemAgent.exe process started on this
 * machine, with no agent at all, and in demo mode. The reading inspect screen is driven through
 * its controls by name. Each test starts a main window and shortens the static poll period to 0.3
 * seconds; Dispose restores both. Tests that start the agent stop it in a finally block, so the
 * process never outlives a failing assert.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AGaugeApp;
using Lextm.SharpSnmpLib;
using RichControls;
using SATAlignTool.Forms;
using SATAlignTool.Models;
using SATAlignTool.Util;
using Xunit;

namespace BriveTra.Tests
{
    public class ReadingTests : IDisposable
    {
        /// <summary>
        /// The level variable the agent serves. The GetNext and GetBulk requests below start from
        /// its parent, which is this OID without the trailing .0.
        /// </summary>
        private const string LEVEL_OID = "1.3.6.1.4.1.7352.3.5.9.2.88.1.0";
        private readonly frmMain main;
        /// <summary>
        /// Read when the test object is built, before the constructor shortens the period, so
        /// Dispose can put it back.
        /// </summary>
        private readonly double pollPeriod = CommonUtil.PollPeriodInSeconds;

        public ReadingTests()
        {
            main = TestApp.Start();
            CommonUtil.PollPeriodInSeconds = 0.3;
        }

        public void Dispose()
        {
            CommonUtil.PollPeriodInSeconds = pollPeriod;
            main.Close();
        }

        private frmReadingInspect Screen
        {
            // Single throws unless the main window holds exactly one MDI child, which these tests
            // cast to the reading inspect screen.
            get { return (frmReadingInspect)main.MdiChildren.Single(); }
        }

        private static ModemReadingParams Params(string oid, bool demoMode = false)
        {
            return new ModemReadingParams("127.0.0.1", VersionCode.V2, oid, false, demoMode);
        }

        private void ChooseFirstEntries()
        {
            // Index 0 in all four boxes makes a complete choice, which Start needs before it
            // checks the address.
            foreach (var name in new[] { "cbSatellite", "cbCountry", "cbCity", "cbAntennaSize" })
            {
                TestApp.Get<ComboBox>(Screen, name).SelectedIndex = 0;
            }
        }

        [Fact]
        public void TheModemStandInAnswersGetNextAndBulk()
        {
            // The agent is given the readings "5.5 7" and answers successive requests with them in
            // turn, wrapping round. So after 5.5 and 7, the GetNext sees 5.5 again and the GetBulk
            // sees 7.
            var agent = TestApp.StartStandIn("ModemAgent.exe", "5.5 7");
            try
            {
                Assert.Equal(5.5, ServiceUtil.modemService.getLevelValue(Params(LEVEL_OID)));
                Assert.Equal(7, ServiceUtil.modemService.getLevelValue(Params(LEVEL_OID)));

                var next = ServiceUtil.modemService.getNextVariables(Params("1.3.6.1.4.1.7352.3.5.9.2.88.1"));
                Assert.Equal(LEVEL_OID, next.Single().Id.ToString());
                Assert.Equal("5.5", next.Single().Data.ToString());

                var bulk = ServiceUtil.modemService.getBulkVariables(Params("1.3.6.1.4.1.7352.3.5.9.2.88.1"));
                // GetBulk from the parent returns the level and then EndOfMibView, as no further
                // variable follows it.
                Assert.Equal(new[] { "7", "EndOfMibView" }, bulk.Select(v => v.Data.ToString()));
            }
            finally
            {
                TestApp.Stop(agent);
            }
        }

        [Fact]
        public void NoModemAnswerReadsMinusOne()
        {
            // With no agent running the request gets no answer, and the service returns -1 instead
            // of throwing.
            Assert.Equal(-1, ServiceUtil.modemService.getLevelValue(Params(LEVEL_OID)));
        }

        [Fact]
        public void DemoReadingsWrapAroundAndReset()
        {
            var modem = ServiceUtil.modemService;
            var first = modem.getLevelValue(Params(LEVEL_OID, true));
            var second = modem.getLevelValue(Params(LEVEL_OID, true));
            // The private demo list is read only for its length. Requiring count > 2 makes the
            // loop below run, so the wrap is tested past the first two values.
            var count = TestApp.Get<System.Collections.Generic.List<double>>(modem, "demoDataList").Count;
            Assert.True(count > 2);
            // Reads indices 2 to count - 1, making count reads in all, so the next read wraps to
            // the first value. For example, with 5 values: 0 and 1 above, 2, 3 and 4 here, then 0
            // and 1 again.
            for (int i = 2; i < count; i++)
            {
                modem.getLevelValue(Params(LEVEL_OID, true));
            }
            Assert.Equal(first, modem.getLevelValue(Params(LEVEL_OID, true)));
            Assert.Equal(second, modem.getLevelValue(Params(LEVEL_OID, true)));

            // Reset sends the next demo read back to the first value, even though the list is now
            // partway through.
            modem.ResetDemoReadingLevel();
            Assert.Equal(first, modem.getLevelValue(Params(LEVEL_OID, true)));
        }

        [Fact]
        public void AReadingReachesTheGaugeAndLabels()
        {
            ChooseFirstEntries();
            var level = ServiceUtil.levelService.GetLevels()[0];
            // The target label shows the outbound optimal level cast to float, and the gauge's
            // fourth range ends at the acceptable level.
            Assert.Equal((float)level.LevelOutboundOptimal + " dB", TestApp.Get<Label>(Screen, "lblLevelToObtain").Text);
            var gauge = TestApp.Get<AGauge>(Screen, "aGauge1");
            Assert.Equal((float)level.LevelOutboundAcceptable, gauge.RangesEndValue[3]);

            var reading = level.LevelOutboundOptimal + 0.5;
            // Invariant formatting hands the agent a dot decimal whatever the machine culture. The
            // reading is 0.5 dB above optimal, which is why the state label is expected to say
            // well aimed.
            var agent = TestApp.StartStandIn("ModemAgent.exe", reading.ToString(System.Globalization.CultureInfo.InvariantCulture));
            try
            {
                // The screen fills the box with the machine's gateway; the stand-in is on this machine.
                TestApp.Get<TextBox>(Screen, "txtModemIP").Text = "127.0.0.1";
                TestApp.Click(Screen, "btLaunch_Click");
                var button = TestApp.Get<VistaButton>(Screen, "btLaunch");
                Assert.Equal("Stop", button.ButtonText);
                // The label is compared with reading + " dB" in the current culture and the gauge
                // with the reading as float, once the agent's answer shows within WAIT_MS.
                Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => TestApp.Get<Label>(Screen, "lblLevel").Text == reading + " dB"));
                Assert.Equal((float)reading, gauge.Value);
                Assert.Equal("Very good : well aimed", TestApp.Get<Label>(Screen, "lblStateLevel").Text);
                // The agent sends only one reading, so the max hold equals it.
                Assert.Equal("Max hold : " + reading + " dB", TestApp.Get<Label>(Screen, "lblBestValueLevel").Text);

                // A second click stops checking and turns the button back to Start.
                TestApp.Click(Screen, "btLaunch_Click");
                Assert.Equal("Start", button.ButtonText);
            }
            finally
            {
                TestApp.Stop(agent);
            }
        }

        [Fact]
        public void DemoModePicksTheFirstEntriesAndRunsFromTheDemoData()
        {
            TestApp.UseMessageLoop();
            // Checking demo mode picks the first entries itself and starts checking, and the level
            // label soon leaves its "0 dB" start.
            TestApp.Get<CheckBox>(Screen, "chkDemoMode").Checked = true;

            Assert.Equal(0, TestApp.Get<ComboBox>(Screen, "cbAntennaSize").SelectedIndex);
            Assert.True(Screen.isCheckingLevel);
            Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => TestApp.Get<Label>(Screen, "lblLevel").Text != "0 dB"));

            // Sound on, mute and on again while its worker still ends its tone, then Stop and Start
            // again while the engine still ends: each starts again.
            foreach (var name in new[] { "btSound_Click", "btSound_Click", "btSound_Click" })
            {
                TestApp.Click(Screen, name);
            }
            // Like the history view: after the three toggles the sound worker must be busy with no
            // cancel pending, and after Stop then Start the engine must be too.
            Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => Screen.backgroundWorkerSound.IsBusy && !Screen.backgroundWorkerSound.CancellationPending));
            TestApp.Click(Screen, "btLaunch_Click");
            TestApp.Click(Screen, "btLaunch_Click");
            Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => Screen.backgroundWorkerEngine.IsBusy && !Screen.backgroundWorkerEngine.CancellationPending));

            // Reset, then Stop, leaves the gauge at 0.
            TestApp.Click(Screen, "btnReset_Click");
            TestApp.Click(Screen, "btLaunch_Click");
            Assert.Equal(0, TestApp.Get<AGauge>(Screen, "aGauge1").Value);
        }

        [Fact]
        public void StartWithAMissingChoiceOrABadAddressShowsAMessage()
        {
            // With nothing chosen, Start stops at the satellite message. With everything chosen,
            // "abc" fails the address check. In neither case does checking start.
            Assert.Contains("you must select the satellite", TestApp.CloseMessageBox(() => TestApp.Click(Screen, "btLaunch_Click")));

            ChooseFirstEntries();
            TestApp.Get<TextBox>(Screen, "txtModemIP").Text = "abc";
            Assert.Contains("Invalid IP address - Kindly check", TestApp.CloseMessageBox(() => TestApp.Click(Screen, "btLaunch_Click")));
            Assert.False(Screen.isCheckingLevel);
        }
    }
}

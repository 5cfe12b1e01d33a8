using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SATAlignTool.Forms;
using SATAlignTool.Util;
using Xunit;

namespace BriveTra.Tests
{
    public class SyncTests
    {
        private static string Setting(string name)
        {
            var rows = ServiceUtil.dbService.GetDataInDataTable("SELECT SettingsValue FROM Settings WHERE SettingsName = '" + name + "'").Rows;
            // Returns null when the setting has no row, which the last start relies on to show the
            // news was dropped.
            return rows.Count > 0 ? rows[0][0].ToString() : null;
        }

        private static bool Synchronized(frmMain main)
        {
            // Both flags are private fields read by reflection; sync counts as done only when data
            // and version are both synchronized.
            return TestApp.Get<bool>(main, "m_bDataSynchronized") && TestApp.Get<bool>(main, "m_bVersionSynchronized");
        }

        [Fact]
        public void LevelsAndVersionComeFromTheWebServiceOncePerPeriod()
        {
            var csv = Path.Combine(TestApp.NewFolder(), "levels.csv");
            File.WriteAllLines(csv, new[]
            {
                "SATELLITE,COUNTRY,CITY,ANTENNASIZE,LVL_OUTBOUND_OPTIMAL,LVL_OUTBOUND_COMM,LVL_OUTBOUND_ACPT,LVL_INBOUND_OPTIMAL,LVL_INBOUND_COMM,LVL_INBOUND_ACPT",
                "Synced Sat,Ghana,Accra,1.2,11,9,7.5,10,8,6.5",
                "Synced Sat,Ghana,Kumasi,1.8,12.5,10.5,9,11.5,9.5,8"
            });
            var appData = TestApp.NewFolder();
            var server = TestApp.StartStandIn("WebService.exe", "5081 \"" + csv + "\" 9.9.9.9");
            frmMain main = null;
            // The workers run on a machine whose locale writes decimals with a comma.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // Started inside the try, so a start that throws still stops the server.
                main = TestApp.Start(appData);
                Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => Synchronized(main)));
                var levels = ServiceUtil.levelService.GetLevels();
                Assert.Equal(new[] { "Accra", "Kumasi" }, levels.Select(l => l.City));
                Assert.Equal(12.5, levels[1].LevelOutboundOptimal);
                var screen = main.MdiChildren.OfType<frmReadingInspect>().Single();
                // Only the CSV's satellite is listed, so the synced levels are the ones the screen
                // shows.
                Assert.Equal(new object[] { "Synced Sat" }, TestApp.Get<ComboBox>(screen, "cbSatellite").Items.Cast<object>());
                Assert.NotNull(Setting("LastSynchedLevelInfo"));
                Assert.NotNull(Setting("LastSynchedVersionInfo"));
                Assert.Equal(ServiceUtil.ApplicationSettings.AppVersion, Setting("NewVersionAvailable"));
                Assert.True(TestApp.Get<ToolStripStatusLabel>(main, "tsslDownloadLink").Visible);
            }
            finally
            {
                // Resetting to null restores the default culture for threads that later tests
                // start.
                CultureInfo.DefaultThreadCurrentCulture = null;
                main?.Close();
                // The server is killed here, so the next start cannot reach it.
                TestApp.Stop(server);
            }

            // Within 7 days the next start asks the stopped server nothing and keeps its data.
            main = TestApp.Start(appData);
            try
            {
                Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => Synchronized(main)));
                // Still two levels: the data from the first start was kept.
                Assert.Equal(2, ServiceUtil.levelService.GetLevels().Count);
                Assert.True(TestApp.Get<ToolStripStatusLabel>(main, "tsslDownloadLink").Visible);
            }
            finally
            {
                main.Close();
            }

            // Once another version is installed, its start drops the stored news and hides the link.
            ServiceUtil.dbService.SaveData(new SATAlignTool.Models.SaveDbCommand { SQL = "update Settings set SettingsValue = '0.9.0.0' where SettingsName = 'NewVersionAvailable'" });
            main = TestApp.Start(appData);
            try
            {
                Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => Synchronized(main)));
                Assert.Null(Setting("NewVersionAvailable"));
                Assert.False(TestApp.Get<ToolStripStatusLabel>(main, "tsslDownloadLink").Visible);
            }
            finally
            {
                main.Close();
            }
        }
    }
}

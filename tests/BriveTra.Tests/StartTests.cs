/*
 * Starts the program on new app-data folders and inspects the database it leaves through
 * ServiceUtil.dbService. The first test checks a first start: title, version label, database file,
 * seeded tables and the reading screen. The second empties levelinfo and adds a setting, restarts
 * on the same folder, and expects the table refilled while other data and the setting stay.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SATAlignTool.Forms;
using SATAlignTool.Models;
using SATAlignTool.Util;
using Xunit;

namespace BriveTra.Tests
{
    public class StartTests
    {
        private static long Count(string table)
        {
            return (long)ServiceUtil.dbService.GetDataInDataTable("SELECT COUNT(*) FROM " + table).Rows[0][0];
        }

        [Fact]
        public void FirstStartCreatesTheDatabaseAndOpensReadingInspection()
        {
            var main = TestApp.Start();
            try
            {
                Assert.StartsWith("Satellite Align tool", main.Text);
                var version = typeof(frmMain).Assembly.GetName().Version.ToString();
                Assert.Equal("Version : " + version, TestApp.Get<ToolStripStatusLabel>(main, "tsslVersion").Text);
                Assert.True(File.Exists(TestApp.DbPath));
                // Seeded counts are lower bounds, so extra script rows do not fail the test.
                Assert.True(Count("levelinfo") >= 4);
                Assert.True(Count("satellite_position") >= 2);
                Assert.True(Count("resource_data") > 0);
                Assert.Equal(0, Count("Settings"));
                Assert.IsType<frmReadingInspect>(main.MdiChildren.Single());
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void NextStartRescriptsOnlyAnEmptiedTable()
        {
            var appData = TestApp.NewFolder();
            var main = TestApp.Start(appData);
            var levels = Count("levelinfo");
            var resources = Count("resource_data");
            // Two statements in one command: levelinfo is emptied, and the new Settings row is
            // data that a restart must keep.
            ServiceUtil.dbService.SaveData(new SaveDbCommand() { SQL = "DELETE FROM levelinfo; INSERT INTO Settings VALUES ('Kept', '1')" });
            main.Close();

            main = TestApp.Start(appData);
            try
            {
                // The emptied table is refilled to its first count, while resource_data is not
                // scripted twice.
                Assert.Equal(levels, Count("levelinfo"));
                Assert.Equal(resources, Count("resource_data"));
                Assert.Equal(1, Count("Settings"));
            }
            finally
            {
                main.Close();
            }
        }
    }
}

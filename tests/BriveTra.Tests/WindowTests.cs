/*
 * Tests the main window's MDI screens, settings, About box and log panel, each on a main form
 * started fresh per test and closed in Dispose. Screens are opened by calling menu handlers by
 * name, and each tile in the status strip is matched to its screen through a Tag holding the
 * screen type's full name.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SATAlignTool.Forms;
using SATAlignTool.Util;
using Xunit;

namespace BriveTra.Tests
{
    public class WindowTests : IDisposable
    {
        private readonly frmMain main = TestApp.Start();

        public void Dispose()
        {
            main.Close();
        }

        private ToolStripItemCollection Tiles
        {
            get { return TestApp.Get<StatusStrip>(main, "ssTiles").Items; }
        }

        [Fact]
        public void OpenFormBringsAnOpenScreenBackAndTilesFollowTheScreens()
        {
            // The reading screen is already open from the start, so opening history twice must
            // bring the open screen back, leaving one screen of each type.
            TestApp.Click(main, "historyViewToolStripMenuItem_Click");
            TestApp.Click(main, "readingInspectToolStripMenuItem_Click");
            TestApp.Click(main, "historyViewToolStripMenuItem_Click");
            TestApp.Pump(200);

            // Sorting by type name and reversing makes the expected order independent of the order
            // of opening.
            Assert.Equal(new[] { typeof(frmReadingInspect), typeof(frmHistoryView) }, main.MdiChildren.Select(f => f.GetType()).OrderBy(t => t.Name).Reverse());
            Assert.Equal(2, Tiles.Count);

            var readingTile = Tiles.Cast<ToolStripItem>().Single(t => (string)t.Tag == typeof(frmReadingInspect).FullName);
            // Clicking a tile must activate the screen it stands for.
            TestApp.Call(main, "TsslLabel_Click", readingTile, EventArgs.Empty);
            TestApp.Pump(200);
            Assert.IsType<frmReadingInspect>(main.ActiveMdiChild);

            main.MdiChildren.OfType<frmHistoryView>().Single().Close();
            TestApp.Pump(200);
            // Closing a screen must also remove its tile.
            Assert.Single(Tiles);

            TestApp.Click(main, "exitToolStripMenuItem_Click");
            // Exit must close every form, the main form included.
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void TheLanguageChosenInSettingsReachesTheScreens()
        {
            TestApp.Click(main, "settingsToolStripMenuItem_Click");
            var settings = Application.OpenForms.OfType<frmSettings>().Single();
            TestApp.Get<ComboBox>(settings, "cbLanguage").SelectedItem = BriveTra.Contracts.eLanguage.French;
            TestApp.Click(settings, "btnSave_Click");

            var screen = main.MdiChildren.OfType<frmReadingInspect>().Single();
            // Launching with no satellite chosen shows a message, and its French text shows the
            // saved language reached an open screen.
            Assert.Contains("vous devez sélectionner le satellite", TestApp.CloseMessageBox(() => TestApp.Click(screen, "btLaunch_Click")));
            // ApplicationSettings is static and shared by later tests in this process, so the
            // language is set back to English.
            ServiceUtil.ApplicationSettings.Language = BriveTra.Contracts.eLanguage.English;
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            var version = typeof(frmMain).Assembly.GetName().Version.ToString();
            Assert.Contains("Version : " + version, TestApp.CloseModal("frmAbout", () => TestApp.Click(main, "aboutToolStripMenuItem_Click")));
        }

        [Fact]
        public void AnErrorLoggedReachesThePanelInRed()
        {
            var panel = TestApp.Get<Panel>(main, "pnlLog");
            var log = TestApp.Get<RichTextBox>(main, "rtbLog");
            Assert.False(panel.Visible);

            // Two entries in quick succession: the second comes while the first is still formatted.
            ServiceUtil.log.LogException(new Exception("outer", new Exception("modem gone")));
            ServiceUtil.log.LogWarning("modem slow");
            Assert.True(TestApp.Pump(TestApp.WAIT_MS, () => log.Text.Contains("modem slow")));
            Assert.Contains("modem gone", log.Text);
            Assert.True(panel.Visible);
            Assert.Contains("DANGER: ", log.Text);
            // Selecting the first four characters of the inner message lets SelectionColor report
            // the color they were written in.
            log.Select(log.Text.IndexOf("modem gone"), 4);
            Assert.Equal(Color.Red.ToArgb(), log.SelectionColor.ToArgb());

            TestApp.Click(main, "toolStripStatusLabel1_Click");
            Assert.False(panel.Visible);
            TestApp.Click(main, "toolStripStatusLabel1_Click");
            Assert.True(panel.Visible);
            TestApp.Click(main, "btnCloseLog_Click");
            Assert.False(panel.Visible);
        }
    }
}

/*
 * Drives screens through a running main form. The first test opens the SQLite import screen from
 * the menu, creates a table from a script, loads a CSV into the grid, saves the grid and reads it
 * back, checking the screen's log after each button. The second test shows two dialogs through
 * CustomDialogService, and a timer clicks the first button of each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SATAlignTool.Controls;
using SATAlignTool.Forms;
using SATAlignTool.Services;
using Xunit;

namespace BriveTra.Tests
{
    /// <summary>
    /// Dispose runs after each test: it closes the main form started by the field initializer and
    /// restores the working directory that the first test changes.
    /// </summary>
    public class SqliteScreenTests : IDisposable
    {
        private readonly string directory = Environment.CurrentDirectory;
        private readonly frmMain main = TestApp.Start();

        public void Dispose()
        {
            main.Close();
            Environment.CurrentDirectory = directory;
        }

        [Fact]
        public void SaveToTableWritesTheGridRows()
        {
            // The screen's database file is named relative to the working directory.
            Environment.CurrentDirectory = TestApp.NewFolder();
            TestApp.Click(main, "testToolStripMenuItem_Click");
            var screen = main.MdiChildren.OfType<frmSqlite_ImportLevelSample>().Single();
            var log = TestApp.Get<RichTextBox>(screen, "rtbLog");

            TestApp.Get<RichTextBox>(screen, "rtbScripts").Text = "create table levelinfo(SATELLITE text, COUNTRY text, CITY text, ANTENNASIZE real, LVL_OUTBOUND_OPTIMAL real, LVL_OUTBOUND_COMM real, LVL_OUTBOUND_ACPT real, LVL_INBOUND_OPTIMAL real, LVL_INBOUND_COMM real, LVL_INBOUND_ACPT real)";
            TestApp.Click(screen, "btnCreateFromSCript_Click");
            Assert.Contains("Result : True", log.Text);

            var csv = Path.Combine(Environment.CurrentDirectory, "levels.csv");
            // Each line has eleven values for the ten table columns, and the first city holds an
            // apostrophe that must survive the save.
            File.WriteAllLines(csv, new[] { "1,Sat A,Chad,N'Djamena,1.2,11,9,7.5,10,8,6.5", "2,Sat A,Chad,Abeche,1.8,12,10,8,11,9,7" });
            var grid = TestApp.Get<DataGridView>(screen, "dgvFromExcelOrScript");
            grid.DataSource = TestApp.Call(screen, "fnGetListLevel", csv);
            TestApp.Get<TextBox>(screen, "txtTableName").Text = "levelinfo";
            log.Text = "";
            TestApp.Click(screen, "btnSaveToTable_Click");
            Assert.Contains("Result : True", log.Text);
            Assert.Contains("Affected Rows : 2", log.Text);

            // Clearing the source first means the rows checked below come from the table, not from
            // the CSV.
            grid.DataSource = null;
            TestApp.Click(screen, "btnReadFromTable_Click");
            var rows = ((DataTable)grid.DataSource).Rows;
            Assert.Equal(new[] { "N'Djamena", "Abeche" }, rows.Cast<DataRow>().Select(r => r["CITY"]));
            // The second line's outbound optimal value 12 comes back as the double 12.0 because
            // the column is real.
            Assert.Equal(12.0, rows[1]["LVL_OUTBOUND_OPTIMAL"]);
        }

        [Fact]
        public void ADialogShowsBesideItsControlAndReportsAClickOnAButton()
        {
            var clicked = new List<CustomDialogButton.eClickType>();
            var service = new CustomDialogService();
            var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(300, 150), Size = new Size(800, 600) };
            var button = new Button { Location = new Point(40, 30), Width = 80 };
            form.Controls.Add(button);
            form.Show();
            var shownAt = Point.Empty;
            var shownButtons = 0;
            var dialog = service.GetYesNoDialog("Start virtual tour?", "Proceed?", e => clicked.Add(e.ClickType));
            // The dialog's position and button count are captured while it is still shown, because
            // it is hidden again once clicked.
            ClickWhenShown(dialog, () => { shownAt = dialog.Location; shownButtons = dialog.pnlButtons.Controls.Count; });
            service.ShowDialog(dialog, form, button);

            Assert.Equal(2, shownButtons);
            // Expected spot: 20 pixels right of the button's right edge, level with its top, in
            // screen coordinates; with width 80 that is the button's local point (100, 0).
            Assert.Equal(button.PointToScreen(new Point(button.Width + 20, 0)), shownAt);
            Assert.False(dialog.Visible);

            var tour = service.GetPrevNextDialog("Tour", "Step 1", e => clicked.Add(e.ClickType));
            ClickWhenShown(tour, () => { });
            service.ShowDialog(tour, form);
            // Each timer clicks the first button, which is Yes on the yes/no dialog and Next on
            // the prev/next dialog.
            Assert.Equal(new[] { CustomDialogButton.eClickType.Yes, CustomDialogButton.eClickType.Next }, clicked.ToArray());
            form.Close();
        }

        /// <summary>
        /// Once the dialog shows, runs the check and clicks its first button.
        /// </summary>
        private static void ClickWhenShown(frmCustomDialog dialog, Action check)
        {
            // A Windows Forms timer ticks through this thread's message loop, so the click comes
            // only once the loop runs while the dialog is up.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                check();
                dialog.Buttons[0].PerformClick();
            };
            timer.Start();
        }
    }
}

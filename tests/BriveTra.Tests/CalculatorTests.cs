/*
 * Drives the satellite calculator screen through its controls. Each test gets a fresh main window
 * holding one calculator child, sets combo boxes and text boxes by control name, fires handlers by
 * method name through TestApp, and reads back the azimuth, elevation and polarization labels. The
 * constructor must run before any helper, since every lookup goes through the screen it finds, and
 * Dispose closes the main window after each test. One test switches the thread to a comma-decimal
 * culture and restores it in a finally block.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SATAlignTool.Forms;
using Xunit;

namespace BriveTra.Tests
{
    public class CalculatorTests : IDisposable
    {
        private readonly frmMain main;
        private readonly frmSatelliteCalculator screen;

        public CalculatorTests()
        {
            main = TestApp.Start();
            main.OpenForm(typeof(frmSatelliteCalculator));
            // Single throws if opening the form left no calculator child or more than one, so a
            // test never runs against the wrong screen.
            screen = main.MdiChildren.OfType<frmSatelliteCalculator>().Single();
        }

        public void Dispose()
        {
            main.Close();
        }

        private T Get<T>(string name)
        {
            return TestApp.Get<T>(screen, name);
        }

        private string Results()
        {
            // Joins the three result labels with '|' so a test can compare them as one string or
            // split them back by index: 0 azimuth, 1 elevation, 2 polarization.
            return Get<Label>("lblAzimuth").Text + "|" + Get<Label>("lblElevation").Text + "|" + Get<Label>("lblPolarization").Text;
        }

        private void Decimal(string lat, string lng)
        {
            // Index 0 is the decimal entry that these two text boxes belong to; the
            // degrees-minutes-seconds test uses index 1 with its own boxes.
            Get<ComboBox>("cbMode").SelectedIndex = 0;
            Get<TextBox>("txtStnLat").Text = lat;
            Get<TextBox>("txtStnLng").Text = lng;
        }

        [Fact]
        public void CalculateGivesTheAnglesAndDrawsTheDiagrams()
        {
            var satellites = Get<ComboBox>("cbSatellites");
            var satLong = Get<TextBox>("txtSatLong");
            // Choosing "others" first makes the next choice a real change, since setting a
            // ComboBox to the item it already holds raises no SelectedIndexChanged. A listed
            // satellite fills in its longitude and locks the box, and "others" clears and unlocks
            // it.
            satellites.SelectedItem = "others";
            satellites.SelectedItem = "Hispasat 30W-5";
            Assert.Equal("-30", satLong.Text);
            Assert.True(satLong.ReadOnly);
            satellites.SelectedItem = "others";
            Assert.Equal("", satLong.Text);
            Assert.False(satLong.ReadOnly);

            // Station at 50 N, 4 E and satellite at 68 E, 64 degrees apart. The expected values
            // fit the usual look angles: atan(tan 64 / sin 50) = atan(2.68) = 69.51, and 180 -
            // 69.51 = 110.49 for azimuth; atan(sin 64 / tan 50) = atan(0.754) = 37.02 for
            // polarization.
            Decimal("50", "4");
            satLong.Text = "68";
            Get<RadioButton>("rbPolVert").Checked = true;
            TestApp.Click(screen, "btCalculate_Click");

            var results = Results().Split('|');
            // Each number is matched with a space on each side, so that it matches only as a whole
            // number and not as the start of a longer one.
            Assert.Contains(" 110.49 ", results[0]);
            Assert.Contains(" 7.75 ", results[1]);
            Assert.Contains(" -37.02 ", results[2]);
            var map = Get<PictureBox>("pbMap");
            Assert.NotNull(map.Image);
            Assert.NotNull(Get<PictureBox>("pbAntenna").Image);

            // Clicking the map moves its image into the antenna picture box and hides the map;
            // clicking the antenna box shows the map again.
            TestApp.Click(screen, "pbMap_Click");
            Assert.Same(map.Image, Get<PictureBox>("pbAntenna").Image);
            Assert.False(map.Visible);
            TestApp.Click(screen, "pbAntenna_Click");
            Assert.True(map.Visible);

            // Horizontal gives the complement of the vertical angle, 90 - 37.02 = 52.98, and the
            // label follows the radio change without another Calculate.
            Get<RadioButton>("rbPolHor").Checked = true;
            Assert.Contains(" 52.98 ", Get<Label>("lblPolarization").Text);
        }

        [Fact]
        public void DegreesMinutesSecondsGiveTheSameAnglesAsTheirDecimalOnACommaLocale()
        {
            var culture = CultureInfo.CurrentCulture;
            // fr-FR uses the comma as its decimal separator; the old culture is put back in
            // finally, so later tests on this thread keep theirs.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // The listed positions are written with a dot.
                Get<ComboBox>("cbSatellites").SelectedItem = "others";
                Get<ComboBox>("cbSatellites").SelectedItem = "Hispasat 30W-5";
                Assert.Equal("-30", Get<TextBox>("txtSatLong").Text);

                Get<ComboBox>("cbSatellites").SelectedItem = "others";
                Get<TextBox>("txtSatLong").Text = "68";
                Decimal("50,51", "4");
                // CloseMessageBox returns the text of a box that came up, so null here means the
                // comma values were accepted without a warning.
                Assert.Null(TestApp.CloseMessageBox(() => TestApp.Click(screen, "btCalculate_Click")));
                var fromDecimal = Results();

                Get<ComboBox>("cbMode").SelectedIndex = 1;
                // 50 degrees 30,5 minutes 6 seconds is 50 + 30.5/60 + 6/3600 = 50 + 0.50833 +
                // 0.00167 = 50.51, the same latitude as the decimal entry. Each entry is split at
                // ':' into box name and text.
                foreach (var box in new[] { "txtLatDeg:50", "txtLatMin:30,5", "txtLatSec:6", "txtLngDeg:4", "txtLngMin:0", "txtLngSec:0" })
                {
                    Get<TextBox>(box.Split(':')[0]).Text = box.Split(':')[1];
                }
                // Direction index 0 must give the same positive signs as the decimal entry, or the
                // two result strings would differ.
                Get<ComboBox>("cbLatDir").SelectedIndex = 0;
                Get<ComboBox>("cbLngDir").SelectedIndex = 0;
                Assert.Null(TestApp.CloseMessageBox(() => TestApp.Click(screen, "btCalculate_Click")));

                Assert.Equal(fromDecimal, Results());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AnEmptyLatitudeShowsTheWarning()
        {
            // An empty latitude fails validation: the warning comes up and the azimuth label keeps
            // its empty text, so nothing was calculated.
            Decimal("", "4");

            Assert.Contains("Please enter valid latitude/longitude information", TestApp.CloseMessageBox(() => TestApp.Click(screen, "btCalculate_Click")));
            Assert.Equal("", Get<Label>("lblAzimuth").Text);
        }
    }
}

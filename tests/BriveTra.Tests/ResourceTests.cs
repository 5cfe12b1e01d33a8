/*
 * Checks the shared resource service, which looks up display texts by key and language. Because
 * main is a field initializer, a main window starts for each test object and Dispose closes it.
 */
using System;
using System.Windows.Forms;
using BriveTra.Contracts;
using SATAlignTool.Forms;
using SATAlignTool.Util;
using Xunit;

namespace BriveTra.Tests
{
    public class ResourceTests : IDisposable
    {
        private readonly frmMain main = TestApp.Start();

        public void Dispose()
        {
            main.Close();
        }

        [Fact]
        public void TextsComeInTheLanguageAskedOrAsTheDefault()
        {
            // A missing text is logged to the main window's panel.
            TestApp.UseMessageLoop();
            var resources = ServiceUtil.resourceService;
            // The third argument is a default, returned only when the key is missing, as
            // NO_SUCH_KEY in French shows; GetResource gives null for a missing key instead.
            Assert.Equal("Stop", resources.GetResourceValue("BUTTON_STOP", eLanguage.English, "x"));
            Assert.Equal("Erreur", resources.GetResourceValue("TITLE_001", eLanguage.French, "x"));
            Assert.Equal("What's missing", resources.GetResourceValue("MESSAGE_007", eLanguage.English));
            Assert.Equal("fallback", resources.GetResourceValue("NO_SUCH_KEY", eLanguage.French, "fallback"));
            Assert.Null(resources.GetResource("NO_SUCH_KEY", eLanguage.English));
        }

        [Fact]
        public void SetResourceInFormSetsTheFormAndNestedControls()
        {
            // Texts are looked up by control Name. The form and the button nested in a panel get
            // theirs, while a name with no text, such as lblOther, keeps its own Text.
            var form = new Form() { Name = "TITLE_001" };
            var panel = new Panel() { Name = "pnl" };
            var button = new Button() { Name = "BUTTON_START", Text = "old" };
            var other = new Label() { Name = "lblOther", Text = "kept" };
            panel.Controls.Add(button);
            form.Controls.Add(panel);
            form.Controls.Add(other);

            ServiceUtil.resourceService.SetResourceInForm(form, eLanguage.French);

            Assert.Equal("Erreur", form.Text);
            Assert.Equal("Démarrer", button.Text);
            Assert.Equal("kept", other.Text);
            form.Dispose();
        }
    }
}

/*
 * Fetches the generated main script and checks that it declares the base URL, message strings, the
 * password-rule setting and the default theme's spinner image path as JavaScript variables.
 */
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class ScriptsTests
    {
        private readonly PanelFixture panel;

        public ScriptsTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        [Fact]
        public async Task MainScriptCarriesBaseUrlMessagesPasswordRulesAndTheme()
        {
            var script = await panel.Get("Scripts/Main");

            Assert.Contains("var _BaseUrl = '/';", script);
            Assert.Contains("var _menuItem_Js1 = \"Please select a menu item.\";", script);
            Assert.Contains("var _trigger_Js1 = \"trigger-JS1\";", script);
            // The rule setting is matched as one quoted literal.
            Assert.Contains("\"1,True,8,1,1,1\"", script);
            Assert.Contains("var _widgetSpinnerUrl = '/Content/themes/default/images/loading_xs.gif';", script);
        }
    }
}

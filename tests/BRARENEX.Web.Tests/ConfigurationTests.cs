using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class ConfigurationTests
    {
        private readonly PanelFixture panel;

        public ConfigurationTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        [Fact]
        public async Task AuthenticationSettingsShowsEachTypeWithItsFormAndSavedValues()
        {
            var page = await panel.Get("Configuration/AuthenticationSettings");

            Assert.Contains("data-system=\"Forms\"", page);
            Assert.Contains("Active Directory", page);
            Assert.Contains("id=\"AuthSettingsFormActiveDirectory\"", page);
            Assert.Contains("data-val-required=\"Please enter the domain controller.\"  id=\"DomainController\" name=\"DomainController\"", page);
            Assert.Contains("Users are looked up under this organizational unit.", page);
            Assert.Contains("<input type=\"hidden\" name=\"AuthType\" id=\"AuthType\" value=\"ActiveDirectory\">", page);
        }

        [Fact]
        public async Task SavingStoresTheValuesAndMakesTheTypeActive()
        {
            var answer = await Save("ActiveDirectory", ("DomainController", "localhost"), ("ADAdmin", "administrator"),
                ("Password", "Dc-Passw0rd"), ("RootOU", "OU=Saved,DC=brarenex,DC=local"));

            Assert.Equal(HttpStatusCode.OK, answer.Status);
            Assert.Contains("Layout.ShowMainStatusMsg(1, \"The authentication settings have been saved.\");", answer.Body);
            var ad = AuthType("ActiveDirectory");
            Assert.True((bool)ad["IsActive"]);
            Assert.False((bool)AuthType("Forms")["IsActive"]);
            Assert.Equal("OU=Saved,DC=brarenex,DC=local", (string)JsonNode.Parse((string)ad["SettingValues"])[0]["RootOU"]);
            var page = await panel.Get("Configuration/AuthenticationSettings");
            Assert.Contains("data-system=\"ActiveDirectory\" onchange=\"ChangeState();\" checked=", page);
            Assert.Contains("value=\"OU=Saved,DC=brarenex,DC=local\"", page);
        }

        [Theory]
        [InlineData("ActiveDirectory", "Please enter the domain controller.")]
        [InlineData("Kerberos", "Unknown authentication type.")]
        public async Task RefusedSaveShowsWhyAndStoresNothing(string authType, string message)
        {
            var before = panel.Data()["AuthSettings"].ToJsonString();

            var answer = await Save(authType, ("DomainController", " "), ("ADAdmin", "administrator"), ("Password", "Dc-Passw0rd"));

            Assert.Contains("Layout.ShowMainStatusMsg(0, \"" + message + "\");", answer.Body);
            Assert.Equal(before, panel.Data()["AuthSettings"].ToJsonString());
        }

        [Theory]
        [InlineData("localhost", "Dc-Passw0rd", "{\"IsSuccess\":true,\"ErrorCode\":\"AD_CONNECTED\"}")]
        [InlineData("127.0.0.1", "wrong", "{\"IsSuccess\":false,\"ErrorCode\":\"AD_INVALID_CREDENTIALS\"}")]
        public async Task CheckAdConnectivityAnswersTheDirectoryServersCode(string domainController, string password, string expected)
        {
            var answer = await panel.Get("Configuration/CheckAdConnectivity?domainController=" + domainController + "&adAdmin=Administrator&password="
                + password + "&rootOu=OU%3DHosting&authType=ActiveDirectory");

            Assert.Equal(expected, answer);
        }

        [Fact]
        public async Task RenderResultMessageShowsTheCodesMessage()
        {
            var script = await panel.Get("ServerRoles/RenderResultMessage?success=false&errorCode=AD_UNREACHABLE&closeDialog=true&hideMsg=true");

            Assert.Contains("Layout.ShowMainStatusMsg(0, \"The domain controller cannot be reached.\");", script);
            Assert.Contains("Layout.CloseModelDialog();", script);
            Assert.Contains("$('#MainStatusMsg').addClass('hide')", script);
        }

        [Fact]
        public async Task AuthSettingSectionRendersTheConfigurationItemsAsLabelledInputs()
        {
            var section = await panel.Get("Configuration/GetAuthSettingSection");

            Assert.Contains("<label class=\"col-sm-4 control-label \">Session timeout (minutes)</label>", section);
            Assert.Contains("id=\"MaxLoginAttempts\" name=\"MaxLoginAttempts\" type=\"number\" value=\"5\"", section);
            Assert.Contains("<input checked=\"checked\" id=\"RememberMe\" name=\"RememberMe\" type=\"checkbox\"", section);
        }

        private Task<(HttpStatusCode Status, string Body)> Save(string authType, params (string Name, string Value)[] fields)
        {
            var form = new List<KeyValuePair<string, string>> { new("AuthType", authType), new("ExistingValues", "") };
            form.AddRange(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
            return panel.Post("Configuration/SaveAuthenticationSettings", form);
        }

        private JsonNode AuthType(string systemName)
        {
            return panel.Data()["AuthSettings"].AsArray().First(t => (string)t["SystemName"] == systemName);
        }
    }
}

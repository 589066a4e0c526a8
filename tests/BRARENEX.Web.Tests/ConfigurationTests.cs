/*
 * Integration tests of the authentication settings screen, run through the panel of PanelFixture.
 * They cover the page contents, saving, refused saves, the directory connectivity check, the
 * anti-forgery and POST requirements, result messages and the configuration item section. Stored
 * data is read through panel.Data(), and its JSON before and after a request is compared to prove
 * nothing changed. Each posting helper first fetches the settings page to get a fresh anti-forgery
 * token.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>
    /// Test classes in the "panel" collection share one PanelFixture, so data saved here, such as
    /// the active type, is still there for later tests.
    /// </summary>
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
            // The expected string is matched exactly, including the double space before id.
            Assert.Contains("data-val-required=\"Please enter the domain controller.\"  id=\"DomainController\" name=\"DomainController\"", page);
            Assert.Contains("Users are looked up under this organizational unit.", page);
            Assert.Contains("<input type=\"hidden\" name=\"AuthType\" id=\"AuthType\" value=\"ActiveDirectory\">", page);
        }

        [Fact]
        public async Task SavingStoresTheValuesAndMakesTheTypeActive()
        {
            // Saves the ActiveDirectory type with all four fields posted. The stored SettingValues
            // is a one-element JSON array, hence the [0] below.
            var answer = await Save("ActiveDirectory", ("DomainController", "localhost"), ("ADAdmin", "administrator"),
                ("Password", "Dc-Passw0rd"), ("RootOU", "OU=Saved,DC=brarenex,DC=local"));

            Assert.Equal(HttpStatusCode.OK, answer.Status);
            Assert.Contains("Layout.ShowMainStatusMsg(1, \"The authentication settings have been saved.\");", answer.Body);
            var ad = AuthType("ActiveDirectory");
            Assert.True((bool)ad["IsActive"]);
            Assert.False((bool)AuthType("Forms")["IsActive"]);
            Assert.Equal("OU=Saved,DC=brarenex,DC=local", (string)JsonNode.Parse((string)ad["SettingValues"])[0]["RootOU"]);
            var page = await panel.Get("Configuration/AuthenticationSettings");
            // The reloaded page must check the saved type's radio button and prefill RootOU, which
            // shows the values round-trip.
            Assert.Contains("data-system=\"ActiveDirectory\" onchange=\"ChangeState();\" checked=", page);
            Assert.Contains("value=\"OU=Saved,DC=brarenex,DC=local\"", page);
        }

        [Theory]
        [InlineData("ActiveDirectory", "Please enter the domain controller.")]
        [InlineData("Kerberos", "Unknown authentication type.")]
        public async Task RefusedSaveShowsWhyAndStoresNothing(string authType, string message)
        {
            var before = panel.Data()["AuthSettings"].ToJsonString();

            // A blank DomainController fails the required check for ActiveDirectory. "Kerberos" is
            // not in AuthSettings and is refused before any field is read. Either way the stored
            // section must match its earlier JSON.
            var answer = await Save(authType, ("DomainController", " "), ("ADAdmin", "administrator"), ("Password", "Dc-Passw0rd"));

            Assert.Contains("Layout.ShowMainStatusMsg(0, \"" + message + "\");", answer.Body);
            Assert.Equal(before, panel.Data()["AuthSettings"].ToJsonString());
        }

        [Theory]
        [InlineData("localhost", "Dc-Passw0rd", "{\"IsSuccess\":true,\"ErrorCode\":\"AD_CONNECTED\"}")]
        [InlineData("127.0.0.1", "wrong", "{\"IsSuccess\":false,\"ErrorCode\":\"AD_INVALID_CREDENTIALS\"}")]
        public async Task CheckAdConnectivityAnswersTheDirectoryServersCode(string domainController, string password, string expected)
        {
            // Both addresses resolve to this machine, so DirectoryServer.Bind gets as far as the
            // credential check. rootOu and authType are not parameters of the action and are
            // ignored.
            var answer = await panel.Post("Configuration/CheckAdConnectivity", await WithToken(("domainController", domainController),
                ("adAdmin", "Administrator"), ("password", password), ("rootOu", "OU=Hosting"), ("authType", "ActiveDirectory")));

            Assert.Equal(expected, answer.Body);
        }

        [Fact]
        public async Task SaveAndConnectivityCheckTakeOnlyAPostWithThePagesToken()
        {
            // These fields carry no __RequestVerificationToken, so ValidateAntiForgeryToken
            // rejects both posts with a status of 400 or more. The GET fails because the action
            // accepts only POST.
            var before = panel.Data()["AuthSettings"].ToJsonString();
            var fields = new Dictionary<string, string>
            {
                ["AuthType"] = "ActiveDirectory", ["ExistingValues"] = "", ["DomainController"] = "localhost", ["ADAdmin"] = "administrator",
                ["Password"] = "Dc-Passw0rd", ["domainController"] = "localhost", ["adAdmin"] = "administrator", ["password"] = "Dc-Passw0rd"
            };

            Assert.True((int)(await panel.Post("Configuration/SaveAuthenticationSettings", fields)).Status >= 400);
            Assert.Equal(before, panel.Data()["AuthSettings"].ToJsonString());
            Assert.True((int)(await panel.Post("Configuration/CheckAdConnectivity", fields)).Status >= 400);
            var get = await panel.Client.GetAsync("Configuration/CheckAdConnectivity?domainController=localhost&adAdmin=administrator&password=Dc-Passw0rd");
            Assert.False(get.IsSuccessStatusCode);
        }

        [Fact]
        public async Task RenderResultMessageShowsTheCodesMessage()
        {
            // The error code AD_UNREACHABLE maps to its message. closeDialog and hideMsg each add
            // one more script line, checked below.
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

        /// <summary>
        /// Puts AuthType and an empty ExistingValues first, so every field value has to come from
        /// the posted form.
        /// </summary>
        private async Task<(HttpStatusCode Status, string Body)> Save(string authType, params (string Name, string Value)[] fields)
        {
            return await panel.Post("Configuration/SaveAuthenticationSettings", await WithToken(new[] { ("AuthType", authType), ("ExistingValues", "") }.Concat(fields).ToArray()));
        }

        // The fields with the anti-forgery token of the settings page, as its forms send them.
        private async Task<List<KeyValuePair<string, string>>> WithToken(params (string Name, string Value)[] fields)
        {
            // The token is scraped from a fresh settings page, the same way its forms send it.
            var token = PanelFixture.AntiForgeryToken(await panel.Get("Configuration/AuthenticationSettings"));
            var form = new List<KeyValuePair<string, string>> { new("__RequestVerificationToken", token) };
            form.AddRange(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
            return form;
        }

        /// <summary>
        /// First throws when no type has that SystemName, which fails the test.
        /// </summary>
        private JsonNode AuthType(string systemName)
        {
            return panel.Data()["AuthSettings"].AsArray().First(t => (string)t["SystemName"] == systemName);
        }
    }
}

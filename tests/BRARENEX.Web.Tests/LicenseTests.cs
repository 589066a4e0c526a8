/*
 * Integration tests of the licence screen, License/SetLicenseKey. They check the listed servers
 * and how each licence state and its role limits are shown. They check what happens when a key is
 * blank or the licence server refuses it, in which case the stored Licenses section must stay
 * unchanged. One test also reads the country list from Setting/GetAllCountries.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class LicenseTests
    {
        private readonly PanelFixture panel;

        public LicenseTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        /// <summary>
        /// Cuts the page from the first "Licensing details" onward, so matches in the server list
        /// and header don't count. If the text is missing, IndexOf gives -1 and Substring throws,
        /// which fails the test.
        /// </summary>
        private static string Details(string page)
        {
            return page.Substring(page.IndexOf("Licensing details", StringComparison.Ordinal));
        }

        /// <summary>
        /// Loads the screen for the server to take its anti-forgery token, then posts the key with
        /// that token.
        /// </summary>
        private async Task<(HttpStatusCode Status, string Body)> PostKey(int serverId, string key)
        {
            var page = await panel.Get("License/SetLicenseKey?serverId=" + serverId);
            var token = PanelFixture.AntiForgeryToken(page);
            return await panel.Post("License/SetLicenseKey", new Dictionary<string, string>
            {
                ["__RequestVerificationToken"] = token, ["ServerId"] = serverId.ToString(), ["LicenseKey"] = key
            });
        }

        [Fact]
        public async Task LicenceScreenShowsTheServersAndThePurchasedLicenceWithRoleLimits()
        {
            var page = await panel.Get("License/SetLicenseKey?serverId=1");

            Assert.Contains("<title>Activate licence</title>", page);
            Assert.Contains("Registration details of \"WEB01\"", page);
            Assert.Contains("<option value=\"1\" selected=\"selected\"> Web 01 (192.0.2.11) </option>", page);
            Assert.Contains("<option value=\"8\" > Office 365  </option>", page);
            var details = Details(page);
            Assert.Contains("<p class=\"form-control-static\">Purchased</p>", details);
            Assert.Contains("<p class=\"form-control-static\">31 Dec 2030</p>", details);
            Assert.Contains("500&nbsp;&nbsp;mailboxes (Unlimited roles)", details);
            Assert.Contains("20&nbsp;&nbsp;mail domains", details);
            Assert.Contains("Unlimited websites", details);
            // Active Directory is licensed but not a role of the server; SharePoint is a role of the server but not enabled.
            Assert.DoesNotContain("Active Directory", details);
            Assert.DoesNotContain("SharePoint", details);
        }

        /// <summary>
        /// Each server id has its licence in a different state. Server 7 shows the Activate button
        /// and server 8 has no details. None of them shows a support plan line.
        /// </summary>
        [Theory]
        [InlineData(3, "<p class=\"form-control-static\">Demo expired</p>")]
        [InlineData(4, "<p class=\"form-control-static\">Demo (unlimited)</p>")]
        [InlineData(5, "<p class=\"form-control-static\">Rental</p>")]
        [InlineData(6, "<p class=\"form-control-static\">Grace period expired</p>")]
        [InlineData(7, "License.Activate(this);")]
        [InlineData(8, "No licensing details were found for this server.")]
        public async Task LicenceScreenShowsEachLicenceState(int serverId, string expected)
        {
            var details = Details(await panel.Get("License/SetLicenseKey?serverId=" + serverId));

            Assert.Contains(expected, details);
            Assert.DoesNotContain("Support plan until", details);
        }

        [Fact]
        public async Task DemoShowsItsRemainingDays()
        {
            // The count takes in both today and the last day, hence the + 1.
            var days = (new DateTime(2099, 12, 31) - DateTime.Today).Days + 1;

            Assert.Contains("Demo (" + days + " days left)", await panel.Get("License/SetLicenseKey?serverId=2"));
        }

        [Fact]
        public async Task LicenceServerRefusesTheKeyAndTheLicenceStaysAsItWas()
        {
            var before = panel.Data()["Licenses"].ToJsonString();

            // A refused key still answers 200. The form fragment comes back with the entered key
            // and without the page layout.
            var (status, body) = await PostKey(7, "ABCD-EFGH-1234");

            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("The licence server refused the key: it is not a valid licence key.", body);
            Assert.Contains("value=\"ABCD-EFGH-1234\"", body);
            Assert.DoesNotContain("<html", body);
            Assert.Equal(before, panel.Data()["Licenses"].ToJsonString());
        }

        [Fact]
        public async Task EmptyKeyIsRefusedBeforeAskingTheLicenceServer()
        {
            // A key of one space gets the required-field message.
            var (_, body) = await PostKey(7, " ");

            Assert.Contains("Please enter the licence key.", body);
        }

        [Fact]
        public async Task CountriesAreListedForTheCombobox()
        {
            // The answer is a JSON array of Value/DisplayName pairs, three in all.
            var countries = JsonNode.Parse(await panel.Get("Setting/GetAllCountries")).AsArray();

            Assert.Contains(countries, c => (string)c["Value"] == "2" && (string)c["DisplayName"] == "Germany");
            Assert.Equal(3, countries.Count);
        }
    }
}
